#pragma warning disable 1591

namespace Fenlevio.LoginFrm {
    partial class MenuSetup {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbSaleOn.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbSaleOn.FormattingEnabled = true;
            this.cmbSaleOn.Items.AddRange(new object[] {
            "MRP",
            "Retail Rate",
            "Transfer Rate",
            "Stock Rate",
            "Rate 1",
            "Rate 2",
            "Purchase Rate"});
            this.cmbSaleOn.Location = new System.Drawing.Point(0, 64);
            this.cmbSaleOn.Name = "cmbSaleOn";
            this.cmbSaleOn.Size = new System.Drawing.Size(200, 24);
            this.cmbSaleOn.TabIndex = 76;
            // 
            // panelSaleRtTop
            // 
            this.panelSaleRtTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSaleRtTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelSaleRtTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSaleRtTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelSaleRtTop.Location = new System.Drawing.Point(0, 44);
            this.panelSaleRtTop.Name = "panelSaleRtTop";
            this.panelSaleRtTop.Size = new System.Drawing.Size(200, 20);
            this.panelSaleRtTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSaleRtTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelSaleRtTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelSaleRtTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSaleRtTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelSaleRtTop.Style.GradientAngle = 90;
            this.panelSaleRtTop.TabIndex = 75;
            this.panelSaleRtTop.Text = "Sales On";
            // 
            // cmbPosOn
            // 
            this.cmbPosOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbPosOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosOn.Font = new System.Drawing.Font("Arial", 10F);
            this.cmbPosOn.FormattingEnabled = true;
            this.cmbPosOn.Items.AddRange(new object[] {
            "MRP",
            "Retail Rate",
            "Transfer Rate",
            "Stock Rate",
            "Rate 1",
            "Rate 2"});
            this.cmbPosOn.Location = new System.Drawing.Point(0, 20);
            this.cmbPosOn.Name = "cmbPosOn";
            this.cmbPosOn.Size = new System.Drawing.Size(200, 24);
            this.cmbPosOn.TabIndex = 74;
            // 
            // panelPosRtTop
            // 
            this.panelPosRtTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPosRtTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelPosRtTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPosRtTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPosRtTop.Location = new System.Drawing.Point(0, 0);
            this.panelPosRtTop.Name = "panelPosRtTop";
            this.panelPosRtTop.Size = new System.Drawing.Size(200, 20);
            this.panelPosRtTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPosRtTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelPosRtTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelPosRtTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPosRtTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelPosRtTop.Style.GradientAngle = 90;
            this.panelPosRtTop.TabIndex = 1;
            this.panelPosRtTop.Text = "Pos On";
            // 
            // PanelQnty
            // 
            this.PanelQnty.Controls.Add(this.txtQnty);
            this.PanelQnty.Controls.Add(this.labelX8);
            this.PanelQnty.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelQnty.Location = new System.Drawing.Point(0, 0);
            this.PanelQnty.Name = "PanelQnty";
            this.PanelQnty.Size = new System.Drawing.Size(200, 23);
            this.PanelQnty.TabIndex = 210;
            // 
            // txtQnty
            // 
            // 
            // 
            // 
            this.txtQnty.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQnty.ButtonCustom.Visible = true;
            this.txtQnty.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtQnty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQnty.Font = new System.Drawing.Font("Arial", 10F);
            this.txtQnty.Location = new System.Drawing.Point(107, 0);
            this.txtQnty.MaxValue = 5;
            this.txtQnty.MinValue = 0;
            this.txtQnty.Name = "txtQnty";
            this.txtQnty.ShowUpDown = true;
            this.txtQnty.Size = new System.Drawing.Size(93, 23);
            this.txtQnty.TabIndex = 193;
            this.txtQnty.WatermarkText = "0";
            this.txtQnty.ValueChanged += new System.EventHandler(this.txtQnty_ValueChanged);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelX8.Location = new System.Drawing.Point(0, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(107, 23);
            this.labelX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.labelX8.TabIndex = 192;
            this.labelX8.Text = "Decimal (Qnty) :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // TabCmpSetting
            // 
            this.TabCmpSetting.AttachedControl = this.tabControlPanel1;
            this.TabCmpSetting.Name = "TabCmpSetting";
            this.TabCmpSetting.Text = "Settings";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panelBatchStatus);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(695, 350);
            // 
            // 
            // 
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabAnalysis;
            // 
            // panelBatchStatus
            // 
            this.panelBatchStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatchStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelBatchStatus.Controls.Add(this.panelbatchLeft);
            this.panelBatchStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBatchStatus.Location = new System.Drawing.Point(1, 1);
            this.panelBatchStatus.Name = "panelBatchStatus";
            this.panelBatchStatus.Size = new System.Drawing.Size(693, 348);
            this.panelBatchStatus.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatchStatus.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.panelBatchStatus.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBatchStatus.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBatchStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBatchStatus.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelBatchStatus.Style.GradientAngle = 90;
            this.panelBatchStatus.TabIndex = 0;
            // 
            // panelbatchLeft
            // 
            this.panelbatchLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelbatchLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelbatchLeft.Controls.Add(this.panelPrdComp);
            this.panelbatchLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelbatchLeft.Location = new System.Drawing.Point(0, 0);
            this.panelbatchLeft.Name = "panelbatchLeft";
            this.panelbatchLeft.Size = new System.Drawing.Size(316, 348);
            this.panelbatchLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelbatchLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelbatchLeft.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelbatchLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelbatchLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelbatchLeft.Style.GradientAngle = 90;
            this.panelbatchLeft.TabIndex = 0;
            // 
            // panelPrdComp
            // 
            this.panelPrdComp.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdComp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelPrdComp.Controls.Add(this.panelEx4);
            this.panelPrdComp.Controls.Add(this.panelEx6);
            this.panelPrdComp.Controls.Add(this.panelDwnShowTable);
            this.panelPrdComp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrdComp.Location = new System.Drawing.Point(0, 0);
            this.panelPrdComp.Name = "panelPrdComp";
            this.panelPrdComp.Size = new System.Drawing.Size(316, 348);
            this.panelPrdComp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdComp.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelPrdComp.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelPrdComp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPrdComp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrdComp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelPrdComp.Style.GradientAngle = 90;
            this.panelPrdComp.TabIndex = 1;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelEx4.Controls.Add(this.dgvPrdCompCount);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 23);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(316, 261);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // dgvPrdCompCount
            // 
            this.dgvPrdCompCount.AllowUserToAddRows = false;
            this.dgvPrdCompCount.AllowUserToDeleteRows = false;
            this.dgvPrdCompCount.AllowUserToResizeColumns = false;
            this.dgvPrdCompCount.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrdCompCount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPrdCompCount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrdCompCount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BtnUpdateMissing});
            this.dgvPrdCompCount.ContextMenuStrip = this.cmChkDataStatus;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrdCompCount.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPrdCompCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrdCompCount.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvPrdCompCount.Location = new System.Drawing.Point(0, 0);
            this.dgvPrdCompCount.Name = "dgvPrdCompCount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrdCompCount.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPrdCompCount.RowHeadersVisible = false;
            this.dgvPrdCompCount.Size = new System.Drawing.Size(316, 261);
            this.dgvPrdCompCount.TabIndex = 2;
            this.dgvPrdCompCount.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrdCompCount_CellClick);
            this.dgvPrdCompCount.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrdCompCount_CellDoubleClick);
            // 
            // BtnUpdateMissing
            // 
            this.BtnUpdateMissing.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.BtnUpdateMissing.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnUpdateMissing.HeaderText = "Update";
            this.BtnUpdateMissing.Name = "BtnUpdateMissing";
            this.BtnUpdateMissing.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnUpdateMissing.Text = "Update";
            this.BtnUpdateMissing.ToolTipText = "Click hre to update";
            this.BtnUpdateMissing.UseColumnTextForButtonValue = true;
            this.BtnUpdateMissing.Width = 60;
            // 
            // cmChkDataStatus
            // 
            this.cmChkDataStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4});
            this.cmChkDataStatus.Name = "cntxPrjSet";
            this.cmChkDataStatus.ShowImageMargin = false;
            this.cmChkDataStatus.Size = new System.Drawing.Size(95, 26);
            this.cmChkDataStatus.Opening += new System.ComponentModel.CancelEventHandler(this.cmChkDataStatus_Opening);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem4.Text = "Refresh";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(316, 23);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 5;
            this.panelEx6.Text = "Status";
            // 
            // panelDwnShowTable
            // 
            this.panelDwnShowTable.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDwnShowTable.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelDwnShowTable.Controls.Add(this.chkconfig);
            this.panelDwnShowTable.Controls.Add(this.chkTaxInfo);
            this.panelDwnShowTable.Controls.Add(this.chkTaxMast);
            this.panelDwnShowTable.Controls.Add(this.chkPartyAccount);
            this.panelDwnShowTable.Controls.Add(this.chkSysinfo);
            this.panelDwnShowTable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDwnShowTable.Location = new System.Drawing.Point(0, 284);
            this.panelDwnShowTable.Name = "panelDwnShowTable";
            this.panelDwnShowTable.Size = new System.Drawing.Size(316, 64);
            this.panelDwnShowTable.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDwnShowTable.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDwnShowTable.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDwnShowTable.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDwnShowTable.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDwnShowTable.Style.GradientAngle = 90;
            this.panelDwnShowTable.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.panelDwnShowTable.TabIndex = 46;
            this.panelDwnShowTable.Text = " ";
            this.panelDwnShowTable.Visible = false;
            // 
            // chkconfig
            // 
            this.chkconfig.AutoSize = true;
            this.chkconfig.Location = new System.Drawing.Point(120, 24);
            this.chkconfig.Name = "chkconfig";
            this.chkconfig.Size = new System.Drawing.Size(56, 17);
            this.chkconfig.TabIndex = 4;
            this.chkconfig.Text = "Config";
            this.chkconfig.UseVisualStyleBackColor = true;
            this.chkconfig.CheckedChanged += new System.EventHandler(this.chkconfig_CheckedChanged);
            // 
            // chkTaxInfo
            // 
            this.chkTaxInfo.AutoSize = true;
            this.chkTaxInfo.Location = new System.Drawing.Point(120, 3);
            this.chkTaxInfo.Name = "chkTaxInfo";
            this.chkTaxInfo.Size = new System.Drawing.Size(62, 17);
            this.chkTaxInfo.TabIndex = 3;
            this.chkTaxInfo.Text = "TaxInfo";
            this.chkTaxInfo.UseVisualStyleBackColor = true;
            this.chkTaxInfo.CheckedChanged += new System.EventHandler(this.chkTaxInfo_CheckedChanged);
            // 
            // chkTaxMast
            // 
            this.chkTaxMast.AutoSize = true;
            this.chkTaxMast.Location = new System.Drawing.Point(6, 39);
            this.chkTaxMast.Name = "chkTaxMast";
            this.chkTaxMast.Size = new System.Drawing.Size(67, 17);
            this.chkTaxMast.TabIndex = 2;
            this.chkTaxMast.Text = "TaxMast";
            this.chkTaxMast.UseVisualStyleBackColor = true;
            this.chkTaxMast.CheckedChanged += new System.EventHandler(this.chkTaxMast_CheckedChanged);
            // 
            // chkPartyAccount
            // 
            this.chkPartyAccount.AutoSize = true;
            this.chkPartyAccount.Location = new System.Drawing.Point(5, 21);
            this.chkPartyAccount.Name = "chkPartyAccount";
            this.chkPartyAccount.Size = new System.Drawing.Size(98, 17);
            this.chkPartyAccount.TabIndex = 1;
            this.chkPartyAccount.Text = "Party Accounts";
            this.chkPartyAccount.UseVisualStyleBackColor = true;
            this.chkPartyAccount.CheckedChanged += new System.EventHandler(this.chkPartyAccount_CheckedChanged);
            // 
            // chkSysinfo
            // 
            this.chkSysinfo.AutoSize = true;
            this.chkSysinfo.Location = new System.Drawing.Point(5, 2);
            this.chkSysinfo.Name = "chkSysinfo";
            this.chkSysinfo.Size = new System.Drawing.Size(60, 17);
            this.chkSysinfo.TabIndex = 0;
            this.chkSysinfo.Text = "Sysinfo";
            this.chkSysinfo.UseVisualStyleBackColor = true;
            this.chkSysinfo.CheckedChanged += new System.EventHandler(this.chkSysinfo_CheckedChanged);
            // 
            // tabAnalysis
            // 
            this.tabAnalysis.AttachedControl = this.tabControlPanel3;
            this.tabAnalysis.Name = "tabAnalysis";
            this.tabAnalysis.Text = "Status";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.panelEx2);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(695, 350);
            // 
            // 
            // 
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabAdmin;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(1, 1);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(693, 348);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelEx3.Controls.Add(this.panelEx5);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, -57);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(693, 405);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelEx5.Controls.Add(this.panelAdmin);
            this.panelEx5.Controls.Add(this.panelEx8);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(693, 405);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 1;
            // 
            // panelAdmin
            // 
            this.panelAdmin.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAdmin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelAdmin.Controls.Add(this.dgvErrorAnalysis);
            this.panelAdmin.Controls.Add(this.panelEx7);
            this.panelAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmin.Location = new System.Drawing.Point(0, 23);
            this.panelAdmin.Name = "panelAdmin";
            this.panelAdmin.Size = new System.Drawing.Size(693, 382);
            this.panelAdmin.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAdmin.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.panelAdmin.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelAdmin.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAdmin.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAdmin.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelAdmin.Style.GradientAngle = 90;
            this.panelAdmin.TabIndex = 1;
            // 
            // dgvErrorAnalysis
            // 
            this.dgvErrorAnalysis.AllowUserToAddRows = false;
            this.dgvErrorAnalysis.AllowUserToDeleteRows = false;
            this.dgvErrorAnalysis.AllowUserToResizeColumns = false;
            this.dgvErrorAnalysis.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvErrorAnalysis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvErrorAnalysis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvErrorAnalysis.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvErrorAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvErrorAnalysis.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvErrorAnalysis.Location = new System.Drawing.Point(0, 0);
            this.dgvErrorAnalysis.Name = "dgvErrorAnalysis";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvErrorAnalysis.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvErrorAnalysis.RowHeadersVisible = false;
            this.dgvErrorAnalysis.Size = new System.Drawing.Size(693, 362);
            this.dgvErrorAnalysis.TabIndex = 2;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelEx7.Controls.Add(this.btnPrevYrZeroStkBatch);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx7.Location = new System.Drawing.Point(0, 362);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(693, 20);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 206;
            // 
            // btnPrevYrZeroStkBatch
            // 
            this.btnPrevYrZeroStkBatch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrevYrZeroStkBatch.CallBasePaintBackground = true;
            this.btnPrevYrZeroStkBatch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrevYrZeroStkBatch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrevYrZeroStkBatch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrevYrZeroStkBatch.Location = new System.Drawing.Point(459, 0);
            this.btnPrevYrZeroStkBatch.Name = "btnPrevYrZeroStkBatch";
            this.btnPrevYrZeroStkBatch.Size = new System.Drawing.Size(234, 20);
            this.btnPrevYrZeroStkBatch.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPrevYrZeroStkBatch.TabIndex = 14;
            this.btnPrevYrZeroStkBatch.Text = "Update Previous Year Zero Batch";
            this.btnPrevYrZeroStkBatch.Click += new System.EventHandler(this.btnPrevYrZeroStkBatch_Click);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(693, 23);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 5;
            this.panelEx8.Text = "Error Message";
            // 
            // tabAdmin
            // 
            this.tabAdmin.AttachedControl = this.tabControlPanel5;
            this.tabAdmin.Name = "tabAdmin";
            this.tabAdmin.Text = "Admin";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.dgvAcyear);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(695, 350);
            // 
            // 
            // 
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 7;
            this.tabControlPanel7.TabItem = this.tabIAcyear;
            // 
            // dgvAcyear
            // 
            this.dgvAcyear.AllowUserToAddRows = false;
            this.dgvAcyear.AllowUserToDeleteRows = false;
            this.dgvAcyear.AllowUserToResizeColumns = false;
            this.dgvAcyear.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAcyear.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAcyear.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAcyear.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmAcyearDelete});
            this.dgvAcyear.ContextMenuStrip = this.cmChkDataStatus;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAcyear.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvAcyear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAcyear.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvAcyear.Location = new System.Drawing.Point(1, 1);
            this.dgvAcyear.Name = "dgvAcyear";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAcyear.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAcyear.RowHeadersVisible = false;
            this.dgvAcyear.Size = new System.Drawing.Size(693, 348);
            this.dgvAcyear.TabIndex = 3;
            this.dgvAcyear.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAcyear_CellClick);
            // 
            // ClmAcyearDelete
            // 
            this.ClmAcyearDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.ClmAcyearDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ClmAcyearDelete.HeaderText = "Delete";
            this.ClmAcyearDelete.Name = "ClmAcyearDelete";
            this.ClmAcyearDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ClmAcyearDelete.Text = "Delete";
            this.ClmAcyearDelete.ToolTipText = "Click hre to Delete Acyear";
            this.ClmAcyearDelete.UseColumnTextForButtonValue = true;
            this.ClmAcyearDelete.Width = 80;
            // 
            // tabIAcyear
            // 
            this.tabIAcyear.AttachedControl = this.tabControlPanel7;
            this.tabIAcyear.Name = "tabIAcyear";
            this.tabIAcyear.Text = "AcYear";
            this.tabIAcyear.Click += new System.EventHandler(this.tabIAcyear_Click);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.PanelBiilOrdering);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(695, 350);
            // 
            // 
            // 
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.TabPrtOrd;
            // 
            // PanelBiilOrdering
            // 
            this.PanelBiilOrdering.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelBiilOrdering.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.PanelBiilOrdering.Controls.Add(this.panelOrdSys);
            this.PanelBiilOrdering.Controls.Add(this.panelEx1);
            this.PanelBiilOrdering.Controls.Add(this.PanelParty);
            this.PanelBiilOrdering.Controls.Add(this.lblTown);
            this.PanelBiilOrdering.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBiilOrdering.Location = new System.Drawing.Point(1, 1);
            this.PanelBiilOrdering.Name = "PanelBiilOrdering";
            this.PanelBiilOrdering.Size = new System.Drawing.Size(693, 348);
            this.PanelBiilOrdering.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelBiilOrdering.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PanelBiilOrdering.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.PanelBiilOrdering.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelBiilOrdering.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelBiilOrdering.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelBiilOrdering.Style.GradientAngle = 90;
            this.PanelBiilOrdering.TabIndex = 0;
            // 
            // panelOrdSys
            // 
            this.panelOrdSys.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOrdSys.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelOrdSys.Controls.Add(this.txtSysPrefix);
            this.panelOrdSys.Controls.Add(this.btnOrdSys);
            this.panelOrdSys.Controls.Add(this.lblSysPrefix);
            this.panelOrdSys.Location = new System.Drawing.Point(8, 74);
            this.panelOrdSys.Name = "panelOrdSys";
            this.panelOrdSys.Size = new System.Drawing.Size(360, 20);
            this.panelOrdSys.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOrdSys.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelOrdSys.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelOrdSys.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOrdSys.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelOrdSys.Style.GradientAngle = 90;
            this.panelOrdSys.TabIndex = 218;
            // 
            // txtSysPrefix
            // 
            // 
            // 
            // 
            this.txtSysPrefix.Border.Class = "TextBoxBorder";
            this.txtSysPrefix.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSysPrefix.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSysPrefix.Location = new System.Drawing.Point(132, 0);
            this.txtSysPrefix.MaxLength = 2;
            this.txtSysPrefix.Name = "txtSysPrefix";
            this.txtSysPrefix.Size = new System.Drawing.Size(42, 20);
            this.txtSysPrefix.TabIndex = 2;
            // 
            // btnOrdSys
            // 
            this.btnOrdSys.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrdSys.CallBasePaintBackground = true;
            this.btnOrdSys.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrdSys.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOrdSys.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrdSys.Location = new System.Drawing.Point(201, 0);
            this.btnOrdSys.Name = "btnOrdSys";
            this.btnOrdSys.Size = new System.Drawing.Size(159, 20);
            this.btnOrdSys.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.btnOrdSys.TabIndex = 0;
            this.btnOrdSys.Text = "Generate Continuos Sys";
            this.btnOrdSys.Click += new System.EventHandler(this.btnOrdSys_Click);
            // 
            // lblSysPrefix
            // 
            // 
            // 
            // 
            this.lblSysPrefix.BackgroundStyle.Class = "";
            this.lblSysPrefix.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSysPrefix.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSysPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSysPrefix.Location = new System.Drawing.Point(0, 0);
            this.lblSysPrefix.Name = "lblSysPrefix";
            this.lblSysPrefix.Size = new System.Drawing.Size(132, 20);
            this.lblSysPrefix.TabIndex = 1;
            this.lblSysPrefix.Text = "Assign Sys Prefix";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.panelEx1.Controls.Add(this.PanelBtnParty);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Location = new System.Drawing.Point(4, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(421, 46);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 217;
            // 
            // PanelBtnParty
            // 
            this.PanelBtnParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelBtnParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.PanelBtnParty.Controls.Add(this.btnUpdateBillOrd);
            this.PanelBtnParty.Controls.Add(this.btnCanPWBO);
            this.PanelBtnParty.Controls.Add(this.txtPartyName);
            this.PanelBtnParty.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelBtnParty.Location = new System.Drawing.Point(0, 23);
            this.PanelBtnParty.Name = "PanelBtnParty";
            this.PanelBtnParty.Size = new System.Drawing.Size(421, 21);
            this.PanelBtnParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelBtnParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PanelBtnParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.PanelBtnParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelBtnParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelBtnParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelBtnParty.Style.GradientAngle = 90;
            this.PanelBtnParty.TabIndex = 218;
            // 
            // btnUpdateBillOrd
            // 
            this.btnUpdateBillOrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdateBillOrd.CallBasePaintBackground = true;
            this.btnUpdateBillOrd.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnUpdateBillOrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpdateBillOrd.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnUpdateBillOrd.Location = new System.Drawing.Point(304, 0);
            this.btnUpdateBillOrd.Name = "btnUpdateBillOrd";
            this.btnUpdateBillOrd.Size = new System.Drawing.Size(57, 21);
            this.btnUpdateBillOrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnUpdateBillOrd.TabIndex = 218;
            this.btnUpdateBillOrd.Text = "Update";
            this.btnUpdateBillOrd.Click += new System.EventHandler(this.btnUpdateBillOrd_Click);
            // 
            // btnCanPWBO
            // 
            this.btnCanPWBO.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnCanPWBO.CallBasePaintBackground = true;
            this.btnCanPWBO.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnCanPWBO.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCanPWBO.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.btnCanPWBO.Location = new System.Drawing.Point(361, 0);
            this.btnCanPWBO.Name = "btnCanPWBO";
            this.btnCanPWBO.Size = new System.Drawing.Size(60, 21);
            this.btnCanPWBO.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
        }
    }
}
 
#pragma warning restore 1591
