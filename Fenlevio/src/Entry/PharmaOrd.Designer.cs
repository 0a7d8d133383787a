namespace Fenlevio.Entry
{
    partial class PharmaOrd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; child controls are released by the
            // base form when it disposes.
            if (disposing && (components != null))
            {
                // Disposes components owned by the container, such as the conMenu1 context menu
                // strip.
                components.Dispose();
            }
            // Always call the base even when disposing is false so the native window handle is
            // released.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PharmaOrd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.txttown = new DevComponents.DotNetBar.LabelX();
            this.txtPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsearch = new System.Windows.Forms.TextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.BtnGenerate = new DevComponents.DotNetBar.ButtonX();
            this.txtFormula = new DevComponents.Editors.DoubleInput();
            this.lblFormula = new DevComponents.DotNetBar.LabelX();
            this.txtNoDay = new DevComponents.Editors.IntegerInput();
            this.lblNoDays = new DevComponents.DotNetBar.LabelX();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.txtCurDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.PanelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.PanelParty = new DevComponents.DotNetBar.PanelEx();
            this.DgvParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelSrchTxt = new DevComponents.DotNetBar.PanelEx();
            this.panelSrchBtn = new DevComponents.DotNetBar.PanelEx();
            this.txtSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSrch = new DevComponents.DotNetBar.ButtonX();
            this.btnSClose = new DevComponents.DotNetBar.ButtonX();
            this.panelSrchTop = new DevComponents.DotNetBar.PanelEx();
            this.btnSCloseTop = new DevComponents.DotNetBar.ButtonX();
            this.DGV_VPRD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.DGVOrder = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.conMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fastMovingProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.searchProductsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeroOrderQntyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelPurDtls = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Detail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelBtn = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.PanelPhOrd = new DevComponents.DotNetBar.PanelEx();
            this.DGVOrdParty = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelectP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PanelPeOrdTop = new DevComponents.DotNetBar.PanelEx();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelPtyDown = new DevComponents.DotNetBar.PanelEx();
            this.btnOKorder = new DevComponents.DotNetBar.ButtonX();
            this.PanelDetails = new DevComponents.DotNetBar.PanelEx();
            this.panelORD = new DevComponents.DotNetBar.PanelEx();
            this.panelDMid = new DevComponents.DotNetBar.PanelEx();
            this.DGVOrdInv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColBatchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPacking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColOrdId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelDTop = new DevComponents.DotNetBar.PanelEx();
            this.txtOrdNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOrdTwn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOrdPrty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelFind = new System.Windows.Forms.Panel();
            this.DgvOrdFind = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtFind1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).BeginInit();
            this.PanelMiddle.SuspendLayout();
            this.PanelParty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).BeginInit();
            this.panelSrchTxt.SuspendLayout();
            this.panelSrchBtn.SuspendLayout();
            this.panelSrchTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_VPRD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrder)).BeginInit();
            this.conMenu1.SuspendLayout();
            this.PanelPurDtls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).BeginInit();
            this.PanelBtn.SuspendLayout();
            this.PanelPhOrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrdParty)).BeginInit();
            this.PanelPeOrdTop.SuspendLayout();
            this.panelPtyDown.SuspendLayout();
            this.PanelDetails.SuspendLayout();
            this.panelORD.SuspendLayout();
            this.panelDMid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrdInv)).BeginInit();
            this.panelDTop.SuspendLayout();
            this.PanelFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrdFind)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelTop.Controls.Add(this.txttown);
            this.panelTop.Controls.Add(this.txtPartyName);
            this.panelTop.Controls.Add(this.txtsearch);
            this.panelTop.Controls.Add(this.labelX2);
            this.panelTop.Controls.Add(this.BtnGenerate);
            this.panelTop.Controls.Add(this.txtFormula);
            this.panelTop.Controls.Add(this.lblFormula);
            this.panelTop.Controls.Add(this.txtNoDay);
            this.panelTop.Controls.Add(this.lblNoDays);
            this.panelTop.Controls.Add(this.lblMsg);
            this.panelTop.Controls.Add(this.txtCurDt);
            this.panelTop.Controls.Add(this.labelX1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1115, 21);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // txttown
            // 
            this.txttown.BackgroundStyle.Class = "";
            this.txttown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txttown.Location = new System.Drawing.Point(743, 0);
            this.txttown.Name = "txttown";
            this.txttown.Size = new System.Drawing.Size(272, 21);
            this.txttown.TabIndex = 10036;
            // 
            // txtPartyName
            // 
            // 
            // 
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartyName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPartyName.Location = new System.Drawing.Point(507, 0);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(236, 20);
            this.txtPartyName.TabIndex = 10041;
            this.txtPartyName.Visible = false;
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // txtsearch
            // 
            this.txtsearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtsearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtsearch.Location = new System.Drawing.Point(1015, 0);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(100, 20);
            this.txtsearch.TabIndex = 10040;
            this.txtsearch.TextChanged += new System.EventHandler(this.textsearch_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(353, 24);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 20);
            this.labelX2.TabIndex = 10033;
            this.labelX2.Text = "Address :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // BtnGenerate
            // 
            this.BtnGenerate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnGenerate.AllowDrop = true;
            this.BtnGenerate.CallBasePaintBackground = true;
            this.BtnGenerate.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnGenerate.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.BtnGenerate.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnGenerate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnGenerate.Location = new System.Drawing.Point(430, 0);
            this.BtnGenerate.Name = "BtnGenerate";
            this.BtnGenerate.Size = new System.Drawing.Size(77, 21);
            this.BtnGenerate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnGenerate.TabIndex = 10039;
            this.BtnGenerate.Text = "&Generate";
            this.BtnGenerate.Click += new System.EventHandler(this.BtnGenerate_Click);
            // 
            // txtFormula
            // 
            // 
            // 
            // 
            this.txtFormula.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFormula.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtFormula.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtFormula.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFormula.Increment = 1D;
            this.txtFormula.Location = new System.Drawing.Point(363, 0);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(67, 20);
            this.txtFormula.TabIndex = 3;
            this.txtFormula.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFormula_KeyPress);
            // 
            // lblFormula
            // 
            this.lblFormula.BackgroundStyle.Class = "";
            this.lblFormula.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFormula.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormula.Location = new System.Drawing.Point(288, 0);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(75, 21);
            this.lblFormula.TabIndex = 2;
            this.lblFormula.Text = "Formula :";
            this.lblFormula.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtNoDay
            // 
            // 
            // 
            // 
            this.txtNoDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNoDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtNoDay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNoDay.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNoDay.Location = new System.Drawing.Point(238, 0);
            this.txtNoDay.Name = "txtNoDay";
            this.txtNoDay.ShowUpDown = true;
            this.txtNoDay.Size = new System.Drawing.Size(50, 20);
            this.txtNoDay.TabIndex = 1;
            this.txtNoDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoDay_KeyPress);
            // 
            // lblNoDays
            // 
            this.lblNoDays.BackgroundStyle.Class = "";
            this.lblNoDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNoDays.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNoDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDays.Location = new System.Drawing.Point(165, 0);
            this.lblNoDays.Name = "lblNoDays";
            this.lblNoDays.Size = new System.Drawing.Size(73, 21);
            this.lblNoDays.TabIndex = 0;
            this.lblNoDays.Text = "No.Days :";
            this.lblNoDays.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblMsg
            // 
            // 
            // 
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Location = new System.Drawing.Point(792, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(323, 21);
            this.lblMsg.TabIndex = 10027;
            this.lblMsg.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblMsg.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCurDt
            // 
            // 
            // 
            // 
            this.txtCurDt.AntiAlias = true;
            this.txtCurDt.AutoAdvance = true;
            this.txtCurDt.AutoOffFreeTextEntry = true;
            // 
            // 
            // 
            this.txtCurDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCurDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtCurDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCurDt.ButtonCustom.Image")));
            // 
            // 
            // 
            this.txtCurDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCurDt.ButtonDropDown.Visible = true;
            this.txtCurDt.CustomFormat = "dd/MM/yyyy";
            this.txtCurDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCurDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCurDt.FocusHighlightEnabled = true;
            this.txtCurDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtCurDt.Location = new System.Drawing.Point(79, 0);
            this.txtCurDt.Margin = new System.Windows.Forms.Padding(1);
            // 
            // 
            // 
            this.txtCurDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtCurDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCurDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.TodayButtonVisible = true;
            this.txtCurDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCurDt.Name = "txtCurDt";
            this.txtCurDt.Size = new System.Drawing.Size(86, 21);
            this.txtCurDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.txtCurDt.TabIndex = 10042;
            this.txtCurDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurDt_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 21);
            this.labelX1.TabIndex = 10043;
            this.labelX1.Text = "From Date :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PanelMiddle
            // 
            this.PanelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.PanelMiddle.Controls.Add(this.PanelParty);
            this.PanelMiddle.Controls.Add(this.panelSrchTxt);
            this.PanelMiddle.Controls.Add(this.DGV_VPRD);
            this.PanelMiddle.Controls.Add(this.DGVOrder);
            this.PanelMiddle.Controls.Add(this.PanelPurDtls);
            this.PanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMiddle.Location = new System.Drawing.Point(0, 21);
            this.PanelMiddle.Name = "PanelMiddle";
            this.PanelMiddle.Size = new System.Drawing.Size(1115, 483);
            this.PanelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMiddle.Style.GradientAngle = 90;
            this.PanelMiddle.TabIndex = 1;
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelParty.Location = new System.Drawing.Point(0, 0);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(367, 324);
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 13;
            this.PanelParty.Visible = false;
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvParty.Location = new System.Drawing.Point(0, 0);
            this.DgvParty.Name = "DgvParty";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(367, 324);
            this.DgvParty.TabIndex = 1;
            this.DgvParty.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellDoubleClick);
            this.DgvParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvParty_KeyPress);
            // 
            // panelSrchTxt
            // 
            this.panelSrchTxt.AllowDrop = true;
            this.panelSrchTxt.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSrchTxt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelSrchTxt.Controls.Add(this.panelSrchBtn);
            this.panelSrchTxt.Controls.Add(this.panelSrchTop);
            this.panelSrchTxt.Location = new System.Drawing.Point(106, 246);
            this.panelSrchTxt.Name = "panelSrchTxt";
            this.panelSrchTxt.Size = new System.Drawing.Size(240, 42);
            this.panelSrchTxt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSrchTxt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSrchTxt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSrchTxt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSrchTxt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSrchTxt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSrchTxt.Style.GradientAngle = 90;
            this.panelSrchTxt.TabIndex = 11;
            this.panelSrchTxt.Visible = false;
            this.panelSrchTxt.VisibleChanged += new System.EventHandler(this.panelSrchTxt_VisibleChanged);
            // 
            // panelSrchBtn
            // 
            this.panelSrchBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSrchBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelSrchBtn.Controls.Add(this.txtSrch);
            this.panelSrchBtn.Controls.Add(this.btnSrch);
            this.panelSrchBtn.Controls.Add(this.btnSClose);
            this.panelSrchBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSrchBtn.Location = new System.Drawing.Point(0, 21);
            this.panelSrchBtn.Name = "panelSrchBtn";
            this.panelSrchBtn.Size = new System.Drawing.Size(240, 21);
            this.panelSrchBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSrchBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSrchBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSrchBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSrchBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSrchBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSrchBtn.Style.GradientAngle = 90;
            this.panelSrchBtn.TabIndex = 1;
            // 
            // txtSrch
            // 
            // 
            // 
            // 
            this.txtSrch.Border.Class = "TextBoxBorder";
            this.txtSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSrch.Location = new System.Drawing.Point(0, 0);
            this.txtSrch.Name = "txtSrch";
            this.txtSrch.Size = new System.Drawing.Size(148, 20);
            this.txtSrch.TabIndex = 1;
            this.txtSrch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrch_KeyPress);
            // 
            // btnSrch
            // 
            this.btnSrch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSrch.CallBasePaintBackground = true;
            this.btnSrch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSrch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSrch.Location = new System.Drawing.Point(148, 0);
            this.btnSrch.Name = "btnSrch";
            this.btnSrch.Size = new System.Drawing.Size(46, 21);
            this.btnSrch.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSrch.TabIndex = 3;
            this.btnSrch.Text = "Search";
            this.btnSrch.Click += new System.EventHandler(this.btnSrch_Click);
            // 
            // btnSClose
            // 
            this.btnSClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSClose.CallBasePaintBackground = true;
            this.btnSClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSClose.Location = new System.Drawing.Point(194, 0);
            this.btnSClose.Name = "btnSClose";
            this.btnSClose.Size = new System.Drawing.Size(46, 21);
            this.btnSClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSClose.TabIndex = 4;
            this.btnSClose.Text = "Close";
            this.btnSClose.Click += new System.EventHandler(this.btnSClose_Click);
            // 
            // panelSrchTop
            // 
            this.panelSrchTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSrchTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelSrchTop.Controls.Add(this.btnSCloseTop);
            this.panelSrchTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSrchTop.Location = new System.Drawing.Point(0, 0);
            this.panelSrchTop.Name = "panelSrchTop";
            this.panelSrchTop.Size = new System.Drawing.Size(240, 21);
            this.panelSrchTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSrchTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSrchTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSrchTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSrchTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSrchTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSrchTop.Style.GradientAngle = 90;
            this.panelSrchTop.TabIndex = 0;
            this.panelSrchTop.Text = "Search Text";
            this.panelSrchTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelSrchTop_MouseDown);
            this.panelSrchTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelSrchTop_MouseUp);
            this.panelSrchTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelSrchTop_MouseMove);
            // 
            // btnSCloseTop
            // 
            this.btnSCloseTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSCloseTop.CallBasePaintBackground = true;
            this.btnSCloseTop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSCloseTop.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSCloseTop.Location = new System.Drawing.Point(221, 0);
            this.btnSCloseTop.Name = "btnSCloseTop";
            this.btnSCloseTop.Size = new System.Drawing.Size(19, 21);
            this.btnSCloseTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSCloseTop.TabIndex = 5;
            this.btnSCloseTop.Text = "X";
            this.btnSCloseTop.Click += new System.EventHandler(this.btnSCloseTop_Click);
            // 
            // DGV_VPRD
            // 
            this.DGV_VPRD.AllowUserToAddRows = false;
            this.DGV_VPRD.AllowUserToDeleteRows = false;
            this.DGV_VPRD.AllowUserToOrderColumns = true;
            this.DGV_VPRD.AllowUserToResizeRows = false;
            this.DGV_VPRD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_VPRD.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_VPRD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_VPRD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_VPRD.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGV_VPRD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_VPRD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_VPRD.Location = new System.Drawing.Point(0, 0);
            this.DGV_VPRD.Name = "DGV_VPRD";
            this.DGV_VPRD.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_VPRD.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGV_VPRD.RowHeadersVisible = false;
            this.DGV_VPRD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_VPRD.Size = new System.Drawing.Size(1115, 324);
            this.DGV_VPRD.TabIndex = 10;
            this.DGV_VPRD.Visible = false;
            this.DGV_VPRD.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_VPRD_CellEnter);
            this.DGV_VPRD.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_VPRD_ColumnHeaderMouseDoubleClick);
            // 
            // DGVOrder
            // 
            this.DGVOrder.AllowUserToAddRows = false;
            this.DGVOrder.AllowUserToDeleteRows = false;
            this.DGVOrder.AllowUserToOrderColumns = true;
            this.DGVOrder.AllowUserToResizeRows = false;
            this.DGVOrder.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGVOrder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGVOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVOrder.ContextMenuStrip = this.conMenu1;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrder.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGVOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVOrder.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVOrder.Location = new System.Drawing.Point(0, 0);
            this.DGVOrder.Name = "DGVOrder";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVOrder.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGVOrder.RowHeadersVisible = false;
            this.DGVOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVOrder.Size = new System.Drawing.Size(1115, 324);
            this.DGVOrder.TabIndex = 9;
            this.DGVOrder.TabStop = false;
            this.DGVOrder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVOrder_CellDoubleClick);
            this.DGVOrder.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVOrder_CellEnter);
            this.DGVOrder.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGVOrder_RowPostPaint);
            this.DGVOrder.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVOrder_CellValueChanged);
            this.DGVOrder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGVOrder_KeyPress);
            // 
            // conMenu1
            // 
            this.conMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fastMovingProductsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.searchProductsToolStripMenuItem,
            this.zeroOrderQntyToolStripMenuItem});
            this.conMenu1.Name = "conMenu1";
            this.conMenu1.ShowImageMargin = false;
            this.conMenu1.Size = new System.Drawing.Size(165, 76);
            // 
            // fastMovingProductsToolStripMenuItem
            // 
            this.fastMovingProductsToolStripMenuItem.Name = "fastMovingProductsToolStripMenuItem";
            this.fastMovingProductsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.fastMovingProductsToolStripMenuItem.Text = "Fast moving products";
            this.fastMovingProductsToolStripMenuItem.Click += new System.EventHandler(this.fastMovingProductsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
            // 
            // searchProductsToolStripMenuItem
            // 
            this.searchProductsToolStripMenuItem.Name = "searchProductsToolStripMenuItem";
            this.searchProductsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.searchProductsToolStripMenuItem.Text = "Search products";
            this.searchProductsToolStripMenuItem.Click += new System.EventHandler(this.searchProductsToolStripMenuItem_Click);
            // 
            // zeroOrderQntyToolStripMenuItem
            // 
            this.zeroOrderQntyToolStripMenuItem.Name = "zeroOrderQntyToolStripMenuItem";
            this.zeroOrderQntyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.zeroOrderQntyToolStripMenuItem.Text = "Zero Order Qnty";
            this.zeroOrderQntyToolStripMenuItem.Click += new System.EventHandler(this.zeroOrderQntyToolStripMenuItem_Click);
            // 
            // PanelPurDtls
            // 
            this.PanelPurDtls.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPurDtls.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.PanelPurDtls.Controls.Add(this.DGV_Detail);
            this.PanelPurDtls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPurDtls.Location = new System.Drawing.Point(0, 324);
            this.PanelPurDtls.Name = "PanelPurDtls";
            this.PanelPurDtls.Size = new System.Drawing.Size(1115, 159);
            this.PanelPurDtls.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPurDtls.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPurDtls.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPurDtls.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPurDtls.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPurDtls.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPurDtls.Style.GradientAngle = 90;
            this.PanelPurDtls.TabIndex = 219;
            this.PanelPurDtls.Visible = false;
            // 
            // DGV_Detail
            // 
            this.DGV_Detail.AllowUserToAddRows = false;
            this.DGV_Detail.AllowUserToDeleteRows = false;
            this.DGV_Detail.AllowUserToOrderColumns = true;
            this.DGV_Detail.AllowUserToResizeRows = false;
            this.DGV_Detail.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.DGV_Detail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DGV_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Detail.DefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Detail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Detail.Location = new System.Drawing.Point(0, 0);
            this.DGV_Detail.Name = "DGV_Detail";
            this.DGV_Detail.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Detail.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_Detail.RowHeadersVisible = false;
            this.DGV_Detail.RowHeadersWidth = 5;
            this.DGV_Detail.Size = new System.Drawing.Size(1115, 159);
            this.DGV_Detail.TabIndex = 5;
            this.DGV_Detail.VirtualMode = true;
            this.DGV_Detail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Detail_CellDoubleClick);
            // 
            // PanelBtn
            // 
            this.PanelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.PanelBtn.Controls.Add(this.buttonX1);
            this.PanelBtn.Controls.Add(this.lblStatus);
            this.PanelBtn.Controls.Add(this.btnFind);
            this.PanelBtn.Controls.Add(this.btnSave);
            this.PanelBtn.Controls.Add(this.btnPrint);
            this.PanelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBtn.Location = new System.Drawing.Point(0, 504);
            this.PanelBtn.Name = "PanelBtn";
            this.PanelBtn.Size = new System.Drawing.Size(1115, 26);
            this.PanelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelBtn.Style.GradientAngle = 90;
            this.PanelBtn.TabIndex = 2;
            this.PanelBtn.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelBtn_MouseDoubleClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.AllowDrop = true;
            this.buttonX1.CallBasePaintBackground = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX1.Location = new System.Drawing.Point(690, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(124, 26);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 10034;
            this.buttonX1.Text = "&Supplier Wise";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(45, 16);
            this.lblStatus.TabIndex = 10033;
            this.lblStatus.Text = "label1";
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.AllowDrop = true;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnFind.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFind.Location = new System.Drawing.Point(814, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(68, 26);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnFind.TabIndex = 10032;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.AllowDrop = true;
            this.btnSave.CallBasePaintBackground = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(882, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(109, 26);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSave.TabIndex = 10031;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.AllowDrop = true;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(991, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(124, 26);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrint.TabIndex = 43;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseDown);
            // 
            // PanelPhOrd
            // 
            this.PanelPhOrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPhOrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.PanelPhOrd.Controls.Add(this.DGVOrdParty);
            this.PanelPhOrd.Controls.Add(this.PanelPeOrdTop);
            this.PanelPhOrd.Controls.Add(this.panelPtyDown);
            this.PanelPhOrd.Location = new System.Drawing.Point(60, 131);
            this.PanelPhOrd.Name = "PanelPhOrd";
            this.PanelPhOrd.Size = new System.Drawing.Size(456, 78);
            this.PanelPhOrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPhOrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPhOrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPhOrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPhOrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPhOrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPhOrd.Style.GradientAngle = 90;
            this.PanelPhOrd.TabIndex = 215;
            this.PanelPhOrd.Visible = false;
            // 
            // DGVOrdParty
            // 
            this.DGVOrdParty.AllowUserToAddRows = false;
            this.DGVOrdParty.AllowUserToDeleteRows = false;
            this.DGVOrdParty.AllowUserToResizeRows = false;
            this.DGVOrdParty.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.DGVOrdParty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrdParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DGVOrdParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVOrdParty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelectP});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrdParty.DefaultCellStyle = dataGridViewCellStyle14;
            this.DGVOrdParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVOrdParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVOrdParty.Location = new System.Drawing.Point(0, 20);
            this.DGVOrdParty.MultiSelect = false;
            this.DGVOrdParty.Name = "DGVOrdParty";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVOrdParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.DGVOrdParty.RowHeadersVisible = false;
            this.DGVOrdParty.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVOrdParty.Size = new System.Drawing.Size(456, 36);
            this.DGVOrdParty.TabIndex = 217;
            this.DGVOrdParty.TabStop = false;
            this.DGVOrdParty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVOrdParty_CellClick);
            this.DGVOrdParty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVOrdParty_CellDoubleClick);
            // 
            // ColSelectP
            // 
            this.ColSelectP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelectP.FalseValue = "0";
            this.ColSelectP.FillWeight = 50F;
            this.ColSelectP.HeaderText = "Select";
            this.ColSelectP.Name = "ColSelectP";
            this.ColSelectP.TrueValue = "1";
            this.ColSelectP.Width = 50;
            // 
            // PanelPeOrdTop
            // 
            this.PanelPeOrdTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPeOrdTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.PanelPeOrdTop.Controls.Add(this.txtFind);
            this.PanelPeOrdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelPeOrdTop.Location = new System.Drawing.Point(0, 0);
            this.PanelPeOrdTop.Name = "PanelPeOrdTop";
            this.PanelPeOrdTop.Size = new System.Drawing.Size(456, 20);
            this.PanelPeOrdTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPeOrdTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPeOrdTop.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.PanelPeOrdTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPeOrdTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPeOrdTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPeOrdTop.Style.GradientAngle = 90;
            this.PanelPeOrdTop.TabIndex = 218;
            this.PanelPeOrdTop.Text = "Select Party";
            this.PanelPeOrdTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseDown);
            this.PanelPeOrdTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseUp);
            this.PanelPeOrdTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelPeOrdTop_MouseMove);
            // 
            // txtFind
            // 
            // 
            // 
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Visible = true;
            this.txtFind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFind.ButtonCustom.Text = "Search";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtFind.FocusHighlightEnabled = true;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(267, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(189, 20);
            this.txtFind.TabIndex = 10013;
            this.txtFind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtFind.WatermarkText = "Type Here Search Text";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // panelPtyDown
            // 
            this.panelPtyDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPtyDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelPtyDown.Controls.Add(this.btnOKorder);
            this.panelPtyDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPtyDown.Location = new System.Drawing.Point(0, 56);
            this.panelPtyDown.Name = "panelPtyDown";
            this.panelPtyDown.Size = new System.Drawing.Size(456, 22);
            this.panelPtyDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPtyDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPtyDown.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelPtyDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPtyDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPtyDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPtyDown.Style.GradientAngle = 90;
            this.panelPtyDown.TabIndex = 220;
            // 
            // btnOKorder
            // 
            this.btnOKorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOKorder.CallBasePaintBackground = true;
            this.btnOKorder.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOKorder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOKorder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOKorder.Location = new System.Drawing.Point(381, 0);
            this.btnOKorder.Name = "btnOKorder";
            this.btnOKorder.Size = new System.Drawing.Size(75, 22);
            this.btnOKorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnOKorder.TabIndex = 220;
            this.btnOKorder.Text = "&Print";
            this.btnOKorder.Click += new System.EventHandler(this.btnOKorder_Click);
            this.btnOKorder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOKorder_MouseDown);
            // 
            // PanelDetails
            // 
            this.PanelDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.PanelDetails.Controls.Add(this.panelORD);
            this.PanelDetails.Controls.Add(this.PanelFind);
            this.PanelDetails.Location = new System.Drawing.Point(135, 46);
            this.PanelDetails.Name = "PanelDetails";
            this.PanelDetails.Size = new System.Drawing.Size(426, 53);
            this.PanelDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDetails.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDetails.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDetails.Style.GradientAngle = 90;
            this.PanelDetails.TabIndex = 217;
            this.PanelDetails.Text = "panelEx1";
            this.PanelDetails.Visible = false;
            // 
            // panelORD
            // 
            this.panelORD.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelORD.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelORD.Controls.Add(this.panelDMid);
            this.panelORD.Controls.Add(this.panelDTop);
            this.panelORD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelORD.Location = new System.Drawing.Point(0, 0);
            this.panelORD.Name = "panelORD";
            this.panelORD.Size = new System.Drawing.Size(426, 53);
            this.panelORD.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelORD.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelORD.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelORD.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelORD.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelORD.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelORD.Style.GradientAngle = 90;
            this.panelORD.TabIndex = 214;
            this.panelORD.Visible = false;
            // 
            // panelDMid
            // 
            this.panelDMid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDMid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelDMid.Controls.Add(this.DGVOrdInv);
            this.panelDMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDMid.Location = new System.Drawing.Point(0, 21);
            this.panelDMid.Name = "panelDMid";
            this.panelDMid.Size = new System.Drawing.Size(426, 32);
            this.panelDMid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDMid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDMid.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelDMid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDMid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDMid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDMid.Style.GradientAngle = 90;
            this.panelDMid.TabIndex = 214;
            // 
            // DGVOrdInv
            // 
            this.DGVOrdInv.AllowUserToAddRows = false;
            this.DGVOrdInv.AllowUserToDeleteRows = false;
            this.DGVOrdInv.AllowUserToOrderColumns = true;
            this.DGVOrdInv.AllowUserToResizeRows = false;
            this.DGVOrdInv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVOrdInv.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGVOrdInv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrdInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DGVOrdInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVOrdInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColBatchid,
            this.ColPrdid,
            this.ColSlno,
            this.ColPrdName,
            this.ColPacking,
            this.ColUnit,
            this.ColQnty,
            this.ColOrdId,
            this.ColSlNo1});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVOrdInv.DefaultCellStyle = dataGridViewCellStyle17;
            this.DGVOrdInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVOrdInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGVOrdInv.Location = new System.Drawing.Point(0, 0);
            this.DGVOrdInv.MultiSelect = false;
            this.DGVOrdInv.Name = "DGVOrdInv";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVOrdInv.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.DGVOrdInv.RowHeadersVisible = false;
            this.DGVOrdInv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVOrdInv.Size = new System.Drawing.Size(426, 32);
            this.DGVOrdInv.TabIndex = 9;
            this.DGVOrdInv.TabStop = false;
            // 
            // ColBatchid
            // 
            this.ColBatchid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBatchid.HeaderText = "Batchid";
            this.ColBatchid.Name = "ColBatchid";
            this.ColBatchid.Visible = false;
            // 
            // ColPrdid
            // 
            this.ColPrdid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdid.HeaderText = "Prdid";
            this.ColPrdid.Name = "ColPrdid";
            this.ColPrdid.Visible = false;
            // 
            // ColSlno
            // 
            this.ColSlno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSlno.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColSlno.FillWeight = 40F;
            this.ColSlno.HeaderText = "SL.No";
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            this.ColSlno.Width = 40;
            // 
            // ColPrdName
            // 
            this.ColPrdName.FillWeight = 97.22229F;
            this.ColPrdName.HeaderText = "Product Name";
            this.ColPrdName.Name = "ColPrdName";
            this.ColPrdName.ReadOnly = true;
            // 
            // ColPacking
            // 
            this.ColPacking.FillWeight = 46.95493F;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            // 
            // ColUnit
            // 
            // 
            // 
            // 
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColUnit.DisplayFormat = "#####";
            this.ColUnit.FillWeight = 5F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Increment = 1D;
            this.ColUnit.MaxValue = 99999D;
            this.ColUnit.MinValue = 0D;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            // 
            // ColQnty
            // 
            // 
            // 
            // 
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N5";
            dataGridViewCellStyle20.NullValue = null;
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColQnty.DisplayFormat = "########.00000";
            this.ColQnty.FillWeight = 26.15397F;
            this.ColQnty.HeaderText = "Qnty";
            this.ColQnty.Increment = 1D;
            this.ColQnty.MaxValue = 9999999D;
            this.ColQnty.MinValue = 0D;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColOrdId
            // 
            this.ColOrdId.FillWeight = 5F;
            this.ColOrdId.HeaderText = "OrdId";
            this.ColOrdId.Name = "ColOrdId";
            this.ColOrdId.Visible = false;
            // 
            // ColSlNo1
            // 
            this.ColSlNo1.FillWeight = 5F;
            this.ColSlNo1.HeaderText = "SlNo1";
            this.ColSlNo1.Name = "ColSlNo1";
            this.ColSlNo1.Visible = false;
            // 
            // panelDTop
            // 
            this.panelDTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelDTop.Controls.Add(this.txtOrdNo);
            this.panelDTop.Controls.Add(this.txtOrdTwn);
            this.panelDTop.Controls.Add(this.txtOrdPrty);
            this.panelDTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDTop.Location = new System.Drawing.Point(0, 0);
            this.panelDTop.Name = "panelDTop";
            this.panelDTop.Size = new System.Drawing.Size(426, 21);
            this.panelDTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelDTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDTop.Style.GradientAngle = 90;
            this.panelDTop.TabIndex = 213;
            // 
            // txtOrdNo
            // 
            this.txtOrdNo.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            // 
            // 
            // 
            this.txtOrdNo.Border.Class = "TextBoxBorder";
            this.txtOrdNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOrdNo.ButtonCustom.Text = "X";
            this.txtOrdNo.ButtonCustom.Visible = true;
            this.txtOrdNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrdNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtOrdNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtOrdNo.FocusHighlightEnabled = true;
            this.txtOrdNo.Location = new System.Drawing.Point(341, 0);
            this.txtOrdNo.MaxLength = 50;
            this.txtOrdNo.Name = "txtOrdNo";
            this.txtOrdNo.ReadOnly = true;
            this.txtOrdNo.Size = new System.Drawing.Size(85, 20);
            this.txtOrdNo.TabIndex = 218;
            this.txtOrdNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtOrdNo.ButtonCustomClick += new System.EventHandler(this.txtOrdNo_ButtonCustomClick);
            // 
            // txtOrdTwn
            // 
            // 
            // 
            // 
            this.txtOrdTwn.Border.Class = "TextBoxBorder";
            this.txtOrdTwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOrdTwn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrdTwn.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtOrdTwn.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtOrdTwn.FocusHighlightEnabled = true;
            this.txtOrdTwn.Location = new System.Drawing.Point(176, 0);
            this.txtOrdTwn.MaxLength = 50;
            this.txtOrdTwn.Name = "txtOrdTwn";
            this.txtOrdTwn.Size = new System.Drawing.Size(91, 20);
            this.txtOrdTwn.TabIndex = 217;
            this.txtOrdTwn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtOrdTwn.WatermarkText = "Town";
            // 
            // txtOrdPrty
            // 
            // 
            // 
            // 
            this.txtOrdPrty.Border.Class = "TextBoxBorder";
            this.txtOrdPrty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOrdPrty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrdPrty.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtOrdPrty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtOrdPrty.FocusHighlightEnabled = true;
            this.txtOrdPrty.Location = new System.Drawing.Point(0, 0);
            this.txtOrdPrty.MaxLength = 50;
            this.txtOrdPrty.Name = "txtOrdPrty";
            this.txtOrdPrty.Size = new System.Drawing.Size(176, 20);
            this.txtOrdPrty.TabIndex = 216;
            this.txtOrdPrty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtOrdPrty.WatermarkText = "Name";
            // 
            // PanelFind
            // 
            this.PanelFind.Controls.Add(this.DgvOrdFind);
            this.PanelFind.Controls.Add(this.ribbonBar1);
            this.PanelFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFind.Location = new System.Drawing.Point(0, 0);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(426, 53);
            this.PanelFind.TabIndex = 213;
            // 
            // DgvOrdFind
            // 
            this.DgvOrdFind.AllowUserToAddRows = false;
            this.DgvOrdFind.AllowUserToDeleteRows = false;
            this.DgvOrdFind.AllowUserToOrderColumns = true;
            this.DgvOrdFind.AllowUserToResizeColumns = false;
            this.DgvOrdFind.AllowUserToResizeRows = false;
            this.DgvOrdFind.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvOrdFind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.DgvOrdFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvOrdFind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvOrdFind.DefaultCellStyle = dataGridViewCellStyle22;
            this.DgvOrdFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvOrdFind.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvOrdFind.Location = new System.Drawing.Point(0, 22);
            this.DgvOrdFind.Name = "DgvOrdFind";
            this.DgvOrdFind.ReadOnly = true;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvOrdFind.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.DgvOrdFind.RowHeadersVisible = false;
            this.DgvOrdFind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvOrdFind.Size = new System.Drawing.Size(426, 31);
            this.DgvOrdFind.TabIndex = 43;
            this.DgvOrdFind.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvOrdFind_CellDoubleClick);
            // 
            // ColSelect
            // 
            this.ColSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelect.FalseValue = "0";
            this.ColSelect.FillWeight = 45F;
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.ReadOnly = true;
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 45;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.MskTDt);
            this.ribbonBar1.Controls.Add(this.labelX11);
            this.ribbonBar1.Controls.Add(this.MskFDt);
            this.ribbonBar1.Controls.Add(this.labelX6);
            this.ribbonBar1.Controls.Add(this.txtFind1);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(426, 22);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.ribbonBar1.TabIndex = 10009;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // MskTDt
            // 
            // 
            // 
            // 
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            // 
            // 
            // 
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(159, 0);
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskTDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskTDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(95, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.MskTDt.TabIndex = 10019;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX11.Location = new System.Drawing.Point(135, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(24, 16);
            this.labelX11.TabIndex = 10018;
            this.labelX11.Text = "To :";
            // 
            // MskFDt
            // 
            // 
            // 
            // 
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
            // 
            // 
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            // 
            // 
            // 
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(40, 0);
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.MskFDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.MskFDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(95, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.MskFDt.TabIndex = 10017;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(40, 16);
            this.labelX6.TabIndex = 10020;
            this.labelX6.Text = "From :";
            // 
            // txtFind1
            // 
            // 
            // 
            // 
            this.txtFind1.Border.Class = "TextBoxBorder";
            this.txtFind1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind1.ButtonCustom.Visible = true;
            this.txtFind1.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtFind1.ButtonCustom2.Visible = true;
            this.txtFind1.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind1.ButtonCustom2.Text = "X";
            this.txtFind1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind1.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtFind1.FocusHighlightEnabled = true;
            this.txtFind1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind1.Location = new System.Drawing.Point(260, 0);
            this.txtFind1.Name = "txtFind1";
            this.txtFind1.Size = new System.Drawing.Size(166, 20);
            this.txtFind1.TabIndex = 10012;
            this.txtFind1.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtFind1.WatermarkText = "Type Here Search Text";
            this.txtFind1.ButtonCustom2Click += new System.EventHandler(this.txtFind1_ButtonCustom2Click);
            // 
            // PharmaOrd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 530);
            this.Controls.Add(this.PanelDetails);
            this.Controls.Add(this.PanelPhOrd);
            this.Controls.Add(this.PanelMiddle);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.PanelBtn);
            this.KeyPreview = true;
            this.Name = "PharmaOrd";
            this.Text = "PharmaOrd";
            this.Load += new System.EventHandler(this.PharmaOrd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PharmaOrd_KeyDown);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurDt)).EndInit();
            this.PanelMiddle.ResumeLayout(false);
            this.PanelParty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvParty)).EndInit();
            this.panelSrchTxt.ResumeLayout(false);
            this.panelSrchBtn.ResumeLayout(false);
            this.panelSrchTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_VPRD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrder)).EndInit();
            this.conMenu1.ResumeLayout(false);
            this.PanelPurDtls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Detail)).EndInit();
            this.PanelBtn.ResumeLayout(false);
            this.PanelBtn.PerformLayout();
            this.PanelPhOrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrdParty)).EndInit();
            this.PanelPeOrdTop.ResumeLayout(false);
            this.panelPtyDown.ResumeLayout(false);
            this.PanelDetails.ResumeLayout(false);
            this.panelORD.ResumeLayout(false);
            this.panelDMid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrdInv)).EndInit();
            this.panelDTop.ResumeLayout(false);
            this.PanelFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvOrdFind)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            this.ribbonBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx PanelMiddle;
        private DevComponents.DotNetBar.PanelEx PanelPurDtls;
        private System.Windows.Forms.Panel PanelFind;
        private DevComponents.DotNetBar.PanelEx PanelBtn;
        private DevComponents.DotNetBar.LabelX lblNoDays;
        /// <summary>
        /// The only grid here with a context menu, and it edits order quantities in place:
        /// CellValueChanged and KeyPress handlers are wired to it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVOrder;
        private DevComponents.DotNetBar.PanelEx PanelPhOrd;
        private DevComponents.DotNetBar.PanelEx PanelDetails;
        private DevComponents.DotNetBar.PanelEx panelORD;
        private DevComponents.DotNetBar.PanelEx panelDMid;
        private DevComponents.DotNetBar.PanelEx panelDTop;
        /// <summary>
        /// Runs in virtual mode, so cell values come through the grid's virtual-mode events rather
        /// than stored cells.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Detail;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVOrdInv;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvOrdFind;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_VPRD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPacking;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColUnit;
        /// <summary>
        /// Accepts 0 to 9999999 and shows five decimal places; both the display format and the N5
        /// cell format must change together.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVOrdParty;
        /// <summary>
        /// Checkbox stores "1" when checked and "0" otherwise, so code reading the cell compares
        /// strings, not booleans.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOrdId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlNo1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private System.Windows.Forms.ContextMenuStrip conMenu1;
        private System.Windows.Forms.ToolStripMenuItem fastMovingProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem searchProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeroOrderQntyToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.LabelX txttown;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartyName;
        private System.Windows.Forms.TextBox txtsearch;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX BtnGenerate;
        private DevComponents.Editors.DoubleInput txtFormula;
        private DevComponents.DotNetBar.LabelX lblFormula;
        private DevComponents.Editors.IntegerInput txtNoDay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCurDt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        private DevComponents.DotNetBar.PanelEx panelSrchTxt;
        private DevComponents.DotNetBar.PanelEx panelSrchBtn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrch;
        private DevComponents.DotNetBar.ButtonX btnSrch;
        private DevComponents.DotNetBar.ButtonX btnSClose;
        private DevComponents.DotNetBar.PanelEx panelSrchTop;
        private DevComponents.DotNetBar.ButtonX btnSCloseTop;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label lblStatus;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.PanelEx PanelPeOrdTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.PanelEx panelPtyDown;
        private DevComponents.DotNetBar.ButtonX btnOKorder;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOrdNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOrdTwn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOrdPrty;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind1;

    }
}
