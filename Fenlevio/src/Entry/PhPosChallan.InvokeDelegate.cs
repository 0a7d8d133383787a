/*
 * Adds to the PhPosChallan form a private delegate type matching methods that take no arguments
 * and return nothing.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevComponents.DotNetBar.SuperGrid;
using System.IO.Ports;
using DevComponents.Editors.DateTimeAdv;
using System.Drawing.Printing;
using Fenlevio;
using MySql.Data.MySqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Runtime.CompilerServices;
namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Being nested and private, this type is visible only inside PhPosChallan, including its
        /// other partial files.
        /// </summary>
        private delegate void MyDelegate();
    }
}
