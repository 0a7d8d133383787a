/*
 * Shows a daily summary report: for a chosen date range it runs one aggregate query per
 * transaction kind against the invoice and finance tables and gathers the counts and amounts into
 * one table bound to a grid. Load paints the panels from the colour settings, sets both date
 * pickers to today and runs the first query pass, so the grid is already filled when the form
 * opens. The date pickers re-run the queries, and the print and SMS buttons both read the same
 * shared table afterwards. Printing stamps company and date columns onto that table before handing
 * it to the report viewer. The SMS button turns each row with an amount above zero into one text
 * line and sends it to a mobile number through link parts loaded from the smsinfo table.
 */
#region NameSpace

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

#endregion

namespace Fenlevio.Reports
{
    /// <summary>
    /// Report form whose state is the summary table and its view; every handler reads or rebuilds
    /// that table.
    /// </summary>
    public class DailySmry : Form
    {

        #region Variables

        private PanelEx PanelTop;
        private PanelEx PanelMiddle;
        private PanelEx PanelButton;
        private LabelX lblMsg;
        private ButtonX BtnFind;
        private ButtonX btnPrint;
        /// <summary>
        /// Grid bound to dtDlySmry; it generates its columns from that table, so any column added
        /// to the table also shows up here.
        /// </summary>
        private DataGridViewX DGV_TDtls;
        private DateTimeInput MskTDt;
        private LabelX labelX8;
        private DateTimeInput MskFDt;
        private LabelX labelX7;
        private PanelEx panelEx2;
        private LabelX labelX1;
        private DoubleInput dblDebTot;
        private DoubleInput dblCrdTot;
        private Panel panel4;
        private PanelEx panelCl;
        private LabelX labelX4;
        private DoubleInput dbCl1;
        private DoubleInput dbCl2;
        private Panel panel3;
        private PanelEx pnlOpbal;
        private LabelX lblName;
        private LabelX labelX2;
        private DoubleInput dblOp1;
        private DoubleInput dblOp2;
        private Panel panel1;
        private TextBoxX txtFind;
        private ButtonX btnSendSms;
        /// <summary>
        /// Mobile number for the SMS button; it must hold exactly 10 characters after trimming or
        /// nothing is sent.
        /// </summary>
        private TextBoxX txtSmsno;

        /// <summary>
        /// Summary table shared by Display, the print handler and the grid; its columns are created
        /// once and kept, while its rows are cleared and rebuilt on each Display call.
        /// </summary>
        DataTable dtDlySmry = new DataTable();
        /// <summary>
        /// View over dtDlySmry that the print handler passes to the report; Display replaces it
        /// after each rebuild.
        /// </summary>
        DataView dvDlySmry = new DataView();

        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private IContainer components = null;
        
        #endregion

        
        #region Constructor

        /// <summary>
        /// Builds the controls and wires their events; no data is loaded until the Load event runs.
        /// </summary>
        public DailySmry()
        {
            InitializeComponent();
        }

        #endregion
        
        
        #region Standerd Function

        /// <summary>
        /// The same RGB triple, read from the "section" settings for keys ColorR, ColorG and ColorB
        /// with 139, 181 and 214 passed as the third argument, is applied to five panels and the
        /// grid background; a non-numeric setting makes Convert.ToInt32 throw, and a value outside
        /// 0 to 255 makes Color.FromArgb throw.
        /// </summary>
        private void DailySmry_Load(object sender, EventArgs e)
        {
            //Setting-Color
            PanelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_TDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            //----------END
            
            clear();
            // Runs after clear, so the first summary covers the range from today to today.
            Display();
            // Fills in the default SMS number from the global mobile setting.
            txtSmsno.Text = GlobalClass.GlobalMobile; 
        }
        /// <summary>
        /// Resets both pickers to the current moment, so the report range is a single day.
        /// </summary>
        private void clear()
        {
            MskFDt.Value = DateTime.Now;
            MskTDt.Value = DateTime.Now;
        }
        #endregion
        
        
        #region Function
        /// <summary>
        /// Adds the four parameters that every summary query uses: year, branch and the two range
        /// ends as formatted by GlobalClass.YYYY_MM_DD. The date parameters are read from the
        /// pickers each time it is called, so each query sees the current values.
        /// </summary>
        private void AddRangeParams(SqlDataAdapter sda)
        {
            // Year and branch are passed as strings; the ?? puts an empty string in place of a
            // null result from Convert.
            sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            sda.SelectCommand.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
            sda.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
        }

        /// <summary>
        /// Runs fourteen aggregate queries in a fixed order and adds one row per query to
        /// dtDlySmry, so the grid order follows the blocks below. Each query labels its row with
        /// the string literal in its select list. Rows whose SUM comes back empty are left out, so
        /// kinds with no entries in the range disappear from the grid.
        /// </summary>
        public void Display()
        {
            
            // Clears the old rows but keeps the columns, including any the print handler added
            // earlier.
            if (dtDlySmry.Rows.Count > 0)
            {
                dtDlySmry.Rows.Clear();
            }
            // Creates the five columns only on the first call, because adding a column name that
            // already exists would throw.
            if (dtDlySmry.Columns.Count == 0)
            {
                dtDlySmry.Columns.Add("TranType");
                dtDlySmry.Columns.Add("NoOfTran");
                dtDlySmry.Columns.Add("TotalSales");
                dtDlySmry.Columns.Add("TotalPurchase");
                dtDlySmry.Columns.Add("TranAmount");
            }
            SqlDataAdapter sda = new SqlDataAdapter();
            DataTable dt = new DataTable();
            dt = new DataTable();
            DataRow dr;
            //Sales Credit
            sda = new SqlDataAdapter("select  'Sales Credit' as TranType, COUNT(*) as NoOfTran,SUM(invamt) TranAmount from Invmaster  where vctype in (1,16) and cacr=1 and acyear=@acyear and brnid=@brnid and invdt >= @fdt and invdt <= @tdt", GlobalClassSqlSev.Sqlcon);
            // A parameter collection belongs to one command, so every new adapter needs its own
            // call here before Fill.
            AddRangeParams(sda);
            sda.Fill(dt);
            // An aggregate query without GROUP BY returns exactly one row, even when nothing
            // matches, so on a successful Fill this test passes.
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                // With no matching rows COUNT gives 0 and SUM gives NULL, which ToString turns
                // into "", so the row is dropped. For example, a day with no matching invoices
                // yields (0, NULL) and no row is added.
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    // Sales rows copy the amount into TotalSales as well, so that column is filled
                    // only on the three sales rows.
                    dr["TotalSales"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Sales Cash
            dt = new DataTable();
            // Same as the block above except that it filters on cacr=2, so each sales row covers a
            // disjoint cacr value.
            sda = new SqlDataAdapter("select  'Sales Cash' as TranType, COUNT(*) as NoOfTran,SUM(invamt) TranAmount from Invmaster  where vctype in (1,16) and cacr=2 and acyear=@acyear and brnid=@brnid and invdt >= @fdt and invdt <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dr["TotalSales"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Sales Card
            dt = new DataTable();
            // Third sales split, cacr=3; all three sales blocks use the same vctype set and the
            // invdt date.
            sda = new SqlDataAdapter("select  'Sales Card' as TranType, COUNT(*) as NoOfTran,SUM(invamt) TranAmount from Invmaster  where vctype in (1,16) and cacr=3 and acyear=@acyear and brnid=@brnid and invdt >= @fdt and invdt <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dr["TotalSales"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Purchase Credit
            dt = new DataTable();
            // Purchase blocks date their rows by rcvdt instead of invdt, so a purchase is counted
            // by that column's value.
            sda = new SqlDataAdapter("select  'Purchase Credit' as TranType, COUNT(*) as NoOfTran,SUM(invamt) TranAmount from Invmaster  where vctype=5 and cacr='1' and acyear=@acyear and brnid=@brnid and rcvdt >= @fdt and rcvdt <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    // Purchase and purchase-return rows copy the amount into TotalPurchase instead
                    // of TotalSales.
                    dr["TotalPurchase"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Purchase Cash
            dt = new DataTable();
            // Differs from the block above only in cacr=2.
            sda = new SqlDataAdapter("select  'Purchase Cash' as TranType, COUNT(*) as NoOfTran,SUM(invamt) TranAmount from Invmaster  where vctype=5 and cacr=2 and acyear=@acyear and brnid=@brnid and rcvdt >= @fdt and rcvdt <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dr["TotalPurchase"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Purchase Return Cash
            dt = new DataTable();
            // Return rows use vctype=10 with the rcvdt range and also fill TotalPurchase.
            sda = new SqlDataAdapter("select  'Purchase Return Cash' as TranType, COUNT(*) as NoOfTran,SUM(invamt) TranAmount from Invmaster  where  vctype=10 and cacr=2 and acyear=@acyear and brnid=@brnid and rcvdt >= @fdt and rcvdt <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dr["TotalPurchase"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Purchase Return Credit
            dt = new DataTable();
            // Same as the block above with cacr=1.
            sda = new SqlDataAdapter("select  'Purchase Return Credit' as TranType, COUNT(*) as NoOfTran,SUM(invamt) TranAmount from Invmaster  where  vctype=10 and cacr=1 and acyear=@acyear and brnid=@brnid and rcvdt >= @fdt and rcvdt <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dr["TotalPurchase"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Receipt Entry
            dt = new DataTable();
            // Finance rows from here on read Fintran dated by fdate, and they fill only
            // TranAmount, leaving both total columns empty. This query keeps only stype=0 and sums
            // the cacr column.
            sda = new SqlDataAdapter("select  'Receipt Entry' as TranType, COUNT(*) as NoOfTran,SUM(cacr) TranAmount from Fintran  where vctype=9 and stype=0 and acyear=@acyear and brnid=@brnid and fdate >= @fdt and fdate <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Payment Entry
            dt = new DataTable();
            // Sums cadr over vctype=19, with no stype filter.
            sda = new SqlDataAdapter("select  'Payment Entry' as TranType, COUNT(*) as NoOfTran,SUM(cadr) TranAmount from Fintran  where vctype=19 and acyear=@acyear and brnid=@brnid and fdate >= @fdt and fdate <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Cash Payment
            dt = new DataTable();
            // Joins fmaster on fn_sysid and keeps accounts with grpid other than 1; the next block
            // takes grpid=1, so together they split the joined vctype=6 debit total in two.
            sda = new SqlDataAdapter("select  'Cash Payment' as TranType, COUNT(*) as NoOfTran,SUM(cadr) TranAmount from Fintran,fmaster  where fmaster.fn_sysid=fintran.fn_sysid and  fintran.vctype=6  and fintran.acyear=@acyear and fintran.brnid=@brnid and fmaster.grpid <> 1 and fdate >= @fdt and fdate <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Cash Payment To Bank
            dt = new DataTable();
            // The grpid=1 half of the vctype=6 debit split.
            sda = new SqlDataAdapter("select  'Cash Payment To Bank' as TranType, COUNT(*) as NoOfTran,SUM(cadr) TranAmount from Fintran,fmaster  where fmaster.fn_sysid=fintran.fn_sysid and  fintran.vctype=6  and fintran.acyear=@acyear and fintran.brnid=@brnid and fmaster.grpid=1 and fdate >= @fdt and fdate <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Cash Received From Bank
            dt = new DataTable();
            // Sums cacr over the joined vctype=6 rows with grpid=1; the next block takes the other
            // grpid values.
            sda = new SqlDataAdapter("select  'Cash Received From Bank' as TranType, COUNT(*) as NoOfTran,SUM(cacr) TranAmount from Fintran,fmaster  where fmaster.fn_sysid = fintran.fn_sysid and fintran.vctype=6  and fintran.acyear=@acyear and fmaster.grpid = 1 and fintran.brnid=@brnid and fintran.fdate >= @fdt and fintran.fdate <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Cash Received
            dt = new DataTable();
            // The grpid other than 1 half of the vctype=6 credit split.
            sda = new SqlDataAdapter("select  'Cash Received' as TranType, COUNT(*) as NoOfTran,SUM(cacr) TranAmount from Fintran,fmaster  where fmaster.fn_sysid = fintran.fn_sysid and fintran.vctype=6  and fintran.acyear=@acyear and fmaster.grpid <> 1 and fintran.brnid=@brnid and fintran.fdate >= @fdt and fintran.fdate <= @tdt", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Bank Deposite Check
            dt = new DataTable();
            // Sums cramt over every vctype=8 row with stype=0.
            sda = new SqlDataAdapter("select  'Bank Deposite Check' as TranType, COUNT(*) as NoOfTran,SUM(cramt) TranAmount from Fintran  where vctype=8 and acyear=@acyear and brnid=@brnid and fdate >= @fdt and fdate <= @tdt and stype=0", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            //Bank Withdraw Check
            dt = new DataTable();
            // Sums dramt over the same vctype=8 rows, limited to those whose bankId is not an
            // empty string.
            sda = new SqlDataAdapter("select  'Bank Withdraw Check' as TranType, COUNT(*) as NoOfTran,SUM(dramt) TranAmount from Fintran  where vctype=8 and acyear=@acyear and brnid=@brnid and bankId <> '' and fdate >= @fdt and fdate <= @tdt and stype=0", GlobalClassSqlSev.Sqlcon);
            AddRangeParams(sda);
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                dr = dtDlySmry.NewRow();
                dr["TranType"] = dt.Rows[0]["TranType"].ToString();
                dr["NoOfTran"] = dt.Rows[0]["NoOfTran"].ToString();
                if (dt.Rows[0]["TranAmount"].ToString() != "")
                {
                    dr["TranAmount"] = dt.Rows[0]["TranAmount"].ToString();
                    dtDlySmry.Rows.Add(dr);
                }
            }
            
            // Rebinding after each rebuild keeps the grid pointed at the refilled shared table.
            DGV_TDtls.DataSource = dtDlySmry;
            // A fresh view over the same table means the print handler always reads the latest
            // rows.
            dvDlySmry = new DataView(dtDlySmry);
            
            // Header and alignment changes are applied only when there are rows; the TotalSales
            // and TotalPurchase headers keep their column names.
            if (DGV_TDtls.Rows.Count > 0)
            {
                DGV_TDtls.Columns["TranType"].HeaderText = "Name";
                DGV_TDtls.Columns["NoOfTran"].HeaderText = "TotalEntry";
                DGV_TDtls.Columns["TranAmount"].HeaderText = "Amount";
                DGV_TDtls.Columns["NoOfTran"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_TDtls.Columns["TotalSales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_TDtls.Columns["TotalPurchase"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_TDtls.Columns["TranAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
        #endregion

        #region Controll Event
        /// <summary>
        /// The picker's custom button re-runs the whole query pass with the current range.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }
        /// <summary>
        /// Same refresh, triggered from the end-date picker.
        /// </summary>
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }
        /// <summary>
        /// Key handling is handed to GlobalClass.navi, with the end-date picker as the target
        /// control.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }
        /// <summary>
        /// Enter (character 13) in the end-date picker refreshes the report; other keys do nothing
        /// here.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                Display();
            }
        }
        /// <summary>
        /// Puts the cursor on the start date once the form is first shown.
        /// </summary>
        private void DailySmry_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }
        /// <summary>
        /// Loads the SMS link parts once per session, builds the message from the grid and sends it
        /// when the number passes the checks. The link values live in GlobalClass, so a later click
        /// skips the database read.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            // An empty first link is the signal that the links have not been loaded yet.
            if (GlobalClass.OwnSmsLink1 == "")
            {
                // Rows are ordered by compid, and the first, second and third rows fill link parts
                // one, two and three.
                string qry = "select linkpath,senderid from smsinfo order by compid";
                DataTable dt = new DataTable();
                SqlDataAdapter sda = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                sda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Each stored linkpath goes through GlobalClass.DecryptString before it is
                    // cached.
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dt.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dt.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dt.Rows[2]["linkpath"].ToString());

                    // Only the first row's senderid sets the order flag; "1" gives true, "2" gives
                    // false, and any other value leaves the flag as it was.
                    if (dt.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (dt.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }

            string smstext;
            string Mobileno;
            DataTable dtSms;
            int i;
            string URLString;

            // For example, a range from 01/04 to 03/04 starts the text as "Daily Summary Report
            // from Date 01/04... to 03/04... ", formatted by GlobalClass.DD_MM_YYYY.
            smstext = "Daily Summary Report from Date " + GlobalClass.DD_MM_YYYY(MskFDt) + " to " + GlobalClass.DD_MM_YYYY(MskTDt) + " ";
            Mobileno = txtSmsno.Text.Trim();

            dtSms = new DataTable();
            // The grid's rows come back as a table through GlobalClass.DgvToDt, so the message
            // follows what the grid holds.
            dtSms = GlobalClass.DgvToDt(DGV_TDtls);

            for (i = 0; i < dtSms.Rows.Count; i++)
            {

                // Only rows with an amount above zero are added. A row ("Sales Cash", 3, 1500)
                // appends "Sales Cash ( 3 ) = 1500 ".
                if (Convert.ToDecimal(dtSms.Rows[i]["TranAmount"].ToString()) > 0)
                {
                    smstext = smstext + dtSms.Rows[i]["TranType"].ToString() + " ( " + dtSms.Rows[i]["NoOfTran"].ToString() + " ) = " + dtSms.Rows[i]["TranAmount"].ToString() + " ";
                }
            }

            // Sends only when the first link part is set and the trimmed number is exactly 10
            // characters long; otherwise the click ends without any message.
            if ((GlobalClass.OwnSmsLink1) != "" && (txtSmsno.Text.Trim() != "") && (Mobileno.Length == 10) && (smstext != ""))
            {

                // The URL is the concatenation link1 + number + link2 + message + link3, so the
                // number always sits between the first two parts.
                URLString = GlobalClass.OwnSmsLink1 + Mobileno + GlobalClass.OwnSmsLink2 + smstext + GlobalClass.OwnSmsLink3;

                // The request itself is made by GlobalClass.OwnLinkHtmlPageRead.
                GlobalClass.OwnLinkHtmlPageRead(URLString);

            }
        }
        #endregion

        #region Print
        /// <summary>
        /// Adds company and range columns to the shared table, fills them on every row and opens
        /// the DailySummary.rpt preview over the view.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            //print
            if (dvDlySmry.Table.Rows.Count > 0)
            {
                // These four columns are added only once, because the table keeps its columns
                // across Display calls.
                if (!dvDlySmry.Table.Columns.Contains("CompName"))
                {
                    dvDlySmry.Table.Columns.Add("CompName", typeof(String));
                    dvDlySmry.Table.Columns.Add("CompTown", typeof(String));
                    dvDlySmry.Table.Columns.Add("FromDate", typeof(String));
                    dvDlySmry.Table.Columns.Add("ToDate", typeof(String));
                }
                // The values are written again on each click, so rows rebuilt by Display get the
                // current company and picker text.
                foreach (DataRow dr in dvDlySmry.Table.Rows)
                {
                    dr["CompName"] = GlobalClass.CompanyName;
                    dr["CompTown"] = GlobalClass.CompanyTown;
                    dr["FromDate"] = MskFDt.Text;
                    dr["ToDate"] = MskTDt.Text;
                }
            }
            // The grid is bound to the same table and shows the new columns automatically, so they
            // are hidden here.
            if (DGV_TDtls.Columns.Contains("CompName"))
            {
                DGV_TDtls.Columns["CompName"].Visible = false;
                DGV_TDtls.Columns["CompTown"].Visible = false;
                DGV_TDtls.Columns["FromDate"].Visible = false;
                DGV_TDtls.Columns["ToDate"].Visible = false;
            }

            // Called even when the table has no rows, in which case the four report columns may
            // not exist yet.
            GlobalClass.PrintPreview(dvDlySmry, "DailySummary.rpt");

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the designer components and then runs the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three docked panels: the date pickers at the top, the grid with its balance
        /// panels in the middle, and the buttons at the bottom. The handlers it wires are Load,
        /// Shown, the custom-button click and KeyPress of both date pickers, and the Click events
        /// of btnPrint and btnSendSms.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DailySmry));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.PanelTop = new PanelEx();
            this.txtFind = new TextBoxX();
            this.MskTDt = new DateTimeInput();
            this.labelX8 = new LabelX();
            this.MskFDt = new DateTimeInput();
            this.labelX7 = new LabelX();
            this.PanelMiddle = new PanelEx();
            this.DGV_TDtls = new DataGridViewX();
            this.pnlOpbal = new PanelEx();
            this.lblName = new LabelX();
            this.labelX2 = new LabelX();
            this.dblOp1 = new DoubleInput();
            this.dblOp2 = new DoubleInput();
            this.panel1 = new Panel();
            this.panelEx2 = new PanelEx();
            this.labelX1 = new LabelX();
            this.dblDebTot = new DoubleInput();
            this.dblCrdTot = new DoubleInput();
            this.panel4 = new Panel();
            this.panelCl = new PanelEx();
            this.labelX4 = new LabelX();
            this.dbCl1 = new DoubleInput();
            this.dbCl2 = new DoubleInput();
            this.panel3 = new Panel();
            this.PanelButton = new PanelEx();
            this.txtSmsno = new TextBoxX();
            this.lblMsg = new LabelX();
            this.BtnFind = new ButtonX();
            this.btnPrint = new ButtonX();
            this.btnSendSms = new ButtonX();
            this.PanelTop.SuspendLayout();
            ((ISupportInitialize)(this.MskTDt)).BeginInit();
            ((ISupportInitialize)(this.MskFDt)).BeginInit();
            this.PanelMiddle.SuspendLayout();
            ((ISupportInitialize)(this.DGV_TDtls)).BeginInit();
            this.pnlOpbal.SuspendLayout();
            ((ISupportInitialize)(this.dblOp1)).BeginInit();
            ((ISupportInitialize)(this.dblOp2)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((ISupportInitialize)(this.dblDebTot)).BeginInit();
            ((ISupportInitialize)(this.dblCrdTot)).BeginInit();
            this.panelCl.SuspendLayout();
            ((ISupportInitialize)(this.dbCl1)).BeginInit();
            ((ISupportInitialize)(this.dbCl2)).BeginInit();
            this.PanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelTop
            // 
            this.PanelTop.CanvasColor = SystemColors.Control;
            this.PanelTop.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelTop.Controls.Add(this.txtFind);
            this.PanelTop.Controls.Add(this.MskTDt);
            this.PanelTop.Controls.Add(this.labelX8);
            this.PanelTop.Controls.Add(this.MskFDt);
            this.PanelTop.Controls.Add(this.labelX7);
            this.PanelTop.Dock = DockStyle.Top;
            this.PanelTop.Location = new Point(0, 0);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new Size(1028, 19);
            this.PanelTop.Style.Alignment = StringAlignment.Center;
            this.PanelTop.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelTop.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelTop.Style.Border = eBorderType.SingleLine;
            this.PanelTop.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelTop.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelTop.Style.GradientAngle = 90;
            this.PanelTop.TabIndex = 0;
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = eCornerType.Square;
            this.txtFind.ButtonCustom.Image = ((Image)(resources.GetObject("txtFind.ButtonCustom.Image")));
            this.txtFind.ButtonCustom.Visible = true;
            this.txtFind.ButtonCustom2.Shortcut = eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = CharacterCasing.Upper;
            this.txtFind.Dock = DockStyle.Right;
            this.txtFind.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new Point(746, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new Size(282, 22);
            this.txtFind.TabIndex = 10026;
            this.txtFind.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            // 
            // MskTDt
            // 
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = ((Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = DockStyle.Left;
            this.MskTDt.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new Point(172, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new Size(100, 21);
            this.MskTDt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10024;
            this.MskTDt.ButtonCustomClick += new EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Dock = DockStyle.Left;
            this.labelX8.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.World);
            this.labelX8.Location = new Point(142, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(30, 19);
            this.labelX8.TabIndex = 10023;
            this.labelX8.Text = " &To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = ((Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = DockStyle.Left;
            this.MskFDt.FieldNavigation = eInputFieldNavigation.None;
            this.MskFDt.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new Point(42, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new Size(100, 21);
            this.MskFDt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10022;
            this.MskFDt.ButtonCustomClick += new EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new KeyPressEventHandler(this.MskFDt_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Dock = DockStyle.Left;
            this.labelX7.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.World);
            this.labelX7.Location = new Point(0, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(42, 19);
            this.labelX7.TabIndex = 10025;
            this.labelX7.Text = " From :";
            // 
            // PanelMiddle
            // 
            this.PanelMiddle.CanvasColor = SystemColors.Control;
            this.PanelMiddle.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelMiddle.Controls.Add(this.DGV_TDtls);
            this.PanelMiddle.Controls.Add(this.pnlOpbal);
            this.PanelMiddle.Controls.Add(this.panelEx2);
            this.PanelMiddle.Controls.Add(this.panelCl);
            this.PanelMiddle.Dock = DockStyle.Fill;
            this.PanelMiddle.Location = new Point(0, 19);
            this.PanelMiddle.Name = "PanelMiddle";
            this.PanelMiddle.Size = new Size(1028, 474);
            this.PanelMiddle.Style.Alignment = StringAlignment.Center;
            this.PanelMiddle.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelMiddle.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelMiddle.Style.Border = eBorderType.SingleLine;
            this.PanelMiddle.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelMiddle.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelMiddle.Style.GradientAngle = 90;
            this.PanelMiddle.TabIndex = 2;
            // 
            // DGV_TDtls
            // 
            this.DGV_TDtls.AllowUserToAddRows = false;
            this.DGV_TDtls.AllowUserToDeleteRows = false;
            this.DGV_TDtls.AllowUserToOrderColumns = true;
            this.DGV_TDtls.AllowUserToResizeRows = false;
            this.DGV_TDtls.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_TDtls.BackgroundColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.DGV_TDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_TDtls.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DGV_TDtls.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_TDtls.Dock = DockStyle.Fill;
            this.DGV_TDtls.GridColor = Color.FromArgb(170, 170, 170);
            this.DGV_TDtls.Location = new Point(0, 21);
            this.DGV_TDtls.Name = "DGV_TDtls";
            this.DGV_TDtls.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.DGV_TDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_TDtls.RowHeadersVisible = false;
            this.DGV_TDtls.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.DGV_TDtls.Size = new Size(1028, 411);
            this.DGV_TDtls.TabIndex = 215;
            // 
            // pnlOpbal
            // 
            this.pnlOpbal.CanvasColor = SystemColors.Control;
            this.pnlOpbal.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlOpbal.Controls.Add(this.lblName);
            this.pnlOpbal.Controls.Add(this.labelX2);
            this.pnlOpbal.Controls.Add(this.dblOp1);
            this.pnlOpbal.Controls.Add(this.dblOp2);
            this.pnlOpbal.Controls.Add(this.panel1);
            this.pnlOpbal.Dock = DockStyle.Top;
            this.pnlOpbal.Location = new Point(0, 0);
            this.pnlOpbal.Name = "pnlOpbal";
            this.pnlOpbal.Size = new Size(1028, 21);
            this.pnlOpbal.Style.Alignment = StringAlignment.Center;
            this.pnlOpbal.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlOpbal.Style.BackColor2.Color = Color.White;
            this.pnlOpbal.Style.Border = eBorderType.SingleLine;
            this.pnlOpbal.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnlOpbal.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlOpbal.Style.GradientAngle = 90;
            this.pnlOpbal.TabIndex = 10019;
            this.pnlOpbal.Visible = false;
            // 
            // lblName
            // 
            this.lblName.BackgroundStyle.Class = "";
            this.lblName.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblName.Dock = DockStyle.Left;
            this.lblName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(86, 21);
            this.lblName.TabIndex = 10027;
            this.lblName.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Dock = DockStyle.Right;
            this.labelX2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.World);
            this.labelX2.Location = new Point(717, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(115, 21);
            this.labelX2.TabIndex = 10019;
            this.labelX2.Text = "Opening Balance :";
            // 
            // dblOp1
            // 
            this.dblOp1.AllowDrop = true;
            this.dblOp1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblOp1.BackgroundStyle.CornerType = eCornerType.Square;
            this.dblOp1.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dblOp1.Dock = DockStyle.Right;
            this.dblOp1.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dblOp1.ForeColor = Color.Blue;
            this.dblOp1.Increment = 1D;
            this.dblOp1.IsInputReadOnly = true;
            this.dblOp1.Location = new Point(832, 0);
            this.dblOp1.Name = "dblOp1";
            this.dblOp1.Size = new Size(70, 23);
            this.dblOp1.TabIndex = 10023;
            // 
            // dblOp2
            // 
            this.dblOp2.AllowDrop = true;
            this.dblOp2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblOp2.BackgroundStyle.CornerType = eCornerType.Square;
            this.dblOp2.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dblOp2.Dock = DockStyle.Right;
            this.dblOp2.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dblOp2.ForeColor = Color.FromArgb(255, 128, 128);
            this.dblOp2.Increment = 1D;
            this.dblOp2.IsInputReadOnly = true;
            this.dblOp2.Location = new Point(902, 0);
            this.dblOp2.Name = "dblOp2";
            this.dblOp2.Size = new Size(70, 23);
            this.dblOp2.TabIndex = 10025;
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(972, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(56, 21);
            this.panel1.TabIndex = 10026;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.dblDebTot);
            this.panelEx2.Controls.Add(this.dblCrdTot);
            this.panelEx2.Controls.Add(this.panel4);
            this.panelEx2.Dock = DockStyle.Bottom;
            this.panelEx2.Location = new Point(0, 432);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1028, 21);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.Color = Color.White;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 10018;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Dock = DockStyle.Right;
            this.labelX1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.World);
            this.labelX1.Location = new Point(717, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(115, 21);
            this.labelX1.TabIndex = 10019;
            // 
            // dblDebTot
            // 
            this.dblDebTot.AllowDrop = true;
            this.dblDebTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDebTot.BackgroundStyle.CornerType = eCornerType.Square;
            this.dblDebTot.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dblDebTot.Dock = DockStyle.Right;
            this.dblDebTot.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dblDebTot.Increment = 1D;
            this.dblDebTot.IsInputReadOnly = true;
            this.dblDebTot.Location = new Point(832, 0);
            this.dblDebTot.Name = "dblDebTot";
            this.dblDebTot.Size = new Size(70, 23);
            this.dblDebTot.TabIndex = 10023;
            // 
            // dblCrdTot
            // 
            this.dblCrdTot.AllowDrop = true;
            this.dblCrdTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblCrdTot.BackgroundStyle.CornerType = eCornerType.Square;
            this.dblCrdTot.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dblCrdTot.Dock = DockStyle.Right;
            this.dblCrdTot.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dblCrdTot.Increment = 1D;
            this.dblCrdTot.IsInputReadOnly = true;
            this.dblCrdTot.Location = new Point(902, 0);
            this.dblCrdTot.Name = "dblCrdTot";
            this.dblCrdTot.Size = new Size(70, 23);
            this.dblCrdTot.TabIndex = 10022;
            // 
            // panel4
            // 
            this.panel4.Dock = DockStyle.Right;
            this.panel4.Location = new Point(972, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(56, 21);
            this.panel4.TabIndex = 10024;
            // 
            // panelCl
            // 
            this.panelCl.CanvasColor = SystemColors.Control;
            this.panelCl.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelCl.Controls.Add(this.labelX4);
            this.panelCl.Controls.Add(this.dbCl1);
            this.panelCl.Controls.Add(this.dbCl2);
            this.panelCl.Controls.Add(this.panel3);
            this.panelCl.Dock = DockStyle.Bottom;
            this.panelCl.Location = new Point(0, 453);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new Size(1028, 21);
            this.panelCl.Style.Alignment = StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.Color = Color.White;
            this.panelCl.Style.Border = eBorderType.SingleLine;
            this.panelCl.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelCl.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10017;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Dock = DockStyle.Right;
            this.labelX4.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.World);
            this.labelX4.Location = new Point(717, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(115, 21);
            this.labelX4.TabIndex = 10019;
            this.labelX4.Text = "Closing Balance :";
            // 
            // dbCl1
            // 
            this.dbCl1.AllowDrop = true;
            this.dbCl1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbCl1.BackgroundStyle.CornerType = eCornerType.Square;
            this.dbCl1.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dbCl1.Dock = DockStyle.Right;
            this.dbCl1.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dbCl1.ForeColor = Color.Blue;
            this.dbCl1.Increment = 1D;
            this.dbCl1.IsInputReadOnly = true;
            this.dbCl1.Location = new Point(832, 0);
            this.dbCl1.Name = "dbCl1";
            this.dbCl1.Size = new Size(70, 23);
            this.dbCl1.TabIndex = 10023;
            // 
            // dbCl2
            // 
            this.dbCl2.AllowDrop = true;
            this.dbCl2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbCl2.BackgroundStyle.CornerType = eCornerType.Square;
            this.dbCl2.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dbCl2.Dock = DockStyle.Right;
            this.dbCl2.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dbCl2.ForeColor = Color.FromArgb(255, 128, 128);
            this.dbCl2.Increment = 1D;
            this.dbCl2.IsInputReadOnly = true;
            this.dbCl2.Location = new Point(902, 0);
            this.dbCl2.Name = "dbCl2";
            this.dbCl2.Size = new Size(70, 23);
            this.dbCl2.TabIndex = 10022;
            // 
            // panel3
            // 
            this.panel3.Dock = DockStyle.Right;
            this.panel3.Location = new Point(972, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(56, 21);
            this.panel3.TabIndex = 10024;
            // 
            // PanelButton
            // 
            this.PanelButton.CanvasColor = SystemColors.Control;
            this.PanelButton.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelButton.Controls.Add(this.txtSmsno);
            this.PanelButton.Controls.Add(this.lblMsg);
            this.PanelButton.Controls.Add(this.BtnFind);
            this.PanelButton.Controls.Add(this.btnPrint);
            this.PanelButton.Controls.Add(this.btnSendSms);
            this.PanelButton.Dock = DockStyle.Bottom;
            this.PanelButton.Location = new Point(0, 493);
            this.PanelButton.Name = "PanelButton";
            this.PanelButton.Size = new Size(1028, 24);
            this.PanelButton.Style.Alignment = StringAlignment.Center;
            this.PanelButton.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelButton.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelButton.Style.Border = eBorderType.SingleLine;
            this.PanelButton.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelButton.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelButton.Style.GradientAngle = 90;
            this.PanelButton.TabIndex = 197;
            // 
            // txtSmsno
            // 
            this.txtSmsno.Border.Class = "TextBoxBorder";
            this.txtSmsno.Border.CornerType = eCornerType.Square;
            this.txtSmsno.Dock = DockStyle.Left;
            this.txtSmsno.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtSmsno.Location = new Point(75, 0);
            this.txtSmsno.Name = "txtSmsno";
            this.txtSmsno.Size = new Size(105, 26);
            this.txtSmsno.TabIndex = 57;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMsg.Dock = DockStyle.Fill;
            this.lblMsg.Location = new Point(75, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(803, 24);
            this.lblMsg.TabIndex = 56;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = eButtonColor.Office2007WithBackground;
            this.BtnFind.Dock = DockStyle.Right;
            this.BtnFind.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new Point(878, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new Size(75, 24);
            this.BtnFind.Style = eDotNetBarStyle.VS2005;
            this.BtnFind.TabIndex = 51;
            this.BtnFind.Text = "&Find";
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = AccessibleRole.PushButton;
            this.btnPrint.AllowDrop = true;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnPrint.Dock = DockStyle.Right;
            this.btnPrint.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new Point(953, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 24);
            this.btnPrint.Style = eDotNetBarStyle.VS2005;
            this.btnPrint.TabIndex = 55;
            this.btnPrint.Text = "&Preview";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.AccessibleRole = AccessibleRole.PushButton;
            this.btnSendSms.AllowDrop = true;
            this.btnSendSms.CallBasePaintBackground = true;
            this.btnSendSms.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnSendSms.Dock = DockStyle.Left;
            this.btnSendSms.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSendSms.Location = new Point(0, 0);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new Size(75, 24);
            this.btnSendSms.Style = eDotNetBarStyle.VS2005;
            this.btnSendSms.TabIndex = 58;
            this.btnSendSms.Text = "&SendSms";
            this.btnSendSms.Click += new EventHandler(this.btnSendSms_Click);
            // 
            // DailySmry
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1028, 517);
            this.Controls.Add(this.PanelMiddle);
            this.Controls.Add(this.PanelButton);
            this.Controls.Add(this.PanelTop);
            this.Name = "DailySmry";
            this.Text = "Daily Summery";
            this.Load += new EventHandler(this.DailySmry_Load);
            this.Shown += new EventHandler(this.DailySmry_Shown);
            this.PanelTop.ResumeLayout(false);
            ((ISupportInitialize)(this.MskTDt)).EndInit();
            ((ISupportInitialize)(this.MskFDt)).EndInit();
            this.PanelMiddle.ResumeLayout(false);
            ((ISupportInitialize)(this.DGV_TDtls)).EndInit();
            this.pnlOpbal.ResumeLayout(false);
            ((ISupportInitialize)(this.dblOp1)).EndInit();
            ((ISupportInitialize)(this.dblOp2)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((ISupportInitialize)(this.dblDebTot)).EndInit();
            ((ISupportInitialize)(this.dblCrdTot)).EndInit();
            this.panelCl.ResumeLayout(false);
            ((ISupportInitialize)(this.dbCl1)).EndInit();
            ((ISupportInitialize)(this.dbCl2)).EndInit();
            this.PanelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
