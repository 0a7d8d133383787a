using System;
using System.Windows.Forms;
using System.Data;
using Fenlevio;

namespace Fenlevio.GST
{
    public partial class GSTPurRecon : Form
    {
        DataView dv;
        public GSTPurRecon()
        {
            InitializeComponent();
        }
        private void PurPayBill_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            DateTime day1 = Convert.ToDateTime("4 /1 / " + DateTime.Now.Year);

            // Runs when the account year differs from the calendar year and today is after 31
            // March. Both tabs then span 1 April of the account year to 31 March of this year. The
            // date strings are month-first and are parsed with the current culture.
            if (GlobalClass.GlobalAcYear != DateTime.Now.Year && DateTime.Now > Convert.ToDateTime("3 /31 / " + DateTime.Now.Year))
            {
                txtFrmDt.Value = Convert.ToDateTime("4 /1 / " + GlobalClass.GlobalAcYear);
                txtToDt.Value = Convert.ToDateTime("3 /31 / " + DateTime.Now.Year);
                txtFrmDtHsn.Value = Convert.ToDateTime("4 /1 / " + GlobalClass.GlobalAcYear);
                txtToDtHsn.Value =Convert.ToDateTime("3 /31 / " + DateTime.Now.Year);
            }
            else
            {
                // Otherwise both tabs run from the first of this month to now.
                txtFrmDt.Value = Convert.ToDateTime(DateTime.Now.Month + " /1 / " + DateTime.Now.Year);
                txtToDt.Value = System.DateTime.Now;

                txtFrmDtHsn.Value = Convert.ToDateTime(DateTime.Now.Month + " /1 / " + DateTime.Now.Year);
                txtToDtHsn.Value = System.DateTime.Now;
            }
        }
        private delegate void MyDelegate();
    }
}
