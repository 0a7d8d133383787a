/*
 * Declares, as part of the SearchPrd form, a private delegate type for methods that take no
 * arguments and return nothing.
 */
using System.Data.SQLite;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Application = System.Windows.Forms.Application;
using Keys = System.Windows.Forms.Keys;
using MessageBox = System.Windows.Forms.MessageBox;
using Screen = System.Windows.Forms.Screen;
using ScrollBar = System.Windows.Forms.ScrollBar;

namespace Fenlevio.Entry
{
    public partial class SearchPrd : Form
    {
        #region MethodNameDelegate
        /// <summary>
        /// Any parameterless void method of SearchPrd can be wrapped in this type, and only
        /// SearchPrd's own code can name it.
        /// </summary>
        private delegate void MyDelegate();
        #endregion
    }
}
