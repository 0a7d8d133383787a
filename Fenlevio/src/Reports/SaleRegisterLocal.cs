/*
 * Shows a branch's invoices between two picked dates from the server's invmaster table, splits
 * each bill's amount into Cash, Credit and Card columns, totals them under the grid and prints the
 * list or related Crystal reports. Display(string, string) is the main loader: the date pickers,
 * the three sale-type boxes and the hidden Challan box shape its query, it replaces dtInv, and the
 * grid's RowPostPaint handler recomputes the totals from whatever rows are bound. Two floating
 * panels reuse that data. PanelUsr picks users or companies for detail reports, and
 * PanelPeOrdTop's caption ("Select User" or "Select Company") is the mode that the search box,
 * CheckedIds and btnPrintUsr_Click branch on; panelPataint filters dtInv by bill name, patient and
 * URN. Branch, year range, date formats and SendVcType are shared through GlobalClass statics: a
 * double-clicked row publishes its voucher type and id there, and VisibleChanged reloads the grid
 * whenever it finds SendVcType set.
 */
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Fenlevio.Datasets;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Fenlevio.Reports
{
    /// <summary>
    /// Query results live in fields, so each handler reads what the last load left behind. dtInv is
    /// replaced on every Display(string, string) call, and the patient view, the bill-wise print
    /// and the Flag marks all work on that current table.
    /// </summary>
    public class SaleRegisterLocal : Form
    {
        /// <summary>
        /// Screen position of the cursor at the last drag step. It is shared by both draggable
        /// popups, PanelUsr and panelPataint.
        /// </summary>
        private Point dragposition;
        private PanelEx panelEx1;
        private PanelEx panelMiddle;
        private PanelEx panelTop;
        private PanelEx panelEnd;
        private LabelX labelX7;
        private DateTimeInput MskTDt;
        private LabelX labelX8;
        private DateTimeInput MskFDt;
        private ButtonX btnOk;
        private ButtonX btnPrint;
        private DataGridViewX DgvSales;
        private CheckBoxX chkcard;
        private CheckBoxX chkcrd;
        private CheckBoxX chkcash;
        private PanelEx panelCl;
        private DoubleInput txtCashTot;
        private DoubleInput txtCrTot;
        private DoubleInput txtCardTot;
        private PanelEx panelEx2;
        private LabelX lblmsg;
        private ButtonX btn_Print;
        private PanelEx panelTopRight;
        private CheckBoxX chkUpldData;
        /// <summary>
        /// Typed dataset whose StkGrpSumry and SalesBook tables are cleared and refilled by the
        /// loaders rather than recreated.
        /// </summary>
        private Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        private DataTable dacash = new DataTable();
        private DataView dv = new DataView();
        /// <summary>
        /// View over dtInv behind the patient popup. It is rebuilt on every search keystroke so
        /// that it always wraps the current dtInv.
        /// </summary>
        private DataView DvPatient = new DataView();
        private DataTable stkInvDt = new DataTable();
        /// <summary>
        /// Rows of the last register load. They are bound to DgvSales and read by BillWiseSale, the
        /// patient popup and the Flag marking.
        /// </summary>
        private DataTable dtInv = new DataTable();
        private DataView dvstkInv = new DataView();
        /// <summary>
        /// View over dtInv that header-click sorting uses. It is recreated with each load so it
        /// never points at a replaced table.
        /// </summary>
        private DataView dvSaleInv = new DataView();
        private int FlgDis = 0;
        /// <summary>
        /// Row count of the last non-empty load. The paging handlers compare their 100-row window
        /// against it.
        /// </summary>
        private int GlobalTotRow = 0;
        private int GlobalFrom = 0;
        private int GlobalTo = 0;
        private ComboBoxEx comUsrs;
        private PanelEx PanelUsr;
        private DataGridViewX DGVusr;
        private DataGridViewCheckBoxColumn ColSelectP;
        /// <summary>
        /// Users of the current branch, with decrypted names. The combo box and the selection grid
        /// are both bound to it.
        /// </summary>
        private DataTable BrnUsrDt = new DataTable();
        /// <summary>
        /// OR-list of cacr conditions built from the three sale-type boxes, for example "cacr=2 or
        /// cacr=1". An empty string means no sale-type filter at all.
        /// </summary>
        private string cr = "";
        /// <summary>
        /// cacre, cacash and cacard only ever receive the fixed codes 1, 2 and 3 when their box is
        /// checked. They are never reset to 0.
        /// </summary>
        private int cacre = 0;
        private int cacash = 0;
        private int cacard = 0;
        /// <summary>
        /// True between a mouse-down and a mouse-up on either popup's title panel. While it is set,
        /// mouse moves drag that popup.
        /// </summary>
        private bool Dragging = false;
        /// <summary>
        /// The caption of this panel acts as the popup's mode string, so changing the text "Select
        /// User" or "Select Company" anywhere breaks the search, the id collection and the print
        /// branch.
        /// </summary>
        private PanelEx PanelPeOrdTop;
        private TextBoxX txtFind;
        private PanelEx panelPtyDown;
        private ButtonX btnPrintUsr;
        private ButtonX btnPrntClose;
        /// <summary>
        /// Detail rows behind the user, company, summary and salesman previews. Each of those
        /// reports replaces it.
        /// </summary>
        private DataTable DtSaleDtl = new DataTable();
        /// <summary>
        /// Typed report dataset whose SaleDetails, DateWiseStocks and SManSalesDs tables are
        /// cleared before each report query.
        /// </summary>
        private Fenlevio.Datasets.DataSetReport ReportDs = new Fenlevio.Datasets.DataSetReport();
        private DataView dvSaleDtl = new DataView();
        /// <summary>
        /// Progress form that the report helpers close through Invoke once their query has
        /// returned.
        /// </summary>
        private Progress prg1 = new Progress();
        private PanelEx panelPataint;
        private PanelEx panelPt1;
        private TextBoxX txtUrnNo;
        private TextBoxX txtPataintName;
        private PanelEx panelPbtn;
        private DataGridViewX dgvPatient;
        private ButtonX btnPPreview;
        private ButtonX btnPClose;
        private TextBoxX txtBillName;
        private PanelEx panelPTop;
        private LabelX labPMsr;
        private ButtonX btnPtopClose;
        /// <summary>
        /// Branch-only copy of the manufacturer list, made when the company popup opens. The grid
        /// itself is bound to the full list.
        /// </summary>
        private DataTable DtMfgSignComp = new DataTable();
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem userWiseSaleDetailsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem dateWiseStocksToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem machineWiseSaleToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem pataintWiseSaleDetailsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private CheckBoxX chkChallan;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; the first data load happens in the Load handler.
        /// </summary>
        public SaleRegisterLocal()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form is first shown: colours, date limits, initial dates, then the
        /// first register load, in that order.
        /// </summary>
        private void SaleRegisterLocal_Load(object sender, EventArgs e)
        {
            // All eight calls read the same three settings, so every panel and the grid share one
            // colour. Convert.ToInt32 throws on a non-numeric setting, and Color.FromArgb throws
            // for a component outside 0–255.
            this.panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            ((DataGridView)this.DgvSales).BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTopRight.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            GlobalClass.CtrlSizeLocation((Control)this.panelPataint, 313, 272, 245, 108);
            // Both pickers are limited to the range held in GlobalFrmDt and GlobalToDt, parsed
            // exactly with GlobalClass.Formats. A stored date in another format makes ParseExact
            // throw a FormatException and ends the load here.
            this.MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // clear() assigns the starting dates only after the limits above are set, and
            // CurrentDateSaleData then fills the grid with those dates.
            this.clear();
            this.CurrentDateSaleData();
        }

        /// <summary>
        /// Fills the user popup with the branch's users, decrypting each name. The result is bound
        /// to both the combo box used by DataFromLocal and the selection grid.
        /// </summary>
        private void UsersData()
        {
            // Setting this caption switches the shared popup into user mode before any data is
            // bound.
            this.PanelPeOrdTop.Text = "Select User";
            GlobalClass.CtrlSizeLocation((Control)this.PanelUsr, 275, 275, 245, 108);
            // The branch id goes in as a parameter. userid and brnid come back alongside username
            // so that they can be hidden in the grid and used as the combo box's value.
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select brnid,userid,username from userinfo where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID);
            this.BrnUsrDt = new DataTable();
            sqlDataAdapter.Fill(this.BrnUsrDt);
            // Decryption is tried row by row. A name that throws keeps its stored text, so one bad
            // row neither stops the list nor blanks it.
            foreach (DataRow row in (InternalDataCollectionBase)this.BrnUsrDt.Rows)
            {
                try
                {
                    row["username"] = (object)GlobalClass.Decrypt(row["username"].ToString());
                }
                catch
                {
                    row["username"] = (object)row["username"].ToString();
                }
            }
            // Both controls get the same DataTable object; the combo box shows username and
            // returns userid as SelectedValue.
            this.comUsrs.DataSource = (object)this.BrnUsrDt;
            ((DataGridView)this.DGVusr).DataSource = (object)this.BrnUsrDt;
            this.comUsrs.DisplayMember = "username";
            this.comUsrs.ValueMember = "userid";
            // With no users returned, the method stops before the column adjustments, and the grid
            // keeps its default columns and headings.
            if (((DataGridView)this.DGVusr).Rows.Count <= 0)
                return;
            ((DataGridView)this.DGVusr).Columns["userid"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["brnid"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["username"].Width = 250;
            ((DataGridView)this.DGVusr).Columns["username"].HeaderText = "Name";
        }

        /// <summary>
        /// Prefix search inside the popup. Each keystroke binds the grid to a fresh view, and
        /// quotes are doubled for the filter syntax: typing O'BR gives "username like 'O''BR%'".
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            if (this.PanelPeOrdTop.Text == "Select User")
            {
                DataView dataView = new DataView(this.BrnUsrDt);
                dataView.RowFilter = "username like '" + ((Control)this.txtFind).Text.Replace("'", "''") + "%'";
                ((DataGridView)this.DGVusr).DataSource = (object)dataView;
            }
            else
            {
                // Any other caption leaves the grid as it is.
                if (!(this.PanelPeOrdTop.Text == "Select Company"))
                    return;
                // Company search filters the whole global Manufacture table, without the branch
                // restriction used for DtMfgSignComp.
                DataView dataView = new DataView(GlobalDataTable.Manufacture);
                dataView.RowFilter = "mfgname like '" + ((Control)this.txtFind).Text.Replace("'", "''") + "%'";
                ((DataGridView)this.DGVusr).DataSource = (object)dataView;
            }
        }

        /// <summary>
        /// Sets the starting dates and makes the grid fill its panel again, since Escape hides it.
        /// </summary>
        private void clear()
        {
            // When the open year is the current year, both dates start at today. For any other
            // year both start at GlobalToDt, so a past year opens on its last day.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                this.MskFDt.Value = DateTime.Now;
                this.MskTDt.Value = DateTime.Now;
            }
            else
            {
                this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                this.MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            ((Control)this.DgvSales).Dock = DockStyle.Fill;
            ((Control)this.DgvSales).Visible = true;
        }

        /// <summary>
        /// Builds the stock-group summary for Group Sale Print. It returns one row per grphdr and
        /// stkgrpname with total qty, line count and amount for the branch's invoices between the
        /// picked dates.
        /// </summary>
        public void Display()
        {
            // frmdt and todt only become the constant FrmDt and ToDt text columns of every summary
            // row, for the report heading.
            string frmdt = GlobalClass.d2ddDate(this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Year.ToString());
            string todt = GlobalClass.d2ddDate(this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Year.ToString());
            string ymd1 = GlobalClass.YYYY_MM_DD(this.MskFDt);
            string ymd2 = GlobalClass.YYYY_MM_DD(this.MskTDt);
            // ddd1 and md are the month-first forms that the query compares with invdt. For 7
            // March 2024 the input string is "3/7/2024".
            string ddd1 = GlobalClass.m2mmDate(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString());
            string md = GlobalClass.m2mmDate(this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());
            // The target table is emptied first so that a second print does not add its rows to
            // the previous ones.
            this.QblDs.Tables["StkGrpSumry"].Rows.Clear();
            int num = 1;
            // Only one voucher type is summed here: 2 when Challan is checked, otherwise 1. The
            // register load instead lists 1 and 2 together when Challan is unchecked.
            if (this.chkChallan.Checked)
                num = 2;
            // The joins run invtran to invmaster by sysno, then to batchinfo, stockinfo and
            // stkgroup. A line counts only when its batch, product and group rows all exist, and
            // count(*) is the number of such lines per group.
            this.stkInvDt = GlobalClass.FindDataServerF("select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount,'" + frmdt + "' as FrmDt,'" + todt + "' as ToDt from invtran,invmaster,stockinfo,batchinfo,stkgroup where invmaster.invdt>='" + ddd1 + "' and invmaster.invdt<='" + md + "' and invmaster.vctype='" + (object)num + "'  and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid=stockinfo.stkgrpid group by grphdr,stkgrpname", GlobalClass.fldsD, this.QblDs.Tables["StkGrpSumry"], 1);
            // The view wraps the dataset table handed to FindDataServerF, not the table it
            // returns. btn_Print_Click therefore sees rows only if that helper filled the dataset
            // table.
            this.dvstkInv = new DataView(this.QblDs.Tables["StkGrpSumry"]);
        }

        private void Display(string FrmDt, string ToDt)
        {
            ((DataGridView)this.DgvSales).AllowUserToAddRows = false;
            // SalesBook is emptied here even though this load writes only into dtInv.
            this.QblDs.Tables["SalesBook"].Rows.Clear();
            // cr is rebuilt from empty on every call. With Cash and Card checked it becomes
            // "cacr=2 or cacr=3"; with no box checked it stays empty, so the where clause gets no
            // sale-type condition and every bill is loaded.
            this.cr = "";
            if (this.chkcash.Checked)
            {
                this.cacash = 2;
                this.cr = !(this.cr == "") ? this.cr + " or cacr=" + (object)this.cacash : "cacr=" + (object)this.cacash;
            }
            if (this.chkcrd.Checked)
            {
                this.cacre = 1;
                this.cr = !(this.cr == "") ? this.cr + " or cacr=" + (object)this.cacre : this.cr + "cacr=" + (object)this.cacre;
            }
            if (this.chkcard.Checked)
            {
                this.cacard = 3;
                this.cr = !(this.cr == "") ? this.cr + " or cacr=" + (object)this.cacard : this.cr + "cacr=" + (object)this.cacard;
            }
            this.dtInv = new DataTable();
            string cmdText = "";
            GlobalClass.FromSrv = true;
            string cmd_FromDate = GlobalClass.d2ddDate(this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Year.ToString());
            string cmd_ToDate = GlobalClass.d2ddDate(this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Year.ToString());
            // Voucher types are inserted as the literal list "1,2" or "2", never taken from input.
            string cmd_vctype = !this.chkChallan.Checked ? "1,2" : "2";
            // Only vctype and the sale-type condition cr are concatenated into the query, both made
            // of fixed literals. Every other value goes in as a parameter. The CASE columns put the
            // amount under exactly one of Cash, Credit or Card and 0 in the others; the totals in
            // RowPostPaint depend on that.
            cmdText = "select Convert(nvarchar(10),invdt,103) as Date,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,invno as 'Invoice No',Name,Town , case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdtText as 'frmdt', @todtText as 'todt',sysno,vctype,'0' as Flag,rem as 'Contact',licno as 'CardNo',invamt,addr1,orderno from invmaster where brnid=@brnid and vctype in (" + cmd_vctype + ")" + (this.cr != "" ? " and (" + this.cr + " or cacr not in (1,2,3))" : "") + " and invdt >=  @fromDate  and  invdt <= @toDate and sys <> '' order by invdt desc";
            // SqlDataAdapter.Fill opens the shared connection itself when it is closed and closes
            // it again afterwards. A connection left open elsewhere stays open.
            SqlDataAdapter da = new SqlDataAdapter(cmdText, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@frmdtText", (object)cmd_FromDate);
            da.SelectCommand.Parameters.AddWithValue("@todtText", (object)cmd_ToDate);
            da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@fromDate", (object)FrmDt);
            da.SelectCommand.Parameters.AddWithValue("@toDate", (object)ToDt);
            // dtInv is replaced rather than cleared, so the patient view and the print code must
            // build their views again after each load.
            this.dtInv = new DataTable();
            da.Fill(this.dtInv);
            // The sort view is created on the new table before the date conversion runs, so it
            // sees the converted rows as well.
            this.dvSaleInv = new DataView(this.dtInv);
            // The date column is converted before the table is bound, so the columns the grid
            // generates reflect whatever this helper changes in dtInv.
            GlobalClass.DmyToMdyFldInDt("Date", this.dtInv);
            ((DataGridView)this.DgvSales).DataSource = (object)this.dtInv;
            // With no rows the grid is hidden and the column setup is skipped, so the column and
            // total-box visibility keep whatever the previous non-empty load set.
            if (((DataGridView)this.DgvSales).Rows.Count > 0)
            {
                ((Control)this.DgvSales).Visible = true;
                // An unchecked sale type hides both its column and its total box; its bills are not
                // loaded. Bills of a type with no box, such as UPI (cacr 4), stay listed.
                if (this.chkcash.Checked)
                {
                    this.DgvSales.Columns["Cash"].Visible = true;
                    ((Control)this.txtCashTot).Visible = true;
                }
                else
                {
                    this.DgvSales.Columns["Cash"].Visible = false;
                    ((Control)this.txtCashTot).Visible = false;
                }
                if (this.chkcrd.Checked)
                {
                    this.DgvSales.Columns["Credit"].Visible = true;
                    ((Control)this.txtCrTot).Visible = true;
                }
                else
                {
                    this.DgvSales.Columns["Credit"].Visible = false;
                    ((Control)this.txtCrTot).Visible = false;
                }
                if (this.chkcard.Checked)
                {
                    this.DgvSales.Columns["Card"].Visible = true;
                    ((Control)this.txtCardTot).Visible = true;
                }
                else
                {
                    this.DgvSales.Columns["Card"].Visible = false;
                    ((Control)this.txtCardTot).Visible = false;
                }
                // The three amount columns and invamt are right-aligned, and invamt takes up any
                // width left over.
                this.DgvSales.Columns["Cash"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DgvSales.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DgvSales.Columns["Card"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DgvSales.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DgvSales.Columns["invamt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.DgvSales.Columns["frmdt"].Visible = false;
                this.DgvSales.Columns["sysno"].Visible = false;
                this.DgvSales.Columns["todt"].Visible = false;
                this.DgvSales.Columns["vctype"].Visible = false;
                this.DgvSales.Columns["flag"].Visible = false;
                // BillDtMDY is looked up before hiding because the query itself never returns that
                // column.
                if (((DataGridView)this.DgvSales).Columns.Contains("BillDtMDY"))
                    this.DgvSales.Columns["BillDtMDY"].Visible = false;
                this.DgvSales.Columns["invamt"].HeaderText = "Amount";
                this.DgvSales.Columns["Date"].Width = 72;
                this.DgvSales.Columns["Invoice No"].Width = 80;
                this.DgvSales.Columns["Cash"].Width = 75;
                this.DgvSales.Columns["Credit"].Width = 75;
                this.DgvSales.Columns["Card"].Width = 75;
                this.DgvSales.Columns["Name"].Width = 200;
                this.DgvSales.Columns["Town"].Width = 100;
                ((DataGridView)this.DgvSales).AllowUserToAddRows = false;
                // AlowFarma decides whether addr1, orderno and rem appear under the pharmacy
                // headings Patient, URN and Inv/Word or are hidden.
                if (GlobalClass.AlowFarma)
                {
                    this.DgvSales.Columns["Addr1"].HeaderText = "Patient";
                    this.DgvSales.Columns["Orderno"].HeaderText = "URN";
                    this.DgvSales.Columns["Contact"].HeaderText = "Inv/Word";
                }
                else
                {
                    this.DgvSales.Columns["Addr1"].Visible = false;
                    this.DgvSales.Columns["Orderno"].Visible = false;
                    this.DgvSales.Columns["Contact"].Visible = false;
                }
                // Only a non-empty load updates GlobalTotRow, so an empty result leaves the
                // previous count for the paging handlers.
                this.GlobalTotRow = this.dtInv.Rows.Count;
            }
            else
                ((Control)this.DgvSales).Visible = false;
            // Shows 0 when the grid was hidden, because the bound table is still empty at this
            // point.
            this.lblmsg.Text = "Total Row(s) : " + ((DataGridView)this.DgvSales).Rows.Count.ToString();
            // The Upload box tints every cell pink. RowPostPaint also tints vctype 2 rows pink, so
            // with the box checked both voucher types look alike.
            if (this.chkUpldData.Checked)
                ((DataGridView)this.DgvSales).DefaultCellStyle.BackColor = Color.Pink;
            else
                ((DataGridView)this.DgvSales).DefaultCellStyle.BackColor = Color.White;
        }

        /// <summary>
        /// Loads dtInv and SalesBook with one voucher type, taking the caller's cacr text as a
        /// ready-made condition; it is placed in brackets in the where clause. Which invoices are
        /// read depends on the Upload box and the user combo: unchecked reads status 0, checked
        /// reads status 1, and checked with a user selected adds usrid.
        /// </summary>
        private void DataFromLocal(string cacr)
        {
            string ymd1 = GlobalClass.YYYY_MM_DD(this.MskFDt);
            string ymd2 = GlobalClass.YYYY_MM_DD(this.MskTDt);
            string frmdt = GlobalClass.d2ddDate(this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Year.ToString());
            string todt = GlobalClass.d2ddDate(this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Year.ToString());
            this.QblDs.Tables["SalesBook"].Rows.Clear();
            // Voucher type 2 with Challan checked, 1 otherwise; it is sent as the text "1" or "2".
            int num = 1;
            if (this.chkChallan.Checked)
                num = 2;
            string cmdText = "";
            // The three branches cover every combination of the Upload box and the combo's
            // SelectedValue, so cmdText is never left empty.
            if (!this.chkUpldData.Checked)
                cmdText = "select  strftime('%d/%m/%Y', invdt) as Date,invno as 'Invoice No',Name,Town ,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then round(invamt,2) else 0 End as 'Card',@frmdtText as 'frmdt', @todtText as 'todt',locide as sysno,vctype,'0' as flag,rem as 'Contact',licno as 'CardNo',Round(invamt,2) as invamt,addr1,orderno from invmaster where brnid=@brnid and vctype=@vctype and status=0  and invdt >=  @fromDate  and invdt <=@toDate and (" + cacr + ") order by invdt desc";
            else if (this.chkUpldData.Checked && this.comUsrs.SelectedValue == null)
                cmdText = "select  strftime('%d/%m/%Y', invdt) as Date,invno as 'Invoice No',Name,Town ,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then round(invamt,2) else 0 End as 'Card',@frmdtText as 'frmdt', @todtText as 'todt',locide as sysno,vctype,'0' as flag,rem as 'Contact',licno as 'CardNo',Round(invamt,2) as invamt,addr1,orderno from invmaster where brnid=@brnid and vctype=@vctype and status=1  and invdt >=  @fromDate  and invdt <= @toDate and (" + cacr + ") order by invdt desc";
            else if (this.chkUpldData.Checked && this.comUsrs.SelectedValue != null)
                cmdText = "select strftime('%d/%m/%Y', invdt) as Date,invno as 'Invoice No',Name,Town ,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then round(invamt,2) else 0 End as 'Card',@frmdtText as 'frmdt', @todtText as 'todt',locide as sysno,vctype,'0' as flag,rem as 'Contact',licno as 'CardNo',Round(invamt,2) as invamt,addr1,orderno from invmaster where brnid=@brnid and vctype=@vctype and status=1 and usrid=@usrid and invdt >=  @fromDate and invdt <= @toDate and (" + cacr + ") order by invdt desc";
            // Dates go in as the YYYY_MM_DD forms. The d2ddDate strings only label the frmdt and
            // todt columns.
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmdText, GlobalClassSqlSev.Sqlcon);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@frmdtText", (object)frmdt);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@todtText", (object)todt);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@vctype", (object)num.ToString());
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fromDate", (object)ymd1);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@toDate", (object)ymd2);
            // @usrid is added only when the third query, the one that references it, was chosen.
            if (this.chkUpldData.Checked && this.comUsrs.SelectedValue != null)
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@usrid", (object)this.comUsrs.SelectedValue.ToString());
            this.dtInv = new DataTable();
            // The same query runs twice: once into the fresh dtInv for the grid and the sort view,
            // once into SalesBook for the typed dataset.
            sqlDataAdapter.Fill(this.dtInv);
            sqlDataAdapter.Fill(this.QblDs.Tables["SalesBook"]);
            GlobalClass.DmyToMdyFldInDt("Date", this.dtInv);
            this.dvSaleInv = new DataView(this.dtInv);
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler before the focused control does.
        /// </summary>
        private void SaleRegisterLocal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
                return;
            // An open user popup is closed first. In that case the grid and the sale-type boxes
            // are left alone.
            if (((Control)this.PanelUsr).Visible)
            {
                ((Control)this.PanelUsr).Visible = false;
            }
            else
            {
                ((Control)this.DgvSales).Visible = false;
                // With all three boxes cleared, the next Display(string, string) call builds an
                // empty cr and so loads every sale type while hiding all three amount columns and
                // total boxes.
                this.chkcard.Checked = false;
                this.chkcash.Checked = false;
                this.chkcrd.Checked = false;
                ((Control)this.DgvSales).Focus();
            }
        }

        /// <summary>
        /// Reloads the grid with the current dates and boxes before printing, so dtInv and its Flag
        /// values start fresh.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.MskTDt_ButtonCustomClick(sender, e);
            this.BillWiseSale("SalesDely.rpt");
        }

        /// <summary>
        /// Prints dtInv through the named Crystal report after marking each bill's Flag by sale
        /// type. The report file is located through ActualPathForReports.
        /// </summary>
        private void BillWiseSale(string ReportName)
        {
            string str1 = GlobalClass.ActualPathForReports(ReportName);
            // A missing report file only shows a message, and nothing is marked.
            if (!File.Exists(str1))
            {
                int num1 = (int)MessageBox.Show("File not found - " + ReportName);
            }
            else
            {
                ReportDocument reportDocument = new ReportDocument();
                // Flag codes differ from the cacr codes: a cash bill (cacr 2) gets "1", credit
                // (cacr 1) gets "2" and card (cacr 3) gets "3". Only the checked types are marked;
                // other rows keep "0" or whatever an earlier print wrote.
                if (this.chkcash.Checked)
                {
                    // Convert makes the comparison numeric whatever the amount column's type. Each
                    // bill has a non-zero amount in at most one of the three columns, so no row is
                    // flagged twice.
                    foreach (DataRow row in this.dtInv.Select("Convert([Cash],System.Decimal) <> 0"))
                        row["Flag"] = (object)1.ToString();
                }
                if (this.chkcard.Checked)
                {
                    foreach (DataRow row in this.dtInv.Select("Convert([Card],System.Decimal) <> 0"))
                        row["Flag"] = (object)3.ToString();
                }
                if (this.chkcrd.Checked)
                {
                    foreach (DataRow row in this.dtInv.Select("Convert([Credit],System.Decimal) <> 0"))
                        row["Flag"] = (object)2.ToString();
                }
                // The report is loaded only after the flags are written, so the data it binds
                // already carries them.
                ReportForm reportForm = new ReportForm();
                reportDocument.Load(str1);
                DataView dataView = new DataView(this.dtInv);
                // Newest date first, matching the order of the query. Date is dd/mm/yyyy text, so
                // the sort is on the date column BillDtMDY that Display adds.
                dataView.Sort = "BillDtMDY desc";
                // The report binds to a sorted view of dtInv, so the flag changes above reach it
                // without being copied.
                reportDocument.SetDataSource((System.Collections.IEnumerable)dataView);
                reportForm.crystalReportViewer1.ReportSource = (object)reportDocument;
                ((Control)reportForm.crystalReportViewer1).Refresh();
                // ShowDialog blocks until the viewer closes. Only then are the document refreshed,
                // closed and disposed, along with the viewer form.
                int num2 = (int)((Form)reportForm).ShowDialog();
                reportDocument.Refresh();
                reportDocument.Close();
                reportDocument.Dispose();
                ((Form)reportForm).Dispose();
            }
        }

        /// <summary>
        /// Passes the pickers as month-first text: 7 March 2024 becomes "3/7/2024".
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Display(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString(), this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());
        }

        /// <summary>
        /// The form's KeyDown handler has already run for this Escape. If it closed PanelUsr, this
        /// handler still hides the grid and clears the three boxes.
        /// </summary>
        private void DgvSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
                return;
            ((Control)this.DgvSales).Visible = false;
            this.chkcard.Checked = false;
            this.chkcash.Checked = false;
            this.chkcrd.Checked = false;
            ((Control)this.DgvSales).Focus();
        }

        /// <summary>
        /// Runs on every change of the form's visibility, whether shown or hidden. It reloads only
        /// when another screen, or this form's double-click, left a non-zero
        /// GlobalClass.SendVcType.
        /// </summary>
        private void SaleRegisterLocal_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendVcType == 0)
                return;
            // Resets the 100-row window to rows 1–100.
            this.GlobalFrom = 1;
            this.GlobalTo = this.GlobalFrom + 99;
            // Both pickers are set to GlobalFrmDt, so this reload covers a single day.
            this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // Cash and Credit are forced on; Card keeps its current state.
            this.chkcrd.Checked = true;
            this.chkcash.Checked = true;
            // SendVcType is cleared before loading, so the next visibility change does not trigger
            // another reload.
            GlobalClass.SendVcType = 0;
            this.btnOk_Click(sender, e);
            ((Control)this.DgvSales).Dock = DockStyle.Fill;
            ((Control)this.DgvSales).Visible = true;
            this.FlgDis = 1;
        }

        /// <summary>
        /// The from-date picker's custom button reloads with both pickers, the same as OK.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            this.Display(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString(), this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());
        }

        /// <summary>
        /// Also reached from btnPrint_Click, which reloads before printing.
        /// </summary>
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            this.Display(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString(), this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());
        }

        /// <summary>
        /// Publishes the clicked row's voucher type and sysno through GlobalClass for other
        /// screens. The non-zero SendVcType also makes this form's VisibleChanged reload the grid
        /// the next time its visibility changes.
        /// </summary>
        private void DgvSales_CellDoubleClick(
          object sender,
          DataGridViewCellEventArgs e)
        {
            // Vctype comes from the query as 1 or 2. Convert.ToInt32 throws if the cell is empty.
            GlobalClass.SendVcType = Convert.ToInt32(((DataGridView)this.DgvSales).CurrentRow.Cells["Vctype"].Value.ToString());
            GlobalClass.SendTrnSysId = ((DataGridView)this.DgvSales).CurrentRow.Cells["sysno"].Value.ToString();
            GlobalClass.TG = false;
            GlobalClass.SaleType = 1;
        }

        private void btnTop_Click(object sender, EventArgs e) => this.CurrentDateSaleData();

        /// <summary>
        /// Despite its name it reloads for whatever the pickers hold; at load time that is the date
        /// chosen by clear().
        /// </summary>
        private void CurrentDateSaleData() => this.Display(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString(), this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());

        /// <summary>
        /// Moves the window forward by 100 only while rows remain past GlobalTo. With 250 rows and
        /// a window of 1–100, the next window is 101–200.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.GlobalTotRow <= this.GlobalTo)
                return;
            this.GlobalFrom = this.GlobalTo + 1;
            this.GlobalTo = this.GlobalFrom + 99;
            this.Display(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString(), this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());
        }

        /// <summary>
        /// Goes back only when GlobalFrom is at least 100. From a window of 101–200, the new window
        /// is 1–100.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (this.GlobalFrom < 100)
                return;
            this.GlobalTo = this.GlobalFrom - 1;
            this.GlobalFrom = this.GlobalTo - 99;
            this.Display(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString(), this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());
        }

        /// <summary>
        /// Puts the window on the last 100 rows: with 250 rows it becomes 150–250.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            this.GlobalFrom = this.GlobalTotRow - 100;
            this.GlobalTo = this.GlobalTotRow;
            this.Display(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString(), this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());
        }

        /// <summary>
        /// Hands the key to GlobalClass.navi together with the to-date picker as the next control.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.MskTDt);
        }

        /// <summary>
        /// Enter in the to-date picker reloads the grid; every other key is ignored here.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;
            this.Display(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString(), this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());
        }

        /// <summary>
        /// The box's new state is passed to GlobalClass.CheckCheck. The grid itself changes only on
        /// the next load.
        /// </summary>
        private void chkcash_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(this.chkcash);
        }

        private void chkcrd_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(this.chkcrd);
        }

        private void chkcard_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(this.chkcard);
        }

        /// <summary>
        /// Rebuilds the stock-group summary and prints it only when it has rows. GlobalClass.prnt
        /// receives the button, whose caption the right-click below switches.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            this.Display();
            if (this.dvstkInv.Table.Rows.Count <= 0)
                return;
            GlobalClass.prnt(this.dvstkInv, "GroupHerderSaleRpt.rpt", this.btn_Print, "");
        }

        /// <summary>
        /// A right click toggles the caption between "Group Sale Print Preview" and "Group Sale
        /// Print"; a left click is left to the Click handler.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            if (((Control)this.btn_Print).Text != "Group Sale Print Preview")
                ((Control)this.btn_Print).Text = "Group Sale Print Preview";
            else
                ((Control)this.btn_Print).Text = "Group Sale Print";
        }

        /// <summary>
        /// Prints the detail layout from the current dtInv without reloading, so Flag values from
        /// an earlier print remain.
        /// </summary>
        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BillWiseSale("SalesDelyDtls.rpt");
        }

        /// <summary>
        /// Loads the users first, which also sets the user-mode caption, then shows the popup.
        /// </summary>
        private void userWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.UsersData();
            ((Control)this.PanelUsr).Visible = true;
        }

        /// <summary>
        /// The bottom buttons are disabled while the user popup is open, which stops a load or
        /// print from running underneath it.
        /// </summary>
        private void PanelUsr_VisibleChanged(object sender, EventArgs e)
        {
            if (((Control)this.PanelUsr).Visible)
                ((Control)this.panelEnd).Enabled = false;
            else
                ((Control)this.panelEnd).Enabled = true;
        }

        /// <summary>
        /// The search box's second button (X, Alt+F4) only hides the popup; checked rows stay
        /// checked.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            ((Control)this.PanelUsr).Visible = false;
        }

        /// <summary>
        /// Cursor.Position is in screen coordinates, so the drag offsets below stay correct as the
        /// panel moves under the mouse.
        /// </summary>
        private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
        {
            this.Dragging = true;
            this.dragposition = Cursor.Position;
        }

        /// <summary>
        /// Moves the panel by the cursor's travel since the last step. A press at (500, 300)
        /// followed by a move to (510, 295) shifts it 10 right and 5 up.
        /// </summary>
        private void PanelPeOrdTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.Dragging)
                return;
            ((Control)this.PanelUsr).Location = new Point(((Control)this.PanelUsr).Location.X - this.dragposition.X + Cursor.Position.X, ((Control)this.PanelUsr).Location.Y - this.dragposition.Y + Cursor.Position.Y);
            this.dragposition = Cursor.Position;
        }

        private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
        {
            this.Dragging = false;
        }

        /// <summary>
        /// Collects the ids of the rows ticked in the popup as a comma list for an SQL IN clause.
        /// With users 3 and 7 ticked it returns "3,7", and with none it returns "". In user mode it
        /// reads userid, in company mode mfgid.
        /// </summary>
        private string CheckedIds()
        {
            string str = "";
            for (int index = 0; index < ((DataGridView)this.DGVusr).Rows.Count; ++index)
            {
                if (this.PanelPeOrdTop.Text == "Select User")
                {
                    // The check cell holds text: "1" is the column's TrueValue and "0" its
                    // FalseValue, and a cell never clicked holds null.
                    if (((DataGridView)this.DGVusr).Rows[index].Cells["ColSelectP"].Value != null && ((DataGridView)this.DGVusr).Rows[index].Cells["ColSelectP"].Value.ToString() == 1.ToString() && ((DataGridView)this.DGVusr).Rows[index].Cells["userid"].Value.ToString() != "")
                    {
                        if (str == "")
                            str = ((DataGridView)this.DGVusr).Rows[index].Cells["userid"].Value.ToString();
                        else
                            str = str + "," + ((DataGridView)this.DGVusr).Rows[index].Cells["userid"].Value.ToString();
                    }
                }
                else if (this.PanelPeOrdTop.Text == "Select Company" && ((DataGridView)this.DGVusr).Rows[index].Cells["ColSelectP"].Value != null && ((DataGridView)this.DGVusr).Rows[index].Cells["ColSelectP"].Value.ToString() == 1.ToString() && ((DataGridView)this.DGVusr).Rows[index].Cells["mfgid"].Value.ToString() != "")
                {
                    if (str == "")
                        str = ((DataGridView)this.DGVusr).Rows[index].Cells["mfgid"].Value.ToString();
                    else
                        str = str + "," + ((DataGridView)this.DGVusr).Rows[index].Cells["mfgid"].Value.ToString();
                }
            }
            return str;
        }

        /// <summary>
        /// Previews the detail report for the users or companies ticked in the popup. The caption
        /// selects which query runs, and an empty selection only shows a message.
        /// </summary>
        private void btnPrintUsr_Click(object sender, EventArgs e)
        {
            if (this.CheckedIds() == "")
            {
                int num1 = (int)MessageBox.Show("Select one", "Message");
            }
            else
            {
                if (this.PanelPeOrdTop.Text == "Select User")
                {
                    // Both dates are converted to month-first text by m2mmDate before they are
                    // placed in the query.
                    string m2mmDate1 = GlobalClass.m2mmDate(this.MskFDt.Value.ToShortDateString());
                    string m2mmDate2 = GlobalClass.m2mmDate(this.MskTDt.Value.ToShortDateString());
                    // Only voucher type 1 is read. sltype labels cacr 1 and 2, and any other value
                    // is labelled Card. The bill name is kept only for credit bills.
                    string label = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name,addr1,orderno, username,userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1 and invmaster.invdt >= '" + m2mmDate1 + "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + m2mmDate2 + "'and userid in (" + this.CheckedIds() + ")  order by username, cacr, name, invno";
                    string[] strArray = new string[9]
                    {
            "invno",
            "invdt",
            "invamt",
            "sltype",
            "name",
            "addr1",
            "orderno",
            "username",
            "userid"
                    };
                    // The SaleDetails table is emptied first so that this run's rows do not join
                    // earlier ones.
                    this.ReportDs.Tables["SaleDetails"].Rows.Clear();
                    this.DtSaleDtl = new DataTable();
                    this.DtSaleDtl = GlobalClass.FindDataServerF(label, strArray, this.ReportDs.Tables["SaleDetails"], 1);
                    this.dvSaleDtl = new DataView(this.DtSaleDtl);
                    if (this.DtSaleDtl.Rows.Count > 0)
                        GlobalClass.PrintPreview(this.dvSaleDtl, "UsrSalesDtls.rpt");
                    // After the user report the date-wise stock report runs as well, whether or
                    // not the user report had rows.
                    this.SaleStock();
                }
                else
                {
                    // Any caption other than the two modes ends here without printing.
                    if (!(this.PanelPeOrdTop.Text == "Select Company"))
                        return;
                    string m2mmDate1 = GlobalClass.m2mmDate(this.MskFDt.Value.ToShortDateString());
                    string m2mmDate2 = GlobalClass.m2mmDate(this.MskTDt.Value.ToShortDateString());
                    // The join goes down to invoice lines, so an invoice appears once for each of
                    // its lines whose product belongs to a ticked company.
                    string label = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name,addr1,orderno, mfgname,mfgmast.mfgid from mfgmast,invmaster,invtran,batchinfo,stockinfo where Invmaster.Sysno=Invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and  invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1 and invmaster.invdt >= '" + m2mmDate1 + "' and  invmaster.invdt <= '" + m2mmDate2 + "'and mfgmast.mfgid in (" + this.CheckedIds() + ")  order by mfgmast.mfgid, cacr, name, invno";
                    string[] strArray = new string[9]
                    {
            "invno",
            "invdt",
            "invamt",
            "sltype",
            "name",
            "addr1",
            "orderno",
            "mfgname",
            "mfgid"
                    };
                    this.ReportDs.Tables["SaleDetails"].Rows.Clear();
                    this.DtSaleDtl = new DataTable();
                    this.DtSaleDtl = GlobalClass.FindDataServerF(label, strArray, this.ReportDs.Tables["SaleDetails"], 1);
                    this.dvSaleDtl = new DataView(this.DtSaleDtl);
                    if (this.DtSaleDtl.Rows.Count <= 0)
                        return;
                    GlobalClass.PrintPreview(this.dvSaleDtl, "SalesDelyDtls.rpt");
                }
            }
        }

        /// <summary>
        /// A click on the Select column's header hands the grid to GlobalClass.AllCheck; clicks on
        /// other headers do nothing here.
        /// </summary>
        private void DGVusr_ColumnHeaderMouseClick(
          object sender,
          DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != ((DataGridView)this.DGVusr).Columns["ColSelectP"].Index)
                return;
            GlobalClass.AllCheck((DataGridViewX)this.DGVusr, "ColSelectP");
        }

        /// <summary>
        /// Blanks the combo box text when the form first appears.
        /// </summary>
        private void SaleRegisterLocal_Shown(object sender, EventArgs e)
        {
            this.comUsrs.Text = "";
        }

        private void btnPrntClose_Click(object sender, EventArgs e)
        {
            ((Control)this.PanelUsr).Visible = false;
        }

        /// <summary>
        /// Uses the current pickers only; the sale-type boxes play no part.
        /// </summary>
        private void dateWiseStocksToolStripMenuItem_Click(
          object sender,
          EventArgs e)
        {
            this.SaleStock();
        }

        private void ProgFrmClose() => this.prg1.Close();

        /// <summary>
        /// Runs the DatewiseStocks procedure for the branch and both dates, fills the
        /// DateWiseStocks table and previews it when rows come back.
        /// </summary>
        private void SaleStock()
        {
            string mmDate1 = GlobalClass.m2mmDate(this.MskFDt.Value.ToShortDateString());
            string mmDate2 = GlobalClass.m2mmDate(this.MskTDt.Value.ToShortDateString());
            // Branch and both dates are placed inside quotes as procedure arguments in the order
            // branch, from, to.
            string label = "exec DatewiseStocks '" + GlobalClass.GlobalBrID + "','" + mmDate1 + "','" + mmDate2 + "'";
            string[] strArray = new string[8]
            {
        "Frmdt",
        "Todt",
        "prdname",
        "prdpack",
        "unitid",
        "slqty",
        "slamt",
        "clstk"
            };
            this.ReportDs.Tables["DateWiseStocks"].Rows.Clear();
            DataTable dataTable1 = new DataTable();
            DataTable dataTable2 = GlobalClass.FindDataServerF(label, GlobalClass.fldsD, this.ReportDs.Tables["DateWiseStocks"], 1);
            DataView dataView = new DataView(dataTable2);
            // Invoke runs ProgFrmClose on the form's UI thread. It happens before the empty check,
            // so the progress form closes even when there is nothing to preview.
            this.Invoke((Delegate)new SaleRegisterLocal.MyDelegate(this.ProgFrmClose));
            if (dataTable2.Rows.Count <= 0)
                return;
            GlobalClass.PrintPreview(dataView, "DateWiseSaleStock.rpt");
        }

        private void machineWiseSaleToolStripMenuItem_Click(
          object sender,
          EventArgs e)
        {
            this.DateWiseSalesSummary();
        }

        /// <summary>
        /// Previews every user's voucher type 1 bills between the dates, ordered by user, sale
        /// type, name and invoice. Name, addr1 and orderno are filled only for credit bills.
        /// </summary>
        private void DateWiseSalesSummary()
        {
            string mmDate1 = GlobalClass.m2mmDate(this.MskFDt.Value.ToShortDateString());
            string mmDate2 = GlobalClass.m2mmDate(this.MskTDt.Value.ToShortDateString());
            string label = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, case when cacr = 1 then addr1 else '' end  addr1,case when cacr = 1 then orderno else '' end  orderno, username,userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1 and invmaster.invdt >= '" + mmDate1 + "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + mmDate2 + "'  order by username, cacr, name, invno";
            string[] strArray = new string[9]
            {
        "invno",
        "invdt",
        "invamt",
        "sltype",
        "name",
        "addr1",
        "orderno",
        "username",
        "userid"
            };
            this.ReportDs.Tables["SaleDetails"].Rows.Clear();
            this.DtSaleDtl = new DataTable();
            this.DtSaleDtl = GlobalClass.FindDataServerF(label, GlobalClass.fldsD, this.ReportDs.Tables["SaleDetails"], 1);
            this.dvSaleDtl = new DataView(this.DtSaleDtl);
            // The progress form is closed whether or not any rows came back.
            this.Invoke((Delegate)new SaleRegisterLocal.MyDelegate(this.ProgFrmClose));
            if (this.DtSaleDtl.Rows.Count <= 0)
                return;
            GlobalClass.PrintPreview(this.dvSaleDtl, "DateWiseSalesSummary.rpt");
        }

        /// <summary>
        /// Switches the shared popup to company mode. It binds the global manufacturer table, keeps
        /// a branch-only copy and hides the columns other than the name.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            GlobalClass.AddManufacturers();
            ((Control)this.PanelUsr).Visible = true;
            ((DataGridView)this.DGVusr).DataSource = (object)null;
            ((DataGridView)this.DGVusr).DataSource = (object)GlobalDataTable.Manufacture;
            // The mode caption is set after binding; the search box reads it on the next
            // keystroke.
            this.PanelPeOrdTop.Text = "Select Company";
            DataView dataView = new DataView(GlobalDataTable.Manufacture);
            this.DtMfgSignComp = new DataTable();
            // The branch id is placed unquoted in the filter, so it must be a valid filter value
            // for the Brnid column.
            dataView.RowFilter = "Brnid =" + GlobalClass.GlobalBrID;
            this.DtMfgSignComp = dataView.ToTable();
            // With no generated columns the hiding step is skipped; otherwise each named column
            // must exist or the lookup throws.
            if (((DataGridView)this.DGVusr).Columns.Count <= 0)
                return;
            ((DataGridView)this.DGVusr).Columns["mfgid"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["divid"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["brnid"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["cmptype"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["compmess"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["billdes"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["ricnt"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["ticnt"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["sicnt"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["rtcnt"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["shid"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["show"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["disper"].Visible = false;
            ((DataGridView)this.DGVusr).Columns["mfgname"].Width = 250;
            ((DataGridView)this.DGVusr).Columns["mfgname"].HeaderText = "Name";
        }

        /// <summary>
        /// Any change in the patient panel's visibility closes the user popup, so the two never
        /// stay open together.
        /// </summary>
        private void panelPataint_VisibleChanged(object sender, EventArgs e)
        {
            if (!((Control)this.PanelUsr).Visible)
                return;
            ((Control)this.PanelUsr).Visible = false;
        }

        /// <summary>
        /// Opens the patient popup over the current dtInv. Only bills with a bill name, patient or
        /// URN are listed, sorted on those three fields.
        /// </summary>
        private void pataintWiseSaleDetailsToolStripMenuItem_Click(
          object sender,
          EventArgs e)
        {
            // The panel is resized and moved each time it opens, with the numbers passed as given.
            GlobalClass.CtrlSizeLocation((Control)this.panelPataint, 313, 272, 32, 21);
            this.DvPatient = new DataView(this.dtInv);
            this.DvPatient.RowFilter = "name<>'' or addr1<>'' or orderno<>''";
            this.DvPatient.Sort = "name,addr1,orderno";
            ((Control)this.panelPataint).Visible = true;
            ((DataGridView)this.dgvPatient).DataSource = (object)this.DvPatient;
            this.ShowPatient();
        }

        /// <summary>
        /// Sets headings and hides the register's amount and bookkeeping columns. An empty view
        /// unbinds the grid instead.
        /// </summary>
        private void ShowPatient()
        {
            // The column lookups by name run only when there are rows. BillDtMDY is among them, so
            // dtInv must contain that column.
            if (((DataGridView)this.dgvPatient).Rows.Count > 0)
            {
                ((DataGridView)this.dgvPatient).Columns["sysno"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["name"].HeaderText = "Bill Name";
                ((DataGridView)this.dgvPatient).Columns["addr1"].HeaderText = "Patient";
                ((DataGridView)this.dgvPatient).Columns["orderno"].HeaderText = "URN";
                ((DataGridView)this.dgvPatient).Columns["name"].Width = 80;
                ((DataGridView)this.dgvPatient).Columns["orderno"].Width = 120;
                ((DataGridView)this.dgvPatient).Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                ((DataGridView)this.dgvPatient).Columns["frmdt"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["sysno"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["todt"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["vctype"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["flag"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["Contact"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["Card"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["Credit"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["Cash"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["Date"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["Invoice No"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["Invamt"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["CardNo"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["Town"].Visible = false;
                ((DataGridView)this.dgvPatient).Columns["BillDtMDY"].Visible = false;
                ((DataGridView)this.dgvPatient).ColumnHeadersVisible = true;
            }
            else
                ((DataGridView)this.dgvPatient).DataSource = (object)null;
        }

        /// <summary>
        /// The Preview button does nothing when the current patient view is empty.
        /// </summary>
        private void btnPPreview_Click(object sender, EventArgs e)
        {
            if (this.DvPatient.Count <= 0)
                return;
            GlobalClass.PrintPreview(this.DvPatient, "SalesDelyDtls.rpt");
        }

        /// <summary>
        /// Closing clears the three search boxes. Each cleared box fires TextChanged and runs the
        /// search again on the hidden grid.
        /// </summary>
        private void btnPClose_Click(object sender, EventArgs e)
        {
            ((Control)this.panelPataint).Visible = false;
            this.ResetPatient();
        }

        private void ResetPatient()
        {
            ((Control)this.txtBillName).Text = "";
            ((Control)this.txtPataintName).Text = "";
            ((Control)this.txtUrnNo).Text = "";
        }

        /// <summary>
        /// Rebuilds the patient view from dtInv with AND-ed prefix filters. Bill name "RA" and URN
        /// "12" give "(Name&lt;&gt;'' or Addr1&lt;&gt;'' or Orderno&lt;&gt;'') and Name like 'RA%'
        /// and Orderno like '12%'".
        /// </summary>
        private void SrchPatient()
        {
            this.DvPatient = new DataView(this.dtInv);
            this.DvPatient.Sort = "Name,Addr1,orderno";
            string str = "";
            // Filled boxes are trimmed and have their quotes doubled; empty boxes add nothing to
            // the filter.
            if (((Control)this.txtBillName).Text != "")
                str = "Name like '" + ((Control)this.txtBillName).Text.Trim().Replace("'", "''") + "%'";
            if (((Control)this.txtPataintName).Text != "")
                str = !(str == "") ? str + " and Addr1 like '" + ((Control)this.txtPataintName).Text.Trim().Replace("'", "''") + "%'" : "Addr1 like '" + ((Control)this.txtPataintName).Text.Trim().Replace("'", "''") + "%'";
            if (((Control)this.txtUrnNo).Text != "")
                str = !(str == "") ? str + " and Orderno like '" + ((Control)this.txtUrnNo).Text.Trim().Replace("'", "''") + "%'" : "Orderno like '" + ((Control)this.txtUrnNo).Text.Trim().Replace("'", "''") + "%'";
            // The non-empty condition is always kept, so bills with none of the three fields never
            // appear, even with all boxes blank.
            this.DvPatient.RowFilter = !(str == "") ? "(Name<>'' or Addr1<>'' or Orderno<>'') and " + str : "(Name<>'' or Addr1<>'' or Orderno<>'')";
            ((DataGridView)this.dgvPatient).DataSource = (object)this.DvPatient;
            this.ShowPatient();
        }

        /// <summary>
        /// Each keystroke in any of the three boxes rebuilds the view from scratch.
        /// </summary>
        private void txtBillName_TextChanged(object sender, EventArgs e)
        {
            this.SrchPatient();
        }

        private void txtPataintName_TextChanged(object sender, EventArgs e)
        {
            this.SrchPatient();
        }

        private void txtUrnNo_TextChanged(object sender, EventArgs e)
        {
            this.SrchPatient();
        }

        /// <summary>
        /// Uses the same Dragging and dragposition fields as the user popup. A drag started on one
        /// title cannot move the other, because each move handler moves only its own panel.
        /// </summary>
        private void panelPTop_MouseDown(object sender, MouseEventArgs e)
        {
            this.Dragging = true;
            this.dragposition = Cursor.Position;
        }

        private void panelPTop_MouseUp(object sender, MouseEventArgs e)
        {
            this.Dragging = false;
        }

        /// <summary>
        /// Same offset arithmetic as for the user popup, applied to panelPataint.
        /// </summary>
        private void panelPTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.Dragging)
                return;
            ((Control)this.panelPataint).Location = new Point(((Control)this.panelPataint).Location.X - this.dragposition.X + Cursor.Position.X, ((Control)this.panelPataint).Location.Y - this.dragposition.Y + Cursor.Position.Y);
            this.dragposition = Cursor.Position;
        }

        /// <summary>
        /// Repainted rows refresh the count, so the label follows each new filter as soon as the
        /// grid redraws.
        /// </summary>
        private void dgvPatient_RowPostPaint(
          object sender,
          DataGridViewRowPostPaintEventArgs e)
        {
            this.labPMsr.Text = "Total Row(s)-" + ((DataGridView)this.dgvPatient).Rows.Count.ToString();
        }

        private void btnPtopClose_Click(object sender, EventArgs e)
        {
            ((Control)this.panelPataint).Visible = false;
            this.ResetPatient();
        }

        /// <summary>
        /// Sorts on Date through the shared helper, passing dvSaleInv, the view rebuilt on every
        /// load.
        /// </summary>
        private void DgvSales_ColumnHeaderMouseClick(
          object sender,
          DataGridViewCellMouseEventArgs e)
        {
            GlobalClass.DateWiseDvSort(e, "Date", this.dvSaleInv, this.DgvSales);
        }

        /// <summary>
        /// Double-clicking the top bar toggles the hidden Challan, user and Upload controls
        /// together, using the combo box's visibility as the current state.
        /// </summary>
        private void panelTop_DoubleClick(object sender, EventArgs e)
        {
            if (!((Control)this.comUsrs).Visible)
            {
                ((Control)this.chkChallan).Visible = true;
                ((Control)this.comUsrs).Visible = true;
                ((Control)this.chkUpldData).Visible = true;
            }
            else
            {
                ((Control)this.chkChallan).Visible = false;
                ((Control)this.comUsrs).Visible = false;
                ((Control)this.chkUpldData).Visible = false;
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            this.SmanSaleDtls();
        }

        /// <summary>
        /// Runs the SmanSales procedure for the branch and dates, fills SManSalesDs and previews
        /// the result when it has rows.
        /// </summary>
        private void SmanSaleDtls()
        {
            string mmDate1 = GlobalClass.m2mmDate(this.MskFDt.Value.ToShortDateString());
            string mmDate2 = GlobalClass.m2mmDate(this.MskTDt.Value.ToShortDateString());
            string label = "exec SmanSales '" + GlobalClass.GlobalBrID + "','" + mmDate1 + "','" + mmDate2 + "'";
            string[] strArray = new string[7]
            {
        "SmanCode",
        "SalesMan",
        "SaleAmt",
        "FromDate",
        "ToDate",
        "Company",
        "CompTown"
            };
            // The table is emptied first so that this run's rows are not added to a previous run's
            // rows.
            this.ReportDs.Tables["SManSalesDs"].Rows.Clear();
            this.DtSaleDtl = GlobalClass.FindDataServerF(label, strArray, this.ReportDs.Tables["SManSalesDs"], 1);
            this.dvSaleDtl = new DataView(this.DtSaleDtl);
            this.Invoke((Delegate)new SaleRegisterLocal.MyDelegate(this.ProgFrmClose));
            if (this.DtSaleDtl.Rows.Count <= 0)
                return;
            GlobalClass.PrintPreview(this.dvSaleDtl, "SmanSalesDtlsRpt.rpt");
        }

        /// <summary>
        /// Runs for each painted row, yet walks every row of the grid each time, so the three
        /// totals always cover the whole load. Bills of 100.50 cash, 200 credit and 50 card set the
        /// boxes to 100.5, 200 and 50.
        /// </summary>
        private void DgvSales_RowPostPaint(
          object sender,
          DataGridViewRowPostPaintEventArgs e)
        {
            double num1 = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            for (int index = 0; index < ((DataGridView)this.DgvSales).Rows.Count; ++index)
            {
                // Challan rows (vctype 2) are shown in pink.
                if (((DataGridView)this.DgvSales).Rows[index].Cells["vctype"].Value.ToString() == "2")
                    ((DataGridView)this.DgvSales).Rows[index].DefaultCellStyle.BackColor = Color.Pink;
                // The sums include the hidden amount columns too; a hidden total box still
                // receives its value.
                num1 += Convert.ToDouble(((DataGridView)this.DgvSales).Rows[index].Cells["Cash"].Value.ToString());
                num2 += Convert.ToDouble(((DataGridView)this.DgvSales).Rows[index].Cells["Credit"].Value.ToString());
                num3 += Convert.ToDouble(((DataGridView)this.DgvSales).Rows[index].Cells["Card"].Value.ToString());
                // A positive cash amount tints the Cash cell salmon; otherwise a positive card
                // amount tints the Card cell light yellow. Credit cells are never tinted.
                if (Convert.ToDouble(((DataGridView)this.DgvSales).Rows[index].Cells["Cash"].Value) > 0.0)
                    ((DataGridView)this.DgvSales).Rows[index].Cells["Cash"].Style.BackColor = Color.Salmon;
                else if (Convert.ToDouble(((DataGridView)this.DgvSales).Rows[index].Cells["Card"].Value) > 0.0)
                    ((DataGridView)this.DgvSales).Rows[index].Cells["Card"].Style.BackColor = Color.LightYellow;
            }
            this.txtCardTot.Value = num3;
            this.txtCashTot.Value = num1;
            this.txtCrTot.Value = num2;
        }

        /// <summary>
        /// Disposes the designer container, which holds the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler named above. The user popup, the patient
        /// popup, Challan, the user combo and the Upload box start hidden; the three sale-type
        /// boxes start checked. KeyPreview is on, so the form sees Escape first. The Select
        /// column's TrueValue "1" and FalseValue "0" are the texts that CheckedIds compares.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenlevio.Reports.SaleRegisterLocal));
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
			this.panelPataint = new DevComponents.DotNetBar.PanelEx();
			this.dgvPatient = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.panelPt1 = new DevComponents.DotNetBar.PanelEx();
			this.txtUrnNo = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtPataintName = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtBillName = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.panelPbtn = new DevComponents.DotNetBar.PanelEx();
			this.labPMsr = new DevComponents.DotNetBar.LabelX();
			this.btnPPreview = new DevComponents.DotNetBar.ButtonX();
			this.btnPClose = new DevComponents.DotNetBar.ButtonX();
			this.panelPTop = new DevComponents.DotNetBar.PanelEx();
			this.btnPtopClose = new DevComponents.DotNetBar.ButtonX();
			this.PanelUsr = new DevComponents.DotNetBar.PanelEx();
			this.DGVusr = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.ColSelectP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.PanelPeOrdTop = new DevComponents.DotNetBar.PanelEx();
			this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.panelPtyDown = new DevComponents.DotNetBar.PanelEx();
			this.btnPrintUsr = new DevComponents.DotNetBar.ButtonX();
			this.btnPrntClose = new DevComponents.DotNetBar.ButtonX();
			this.DgvSales = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.panelCl = new DevComponents.DotNetBar.PanelEx();
			this.txtCashTot = new DevComponents.Editors.DoubleInput();
			this.txtCrTot = new DevComponents.Editors.DoubleInput();
			this.txtCardTot = new DevComponents.Editors.DoubleInput();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.panelTop = new DevComponents.DotNetBar.PanelEx();
			this.chkChallan = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.panelTopRight = new DevComponents.DotNetBar.PanelEx();
			this.comUsrs = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.chkUpldData = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkcard = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkcrd = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkcash = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.panelEnd = new DevComponents.DotNetBar.PanelEx();
			this.btn_Print = new DevComponents.DotNetBar.ButtonX();
			this.lblmsg = new DevComponents.DotNetBar.LabelX();
			this.btnPrint = new DevComponents.DotNetBar.ButtonX();
			this.btnOk = new DevComponents.DotNetBar.ButtonX();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.userWiseSaleDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.dateWiseStocksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.machineWiseSaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.pataintWiseSaleDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.panelEx1.SuspendLayout();
			this.panelMiddle.SuspendLayout();
			this.panelPataint.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
			this.panelPt1.SuspendLayout();
			this.panelPbtn.SuspendLayout();
			this.panelPTop.SuspendLayout();
			this.PanelUsr.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DGVusr)).BeginInit();
			this.PanelPeOrdTop.SuspendLayout();
			this.panelPtyDown.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DgvSales)).BeginInit();
			this.panelCl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).BeginInit();
			this.panelTop.SuspendLayout();
			this.panelTopRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
			this.panelEnd.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// panelEx1
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.panelMiddle);
			this.panelEx1.Controls.Add(this.panelCl);
			this.panelEx1.Controls.Add(this.panelTop);
			this.panelEx1.Controls.Add(this.panelEnd);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(743, 484);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 0;
			// panelMiddle
			this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelMiddle.ContextMenuStrip = this.contextMenuStrip1;
			this.panelMiddle.Controls.Add(this.panelPataint);
			this.panelMiddle.Controls.Add(this.PanelUsr);
			this.panelMiddle.Controls.Add(this.DgvSales);
			this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMiddle.Location = new System.Drawing.Point(0, 26);
			this.panelMiddle.Name = "panelMiddle";
			this.panelMiddle.Size = new System.Drawing.Size(743, 411);
			this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelMiddle.Style.GradientAngle = 90;
			this.panelMiddle.TabIndex = 1;
			// contextMenuStrip1
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.userWiseSaleDetailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem4,
            this.dateWiseStocksToolStripMenuItem,
            this.toolStripMenuItem3,
            this.machineWiseSaleToolStripMenuItem,
            this.toolStripMenuItem5,
            this.pataintWiseSaleDetailsToolStripMenuItem,
            this.toolStripMenuItem6});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.Size = new System.Drawing.Size(197, 194);
			// detailsToolStripMenuItem
			this.detailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
			this.detailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.detailsToolStripMenuItem.Text = "Details View";
			this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
			// toolStripMenuItem1
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(193, 6);
			// userWiseSaleDetailsToolStripMenuItem
			this.userWiseSaleDetailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.userWiseSaleDetailsToolStripMenuItem.Name = "userWiseSaleDetailsToolStripMenuItem";
			this.userWiseSaleDetailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.userWiseSaleDetailsToolStripMenuItem.Text = "User wise sale details";
			this.userWiseSaleDetailsToolStripMenuItem.Click += new System.EventHandler(this.userWiseSaleDetailsToolStripMenuItem_Click);
			// toolStripMenuItem2
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(193, 6);
			// toolStripMenuItem7
			this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem7.Text = "Sales Man Wise Sales";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			// toolStripMenuItem8
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(193, 6);
			// toolStripMenuItem4
			this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(196, 22);
			this.toolStripMenuItem4.Text = "Company wise sales";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// dateWiseStocksToolStripMenuItem
			this.dateWiseStocksToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateWiseStocksToolStripMenuItem.Name = "dateWiseStocksToolStripMenuItem";
			this.dateWiseStocksToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.dateWiseStocksToolStripMenuItem.Text = "Date wise stocks";
			this.dateWiseStocksToolStripMenuItem.Click += new System.EventHandler(this.dateWiseStocksToolStripMenuItem_Click);
			// toolStripMenuItem3
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(193, 6);
			// machineWiseSaleToolStripMenuItem
			this.machineWiseSaleToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.machineWiseSaleToolStripMenuItem.Name = "machineWiseSaleToolStripMenuItem";
			this.machineWiseSaleToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.machineWiseSaleToolStripMenuItem.Text = "Date wise sales summary";
			this.machineWiseSaleToolStripMenuItem.Click += new System.EventHandler(this.machineWiseSaleToolStripMenuItem_Click);
			// toolStripMenuItem5
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(193, 6);
			// pataintWiseSaleDetailsToolStripMenuItem
			this.pataintWiseSaleDetailsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pataintWiseSaleDetailsToolStripMenuItem.Name = "pataintWiseSaleDetailsToolStripMenuItem";
			this.pataintWiseSaleDetailsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.pataintWiseSaleDetailsToolStripMenuItem.Text = "Patient wise sale details";
			this.pataintWiseSaleDetailsToolStripMenuItem.Click += new System.EventHandler(this.pataintWiseSaleDetailsToolStripMenuItem_Click);
			// toolStripMenuItem6
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(193, 6);
			// panelPataint
			this.panelPataint.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelPataint.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelPataint.Controls.Add(this.dgvPatient);
			this.panelPataint.Controls.Add(this.panelPt1);
			this.panelPataint.Controls.Add(this.panelPbtn);
			this.panelPataint.Controls.Add(this.panelPTop);
			this.panelPataint.Location = new System.Drawing.Point(334, 21);
			this.panelPataint.Name = "panelPataint";
			this.panelPataint.Size = new System.Drawing.Size(313, 272);
			this.panelPataint.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelPataint.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelPataint.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelPataint.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelPataint.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelPataint.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelPataint.Style.GradientAngle = 90;
			this.panelPataint.TabIndex = 10030;
			this.panelPataint.Visible = false;
			this.panelPataint.VisibleChanged += new System.EventHandler(this.panelPataint_VisibleChanged);
			// dgvPatient
			this.dgvPatient.AllowUserToAddRows = false;
			this.dgvPatient.AllowUserToResizeRows = false;
			this.dgvPatient.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPatient.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPatient.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPatient.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvPatient.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPatient.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dgvPatient.Location = new System.Drawing.Point(0, 40);
			this.dgvPatient.Name = "dgvPatient";
			this.dgvPatient.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPatient.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvPatient.RowHeadersVisible = false;
			this.dgvPatient.Size = new System.Drawing.Size(313, 211);
			this.dgvPatient.TabIndex = 10030;
			this.dgvPatient.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPatient_RowPostPaint);
			// panelPt1
			this.panelPt1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelPt1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelPt1.Controls.Add(this.txtUrnNo);
			this.panelPt1.Controls.Add(this.txtPataintName);
			this.panelPt1.Controls.Add(this.txtBillName);
			this.panelPt1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPt1.Location = new System.Drawing.Point(0, 21);
			this.panelPt1.Name = "panelPt1";
			this.panelPt1.Size = new System.Drawing.Size(313, 19);
			this.panelPt1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelPt1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelPt1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelPt1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelPt1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelPt1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelPt1.Style.GradientAngle = 90;
			this.panelPt1.TabIndex = 222;
			// txtUrnNo
			this.txtUrnNo.Border.Class = "TextBoxBorder";
			this.txtUrnNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtUrnNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtUrnNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtUrnNo.Location = new System.Drawing.Point(212, 0);
			this.txtUrnNo.Name = "txtUrnNo";
			this.txtUrnNo.Size = new System.Drawing.Size(101, 20);
			this.txtUrnNo.TabIndex = 223;
			this.txtUrnNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtUrnNo.WatermarkText = "URN ";
			this.txtUrnNo.TextChanged += new System.EventHandler(this.txtUrnNo_TextChanged);
			// txtPataintName
			this.txtPataintName.Border.Class = "TextBoxBorder";
			this.txtPataintName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtPataintName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtPataintName.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtPataintName.Location = new System.Drawing.Point(71, 0);
			this.txtPataintName.Name = "txtPataintName";
			this.txtPataintName.Size = new System.Drawing.Size(141, 20);
			this.txtPataintName.TabIndex = 222;
			this.txtPataintName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtPataintName.WatermarkText = "Patient Name";
			this.txtPataintName.TextChanged += new System.EventHandler(this.txtPataintName_TextChanged);
			// txtBillName
			this.txtBillName.Border.Class = "TextBoxBorder";
			this.txtBillName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtBillName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtBillName.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtBillName.Location = new System.Drawing.Point(0, 0);
			this.txtBillName.Name = "txtBillName";
			this.txtBillName.Size = new System.Drawing.Size(71, 20);
			this.txtBillName.TabIndex = 224;
			this.txtBillName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.txtBillName.WatermarkText = "Bill Name";
			this.txtBillName.TextChanged += new System.EventHandler(this.txtBillName_TextChanged);
			// panelPbtn
			this.panelPbtn.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelPbtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelPbtn.Controls.Add(this.labPMsr);
			this.panelPbtn.Controls.Add(this.btnPPreview);
			this.panelPbtn.Controls.Add(this.btnPClose);
			this.panelPbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelPbtn.Location = new System.Drawing.Point(0, 251);
			this.panelPbtn.Name = "panelPbtn";
			this.panelPbtn.Size = new System.Drawing.Size(313, 21);
			this.panelPbtn.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelPbtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelPbtn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.panelPbtn.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelPbtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelPbtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelPbtn.Style.GradientAngle = 90;
			this.panelPbtn.TabIndex = 223;
			// labPMsr
			this.labPMsr.BackgroundStyle.Class = "";
			this.labPMsr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labPMsr.Dock = System.Windows.Forms.DockStyle.Left;
			this.labPMsr.Location = new System.Drawing.Point(0, 0);
			this.labPMsr.Name = "labPMsr";
			this.labPMsr.Size = new System.Drawing.Size(129, 21);
			this.labPMsr.TabIndex = 8;
			// btnPPreview
			this.btnPPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPPreview.CallBasePaintBackground = true;
			this.btnPPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnPPreview.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnPPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnPPreview.Location = new System.Drawing.Point(181, 0);
			this.btnPPreview.Name = "btnPPreview";
			this.btnPPreview.Size = new System.Drawing.Size(75, 21);
			this.btnPPreview.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnPPreview.TabIndex = 7;
			this.btnPPreview.Text = "Preview";
			this.btnPPreview.Click += new System.EventHandler(this.btnPPreview_Click);
			// btnPClose
			this.btnPClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPClose.CallBasePaintBackground = true;
			this.btnPClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnPClose.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnPClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnPClose.Location = new System.Drawing.Point(256, 0);
			this.btnPClose.Name = "btnPClose";
			this.btnPClose.Size = new System.Drawing.Size(57, 21);
			this.btnPClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnPClose.TabIndex = 6;
			this.btnPClose.Text = "Close";
			this.btnPClose.Click += new System.EventHandler(this.btnPClose_Click);
			// panelPTop
			this.panelPTop.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelPTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelPTop.Controls.Add(this.btnPtopClose);
			this.panelPTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPTop.Location = new System.Drawing.Point(0, 0);
			this.panelPTop.Name = "panelPTop";
			this.panelPTop.Size = new System.Drawing.Size(313, 21);
			this.panelPTop.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelPTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelPTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.panelPTop.Style.BackColor2.Color = System.Drawing.Color.White;
			this.panelPTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelPTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelPTop.Style.GradientAngle = 90;
			this.panelPTop.TabIndex = 10031;
			this.panelPTop.Text = "Patient Search";
			this.panelPTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPTop_MouseDown);
			this.panelPTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPTop_MouseMove);
			this.panelPTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPTop_MouseUp);
			// btnPtopClose
			this.btnPtopClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPtopClose.CallBasePaintBackground = true;
			this.btnPtopClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnPtopClose.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnPtopClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnPtopClose.Location = new System.Drawing.Point(298, 0);
			this.btnPtopClose.Name = "btnPtopClose";
			this.btnPtopClose.Size = new System.Drawing.Size(15, 21);
			this.btnPtopClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnPtopClose.TabIndex = 7;
			this.btnPtopClose.Text = "X";
			this.btnPtopClose.Click += new System.EventHandler(this.btnPtopClose_Click);
			// PanelUsr
			this.PanelUsr.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelUsr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelUsr.Controls.Add(this.DGVusr);
			this.PanelUsr.Controls.Add(this.PanelPeOrdTop);
			this.PanelUsr.Controls.Add(this.panelPtyDown);
			this.PanelUsr.Location = new System.Drawing.Point(32, 21);
			this.PanelUsr.Name = "PanelUsr";
			this.PanelUsr.Size = new System.Drawing.Size(275, 272);
			this.PanelUsr.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelUsr.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelUsr.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelUsr.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.PanelUsr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelUsr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelUsr.Style.GradientAngle = 90;
			this.PanelUsr.TabIndex = 216;
			this.PanelUsr.Visible = false;
			this.PanelUsr.VisibleChanged += new System.EventHandler(this.PanelUsr_VisibleChanged);
			// DGVusr
			this.DGVusr.AllowUserToAddRows = false;
			this.DGVusr.AllowUserToDeleteRows = false;
			this.DGVusr.AllowUserToResizeRows = false;
			this.DGVusr.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.DGVusr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGVusr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.DGVusr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGVusr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectP});
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGVusr.DefaultCellStyle = dataGridViewCellStyle6;
			this.DGVusr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGVusr.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.DGVusr.Location = new System.Drawing.Point(0, 20);
			this.DGVusr.MultiSelect = false;
			this.DGVusr.Name = "DGVusr";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVusr.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.DGVusr.RowHeadersVisible = false;
			this.DGVusr.Size = new System.Drawing.Size(275, 230);
			this.DGVusr.TabIndex = 217;
			this.DGVusr.TabStop = false;
			this.DGVusr.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVusr_ColumnHeaderMouseClick);
			// ColSelectP
			this.ColSelectP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ColSelectP.FalseValue = "0";
			this.ColSelectP.FillWeight = 50F;
			this.ColSelectP.HeaderText = "Select";
			this.ColSelectP.Name = "ColSelectP";
			this.ColSelectP.TrueValue = "1";
			this.ColSelectP.Width = 50;
			// PanelPeOrdTop
			this.PanelPeOrdTop.CanvasColor = System.Drawing.SystemColors.Control;
			this.PanelPeOrdTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.PanelPeOrdTop.Controls.Add(this.txtFind);
			this.PanelPeOrdTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelPeOrdTop.Location = new System.Drawing.Point(0, 0);
			this.PanelPeOrdTop.Name = "PanelPeOrdTop";
			this.PanelPeOrdTop.Size = new System.Drawing.Size(275, 20);
			this.PanelPeOrdTop.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.PanelPeOrdTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.PanelPeOrdTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.PanelPeOrdTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.PanelPeOrdTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.PanelPeOrdTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.PanelPeOrdTop.Style.GradientAngle = 90;
			this.PanelPeOrdTop.TabIndex = 218;
			this.PanelPeOrdTop.Text = "Select User";
			this.PanelPeOrdTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseDown);
			this.PanelPeOrdTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseMove);
			this.PanelPeOrdTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseUp);
			// txtFind
			this.txtFind.Border.Class = "TextBoxBorder";
			this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtFind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
			this.txtFind.ButtonCustom.Text = "Search";
			this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
			this.txtFind.ButtonCustom2.Text = "X";
			this.txtFind.ButtonCustom2.Visible = true;
			this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtFind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.txtFind.FocusHighlightEnabled = true;
			this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtFind.Location = new System.Drawing.Point(138, 0);
			this.txtFind.Name = "txtFind";
			this.txtFind.Size = new System.Drawing.Size(137, 20);
			this.txtFind.TabIndex = 10013;
			this.txtFind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
			this.txtFind.WatermarkText = "Search Text";
			this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
			this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
			// panelPtyDown
			this.panelPtyDown.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelPtyDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelPtyDown.Controls.Add(this.btnPrintUsr);
			this.panelPtyDown.Controls.Add(this.btnPrntClose);
			this.panelPtyDown.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelPtyDown.Location = new System.Drawing.Point(0, 250);
			this.panelPtyDown.Name = "panelPtyDown";
			this.panelPtyDown.Size = new System.Drawing.Size(275, 22);
			this.panelPtyDown.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelPtyDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelPtyDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelPtyDown.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.panelPtyDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelPtyDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelPtyDown.Style.GradientAngle = 90;
			this.panelPtyDown.TabIndex = 220;
			// btnPrintUsr
			this.btnPrintUsr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPrintUsr.CallBasePaintBackground = true;
			this.btnPrintUsr.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnPrintUsr.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnPrintUsr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnPrintUsr.Location = new System.Drawing.Point(81, 0);
			this.btnPrintUsr.Name = "btnPrintUsr";
			this.btnPrintUsr.Size = new System.Drawing.Size(97, 22);
			this.btnPrintUsr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnPrintUsr.TabIndex = 220;
			this.btnPrintUsr.Text = "&Preview";
			this.btnPrintUsr.Click += new System.EventHandler(this.btnPrintUsr_Click);
			// btnPrntClose
			this.btnPrntClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPrntClose.CallBasePaintBackground = true;
			this.btnPrntClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btnPrntClose.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnPrntClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnPrntClose.Location = new System.Drawing.Point(178, 0);
			this.btnPrntClose.Name = "btnPrntClose";
			this.btnPrntClose.Size = new System.Drawing.Size(97, 22);
			this.btnPrntClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnPrntClose.TabIndex = 221;
			this.btnPrntClose.Text = "&Close";
			this.btnPrntClose.Click += new System.EventHandler(this.btnPrntClose_Click);
			// DgvSales
			this.DgvSales.AllowUserToAddRows = false;
			this.DgvSales.AllowUserToResizeRows = false;
			this.DgvSales.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DgvSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.DgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DgvSales.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DgvSales.DefaultCellStyle = dataGridViewCellStyle9;
			this.DgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DgvSales.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.DgvSales.Location = new System.Drawing.Point(0, 0);
			this.DgvSales.Name = "DgvSales";
			this.DgvSales.ReadOnly = true;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DgvSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.DgvSales.RowHeadersVisible = false;
			this.DgvSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.DgvSales.Size = new System.Drawing.Size(743, 411);
			this.DgvSales.TabIndex = 10029;
			this.DgvSales.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSales_CellDoubleClick);
			this.DgvSales.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvSales_ColumnHeaderMouseClick);
			this.DgvSales.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvSales_RowPostPaint);
			this.DgvSales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvSales_KeyDown);
			// panelCl
			this.panelCl.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelCl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelCl.Controls.Add(this.txtCashTot);
			this.panelCl.Controls.Add(this.txtCrTot);
			this.panelCl.Controls.Add(this.txtCardTot);
			this.panelCl.Controls.Add(this.panelEx2);
			this.panelCl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelCl.Location = new System.Drawing.Point(0, 437);
			this.panelCl.Name = "panelCl";
			this.panelCl.Size = new System.Drawing.Size(743, 21);
			this.panelCl.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelCl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelCl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelCl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelCl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelCl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelCl.Style.GradientAngle = 90;
			this.panelCl.TabIndex = 10017;
			// txtCashTot
			this.txtCashTot.AllowDrop = true;
			this.txtCashTot.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtCashTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCashTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtCashTot.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtCashTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.txtCashTot.ForeColor = System.Drawing.Color.Navy;
			this.txtCashTot.Increment = 1D;
			this.txtCashTot.IsInputReadOnly = true;
			this.txtCashTot.Location = new System.Drawing.Point(535, 0);
			this.txtCashTot.Name = "txtCashTot";
			this.txtCashTot.Size = new System.Drawing.Size(64, 20);
			this.txtCashTot.TabIndex = 10024;
			// txtCrTot
			this.txtCrTot.AllowDrop = true;
			this.txtCrTot.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtCrTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCrTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtCrTot.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtCrTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.txtCrTot.ForeColor = System.Drawing.Color.Navy;
			this.txtCrTot.Increment = 1D;
			this.txtCrTot.IsInputReadOnly = true;
			this.txtCrTot.Location = new System.Drawing.Point(599, 0);
			this.txtCrTot.Name = "txtCrTot";
			this.txtCrTot.Size = new System.Drawing.Size(64, 20);
			this.txtCrTot.TabIndex = 10023;
			// txtCardTot
			this.txtCardTot.AllowDrop = true;
			this.txtCardTot.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtCardTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtCardTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtCardTot.Dock = System.Windows.Forms.DockStyle.Right;
			this.txtCardTot.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.txtCardTot.ForeColor = System.Drawing.Color.Navy;
			this.txtCardTot.Increment = 1D;
			this.txtCardTot.IsInputReadOnly = true;
			this.txtCardTot.Location = new System.Drawing.Point(663, 0);
			this.txtCardTot.Name = "txtCardTot";
			this.txtCardTot.Size = new System.Drawing.Size(64, 20);
			this.txtCardTot.TabIndex = 10022;
			// panelEx2
			this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelEx2.Location = new System.Drawing.Point(727, 0);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new System.Drawing.Size(16, 21);
			this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 10031;
			// panelTop
			this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelTop.Controls.Add(this.chkChallan);
			this.panelTop.Controls.Add(this.panelTopRight);
			this.panelTop.Controls.Add(this.chkcard);
			this.panelTop.Controls.Add(this.chkcrd);
			this.panelTop.Controls.Add(this.chkcash);
			this.panelTop.Controls.Add(this.labelX7);
			this.panelTop.Controls.Add(this.MskTDt);
			this.panelTop.Controls.Add(this.labelX8);
			this.panelTop.Controls.Add(this.MskFDt);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(743, 26);
			this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelTop.Style.GradientAngle = 90;
			this.panelTop.TabIndex = 0;
			this.panelTop.DoubleClick += new System.EventHandler(this.panelTop_DoubleClick);
			// chkChallan
			this.chkChallan.BackgroundStyle.Class = "";
			this.chkChallan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkChallan.Location = new System.Drawing.Point(451, 2);
			this.chkChallan.Name = "chkChallan";
			this.chkChallan.Size = new System.Drawing.Size(63, 23);
			this.chkChallan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkChallan.TabIndex = 10033;
			this.chkChallan.Text = "Challan";
			this.chkChallan.Visible = false;
			// panelTopRight
			this.panelTopRight.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelTopRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelTopRight.Controls.Add(this.comUsrs);
			this.panelTopRight.Controls.Add(this.chkUpldData);
			this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelTopRight.Location = new System.Drawing.Point(611, 0);
			this.panelTopRight.Name = "panelTopRight";
			this.panelTopRight.Size = new System.Drawing.Size(132, 26);
			this.panelTopRight.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelTopRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelTopRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelTopRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelTopRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelTopRight.Style.GradientAngle = 90;
			this.panelTopRight.TabIndex = 10032;
			// comUsrs
			this.comUsrs.DisplayMember = "Text";
			this.comUsrs.Dock = System.Windows.Forms.DockStyle.Right;
			this.comUsrs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comUsrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.comUsrs.FormattingEnabled = true;
			this.comUsrs.ItemHeight = 17;
			this.comUsrs.Location = new System.Drawing.Point(11, 0);
			this.comUsrs.Name = "comUsrs";
			this.comUsrs.Size = new System.Drawing.Size(92, 23);
			this.comUsrs.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.comUsrs.TabIndex = 10032;
			this.comUsrs.Visible = false;
			this.comUsrs.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
			this.comUsrs.WatermarkText = "User Name";
			// chkUpldData
			this.chkUpldData.BackgroundStyle.Class = "";
			this.chkUpldData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkUpldData.Dock = System.Windows.Forms.DockStyle.Right;
			this.chkUpldData.Location = new System.Drawing.Point(103, 0);
			this.chkUpldData.Name = "chkUpldData";
			this.chkUpldData.Size = new System.Drawing.Size(29, 26);
			this.chkUpldData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkUpldData.TabIndex = 10031;
			this.chkUpldData.Visible = false;
			// chkcard
			this.chkcard.BackgroundStyle.Class = "";
			this.chkcard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkcard.Checked = true;
			this.chkcard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkcard.CheckValue = "Y";
			this.chkcard.Location = new System.Drawing.Point(399, 2);
			this.chkcard.Name = "chkcard";
			this.chkcard.Size = new System.Drawing.Size(46, 23);
			this.chkcard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkcard.TabIndex = 10027;
			this.chkcard.Text = "Card";
			this.chkcard.Click += new System.EventHandler(this.chkcard_Click);
			// chkcrd
			this.chkcrd.BackgroundStyle.Class = "";
			this.chkcrd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkcrd.Checked = true;
			this.chkcrd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkcrd.CheckValue = "Y";
			this.chkcrd.Location = new System.Drawing.Point(349, 1);
			this.chkcrd.Name = "chkcrd";
			this.chkcrd.Size = new System.Drawing.Size(51, 23);
			this.chkcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkcrd.TabIndex = 10026;
			this.chkcrd.Text = "Credit";
			this.chkcrd.Click += new System.EventHandler(this.chkcrd_Click);
			// chkcash
			this.chkcash.BackgroundStyle.Class = "";
			this.chkcash.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chkcash.Checked = true;
			this.chkcash.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkcash.CheckValue = "Y";
			this.chkcash.Location = new System.Drawing.Point(300, 2);
			this.chkcash.Name = "chkcash";
			this.chkcash.Size = new System.Drawing.Size(48, 23);
			this.chkcash.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chkcash.TabIndex = 10025;
			this.chkcash.Text = "Cash";
			this.chkcash.Click += new System.EventHandler(this.chkcash_Click);
			// labelX7
			this.labelX7.BackColor = System.Drawing.Color.Transparent;
			this.labelX7.BackgroundStyle.Class = "";
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.labelX7.Location = new System.Drawing.Point(6, 4);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size(42, 19);
			this.labelX7.TabIndex = 10024;
			this.labelX7.Text = "From :";
			// MskTDt
			this.MskTDt.AllowEmptyState = false;
			this.MskTDt.AntiAlias = true;
			this.MskTDt.AutoAdvance = true;
			this.MskTDt.AutoOffFreeTextEntry = true;
			this.MskTDt.AutoSelectDate = true;
			this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
			this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
			this.MskTDt.ButtonCustom.Visible = true;
			this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.MskTDt.ButtonDropDown.Visible = true;
			this.MskTDt.CustomFormat = "dd/MM/yyyy";
			this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.MskTDt.FocusHighlightEnabled = true;
			this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.MskTDt.Location = new System.Drawing.Point(187, 4);
			this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
			this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MskTDt.MonthCalendar.ClearButtonVisible = true;
			this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
			this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MskTDt.MonthCalendar.TodayButtonVisible = true;
			this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.MskTDt.Name = "MskTDt";
			this.MskTDt.Size = new System.Drawing.Size(110, 21);
			this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.MskTDt.TabIndex = 10023;
			this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
			this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
			// labelX8
			this.labelX8.BackColor = System.Drawing.Color.Transparent;
			this.labelX8.BackgroundStyle.Class = "";
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.labelX8.Location = new System.Drawing.Point(162, 3);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new System.Drawing.Size(22, 19);
			this.labelX8.TabIndex = 10022;
			this.labelX8.Text = "To :";
			// MskFDt
			this.MskFDt.AllowEmptyState = false;
			this.MskFDt.AntiAlias = true;
			this.MskFDt.AutoAdvance = true;
			this.MskFDt.AutoOffFreeTextEntry = true;
			this.MskFDt.AutoSelectDate = true;
			this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
			this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
			this.MskFDt.ButtonCustom.Visible = true;
			this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.MskFDt.ButtonDropDown.Visible = true;
			this.MskFDt.CustomFormat = "dd/MM/yyyy";
			this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.MskFDt.FocusHighlightEnabled = true;
			this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.MskFDt.Location = new System.Drawing.Point(48, 4);
			this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
			this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MskFDt.MonthCalendar.ClearButtonVisible = true;
			this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
			this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MskFDt.MonthCalendar.TodayButtonVisible = true;
			this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.MskFDt.Name = "MskFDt";
			this.MskFDt.Size = new System.Drawing.Size(110, 21);
			this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.MskFDt.TabIndex = 10021;
			this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
			this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
			// panelEnd
			this.panelEnd.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEnd.Controls.Add(this.btn_Print);
			this.panelEnd.Controls.Add(this.lblmsg);
			this.panelEnd.Controls.Add(this.btnPrint);
			this.panelEnd.Controls.Add(this.btnOk);
			this.panelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelEnd.Location = new System.Drawing.Point(0, 458);
			this.panelEnd.Name = "panelEnd";
			this.panelEnd.Size = new System.Drawing.Size(743, 26);
			this.panelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEnd.Style.GradientAngle = 90;
			this.panelEnd.TabIndex = 2;
			// btn_Print
			this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Print.CallBasePaintBackground = true;
			this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
			this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btn_Print.Location = new System.Drawing.Point(480, 0);
			this.btn_Print.Name = "btn_Print";
			this.btn_Print.Size = new System.Drawing.Size(113, 26);
			this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btn_Print.TabIndex = 7;
			this.btn_Print.Text = "Group Sale Print";
			this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
			this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
			// lblmsg
			this.lblmsg.BackgroundStyle.Class = "";
			this.lblmsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblmsg.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblmsg.Location = new System.Drawing.Point(0, 0);
			this.lblmsg.Name = "lblmsg";
			this.lblmsg.Size = new System.Drawing.Size(355, 26);
			this.lblmsg.TabIndex = 6;
			// btnPrint
			this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPrint.CallBasePaintBackground = true;
			this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnPrint.Location = new System.Drawing.Point(593, 0);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 26);
			this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnPrint.TabIndex = 5;
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// btnOk
			this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOk.CallBasePaintBackground = true;
			this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnOk.Location = new System.Drawing.Point(668, 0);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 26);
			this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// SaleRegisterLocal
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(743, 484);
			this.Controls.Add(this.panelEx1);
			this.KeyPreview = true;
			this.Name = "SaleRegisterLocal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.SaleRegisterLocal_Load);
			this.Shown += new System.EventHandler(this.SaleRegisterLocal_Shown);
			this.VisibleChanged += new System.EventHandler(this.SaleRegisterLocal_VisibleChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaleRegisterLocal_KeyDown);
			this.panelEx1.ResumeLayout(false);
			this.panelMiddle.ResumeLayout(false);
			this.panelPataint.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
			this.panelPt1.ResumeLayout(false);
			this.panelPbtn.ResumeLayout(false);
			this.panelPTop.ResumeLayout(false);
			this.PanelUsr.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DGVusr)).EndInit();
			this.PanelPeOrdTop.ResumeLayout(false);
			this.panelPtyDown.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DgvSales)).EndInit();
			this.panelCl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCashTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCrTot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardTot)).EndInit();
			this.panelTop.ResumeLayout(false);
			this.panelTopRight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
			this.panelEnd.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        /// <summary>
        /// Parameterless delegate through which the report helpers Invoke ProgFrmClose on the
        /// form's thread.
        /// </summary>
        private delegate void MyDelegate();
    }
}
