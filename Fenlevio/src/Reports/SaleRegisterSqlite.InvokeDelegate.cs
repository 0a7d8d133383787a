/*
 * Declares a private delegate type inside the SaleRegisterSqlite form class for methods that take
 * no arguments and return nothing.
 */
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data.SQLite;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace Fenlevio.Reports
{
    public partial class SaleRegisterSqlite : Form
    {
        /// <summary>
        /// Any instance or static method with no parameters and a void return can be wrapped in
        /// this type.
        /// </summary>
        private delegate void MyDelegate();
    }
}
