/*
 * Adds a static flag shared by every CustReminder form and a parameterless delegate type to this
 * partial class.
 */
#region Using

using System.Data.SQLite;
using System.Windows.Forms;
using DevComponents.DotNetBar;

#endregion Using

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        #region Variable Declaration
        /// <summary>
        /// Static, so all CustReminder instances share one value, starting at zero.
        /// </summary>
        private static int flag = 0;
        #endregion Variable Declaration
        #region Global delegate
        /// <summary>
        /// Fits any method that takes no arguments and returns nothing.
        /// </summary>
        private delegate void MyDelegate();
        #endregion
    }
}
