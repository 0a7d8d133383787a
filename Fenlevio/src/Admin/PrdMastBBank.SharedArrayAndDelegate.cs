/*
 * Gives the PrdMastBBank form one string array shared by all its instances and a delegate type
 * with no parameters.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;


namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        /// <summary>
        /// Because it is static, all forms share this array, and its 9999 entries stay null until
        /// assigned.
        /// </summary>
        static string[] str = new string[9999];
        /// <summary>
        /// Matches any method that takes no parameters and returns nothing.
        /// </summary>
        private delegate void MyDelegate();
    }
}
