/*
 * Declares, within the GoodsIssue form, a private delegate type for methods taking no arguments
 * and returning nothing.
 */
namespace Fenlevio.Entry
{
    using CrystalDecisions.CrystalReports.Engine;
    using Fenlevio;
    using Fenlevio.Properties;
    using Fenlevio.Reports;
    using DevComponents.DotNetBar.Controls;
    using MySql.Data.MySqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class GoodsIssue : Form
    {
        /// <summary>
        /// Being private and nested, this type can only be used inside GoodsIssue.
        /// </summary>
        private delegate void MyDelegate();
    }
}
