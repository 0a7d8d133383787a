namespace Fenlevio.Entry
{
    partial class BarcodePrint
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // panelBtnDetails
            // 
            // 
            // 
            // 
            this.panelBtnDetails.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtnDetails.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtnDetails.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtnDetails.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtnDetails.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtnDetails.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtnDetails.Style.GradientAngle = 90;
            this.panelBtnDetails.TabIndex = 9;
            // 
            // btnSaveBarcode
            // 
            this.btnSaveBarcode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveBarcode.CallBasePaintBackground = true;
            this.btnSaveBarcode.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSaveBarcode.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveBarcode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSaveBarcode.Location = new System.Drawing.Point(950, 0);
            this.btnSaveBarcode.Name = "btnSaveBarcode";
            this.btnSaveBarcode.Size = new System.Drawing.Size(76, 21);
            this.btnSaveBarcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSaveBarcode.TabIndex = 93;
            this.btnSaveBarcode.Text = "&Save";
            this.btnSaveBarcode.Click += new System.EventHandler(this.btnSaveBarcode_Click);
            // 
            // panelDetailsTop
            // 
            this.panelDetailsTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDetailsTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDetailsTop.Controls.Add(this.btnRefresh);
            this.panelDetailsTop.Controls.Add(this.btnPrint);
            this.panelDetailsTop.Controls.Add(this.txtBarCodeFind);
            this.panelDetailsTop.Controls.Add(this.btnCancel);
            this.panelDetailsTop.Controls.Add(this.labelX5);
            this.panelDetailsTop.Controls.Add(this.cmb_PurSys);
            this.panelDetailsTop.Controls.Add(this.labelX2);
            this.panelDetailsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetailsTop.Location = new System.Drawing.Point(1, 1);
            this.panelDetailsTop.Name = "panelDetailsTop";
            this.panelDetailsTop.Size = new System.Drawing.Size(1026, 21);
            // 
            // 
            // 
            this.panelDetailsTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDetailsTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDetailsTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDetailsTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDetailsTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDetailsTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDetailsTop.Style.GradientAngle = 90;
            this.panelDetailsTop.TabIndex = 0;
            this.panelDetailsTop.Click += new System.EventHandler(this.panelDetailsTop_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.AutoCheckOnClick = true;
            this.btnRefresh.CallBasePaintBackground = true;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Location = new System.Drawing.Point(801, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(83, 21);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnRefresh.TabIndex = 95;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.CallBasePaintBackground = true;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Location = new System.Drawing.Point(884, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(76, 21);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnPrint.TabIndex = 93;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseDown);
            // 
            // txtBarCodeFind
            // 
            // 
            // 
            // 
            this.txtBarCodeFind.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCodeFind.Border.BorderBottomColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBarCodeFind.Border.BorderBottomWidth = 2;
            this.txtBarCodeFind.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCodeFind.Border.BorderLeftColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBarCodeFind.Border.BorderLeftWidth = 2;
            this.txtBarCodeFind.Border.BorderRightWidth = 1;
            this.txtBarCodeFind.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBarCodeFind.Border.BorderTopColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtBarCodeFind.Border.BorderTopWidth = 1;
            this.txtBarCodeFind.Border.Class = "TextBoxBorder";
            this.txtBarCodeFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtBarCodeFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtBarCodeFind.ButtonCustom2.Text = "X";
            this.txtBarCodeFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBarCodeFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarCodeFind.Location = new System.Drawing.Point(290, 0);
            this.txtBarCodeFind.Name = "txtBarCodeFind";
            this.txtBarCodeFind.Size = new System.Drawing.Size(123, 21);
            this.txtBarCodeFind.TabIndex = 9;
            this.txtBarCodeFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarCodeFind.TextChanged += new System.EventHandler(this.txtBarCodeFind_TextChanged);
            this.txtBarCodeFind.Enter += new System.EventHandler(this.txtBarCodeFind_Enter);
            this.txtBarCodeFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCodeFind_KeyDown);
            this.txtBarCodeFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCodeFind_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.AutoCheckOnClick = true;
            this.btnCancel.CallBasePaintBackground = true;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(960, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 21);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnCancel.TabIndex = 94;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX5.Location = new System.Drawing.Point(227, 0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(63, 21);
            this.labelX5.TabIndex = 88;
            this.labelX5.Text = "Bar Code : ";
            // 
            // cmb_PurSys
            // 
            this.cmb_PurSys.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_PurSys.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_PurSys.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmb_PurSys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PurSys.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_PurSys.FormattingEnabled = true;
            this.cmb_PurSys.Location = new System.Drawing.Point(77, 0);
            this.cmb_PurSys.Name = "cmb_PurSys";
            this.cmb_PurSys.Size = new System.Drawing.Size(150, 24);
            this.cmb_PurSys.TabIndex = 96;
            this.cmb_PurSys.SelectionChangeCommitted += new System.EventHandler(this.cmb_PurSys_SelectionChangeCommitted);
            this.cmb_PurSys.Enter += new System.EventHandler(this.cmb_PurSys_Enter);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(77, 21);
            this.labelX2.TabIndex = 87;
            this.labelX2.Text = "Pur. System :";
            // 
            // tabIDetails
            // 
            this.tabIDetails.AttachedControl = this.tabControlPanel2;
            this.tabIDetails.Name = "tabIDetails";
            this.tabIDetails.Text = "Details";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.panelBtnAdjust);
            this.tabControlPanel5.Controls.Add(this.panelPrdAdj);
            this.tabControlPanel5.Controls.Add(this.panelEx3);
            this.tabControlPanel5.Controls.Add(this.PanelSize);
            this.tabControlPanel5.Controls.Add(this.Panel_StockInfo);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(1028, 449);
            // 
            // 
            // 
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 4;
            this.tabControlPanel5.TabItem = this.tabAdjustment;
            // 
            // panelBtnAdjust
            // 
            this.panelBtnAdjust.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtnAdjust.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBtnAdjust.Controls.Add(this.btnFindAdj);
            this.panelBtnAdjust.Controls.Add(this.btnSaveAdj);
            this.panelBtnAdjust.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtnAdjust.Location = new System.Drawing.Point(1, 427);
            this.panelBtnAdjust.Name = "panelBtnAdjust";
            this.panelBtnAdjust.Size = new System.Drawing.Size(1026, 21);
            // 
            // 
            // 
            this.panelBtnAdjust.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtnAdjust.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtnAdjust.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtnAdjust.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtnAdjust.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtnAdjust.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtnAdjust.Style.GradientAngle = 90;
            this.panelBtnAdjust.TabIndex = 227;
            // 
            // btnFindAdj
            // 
            this.btnFindAdj.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFindAdj.AutoCheckOnClick = true;
            this.btnFindAdj.CallBasePaintBackground = true;
            this.btnFindAdj.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnFindAdj.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFindAdj.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFindAdj.Location = new System.Drawing.Point(810, 0);
            this.btnFindAdj.Name = "btnFindAdj";
            this.btnFindAdj.Size = new System.Drawing.Size(108, 21);
            this.btnFindAdj.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnFindAdj.TabIndex = 94;
            this.btnFindAdj.Text = "&Find";
            // 
            // btnSaveAdj
            // 
            this.btnSaveAdj.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveAdj.AutoCheckOnClick = true;
            this.btnSaveAdj.CallBasePaintBackground = true;
            this.btnSaveAdj.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSaveAdj.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveAdj.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSaveAdj.Location = new System.Drawing.Point(918, 0);
            this.btnSaveAdj.Name = "btnSaveAdj";
            this.btnSaveAdj.Size = new System.Drawing.Size(108, 21);
            this.btnSaveAdj.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSaveAdj.TabIndex = 96;
            this.btnSaveAdj.Text = "&Save";
            this.btnSaveAdj.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // panelPrdAdj
            // 
            this.panelPrdAdj.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdAdj.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPrdAdj.Controls.Add(this.panelPrdDisp);
            this.panelPrdAdj.Controls.Add(this.panelBat);
            this.panelPrdAdj.Controls.Add(this.DGV_InvDetailsAdj);
            this.panelPrdAdj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrdAdj.Location = new System.Drawing.Point(1, 22);
            this.panelPrdAdj.Name = "panelPrdAdj";
            this.panelPrdAdj.Size = new System.Drawing.Size(1026, 426);
            // 
            // 
            // 
            this.panelPrdAdj.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdAdj.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdAdj.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrdAdj.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdAdj.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdAdj.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdAdj.Style.GradientAngle = 90;
            this.panelPrdAdj.TabIndex = 226;
            // 
            // panelPrdDisp
            // 
            this.panelPrdDisp.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdDisp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPrdDisp.Controls.Add(this.itemgrd);
            this.panelPrdDisp.Controls.Add(this.panelPrdDown);
            this.panelPrdDisp.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrdDisp.Location = new System.Drawing.Point(0, 0);
            this.panelPrdDisp.Name = "panelPrdDisp";
            this.panelPrdDisp.Size = new System.Drawing.Size(392, 426);
            // 
            // 
            // 
            this.panelPrdDisp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdDisp.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdDisp.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrdDisp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdDisp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdDisp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdDisp.Style.GradientAngle = 90;
            this.panelPrdDisp.TabIndex = 10021;
            // 
            // itemgrd
            // 
            this.itemgrd.AllowUserToAddRows = false;
            this.itemgrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemgrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.itemgrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle55.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle55.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle55.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle55.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle55.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle55.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.itemgrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle55;
            this.itemgrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle56.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle56.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.itemgrd.DefaultCellStyle = dataGridViewCellStyle56;
            this.itemgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemgrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.itemgrd.Location = new System.Drawing.Point(0, 0);
            this.itemgrd.MultiSelect = false;
            this.itemgrd.Name = "itemgrd";
            this.itemgrd.ReadOnly = true;
            this.itemgrd.RowHeadersVisible = false;
            this.itemgrd.Size = new System.Drawing.Size(392, 406);
            this.itemgrd.TabIndex = 228;
            this.itemgrd.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.itemgrd_CellFormatting);
            // 
            // panelPrdDown
            // 
            this.panelPrdDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPrdDown.Controls.Add(this.panelMfg);
            this.panelPrdDown.Controls.Add(this.panelTax);
            this.panelPrdDown.Controls.Add(this.panelRack);
            this.panelPrdDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrdDown.Location = new System.Drawing.Point(0, 406);
            this.panelPrdDown.Name = "panelPrdDown";
            this.panelPrdDown.Size = new System.Drawing.Size(392, 20);
            // 
            // 
            // 
            this.panelPrdDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPrdDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelPrdDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrdDown.Style.GradientAngle = 90;
            this.panelPrdDown.TabIndex = 229;
            // 
            // panelMfg
            // 
            this.panelMfg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMfg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMfg.Location = new System.Drawing.Point(0, 0);
            this.panelMfg.Name = "panelMfg";
            this.panelMfg.Size = new System.Drawing.Size(237, 20);
            // 
            // 
            // 
            this.panelMfg.Style.BackColor1.Color = System.Drawing.Color.PaleGreen;
            this.panelMfg.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panelMfg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMfg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMfg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMfg.Style.GradientAngle = 90;
            this.panelMfg.TabIndex = 0;
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTax.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTax.Location = new System.Drawing.Point(237, 0);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(87, 20);
            // 
            // 
            // 
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.Color = System.Drawing.Color.LightCyan;
            this.panelTax.Style.BackColor2.Color = System.Drawing.Color.Cyan;
            this.panelTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 2;
            // 
            // panelRack
            // 
            this.panelRack.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelRack.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRack.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelRack.Location = new System.Drawing.Point(324, 0);
            this.panelRack.Name = "panelRack";
            this.panelRack.Size = new System.Drawing.Size(68, 20);
            // 
            // 
            // 
            this.panelRack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRack.Style.BackColor1.Color = System.Drawing.Color.LemonChiffon;
            this.panelRack.Style.BackColor2.Color = System.Drawing.Color.Yellow;
            this.panelRack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRack.Style.GradientAngle = 90;
            this.panelRack.TabIndex = 1;
            this.panelRack.Text = " ";
            // 
            // panelBat
            // 
            this.panelBat.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBat.Controls.Add(this.DGV_Batch);
            this.panelBat.Controls.Add(this.txtBatch);
            this.panelBat.Controls.Add(this.panelBatchTop);
            this.panelBat.Controls.Add(this.panelAdjBatchSave);
            this.panelBat.Location = new System.Drawing.Point(391, 57);
            this.panelBat.Name = "panelBat";
            this.panelBat.Size = new System.Drawing.Size(625, 160);
            // 
            // 
            // 
            this.panelBat.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBat.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBat.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBat.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBat.Style.BorderWidth = 10;
            this.panelBat.Style.CornerDiameter = 15;
            this.panelBat.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBat.Style.GradientAngle = 90;
            this.panelBat.TabIndex = 10020;
            this.panelBat.Visible = false;
            this.panelBat.VisibleChanged += new System.EventHandler(this.panelBat_VisibleChanged);
            // 
            // DGV_Batch
            // 
            this.DGV_Batch.AllowUserToAddRows = false;
            this.DGV_Batch.AllowUserToDeleteRows = false;
            this.DGV_Batch.AllowUserToResizeRows = false;
            this.DGV_Batch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Batch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle58.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle58.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Batch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle58;
            this.DGV_Batch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Batch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PrdBarCd,
            this.Expmnth,
            this.Mrp,
            this.RetRate,
            this.clstk,
            this.SalDis});
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle59.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle59.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle59.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle59.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle59.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle59.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Batch.DefaultCellStyle = dataGridViewCellStyle59;
            this.DGV_Batch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Batch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Batch.Location = new System.Drawing.Point(0, 42);
            this.DGV_Batch.Name = "DGV_Batch";
            this.DGV_Batch.RowHeadersVisible = false;
            this.DGV_Batch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Batch.Size = new System.Drawing.Size(625, 99);
            this.DGV_Batch.TabIndex = 1;
            this.DGV_Batch.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Batch_CellContentClick);
            this.DGV_Batch.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Batch_CellEndEdit);
            this.DGV_Batch.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Batch_EditingControlShowing);
            // 
            // PrdBarCd
            // 
            this.PrdBarCd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PrdBarCd.DataPropertyName = "prdbarcd";
            this.PrdBarCd.HeaderText = "ProductCode";
            this.PrdBarCd.Name = "PrdBarCd";
            this.PrdBarCd.Width = 150;
            // 
            // Expmnth
            // 
            this.Expmnth.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Expmnth.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.Expmnth.BackgroundStyle.Class = "DataGridViewBorder";
            this.Expmnth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Expmnth.Culture = new System.Globalization.CultureInfo("en-IN");
            this.Expmnth.DataPropertyName = "Expmnth";
            this.Expmnth.FillWeight = 50F;
            this.Expmnth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Expmnth.HeaderText = "Exp";
            this.Expmnth.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Expmnth.Mask = "00/00";
            this.Expmnth.MaxInputLength = 5;
            this.Expmnth.MinimumWidth = 50;
            this.Expmnth.Name = "Expmnth";
            this.Expmnth.PasswordChar = '\0';
            this.Expmnth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Expmnth.Text = "  /";
            this.Expmnth.Width = 50;
            // 
            // Mrp
            // 
            this.Mrp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.Mrp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Mrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Mrp.DataPropertyName = "Mrp";
            this.Mrp.FillWeight = 80F;
            this.Mrp.HeaderText = "Mrp";
            this.Mrp.Increment = 1D;
            this.Mrp.MinimumWidth = 80;
            this.Mrp.Name = "Mrp";
            this.Mrp.Width = 80;
            // 
            // RetRate
            // 
            this.RetRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.RetRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.RetRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RetRate.DataPropertyName = "RetRate";
            this.RetRate.FillWeight = 80F;
            this.RetRate.HeaderText = "Sale.Rate";
            this.RetRate.Increment = 1D;
            this.RetRate.MinimumWidth = 80;
            this.RetRate.Name = "RetRate";
            this.RetRate.Width = 80;
            // 
            // clstk
            // 
            this.clstk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.clstk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.clstk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.clstk.DataPropertyName = "Clstk";
            this.clstk.DisplayFormat = "#######.000";
            this.clstk.FillWeight = 80F;
            this.clstk.HeaderText = "Stock";
            this.clstk.Increment = 1D;
            this.clstk.MinimumWidth = 80;
            this.clstk.Name = "clstk";
            this.clstk.Width = 80;
            // 
            // SalDis
            // 
            this.SalDis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.SalDis.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.SalDis.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SalDis.DataPropertyName = "SalDis";
            this.SalDis.FillWeight = 80F;
            this.SalDis.HeaderText = "Sale.Disc";
            this.SalDis.Increment = 1D;
            this.SalDis.MinimumWidth = 80;
            this.SalDis.Name = "SalDis";
            this.SalDis.Width = 80;
            // 
            // txtBatch
            // 
            // 
            // 
            // 
            this.txtBatch.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Dotted;
            this.txtBatch.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Dotted;
            this.txtBatch.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Dotted;
            this.txtBatch.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Dotted;
            this.txtBatch.Border.Class = "TextBoxBorder";
            this.txtBatch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBatch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBatch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatch.Location = new System.Drawing.Point(0, 19);
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Size = new System.Drawing.Size(625, 23);
            this.txtBatch.TabIndex = 0;
            this.txtBatch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBatch.WatermarkColor = System.Drawing.Color.Gray;
            this.txtBatch.WatermarkText = "Enter text to search";
            this.txtBatch.TextChanged += new System.EventHandler(this.txtBatch_TextChanged);
            this.txtBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBatch_KeyDown);
            this.txtBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBatch_KeyPress);
            // 
            // panelBatchTop
            // 
            this.panelBatchTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatchTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBatchTop.Controls.Add(this.btnBatchClose);
            this.panelBatchTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBatchTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBatchTop.Location = new System.Drawing.Point(0, 0);
            this.panelBatchTop.Name = "panelBatchTop";
            this.panelBatchTop.Size = new System.Drawing.Size(625, 19);
            // 
            // 
            // 
            this.panelBatchTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatchTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelBatchTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBatchTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatchTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBatchTop.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelBatchTop.Style.GradientAngle = 90;
            this.panelBatchTop.TabIndex = 3;
            this.panelBatchTop.Text = "Select ";
            this.panelBatchTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseDown);
            this.panelBatchTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseMove);
            this.panelBatchTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelBatchTop_MouseUp);
            // 
            // btnBatchClose
            // 
            this.btnBatchClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatchClose.CallBasePaintBackground = true;
            this.btnBatchClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBatchClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBatchClose.Location = new System.Drawing.Point(603, 0);
            this.btnBatchClose.Name = "btnBatchClose";
            this.btnBatchClose.Size = new System.Drawing.Size(22, 19);
            this.btnBatchClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnBatchClose.TabIndex = 0;
            this.btnBatchClose.Text = "X";
            this.btnBatchClose.VisibleChanged += new System.EventHandler(this.btnBatchClose_VisibleChanged);
            this.btnBatchClose.Click += new System.EventHandler(this.btnBatchClose_Click);
            // 
            // panelAdjBatchSave
            // 
            this.panelAdjBatchSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAdjBatchSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelAdjBatchSave.Controls.Add(this.cmbAdjStkGrp);
            this.panelAdjBatchSave.Controls.Add(this.txtPrdRack);
            this.panelAdjBatchSave.Controls.Add(this.btnAdjbathAdd);
            this.panelAdjBatchSave.Controls.Add(this.btnAdjbathAddSave);
            this.panelAdjBatchSave.Controls.Add(this.btnAdjbathCancel);
            this.panelAdjBatchSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAdjBatchSave.Location = new System.Drawing.Point(0, 141);
            this.panelAdjBatchSave.Name = "panelAdjBatchSave";
            this.panelAdjBatchSave.Size = new System.Drawing.Size(625, 19);
            // 
            // 
            // 
            this.panelAdjBatchSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAdjBatchSave.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAdjBatchSave.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAdjBatchSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAdjBatchSave.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAdjBatchSave.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAdjBatchSave.Style.GradientAngle = 90;
            this.panelAdjBatchSave.TabIndex = 5;
            // 
            // cmbAdjStkGrp
            // 
            this.cmbAdjStkGrp.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbAdjStkGrp.DisplayMember = "Text";
            this.cmbAdjStkGrp.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbAdjStkGrp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAdjStkGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdjStkGrp.FormattingEnabled = true;
            this.cmbAdjStkGrp.ItemHeight = 16;
            this.cmbAdjStkGrp.Location = new System.Drawing.Point(92, 0);
            this.cmbAdjStkGrp.Name = "cmbAdjStkGrp";
            this.cmbAdjStkGrp.Size = new System.Drawing.Size(122, 22);
            this.cmbAdjStkGrp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbAdjStkGrp.TabIndex = 100;
            this.cmbAdjStkGrp.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbAdjStkGrp.WatermarkText = "Select Group";
            // 
            // txtPrdRack
            // 
            // 
            // 
            // 
            this.txtPrdRack.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPrdRack.Border.Class = "TextBoxBorder";
            this.txtPrdRack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdRack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdRack.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPrdRack.FocusHighlightColor = System.Drawing.Color.LemonChiffon;
            this.txtPrdRack.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrdRack.Location = new System.Drawing.Point(0, 0);
            this.txtPrdRack.Name = "txtPrdRack";
            this.txtPrdRack.Size = new System.Drawing.Size(92, 21);
            this.txtPrdRack.TabIndex = 99;
            this.txtPrdRack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPrdRack.WatermarkText = "Rack name";
            this.txtPrdRack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrdRack_KeyPress);
            // 
            // btnAdjbathAdd
            // 
            this.btnAdjbathAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdjbathAdd.AutoCheckOnClick = true;
            this.btnAdjbathAdd.CallBasePaintBackground = true;
            this.btnAdjbathAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnAdjbathAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdjbathAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdjbathAdd.Location = new System.Drawing.Point(394, 0);
            this.btnAdjbathAdd.Name = "btnAdjbathAdd";
            this.btnAdjbathAdd.Size = new System.Drawing.Size(77, 19);
            this.btnAdjbathAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnAdjbathAdd.TabIndex = 98;
            this.btnAdjbathAdd.Text = "&Add";
            this.btnAdjbathAdd.Click += new System.EventHandler(this.btnAdjbathAdd_Click);
            // 
            // btnAdjbathAddSave
            // 
            this.btnAdjbathAddSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdjbathAddSave.CallBasePaintBackground = true;
            this.btnAdjbathAddSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAdjbathAddSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdjbathAddSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdjbathAddSave.Location = new System.Drawing.Point(471, 0);
            this.btnAdjbathAddSave.Name = "btnAdjbathAddSave";
            this.btnAdjbathAddSave.Size = new System.Drawing.Size(77, 19);
            this.btnAdjbathAddSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnAdjbathAddSave.TabIndex = 96;
            this.btnAdjbathAddSave.Text = "Add&Save";
            this.btnAdjbathAddSave.Click += new System.EventHandler(this.btnAdjbathAddSave_Click);
            // 
            // btnAdjbathCancel
            // 
            this.btnAdjbathCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdjbathCancel.AutoCheckOnClick = true;
            this.btnAdjbathCancel.CallBasePaintBackground = true;
            this.btnAdjbathCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAdjbathCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdjbathCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdjbathCancel.Location = new System.Drawing.Point(548, 0);
            this.btnAdjbathCancel.Name = "btnAdjbathCancel";
            this.btnAdjbathCancel.Size = new System.Drawing.Size(77, 19);
            this.btnAdjbathCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnAdjbathCancel.TabIndex = 97;
            this.btnAdjbathCancel.Text = "&Cancel";
            this.btnAdjbathCancel.Click += new System.EventHandler(this.btnAdjbathCancel_Click);
            // 
            // DGV_InvDetailsAdj
            // 
            this.DGV_InvDetailsAdj.AllowUserToAddRows = false;
            this.DGV_InvDetailsAdj.AllowUserToOrderColumns = true;
            this.DGV_InvDetailsAdj.AllowUserToResizeRows = false;
            this.DGV_InvDetailsAdj.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvDetailsAdj.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_InvDetailsAdj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvDetailsAdj.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGV_InvDetailsAdj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_InvDetailsAdj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSlNoAdj,
            this.ColBarcdAdj,
            this.ColPrdAdj,
            this.ColPackingAdj,
            this.ColPrdCodeAdj,
            this.ColTypeAdj,
            this.ColMarkAdj,
            this.ColumnSizeAdj,
            this.ColMRPAdj,
            this.ColumnReRateAdj,
            this.ColQntyAdj,
            this.ColumnReQntyAdj,
            this.ColDiscAdj,
            this.dataGridViewIntegerInputColumn1,
            this.ColSysnoAdj,
            this.ColSysrecAdj,
            this.ColBatchIDAdj,
            this.ColSysPrdAdj});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvDetailsAdj.DefaultCellStyle = dataGridViewCellStyle7;
            this.DGV_InvDetailsAdj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvDetailsAdj.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_InvDetailsAdj.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvDetailsAdj.Name = "DGV_InvDetailsAdj";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvDetailsAdj.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.DGV_InvDetailsAdj.RowHeadersVisible = false;
            this.DGV_InvDetailsAdj.Size = new System.Drawing.Size(1026, 426);
            this.DGV_InvDetailsAdj.TabIndex = 226;
        }
    }
}
