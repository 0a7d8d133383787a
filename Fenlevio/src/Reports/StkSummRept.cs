/*
 * Shows a stock summary per group for a date range in a grid and passes it to a print routine. On
 * load, clear sets the from and to pickers from the global period and caps the end date at the
 * current time. Display then runs an aggregate query for the current branch, loads the result into
 * the dataset's StkGrpSumry table through GlobalClass, and binds it to the grid. Display1 formats
 * the grid columns and builds the view that both print buttons hand to GlobalClass.prnt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

using Fenlevio.Datasets;

namespace Fenlevio.Reports
{
    public partial class StkSummRept : Form
    {
        private delegate void MyDelegate();
        QblDatasets QblDs = new QblDatasets();
        DataTable stkInvDt = new DataTable();
        DataView dv = new DataView();

        public StkSummRept()
        {
            InitializeComponent();
        }

        private void StkSummRept_Load(object sender, EventArgs e)
        {
            clear();

            string frmdt = "", todt = "";
            // Dates are written month/day/year without padding, so 5 September 2010 becomes
            // "9/5/2010". Display reads the pickers again instead of using these parameters.
            frmdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            todt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(frmdt, todt);

            // The grid does not allow user-added rows, so this count is the number of rows the
            // query returned.
            lblMsg.Text = "Total Row(s) : " + DGV_StkInv.Rows.Count.ToString();
        }

        public void Display(string FrmDt, string ToDt)
        {
            string stdt = "", eddt = "";
            stdt = GlobalClass.m2mmDate(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString());
            eddt = GlobalClass.m2mmDate(MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());

            // Empties the dataset table that receives the result and unbinds the grid before the
            // reload.
            QblDs.Tables["StkGrpSumry"].Rows.Clear();
            DGV_StkInv.DataSource = null;

            string qry1;
            qry1 = "";
            // Joins each transaction line to its master record by sysno, then through its batch
            // and stock item to the stock group. Only records with vctype 1 in the current branch
            // and within the date range are kept. The query returns one row per grphdr and
            // stkgrpname pair, with the summed quantity, the transaction count and the summed
            // amount.
            qry1 = "select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount " +
                   "from invtran,invmaster,stockinfo,batchinfo,stkgroup where " +
                   "invmaster.rcvdt>='" + stdt + "' and invmaster.rcvdt<='" + eddt + "' and invmaster.vctype=1 and invmaster.brnid='"+ GlobalClass.GlobalBrID+"' " +
                   "and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid " +
                   "and stockinfo.sysprd=batchinfo.sysprd and " +
                   "stkgroup.stkgrpid=stockinfo.stkgrpid group by grphdr ,stkgrpname";

            stkInvDt = GlobalClass.FindDataServerF(qry1, GlobalClass.fldsD, QblDs.Tables["StkGrpSumry"], 1);
            DGV_StkInv.DataSource = stkInvDt;

            Display1();
        }

        public void Display1()
        {
            DGV_StkInv.DataSource = stkInvDt;

            // These column lookups depend on the aliases in the query, so renaming an alias there
            // breaks them.
            if (DGV_StkInv.Columns.Count > 0)
            {
                DGV_StkInv.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_StkInv.Columns["notrns"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DGV_StkInv.AllowUserToAddRows = false;

                DGV_StkInv.Columns["stkgrpname"].Width = 150;
                DGV_StkInv.Columns["qty"].Width = 60;
                DGV_StkInv.Columns["Amount"].Width = 100;
                DGV_StkInv.Columns["notrns"].Width = 50;

                // grphdr takes whatever width the fixed columns leave.
                DGV_StkInv.Columns["grphdr"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DGV_StkInv.Columns["stkgrpname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_StkInv.Columns["qty"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_StkInv.Columns["Amount"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_StkInv.Columns["notrns"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            }
            dv = new DataView(stkInvDt);
        }

        private void clear()
        {
            // ParseExact throws FormatException if a global date matches none of
            // GlobalClass.Formats.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            if (MskTDt.Value > System.DateTime.Now)
            {
                MskTDt.Value = System.DateTime.Now;
            }
        }

        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            // dv wraps the table from the most recent Display, so only a non-empty result is
            // printed.
            if (dv.Table.Rows.Count > 0)
            {
                GlobalClass.prnt(dv, "StockSumRpt.rpt", btn_PrPreview, "");
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (dv.Table.Rows.Count > 0)
            {
                GlobalClass.prnt(dv, "StockSumRpt.rpt", btn_Print,"");
            }
        }
    }
}
