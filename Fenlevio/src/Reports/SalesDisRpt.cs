/*
 * Lists the current branch's sales invoices whose receive date falls between two picked dates,
 * with their discounts, and previews them as a report. On load the panels are tinted from saved
 * RGB settings and the dates are set; then Display fills the dataset's "sale" table, stamps each
 * row with company and date text, binds a fresh DataView to the grid and relabels its columns.
 * DispTotalAmt sums the grid into the bottom panel's text. It runs after every Display and on each
 * grid row state change. Picker buttons, and Enter in the To picker, rerun the query.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Reports
{
    public partial class SalesDisRpt : Form
    {
        private PanelEx panelEnd;
        private ButtonX btn_Print;
        private DataGridViewX DGV_Sale;
        private DevComponents.DotNetBar.PanelEx PanelMiddile;
        private LabelX labelX7;
        private DevComponents.DotNetBar.PanelEx Panel_Top;
        private LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        
        /// <summary>
        /// Holds the "sale" table that every Display call refills; added columns stay on it across
        /// calls.
        /// </summary>
        Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        /// <summary>
        /// Replaced by Display during Load; the print button reads its Table, so it must point at
        /// the sale table before a click.
        /// </summary>
        DataView DvPrint = new DataView();

        public SalesDisRpt()
        {
            InitializeComponent();
        }
        //------- Form Load ..................
        private void DWSaleRpt_Load(object sender, EventArgs e)
        {
            // A channel whose setting is missing falls back to its default string, giving RGB
            // 139,181,214; a setting that is not a number makes Convert.ToInt32 throw.
            Panel_Top.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Sale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            clear();
            Display();
        }
        //------ clear function ................
        private void clear()
        {
            // ParseExact throws unless GlobalToDt matches GlobalClass.Formats exactly. A to-date
            // later than now resets both pickers to now; otherwise the from-date is left as it is.
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
                MskFDt.Value = DateTime.Now;
            }
        }
        //------ Display on Datagrid ..................
        public void Display()
        {
            // Only the Closed state triggers a reopen; any other state is used as it is.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // Clearing rows keeps the schema, so rows from the last query never pile up.
            QblDs.Tables["sale"].Rows.Clear();
            SqlDataAdapter SqlDa = new SqlDataAdapter();
            // The subquery sums line discount plus special discount per invoice, and the outer
            // join back to invmaster adds cramt. With invamt 900, line discounts 80 and cramt 20,
            // DisAmnt is 100 and TotalAmt is 1000. Invoices with no invtran rows drop out of the
            // inner join.
            SqlDa = new SqlDataAdapter("select x.sysno,x.Invno,x.Invdt,x.Name,x.Town,invmaster.invamt+(x.trndis+invmaster.cramt) TotalAmt,(x.trndis+invmaster.cramt) DisAmnt,invmaster.invamt from invmaster, (select invmaster.sysno,invmaster.invno,invmaster.invdt,sum(invtran.disamnt+invtran.spldisamt) TrnDis ,sum(invtran.disamnt+invtran.spldisamt) DisAmnt,invmaster.Name,invmaster.Town from invmaster,invtran where invmaster.sysno=invtran.sysno and invmaster.brnid=@BrnId and invmaster.vctype in (1,2,16) and invmaster.rcvdt >=  @FromDt  and  rcvdt <= @ToDt group by invmaster.sysno,invmaster.invno,invmaster.invdt,invmaster.name,invmaster.town) x where x.Sysno = invmaster.Sysno", GlobalClassSqlSev.Sqlcon);
            SqlDa.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
            // Both dates reach SQL as strings built by GlobalClass.YYYY_MM_DD.
            SqlDa.SelectCommand.Parameters.AddWithValue("@FromDt", Convert.ToString(GlobalClass.YYYY_MM_DD(MskFDt)));
            SqlDa.SelectCommand.Parameters.AddWithValue("@ToDt", Convert.ToString(GlobalClass.YYYY_MM_DD(MskTDt)));
            SqlDa.Fill(QblDs.Tables["sale"]);
            // The four columns are added once, and only after a fill that returned rows; until
            // then the grid has none of them to hide.
            if (QblDs.Tables["sale"].Rows.Count > 0 && !QblDs.Tables["sale"].Columns.Contains("CompName"))
            {
                QblDs.Tables["sale"].Columns.Add("CompName", typeof(System.String));
                QblDs.Tables["sale"].Columns.Add("CompTown", typeof(System.String));
                QblDs.Tables["sale"].Columns.Add("FromDate", typeof(System.String));
                QblDs.Tables["sale"].Columns.Add("ToDate", typeof(System.String));
            }

            foreach (DataRow DRow in QblDs.Tables["sale"].Rows)
            {
                DRow["CompName"] = GlobalClass.CompanyName;
                DRow["CompTown"] = GlobalClass.CompanyTown;
                // The report gets the pickers' display text, not the parsed dates.
                DRow["FromDate"] = MskFDt.Text;
                DRow["ToDate"] = MskTDt.Text;
            }

            // A new view per call keeps the grid and the print button on the latest result.
            DvPrint = new DataView(QblDs.Tables["sale"]);
            DGV_Sale.DataSource = DvPrint;
            // The sale table's schema must also supply frmdt, todt and cacr, since they are hidden
            // here by name.
            if (DGV_Sale.Columns.Count > 0)
            {
                DGV_Sale.Columns["Invdt"].DisplayIndex = 1;
                DGV_Sale.Columns["Invno"].HeaderText = "Invoice.No";
                DGV_Sale.Columns["invdt"].HeaderText = "Date";
                DGV_Sale.Columns["sysno"].Visible = false;
                DGV_Sale.Columns["frmdt"].Visible = false;
                DGV_Sale.Columns["todt"].Visible = false;
                DGV_Sale.Columns["cacr"].Visible = false;
                DGV_Sale.Columns["invamt"].HeaderText = "Bill.Amt";
                DGV_Sale.Columns["Name"].HeaderText = "Name";
                DGV_Sale.Columns["Town"].HeaderText = "Town";
                DGV_Sale.Columns["TotalAmt"].HeaderText = "Before.Discount";
                DGV_Sale.Columns["DisAmnt"].HeaderText = "Discount";
                DGV_Sale.Columns["TotalAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Sale.Columns["DisAmnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Sale.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Sale.Columns["invamt"].DisplayIndex = 10;
                DGV_Sale.AllowUserToAddRows = false;
                if (DGV_Sale.Columns.Contains("CompName"))
                {
                    DGV_Sale.Columns["CompName"].Visible = false;
                    DGV_Sale.Columns["CompTown"].Visible = false;
                    DGV_Sale.Columns["FromDate"].Visible = false;
                    DGV_Sale.Columns["ToDate"].Visible = false;
                }
            }
            DispTotalAmt();
        }
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // An empty result is queried once more; the preview then opens even if it is still
            // empty.
            if (DvPrint.Table.Rows.Count == 0)
            {
                Display();
            }
            // The report receives the view with the added company and date columns.
            GlobalClass.PrintPreview(DvPrint, "InvSaleDisc.rpt");
        }
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click only flips the caption; the click still previews. Because the
            // designer's "&Preview" is not "Print Preview", the first right-click sets "Print
            // Preview".
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Print Preview")
                {
                    btn_Print.Text = "Print Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }
        private void SalesDisRpt_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }

        private void btn_Print_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Moving from the From picker to MskTDt is left to GlobalClass.navi.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter, so pressing it in the To picker reruns the query.
            if (e.KeyChar == 13)
            {
                Display();
            }
        }

        /// <summary>
        /// Rebinding raises this once per row, so the totals are recomputed many times during one
        /// Display.
        /// </summary>
        private void DGV_Sale_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            DispTotalAmt();
        }
        private void DispTotalAmt()
        {
            decimal TotalAmt = 0;
            decimal DisAmnt = 0;
            decimal SaleAmt = 0;
            // Adding rows is turned off, so Rows.Count holds only data rows. For example, two rows
            // with TotalAmt 1000 and 500 show "Total Row(s) : 2, Before Discount : 1500".
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                TotalAmt = TotalAmt + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["TotalAmt"].Value);
                DisAmnt = DisAmnt + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["DisAmnt"].Value);
                SaleAmt = SaleAmt + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["invamt"].Value);
            }
            panelEnd.Text = "Total Row(s) : " + DGV_Sale.Rows.Count.ToString() + ", Before Discount : " + TotalAmt.ToString() + ", Discount : " + DisAmnt.ToString() + ", Total Sale Amount : " + SaleAmt.ToString();
        }
    }
}
