/*
 * Lists local SQLite sales invoices from invmaster, limited to status 0, the current sale type,
 * accounting year and branch, for a date range, and copies them to a SQL Server database. Load
 * checks the server connection and fills the grid from the global start date to today. The date
 * pickers refresh the grid through DispSaleData, which calls Display_Sale and then shows the row
 * count and the total from SaleTotalAmt. Upload backs up the local database and runs
 * SaleUploadSqlite on a worker thread while a modal Progress dialog blocks the form; the worker
 * closes both through Invoke. After a successful upload, invoices whose lines were copied, and
 * invoices the server already has, get status 1 locally, so later listings leave them out.
 */
namespace Fenlevio.Admin
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Finisar.SQLite;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class UpldSalesData : Form
    {
        private PanelEx panelBg;
        private PanelEx panelDate;
        private DateTimeInput MskTDt;
        private LabelX lblTdate;
        private DateTimeInput MskFDt;
        private LabelX lblFdata;
        private PanelEx panelEx1;
        private ButtonX btnExit;
        private LabelX lblMsg;
        private ButtonX btnUpload;
        private ButtonX btnHide;
        private DataGridViewX dgvFind;
        private PanelEx panelOnlineMsg;
        private IContainer components = null;
        /// <summary>
        /// Buffer passed to GlobalClass.SaleUpLoad by UploadData, which swaps in a new array of the
        /// same length on every call.
        /// </summary>
        private string[] str = new string[0x270f];
        /// <summary>
        /// Invoice type passed to GlobalClass.SaleUpLoad; the shown code never changes it from 0.
        /// </summary>
        private int InvType = 0;
        /// <summary>
        /// Typed dataset whose PosBillFind table is the grid's data source; Display_Sale clears and
        /// refills it on every refresh.
        /// </summary>
        private Fenlevio.Datasets.QblDatasets QblDs = new Fenlevio.Datasets.QblDatasets();
        /// <summary>
        /// Grid total, recomputed by SaleTotalAmt on every Display_Sale and read when lblMsg is
        /// rebuilt.
        /// </summary>
        private decimal TotAmtSum = 0M;
        /// <summary>
        /// Modal progress dialog; btnUpload_Click replaces it before showing it, and ProgFrmClose
        /// hides whatever instance this field holds at that moment.
        /// </summary>
        private Progress prg1 = new Progress();

        public UpldSalesData()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Bulk action on local invmaster rows of the current sale type between the two picker
        /// dates, chosen by the button caption: Hide moves status 0 to 1, Unhide moves 1 back to 0,
        /// and Delete removes status 0 rows. The grid is then refreshed, so hidden and deleted rows
        /// disappear at once. Status 1 is also the uploaded mark, so hidden invoices are skipped by
        /// uploads too.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            SQLiteConnection cnn = GlobalClassSqliteCon.SqliteConStr();
            string date = GlobalClass.YYYY_MM_DD(this.MskFDt);
            string str2 = GlobalClass.YYYY_MM_DD(this.MskTDt);
            if (this.btnHide.Text == "Hide")
            {
                new SQLiteCommand("update invmaster set status=1 where invdt >='" + date + "' and invdt <='" + str2 + "' and status=0 and vctype='" + GlobalClass.SaleType + "'", cnn).ExecuteNonQuery();
            }
            else if (this.btnHide.Text == "Unhide")
            {
                new SQLiteCommand("update invmaster set status=0 where invdt >='" + date + "' and invdt <='" + str2 + "' and status=1 and vctype='" + GlobalClass.SaleType + "'", cnn).ExecuteNonQuery();
            }
            else if (this.btnHide.Text == "Delete")
            {
                new SQLiteCommand("delete from invmaster where invdt >='" + date + "' and invdt <='" + str2 + "' and status=0 and vctype='" + GlobalClass.SaleType + "'", cnn).ExecuteNonQuery();
            }
            this.DispSaleData();
        }

        /// <summary>
        /// A right-click only cycles the caption and runs no query. The button starts as "Delete",
        /// which is not "Hide", so the first right-click gives "Hide", then "Unhide", then "Hide"
        /// again; "Delete" never comes back.
        /// </summary>
        private void btnHide_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.btnHide.Text == "Hide")
                {
                    this.btnHide.Text = "Unhide";
                }
                else
                {
                    this.btnHide.Text = "Hide";
                }
            }
        }

        /// <summary>
        /// The From picker is shown only together with the hidden action button. DispSaleData still
        /// reads it while it is hidden, using the value Load gave it.
        /// </summary>
        private void btnHide_VisibleChanged(object sender, EventArgs e)
        {
            if (this.btnHide.Visible)
            {
                this.MskFDt.Visible = true;
                this.lblFdata.Visible = true;
            }
            else
            {
                this.MskFDt.Visible = false;
                this.lblFdata.Visible = false;
            }
        }

        /// <summary>
        /// Online/Offline is decided once in Load and is not checked again here. The grid must have
        /// rows and the user must confirm before anything is sent.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (this.panelOnlineMsg.Text == "Offline")
            {
                MessageBox.Show("Check your internet connection.", "Message");
            }
            else if (this.dgvFind.Rows.Count == 0)
            {
                MessageBox.Show("Data not found for upload", "Message");
            }
            else if (MessageBox.Show("Do you want to upload data ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The local database is backed up before the worker starts to change status flags
                // in it.
                GlobalClass.BackupDbBeforeUpload();
                // The worker is started first, then the new Progress dialog is assigned and shown
                // modally. ShowDialog returns once ProgFrmClose, marshalled to the UI thread,
                // hides it.
                new Thread(new ThreadStart(this.SaleUploadSqlite)).Start();
                this.prg1 = new Progress();
                this.prg1.ShowDialog();
                this.dgvFind.DataSource = null;
            }
        }

        /// <summary>
        /// Joins invmaster with userinfo for unuploaded (status 0) invoices of the current sale
        /// type and year, newest sysno first. Dates are compared as strings against invdt, so
        /// callers pass yyyy-mm-dd text. GlobalBrID is placed inside IN (...) as text. InvDate is
        /// shown as dd/mm/yyyy, and InvDate1 (mm/dd/yyyy) is kept hidden. Returns true when rows
        /// were found; the shown callers ignore the result.
        /// </summary>
        private bool Display_Sale(string date1, string date2)
        {
            SQLiteConnection selectConnection = GlobalClassSqliteCon.SqliteConStr();
            string brId = GlobalClass.GlobalBrID.ToString();
            bool flag = false;
            // Clearing first stops a refresh from adding rows on top of the previous result.
            this.QblDs.Tables["PosBillFind"].Clear();
            object[] objArray1 = new object[] { "select userinfo.usrname as UserName,strftime('%d/%m/%Y', invdt) as 'InvDate',strftime('%m/%d/%Y', invdt) as 'InvDate1',invno as 'BillNo',round(invamt,2) as 'Amount',discper,sysno,locide,0 as qty,invmaster.usrid,'' as StkGrpName,'' as prdname,invmaster.brnid from invmaster,userinfo where invmaster.brnid IN (", brId, ") and invmaster.usrid = userinfo.usrid and status=0 and invdt >= '", date1, "' and invdt <= '", date2, "' and vctype='", GlobalClass.SaleType, "' and acyear='", GlobalClass.GlobalAcYear, "' order by sysno desc" };
            SQLiteDataAdapter selectCommand = new SQLiteDataAdapter(string.Concat(objArray1), selectConnection);
            selectCommand.Fill(this.QblDs.Tables["PosBillFind"]);
            DataView view1 = new DataView(this.QblDs.Tables["PosBillFind"]);
            this.dgvFind.DataSource = view1;
            // Columns are set up only when rows exist. Both branches call SaleTotalAmt, so an
            // empty result resets TotAmtSum to 0.
            if (this.dgvFind.Rows.Count > 0)
            {
                flag = true;
                this.dgvFind.Columns["INVDATE1"].Visible = false;
                this.dgvFind.Columns["InvDate"].HeaderText = "Date";
                this.dgvFind.Columns["Addr2"].Visible = false;
                this.dgvFind.Columns["UserName"].Visible = false;
                this.dgvFind.Columns["sysno"].Visible = false;
                this.dgvFind.Columns["discper"].Visible = false;
                this.dgvFind.Columns["locide"].Visible = false;
                this.dgvFind.Columns["qty"].Visible = false;
                this.dgvFind.Columns["usrid"].Visible = false;
                this.dgvFind.Columns["Brnid"].Visible = false;
                this.dgvFind.Columns["StkGrpName"].Visible = false;
                this.dgvFind.Columns["prdname"].Visible = false;
                this.dgvFind.Columns["AMOUNT"].Width = 0x9b;
                this.dgvFind.Columns["AMOUNT"].HeaderText = "Amount";
                // Custom format with optional integer digits: 1234.5 shows as "1234.50" and 0.5 as
                // ".50".
                this.dgvFind.Columns["AMOUNT"].DefaultCellStyle.Format = "########.00";
                this.dgvFind.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvFind.Visible = true;
                this.btnUpload.Enabled = true;
                this.lblMsg.Visible = true;
                this.SaleTotalAmt();
            }
            else
            {
                this.lblMsg.Visible = false;
                this.btnUpload.Enabled = false;
                this.dgvFind.Visible = false;
                this.SaleTotalAmt();
            }
            return flag;
        }

        /// <summary>
        /// Refreshes from both pickers and rebuilds the status text; for two rows of 100.5 and 200
        /// it reads "Total Row(s) : 2, Amount : 300.5".
        /// </summary>
        private void DispSaleData()
        {
            this.Display_Sale(GlobalClass.YYYY_MM_DD(this.MskFDt), GlobalClass.YYYY_MM_DD(this.MskTDt));
            this.lblMsg.Text = "Total Row(s) : " + Convert.ToString(this.dgvFind.Rows.Count) + ", Amount : " + this.TotAmtSum;
        }

        /// <summary>
        /// Designer-style layout. The action button starts hidden with the caption "Delete", the
        /// From controls start hidden, and Upload stays disabled until Display_Sale finds rows. The
        /// Load handler is wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpldSalesData));
            this.panelBg = new PanelEx();
            this.dgvFind = new DataGridViewX();
            this.panelDate = new PanelEx();
            this.lblTdate = new LabelX();
            this.MskFDt = new DateTimeInput();
            this.lblFdata = new LabelX();
            this.MskTDt = new DateTimeInput();
            this.btnHide = new ButtonX();
            this.panelOnlineMsg = new PanelEx();
            this.panelEx1 = new PanelEx();
            this.btnUpload = new ButtonX();
            this.lblMsg = new LabelX();
            this.btnExit = new ButtonX();
            this.panelBg.SuspendLayout();
            ((ISupportInitialize) this.dgvFind).BeginInit();
            this.panelDate.SuspendLayout();
            ((ISupportInitialize) this.MskFDt).BeginInit();
            ((ISupportInitialize) this.MskTDt).BeginInit();
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.panelBg.CanvasColor = SystemColors.Control;
            this.panelBg.Controls.Add(this.dgvFind);
            this.panelBg.Controls.Add(this.panelDate);
            this.panelBg.Controls.Add(this.panelOnlineMsg);
            this.panelBg.Controls.Add(this.panelEx1);
            this.panelBg.Dock = DockStyle.Fill;
            this.panelBg.Location = new Point(0, 0);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new Size(0x1a2, 410);
            this.panelBg.Style.Alignment = StringAlignment.Center;
            this.panelBg.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelBg.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelBg.Style.Border = eBorderType.SingleLine;
            this.panelBg.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelBg.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.TabIndex = 0;
            this.dgvFind.AllowUserToAddRows = false;
            this.dgvFind.AllowUserToResizeRows = false;
            this.dgvFind.BackgroundColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgvFind.ColumnHeadersDefaultCellStyle = style;
            this.dgvFind.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgvFind.DefaultCellStyle = style2;
            this.dgvFind.Dock = DockStyle.Fill;
            this.dgvFind.GridColor = Color.FromArgb(170, 170, 170);
            this.dgvFind.Location = new Point(0, 0x17);
            this.dgvFind.Name = "dgvFind";
            this.dgvFind.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgvFind.RowHeadersDefaultCellStyle = style3;
            this.dgvFind.RowHeadersVisible = false;
            this.dgvFind.Size = new Size(0x1a2, 0x155);
            this.dgvFind.TabIndex = 10031;
            this.panelDate.CanvasColor = SystemColors.Control;
            this.panelDate.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelDate.Controls.Add(this.lblTdate);
            this.panelDate.Controls.Add(this.MskFDt);
            this.panelDate.Controls.Add(this.lblFdata);
            this.panelDate.Controls.Add(this.MskTDt);
            this.panelDate.Controls.Add(this.btnHide);
            this.panelDate.Dock = DockStyle.Top;
            this.panelDate.Location = new Point(0, 0);
            this.panelDate.Name = "panelDate";
            this.panelDate.Size = new Size(0x1a2, 0x17);
            this.panelDate.Style.Alignment = StringAlignment.Center;
            this.panelDate.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelDate.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelDate.Style.Border = eBorderType.SingleLine;
            this.panelDate.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelDate.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelDate.Style.GradientAngle = 90;
            this.panelDate.TabIndex = 0;
            this.panelDate.DoubleClick += new EventHandler(this.panelDate_DoubleClick);
            this.lblTdate.BackColor = System.Drawing.Color.Transparent;
            this.lblTdate.BackgroundStyle.Class = "";
            this.lblTdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTdate.Dock = DockStyle.Right;
            this.lblTdate.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.World);
            this.lblTdate.Location = new Point(0xfd, 0);
            this.lblTdate.Name = "lblTdate";
            this.lblTdate.Size = new Size(0x3b, 0x17);
            this.lblTdate.TabIndex = 10022;
            this.lblTdate.Text = "To Date :";
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonCustom.Image = (Image) resources.GetObject("MskFDt.ButtonCustom.Image");
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = DockStyle.Left;
            this.MskFDt.FocusHighlightColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.MskFDt.Format = eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new Point(0x75, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new Size(0x6e, 0x15);
            this.MskFDt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10021;
            this.MskFDt.Visible = false;
            this.MskFDt.ButtonCustomClick += new EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new KeyPressEventHandler(this.MskFDt_KeyPress);
            this.lblFdata.BackColor = System.Drawing.Color.Transparent;
            this.lblFdata.BackgroundStyle.Class = "";
            this.lblFdata.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFdata.Dock = DockStyle.Left;
            this.lblFdata.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.World);
            this.lblFdata.Location = new Point(0x4b, 0);
            this.lblFdata.Name = "lblFdata";
            this.lblFdata.Size = new Size(0x2a, 0x17);
            this.lblFdata.TabIndex = 10024;
            this.lblFdata.Text = "From :";
            this.lblFdata.Visible = false;
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonCustom.Image = (Image) resources.GetObject("MskTDt.ButtonCustom.Image");
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = DockStyle.Right;
            this.MskTDt.FocusHighlightColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.MskTDt.Format = eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new Point(0x138, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new DateTime(0x7da, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.MarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new Size(0x6e, 0x15);
            this.MskTDt.Style = eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10023;
            this.MskTDt.ButtonCustomClick += new EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new KeyPressEventHandler(this.MskTDt_KeyPress);
            this.btnHide.AccessibleRole = AccessibleRole.PushButton;
            this.btnHide.CallBasePaintBackground = true;
            this.btnHide.ColorTable = eButtonColor.BlueWithBackground;
            this.btnHide.Dock = DockStyle.Left;
            this.btnHide.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnHide.ForeColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.btnHide.Location = new Point(0, 0);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new Size(0x4b, 0x17);
            this.btnHide.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnHide.TabIndex = 10031;
            this.btnHide.Text = "Delete";
            this.btnHide.Visible = false;
            this.btnHide.VisibleChanged += new EventHandler(this.btnHide_VisibleChanged);
            this.btnHide.Click += new EventHandler(this.btnHide_Click);
            this.btnHide.MouseDown += new MouseEventHandler(this.btnHide_MouseDown);
            this.panelOnlineMsg.CanvasColor = SystemColors.Control;
            this.panelOnlineMsg.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelOnlineMsg.Dock = DockStyle.Bottom;
            this.panelOnlineMsg.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelOnlineMsg.Location = new Point(0, 0x16c);
            this.panelOnlineMsg.Name = "panelOnlineMsg";
            this.panelOnlineMsg.Size = new Size(0x1a2, 0x17);
            this.panelOnlineMsg.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelOnlineMsg.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelOnlineMsg.Style.Border = eBorderType.SingleLine;
            this.panelOnlineMsg.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelOnlineMsg.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelOnlineMsg.Style.GradientAngle = 90;
            this.panelOnlineMsg.TabIndex = 10032;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnUpload);
            this.panelEx1.Controls.Add(this.lblMsg);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Dock = DockStyle.Bottom;
            this.panelEx1.Location = new Point(0, 0x183);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x1a2, 0x17);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.btnUpload.AccessibleRole = AccessibleRole.PushButton;
            this.btnUpload.CallBasePaintBackground = true;
            this.btnUpload.ColorTable = eButtonColor.BlueWithBackground;
            this.btnUpload.Dock = DockStyle.Right;
            this.btnUpload.Enabled = false;
            this.btnUpload.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnUpload.ForeColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.btnUpload.Location = new Point(0x110, 0);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(0x4b, 0x17);
            this.btnUpload.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnUpload.TabIndex = 10029;
            this.btnUpload.Text = "&Upload";
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Location = new Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(0xe8, 0x17);
            this.lblMsg.TabIndex = 10028;
            this.lblMsg.Text = " ";
            this.btnExit.AccessibleRole = AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = eButtonColor.BlueWithBackground;
            this.btnExit.Dock = DockStyle.Right;
            this.btnExit.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.btnExit.Location = new Point(0x15b, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x4b, 0x17);
            this.btnExit.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 10027;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1a2, 410);
            base.Controls.Add(this.panelBg);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "UpldSalesData";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Upload Sales Data";
            base.TransparencyKey = Color.FromArgb(0xe0, 0xe0, 0xe0);
            base.Load += new EventHandler(this.UpldSalesData_Load);
            this.panelBg.ResumeLayout(false);
            ((ISupportInitialize) this.dgvFind).EndInit();
            this.panelDate.ResumeLayout(false);
            ((ISupportInitialize) this.MskFDt).EndInit();
            ((ISupportInitialize) this.MskTDt).EndInit();
            this.panelEx1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The custom button on either date picker refreshes the grid for the current range.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            this.DispSaleData();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.MskTDt);
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            this.DispSaleData();
        }

        /// <summary>
        /// Enter in the To picker refreshes the grid and moves focus to Upload, so a second Enter
        /// can start the upload.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.DispSaleData();
                this.btnUpload.Focus();
            }
        }

        /// <summary>
        /// Double-clicking the date strip toggles the action button, and its VisibleChanged handler
        /// shows or hides the From controls with it.
        /// </summary>
        private void panelDate_DoubleClick(object sender, EventArgs e)
        {
            if (!this.btnHide.Visible)
            {
                this.btnHide.Visible = true;
            }
            else
            {
                this.btnHide.Visible = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from the worker. Hiding the modal dialog lets
        /// ShowDialog in btnUpload_Click return, and Close then shuts this form, so every upload
        /// ends with the window closed, whether it finished or stopped.
        /// </summary>
        private void ProgFrmClose()
        {
            this.prg1.Hide();
            this.Close();
        }

        /// <summary>
        /// Sums the Amount cells and skips null values; grid column lookup by name ignores case, so
        /// "AMOUNT" and "Amount" are the same column. For rows 10.25, 20 and null the total is
        /// 30.25.
        /// </summary>
        private void SaleTotalAmt()
        {
            this.TotAmtSum = 0M;
            for (int i = 0; i < this.dgvFind.Rows.Count; i++)
            {
                if (this.dgvFind.Rows[i].Cells["AMOUNT"].Value != null)
                {
                    this.TotAmtSum += Convert.ToDecimal(this.dgvFind.Rows[i].Cells["Amount"].Value);
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It reads the same invoice filter as Display_Sale without the
        /// user join, with dates rewritten as mm/dd/yyyy for the server. For each invoice it calls
        /// ChkDuplInv1; if that returns nothing, it inserts the master row and its lines in one
        /// server transaction and then sets local status 1. If the check returns rows, it only sets
        /// status 1. The first exception stops the loop; invoices already committed keep their
        /// server rows and their local status.
        /// </summary>
        private void SaleUploadSqlite()
        {
            SQLiteConnection connection = GlobalClassSqliteCon.SqliteConStr();
            // The shared local connection may already be open, so it is opened only when its state
            // is Closed.
            if (connection.State.ToString() == "Closed")
            {
                connection.Open();
            }
            string str = GlobalClass.YYYY_MM_DD(this.MskFDt);
            string str2 = GlobalClass.YYYY_MM_DD(this.MskTDt);
            DataTable table = new DataTable();
            // LocIde is read only to find the invoice's local lines and to mark the row
            // afterwards; usrdt is read but not sent, because the server insert uses GETDATE().
            SQLiteDataAdapter adapter = new SQLiteDataAdapter("select LocIde,sys,acyear,invno,strftime('%m/%d/%Y',rcvdt) as 'rcvdt',strftime('%m/%d/%Y',invdt) as 'invdt',strftime('%m/%d/%Y',duedt) as 'duedt',invform,invtype,cacr,ltincl,vctype,challan,strftime('%m/%d/%Y',chdt) as 'chdt',chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,round(saletax,2) as saletax,invamt,tendcash,retnamt,rndof,nocase,crid,cramt,crnote,drid,dramt,drnote,orderno,strftime('%m/%d/%Y',orderdt) as 'orderdt',freight,transamt,tranid,transadv,waybilno,tranname,Lrno,strftime('%m/%d/%Y',lrdt) as 'lrdt',vehno,drvname,drvlicno,slm_id,Discper,site,document,pydis,usrid,brnid,strftime('%m/%d/%Y',usrdt) as 'usrdt',rem,MacAbr,CardAmt from invmaster where invdt >='" + str + "' and invdt <='" + str2 + "' and status=0 and vctype='" + GlobalClass.SaleType + "' and acyear='" + GlobalClass.GlobalAcYear + "' and brnid IN (" + GlobalClass.GlobalBrID.ToString() + ")", connection);
            try
            {
            adapter.Fill(table);
            if (table.Rows.Count > 0)
            {
                DataTable table2 = new DataTable();
                // Names match the @ parameters of the master insert one for one. Each value is
                // sent as trimmed text, and the server converts it to the column type.
                string[] masterCols = new string[] { "sys", "acyear", "invno", "rcvdt", "invdt", "duedt", "invform", "invtype", "cacr", "ltincl", "vctype", "challan", "chdt", "chlntrnsf", "fn_sysid", "name", "addr1", "addr2", "town", "mobile", "tin", "licno", "saletax", "invamt", "tendcash", "retnamt", "rndof", "nocase", "crid", "cramt", "crnote", "drid", "dramt", "drnote", "orderno", "orderdt", "freight", "transamt", "tranid", "transadv", "waybilno", "tranname", "Lrno", "lrdt", "vehno", "drvname", "drvlicno", "slm_id", "Discper", "site", "document", "pydis", "usrid", "brnid", "rem", "MacAbr", "CardAmt" };
                // Line column names, matched to the @ parameters of the line insert; usrdt and
                // chladjsysid are selected below but not listed here.
                string[] tranCols = new string[] { "slno", "batchid", "batchno", "expmnth", "mrp", "prate", "stkrate", "trnrate", "retrate", "rate1", "rate2", "rate3", "unitid", "qty", "free", "exdty", "edcess", "saltax", "taxsuf", "othtax", "entrytax", "rq", "disper", "disamnt", "sqper", "sqamt", "spldisamt", "amt", "taxid", "stype", "chldt", "chlno", "remarks", "fn_sysid", "txbfdis", "slmid", "RateVar", "ActualRt", "usrid", "Brnid", "GodwnId", "tqty" };
                for (int i = 0; i <= (table.Rows.Count - 1); i++)
                {
                    table2 = new DataTable();
                    // Stored procedure keyed on branch, year, invoice number, date and type; an
                    // empty result sends the invoice down the insert path.
                    SqlDataAdapter dupAdapter = new SqlDataAdapter("exec ChkDuplInv1 @brnid,@acyear,@invno,@invdt,@vctype", GlobalClassSqlSev.Sqlcon);
                    dupAdapter.SelectCommand.Parameters.AddWithValue("@brnid", table.Rows[i]["brnid"].ToString());
                    dupAdapter.SelectCommand.Parameters.AddWithValue("@acyear", table.Rows[i]["acyear"].ToString());
                    dupAdapter.SelectCommand.Parameters.AddWithValue("@invno", table.Rows[i]["invno"].ToString());
                    dupAdapter.SelectCommand.Parameters.AddWithValue("@invdt", table.Rows[i]["invdt"].ToString());
                    dupAdapter.SelectCommand.Parameters.AddWithValue("@vctype", table.Rows[i]["vctype"].ToString());
                    dupAdapter.Fill(table2);
                    if (table2.Rows.Count == 0)
                    {
                        // Holds the server's new invoice id once the master insert returns it.
                        string cmdText = "0";
                        SqlCommand masterCmd = new SqlCommand("insert into invmaster(sys,acyear,invno,rcvdt,invdt,duedt,invform,invtype,cacr,ltincl,vctype,challan,chdt,chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,saletax,invamt,tendcash,retnamt,rndof,nocase,crid,cramt,crnote,drid,dramt,drnote,orderno,orderdt,freight,transamt,tranid,transadv,waybilno,tranname,Lrno,lrdt,vehno,drvname,drvlicno,slm_id,Discper,site,document,pydis,usrid,brnid,usrdt,rem,MacAbr,CardAmt) values(@sys,@acyear,@invno,@rcvdt,@invdt,@duedt,@invform,@invtype,@cacr,@ltincl,@vctype,@challan,@chdt,@chlntrnsf,@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@saletax,@invamt,@tendcash,@retnamt,@rndof,@nocase,@crid,@cramt,@crnote,@drid,@dramt,@drnote,@orderno,@orderdt,@freight,@transamt,@tranid,@transadv,@waybilno,@tranname,@Lrno,@lrdt,@vehno,@drvname,@drvlicno,@slm_id,@Discper,@site,@document,@pydis,@usrid,@brnid,GETDATE(),@rem,@MacAbr,@CardAmt);select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        foreach (string col in masterCols)
                        {
                            string value = table.Rows[i][col].ToString().Trim();
                            if (col == "tranname")
                            {
                                value = value.Replace("'", "");
                            }
                            masterCmd.Parameters.AddWithValue("@" + col, value);
                        }
                        // The master and all its lines share one transaction on the shared server
                        // connection, which Load opened.
                        SqlTransaction trans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                        masterCmd.Transaction = trans;
                        try
                        {
                        object obj2 = masterCmd.ExecuteScalar();
                        // scope_identity returns the id generated by this insert; if it returns
                        // 1523, every line row below gets sysno "1523".
                        cmdText = obj2.ToString();
                        DataTable dataTable = new DataTable();
                        // Local lines link to the master through sysno = LocIde and are read in
                        // LocRec order. Money fields are rounded to 2 places and quantities to 5.
                        object[] objArray2 = new object[] { "select slno,batchid,batchno,expmnth,round(mrp,2) as mrp,round(prate,2) as prate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(retrate,2) as retrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(rate3,2) as rate3,unitid,round(qty,5) as qty,round(free,5) as free,round(exdty,2) as exdty,round(edcess,2) as edcess,round(saltax,2) as saltax,round(taxsuf,2) as taxsuf,round(othtax,2) as othtax,round(entrytax,2) as entrytax,round(rq,2) as rq,round(disper,2) as disper,round(disamnt,2) as disamnt,round(sqper,2) as sqper,round(sqamt,2) as sqamt,round(spldisamt,2) as spldisamt,round(amt,2) as amt,taxid,stype,chlno,strftime('%m/%d/%Y',chldt) as 'chldt',chladjsysid,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,strftime('%m/%d/%Y',usrdt) as 'usrdt',Brnid,GodwnId,round(tqty,5) as tqty from invtran where sysno='", table.Rows[i]["LocIde"].ToString().Trim(), "'  order by LocRec" };
                        SQLiteDataAdapter adapter2 = new SQLiteDataAdapter(string.Concat(objArray2), connection);
                        adapter2.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            for (int j = 0; j <= (dataTable.Rows.Count - 1); j++)
                            {
                                SqlCommand tranCmd = new SqlCommand("insert into invtran(sysno,slno,batchid,batchno,expmnth,mrp,prate,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chldt,chlno,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,usrdt,Brnid,GodwnId,tqty) values(@sysno,@slno,@batchid,@batchno,@expmnth,@mrp,@prate,@stkrate,@trnrate,@retrate,@rate1,@rate2,@rate3,@unitid,@qty,@free,@exdty,@edcess,@saltax,@taxsuf,@othtax,@entrytax,@rq,@disper,@disamnt,@sqper,@sqamt,@spldisamt,@amt,@taxid,@stype,@chldt,@chlno,@remarks,@fn_sysid,@txbfdis,@slmid,@RateVar,@ActualRt,@usrid,getdate(),@Brnid,@GodwnId,@tqty)", GlobalClassSqlSev.Sqlcon);
                                tranCmd.Transaction = trans;
                                tranCmd.Parameters.AddWithValue("@sysno", cmdText);
                                foreach (string col in tranCols)
                                {
                                    tranCmd.Parameters.AddWithValue("@" + col, dataTable.Rows[j][col].ToString().Trim());
                                }
                                tranCmd.ExecuteNonQuery();
                            }
                            trans.Commit();
                            // Local status changes only after the server commit, so a failure
                            // before that point leaves the invoice at status 0 and still listed.
                            new SQLiteCommand("update invmaster set status=1 where LocIde='" + table.Rows[i]["locide"].ToString() + "'", connection).ExecuteNonQuery();
                        }
                        else
                        {
                            // With no local lines, the master row is still committed, but local
                            // status stays 0, so the invoice keeps appearing in the grid.
                            trans.Commit();
                        }
                        }
                        catch
                        {
                            // Only the current invoice is rolled back; rethrowing ends the whole
                            // loop at the outer handler.
                            trans.Rollback();
                            throw;
                        }
                    }
                    else
                    {
                        // The server already reports this invoice, so it is only marked as
                        // uploaded locally.
                        new SQLiteCommand("update invmaster set status=1 where LocIde='" + table.Rows[i]["locide"].ToString() + "'", connection).ExecuteNonQuery();
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // The message box is shown from the worker thread; invoices after the failing one
                // are not attempted.
                MessageBox.Show("Upload stopped: " + ex.Message, "Message");
            }
            // Reached after success and after a stopped upload, so the progress dialog and form
            // always close.
            base.Invoke(new MyDelegate(this.ProgFrmClose));
        }

        /// <summary>
        /// Alternative upload path through GlobalClass.SaleUpLoad, using the two text file names,
        /// InvType and the picker range, with a new buffer in str. It closes the dialog and form
        /// the same way as SaleUploadSqlite.
        /// </summary>
        private void UploadData()
        {
            string date = GlobalClass.YYYY_MM_DD(this.MskFDt);
            string str2 = GlobalClass.YYYY_MM_DD(this.MskTDt);
            GlobalClass.SaleUpLoad("InvUpload.txt", "InvUploadSrv.txt", this.InvType, false, "", "0", "", this.str = new string[0x270f], date, str2);
            base.Invoke(new MyDelegate(this.ProgFrmClose));
        }

        /// <summary>
        /// Opens the server connection once; the Online/Offline text set here is what
        /// btnUpload_Click checks later. The grid colour comes from stored settings, defaulting to
        /// 139, 181, 214.
        /// </summary>
        private void UpldSalesData_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Open")
            {
                this.panelOnlineMsg.Text = "Online";
                this.panelOnlineMsg.Style.ForeColor.Color = Color.Green;
            }
            else
            {
                this.panelOnlineMsg.Text = "Offline";
                this.panelOnlineMsg.Style.ForeColor.Color = Color.Red;
            }
            // GlobalFrmDt is parsed with GlobalClass.Formats and becomes both the From value and
            // its earliest allowed date.
            this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.dgvFind.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.Value = DateTime.Now;
            // The first listing passes GlobalFrmDt as stored, not re-formatted from the picker, as
            // the lower bound.
            this.Display_Sale(GlobalClass.GlobalFrmDt, GlobalClass.YYYY_MM_DD(this.MskTDt));
            this.lblMsg.Text = "Total Row(s) : " + Convert.ToString(this.dgvFind.Rows.Count) + ", Amount : " + this.TotAmtSum;
        }

        /// <summary>
        /// Signature used with Invoke to run ProgFrmClose on the UI thread.
        /// </summary>
        private delegate void MyDelegate();
    }
}
