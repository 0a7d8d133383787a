using DevComponents.DotNetBar;
using DevComponents.UITags.DropDowns;
using Ionic.Zip;
using QBillsUITagsIntelliSense;
using Fenlevio;
using Qbills.DataAcess;
using Qbills.ReportForms;
using Qbills.Report_DataSet;
using System.Windows.Forms;
using Qbills.PrinterSetup;
using Qbills.BarCode;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Callback type taking no arguments and returning nothing; private, so only this form can
        /// declare or pass it.
        /// </summary>
        private delegate void MyDelegate();
    }
}
