namespace Fenlevio.Entry {
    
    
    public partial class PhPos {
        private void InitializeComponentPart9() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMobInvTop.Size = new System.Drawing.Size(331, 27);
            this.panelMobInvTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMobInvTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMobInvTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMobInvTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMobInvTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMobInvTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMobInvTop.Style.GradientAngle = 90;
            this.panelMobInvTop.TabIndex = 224;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX12.Location = new System.Drawing.Point(14, 3);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(42, 19);
            this.labelX12.TabIndex = 10028;
            this.labelX12.Text = "From :";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX13.Location = new System.Drawing.Point(170, 2);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(22, 19);
            this.labelX13.TabIndex = 10026;
            this.labelX13.Text = "To :";
            // 
            // panelEx6
            // 
            this.panelEx6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.dgvClmSetting);
            this.panelEx6.Controls.Add(this.panelChkTop);
            this.panelEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.panelEx6.Location = new System.Drawing.Point(39, 793);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(189, 120);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 10021;
            this.panelEx6.Visible = false;
            // 
            // dgvClmSetting
            // 
            this.dgvClmSetting.AllowUserToAddRows = false;
            this.dgvClmSetting.AllowUserToDeleteRows = false;
            this.dgvClmSetting.AllowUserToResizeColumns = false;
            this.dgvClmSetting.AllowUserToResizeRows = false;
            this.dgvClmSetting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvClmSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClmSetting.ColumnHeadersVisible = false;
            this.dgvClmSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmCheckRow});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClmSetting.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClmSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClmSetting.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvClmSetting.Location = new System.Drawing.Point(0, 21);
            this.dgvClmSetting.Name = "dgvClmSetting";
            this.dgvClmSetting.RowHeadersVisible = false;
            this.dgvClmSetting.Size = new System.Drawing.Size(189, 99);
            this.dgvClmSetting.TabIndex = 86;
            // 
            // ClmCheckRow
            // 
            this.ClmCheckRow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ClmCheckRow.FalseValue = "0";
            this.ClmCheckRow.HeaderText = "";
            this.ClmCheckRow.Name = "ClmCheckRow";
            this.ClmCheckRow.TrueValue = "1";
            this.ClmCheckRow.Width = 20;
            // 
            // panelChkTop
            // 
            this.panelChkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelChkTop.Controls.Add(this.btnChkClose);
            this.panelChkTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChkTop.Location = new System.Drawing.Point(0, 0);
            this.panelChkTop.Name = "panelChkTop";
            this.panelChkTop.Size = new System.Drawing.Size(189, 21);
            this.panelChkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelChkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelChkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChkTop.Style.GradientAngle = 90;
            this.panelChkTop.TabIndex = 84;
            this.panelChkTop.Text = "Columns Setting Batch - 4";
            // 
            // btnChkClose
            // 
            this.btnChkClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChkClose.CallBasePaintBackground = true;
            this.btnChkClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnChkClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChkClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChkClose.Location = new System.Drawing.Point(163, 0);
            this.btnChkClose.Name = "btnChkClose";
            this.btnChkClose.Size = new System.Drawing.Size(26, 21);
            this.btnChkClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnChkClose.TabIndex = 1;
            this.btnChkClose.Text = "X";
            // 
            // PanelSerchInvoice
            // 
            this.PanelSerchInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelSerchInvoice.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSerchInvoice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelSerchInvoice.Controls.Add(this.dgvYearInv);
            this.PanelSerchInvoice.Controls.Add(this.DgvSrchInvDtls);
            this.PanelSerchInvoice.Controls.Add(this.panelTextSrchInv);
            this.PanelSerchInvoice.Controls.Add(this.panelEx8);
            this.PanelSerchInvoice.Controls.Add(this.panelYearInvDown);
            this.PanelSerchInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.PanelSerchInvoice.Location = new System.Drawing.Point(118, 460);
            this.PanelSerchInvoice.Name = "PanelSerchInvoice";
            this.PanelSerchInvoice.Size = new System.Drawing.Size(218, 98);
            this.PanelSerchInvoice.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSerchInvoice.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSerchInvoice.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelSerchInvoice.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSerchInvoice.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.PanelSerchInvoice.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSerchInvoice.Style.GradientAngle = 90;
            this.PanelSerchInvoice.TabIndex = 10024;
            this.PanelSerchInvoice.Visible = false;
            // 
            // dgvYearInv
            // 
            this.dgvYearInv.AllowUserToAddRows = false;
            this.dgvYearInv.AllowUserToDeleteRows = false;
            this.dgvYearInv.AllowUserToResizeColumns = false;
            this.dgvYearInv.AllowUserToResizeRows = false;
            this.dgvYearInv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvYearInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvYearInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvYearInv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvYearInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvYearInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvYearInv.Location = new System.Drawing.Point(0, 42);
            this.dgvYearInv.Name = "dgvYearInv";
            this.dgvYearInv.ReadOnly = true;
            this.dgvYearInv.RowHeadersVisible = false;
            this.dgvYearInv.Size = new System.Drawing.Size(218, 35);
            this.dgvYearInv.TabIndex = 86;
            this.dgvYearInv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYearInv_CellDoubleClick);
            this.dgvYearInv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvYearInv_RowPostPaint);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // DgvSrchInvDtls
            // 
            this.DgvSrchInvDtls.AllowUserToAddRows = false;
            this.DgvSrchInvDtls.AllowUserToDeleteRows = false;
            this.DgvSrchInvDtls.AllowUserToResizeColumns = false;
            this.DgvSrchInvDtls.AllowUserToResizeRows = false;
            this.DgvSrchInvDtls.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvSrchInvDtls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSrchInvDtls.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvSrchInvDtls.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSrchInvDtls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSrchInvDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvSrchInvDtls.Location = new System.Drawing.Point(0, 42);
            this.DgvSrchInvDtls.Name = "DgvSrchInvDtls";
            this.DgvSrchInvDtls.RowHeadersVisible = false;
            this.DgvSrchInvDtls.Size = new System.Drawing.Size(218, 35);
            this.DgvSrchInvDtls.TabIndex = 88;
            this.DgvSrchInvDtls.Visible = false;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn2.FalseValue = "0";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.TrueValue = "1";
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // panelTextSrchInv
            // 
            this.panelTextSrchInv.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTextSrchInv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTextSrchInv.Controls.Add(this.txtYrInvSrch);
            this.panelTextSrchInv.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTextSrchInv.Location = new System.Drawing.Point(0, 21);
            this.panelTextSrchInv.Name = "panelTextSrchInv";
            this.panelTextSrchInv.Size = new System.Drawing.Size(218, 21);
            this.panelTextSrchInv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTextSrchInv.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelTextSrchInv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTextSrchInv.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTextSrchInv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTextSrchInv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTextSrchInv.Style.GradientAngle = 90;
            this.panelTextSrchInv.TabIndex = 84;
            // 
            // txtYrInvSrch
            // 
            this.txtYrInvSrch.Border.Class = "TextBoxBorder";
            this.txtYrInvSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYrInvSrch.ButtonCustom.Text = "Print";
            this.txtYrInvSrch.ButtonCustom2.Text = "X";
            this.txtYrInvSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtYrInvSrch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtYrInvSrch.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtYrInvSrch.FocusHighlightEnabled = true;
            this.txtYrInvSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtYrInvSrch.Location = new System.Drawing.Point(61, 0);
            this.txtYrInvSrch.Name = "txtYrInvSrch";
            this.txtYrInvSrch.Size = new System.Drawing.Size(157, 20);
            this.txtYrInvSrch.TabIndex = 10015;
            this.txtYrInvSrch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtYrInvSrch.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtYrInvSrch.WatermarkText = "Type Here Search Text";
            this.txtYrInvSrch.TextChanged += new System.EventHandler(this.txtYrInvSrch_TextChanged);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Controls.Add(this.btnSrchInvClose);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(218, 21);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 87;
            this.panelEx8.Text = "Search Invoice";
            // 
            // btnSrchInvClose
            // 
            this.btnSrchInvClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSrchInvClose.CallBasePaintBackground = true;
            this.btnSrchInvClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSrchInvClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSrchInvClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSrchInvClose.Location = new System.Drawing.Point(192, 0);
            this.btnSrchInvClose.Name = "btnSrchInvClose";
            this.btnSrchInvClose.Size = new System.Drawing.Size(26, 21);
            this.btnSrchInvClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSrchInvClose.TabIndex = 1;
            this.btnSrchInvClose.Text = "X";
            this.btnSrchInvClose.Click += new System.EventHandler(this.btnSrchInvClose_Click);
            // 
            // panelYearInvDown
            // 
            this.panelYearInvDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelYearInvDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelYearInvDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelYearInvDown.Location = new System.Drawing.Point(0, 77);
            this.panelYearInvDown.Name = "panelYearInvDown";
            this.panelYearInvDown.Size = new System.Drawing.Size(218, 21);
            this.panelYearInvDown.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelYearInvDown.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelYearInvDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelYearInvDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelYearInvDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelYearInvDown.Style.GradientAngle = 90;
            this.panelYearInvDown.TabIndex = 89;
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelParty.Controls.Add(this.panelEx7);
            this.PanelParty.Controls.Add(this.panelCl);
            this.PanelParty.Controls.Add(this.panelPartyDtls);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Controls.Add(this.panelPartyInfoTop);
            this.PanelParty.Controls.Add(this.panelPartyBalance);
            this.PanelParty.Location = new System.Drawing.Point(14, 201);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(292, 109);
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 10025;
            this.PanelParty.Visible = false;
            this.PanelParty.VisibleChanged += new System.EventHandler(this.PanelParty_VisibleChanged);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Controls.Add(this.dblDebTot);
            this.panelEx7.Controls.Add(this.dblCrdTot);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx7.Location = new System.Drawing.Point(0, 46);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(292, 21);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 10018;
            // 
            // dblDebTot
            // 
            this.dblDebTot.AllowDrop = true;
            this.dblDebTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDebTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDebTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDebTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblDebTot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblDebTot.Increment = 1D;
            this.dblDebTot.IsInputReadOnly = true;
            this.dblDebTot.Location = new System.Drawing.Point(115, 0);
            this.dblDebTot.Name = "dblDebTot";
            this.dblDebTot.Size = new System.Drawing.Size(90, 23);
            this.dblDebTot.TabIndex = 10023;
            // 
            // dblCrdTot
            // 
            this.dblCrdTot.AllowDrop = true;
            this.dblCrdTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblCrdTot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblCrdTot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblCrdTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.dblCrdTot.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dblCrdTot.Increment = 1D;
            this.dblCrdTot.IsInputReadOnly = true;
            this.dblCrdTot.Location = new System.Drawing.Point(205, 0);
            this.dblCrdTot.Name = "dblCrdTot";
            this.dblCrdTot.Size = new System.Drawing.Size(87, 23);
            this.dblCrdTot.TabIndex = 10022;
            // 
            // panelCl
            // 
            this.panelCl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCl.Controls.Add(this.labelX18);
            this.panelCl.Controls.Add(this.dbCl1);
            this.panelCl.Controls.Add(this.dbCl2);
            this.panelCl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCl.Location = new System.Drawing.Point(0, 67);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new System.Drawing.Size(292, 21);
            this.panelCl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10017;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX18.Location = new System.Drawing.Point(13, 0);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(102, 21);
            this.labelX18.TabIndex = 10019;
            this.labelX18.Text = "Closing Balance :";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dbCl1
            // 
            this.dbCl1.AllowDrop = true;
            this.dbCl1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbCl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dbCl1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dbCl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dbCl1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbCl1.ForeColor = System.Drawing.Color.Blue;
            this.dbCl1.Increment = 1D;
            this.dbCl1.IsInputReadOnly = true;
            this.dbCl1.Location = new System.Drawing.Point(115, 0);
            this.dbCl1.Name = "dbCl1";
            this.dbCl1.Size = new System.Drawing.Size(90, 23);
            this.dbCl1.TabIndex = 10023;
            // 
            // dbCl2
            // 
            this.dbCl2.AllowDrop = true;
            this.dbCl2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbCl2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dbCl2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dbCl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dbCl2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbCl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dbCl2.Increment = 1D;
            this.dbCl2.IsInputReadOnly = true;
            this.dbCl2.Location = new System.Drawing.Point(205, 0);
            this.dbCl2.Name = "dbCl2";
            this.dbCl2.Size = new System.Drawing.Size(87, 23);
            this.dbCl2.TabIndex = 10022;
            // 
            // panelPartyDtls
            // 
            this.panelPartyDtls.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPartyDtls.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPartyDtls.Controls.Add(this.panelEx15);
            this.panelPartyDtls.Controls.Add(this.panelCustLicno);
            this.panelPartyDtls.Controls.Add(this.panelEx13);
            this.panelPartyDtls.Controls.Add(this.panelEx12);
            this.panelPartyDtls.Controls.Add(this.panelEx11);
            this.panelPartyDtls.Controls.Add(this.panelEx10);
            this.panelPartyDtls.Controls.Add(this.panelEx9);
            this.panelPartyDtls.Controls.Add(this.txtEditFnsysid);
            this.panelPartyDtls.Controls.Add(this.txtSrin);
            this.panelPartyDtls.Location = new System.Drawing.Point(24, 55);
            this.panelPartyDtls.Name = "panelPartyDtls";
            this.panelPartyDtls.Size = new System.Drawing.Size(249, 188);
            this.panelPartyDtls.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPartyDtls.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelPartyDtls.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPartyDtls.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelPartyDtls.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPartyDtls.Style.GradientAngle = 90;
            this.panelPartyDtls.TabIndex = 210;
            this.panelPartyDtls.Visible = false;
            // 
            // panelEx15
            // 
            this.panelEx15.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx15.Controls.Add(this.dblDisc);
            this.panelEx15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx15.Location = new System.Drawing.Point(0, 124);
            this.panelEx15.Name = "panelEx15";
            this.panelEx15.Size = new System.Drawing.Size(249, 23);
            this.panelEx15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx15.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx15.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelEx15.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx15.Style.GradientAngle = 90;
            this.panelEx15.TabIndex = 216;
            // 
            // dblDisc
            // 
            this.dblDisc.AllowEmptyState = false;
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.dblDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dblDisc.Increment = 1D;
            this.dblDisc.Location = new System.Drawing.Point(0, 0);
            this.dblDisc.MaxValue = 99.99D;
            this.dblDisc.MinValue = 0D;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.ShowUpDown = true;
            this.dblDisc.Size = new System.Drawing.Size(102, 22);
            this.dblDisc.TabIndex = 22;
            this.dblDisc.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.dblDisc.WatermarkText = "Discount";
            // 
            // panelCustLicno
            // 
            this.panelCustLicno.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCustLicno.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelCustLicno.Controls.Add(this.txtdrugLic3);
            this.panelCustLicno.Controls.Add(this.txtdrugLic2);
            this.panelCustLicno.Controls.Add(this.txtDrugLic1);
            this.panelCustLicno.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCustLicno.Location = new System.Drawing.Point(0, 103);
            this.panelCustLicno.Name = "panelCustLicno";
            this.panelCustLicno.Size = new System.Drawing.Size(249, 21);
            this.panelCustLicno.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCustLicno.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCustLicno.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelCustLicno.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelCustLicno.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCustLicno.Style.GradientAngle = 90;
            this.panelCustLicno.TabIndex = 215;
            // 
            // txtdrugLic3
            // 
            this.txtdrugLic3.Border.Class = "TextBoxBorder";
            this.txtdrugLic3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdrugLic3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtdrugLic3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtdrugLic3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtdrugLic3.Location = new System.Drawing.Point(193, 0);
            this.txtdrugLic3.MaxLength = 20;
            this.txtdrugLic3.Name = "txtdrugLic3";
            this.txtdrugLic3.Size = new System.Drawing.Size(56, 22);
            this.txtdrugLic3.TabIndex = 24;
            this.txtdrugLic3.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtdrugLic3.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtdrugLic3.WatermarkText = "Licence 3";
            // 
            // txtdrugLic2
            // 
            this.txtdrugLic2.Border.Class = "TextBoxBorder";
            this.txtdrugLic2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdrugLic2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtdrugLic2.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtdrugLic2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtdrugLic2.Location = new System.Drawing.Point(102, 0);
            this.txtdrugLic2.MaxLength = 20;
            this.txtdrugLic2.Name = "txtdrugLic2";
            this.txtdrugLic2.Size = new System.Drawing.Size(91, 22);
            this.txtdrugLic2.TabIndex = 23;
            this.txtdrugLic2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtdrugLic2.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtdrugLic2.WatermarkText = "Licence 2";
            // 
            // txtDrugLic1
            // 
            this.txtDrugLic1.Border.Class = "TextBoxBorder";
            this.txtDrugLic1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrugLic1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrugLic1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDrugLic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtDrugLic1.Location = new System.Drawing.Point(0, 0);
            this.txtDrugLic1.MaxLength = 20;
            this.txtDrugLic1.Name = "txtDrugLic1";
            this.txtDrugLic1.Size = new System.Drawing.Size(102, 22);
            this.txtDrugLic1.TabIndex = 21;
            this.txtDrugLic1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtDrugLic1.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtDrugLic1.WatermarkText = "Licence 1";
            // 
            // panelEx13
            // 
            this.panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx13.Controls.Add(this.txtEntryPan);
            this.panelEx13.Controls.Add(this.txtTin);
            this.panelEx13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx13.Location = new System.Drawing.Point(0, 82);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new System.Drawing.Size(249, 21);
            this.panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx13.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx13.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx13.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelEx13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.TabIndex = 214;
            // 
            // txtEntryPan
            // 
            this.txtEntryPan.Border.Class = "TextBoxBorder";
            this.txtEntryPan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEntryPan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEntryPan.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtEntryPan.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtEntryPan.FocusHighlightEnabled = true;
            this.txtEntryPan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtEntryPan.Location = new System.Drawing.Point(133, 0);
            this.txtEntryPan.MaxLength = 10;
            this.txtEntryPan.Name = "txtEntryPan";
            this.txtEntryPan.Size = new System.Drawing.Size(116, 22);
            this.txtEntryPan.TabIndex = 26;
            this.txtEntryPan.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtEntryPan.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtEntryPan.WatermarkText = "Pan";
            // 
            // txtTin
            // 
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTin.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTin.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTin.FocusHighlightEnabled = true;
            this.txtTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtTin.Location = new System.Drawing.Point(0, 0);
            this.txtTin.MaxLength = 20;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(150, 22);
            this.txtTin.TabIndex = 25;
            this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtTin.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtTin.WatermarkText = "GSTIN";
            this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx12.Controls.Add(this.txtPhNo);
            this.panelEx12.Controls.Add(this.txtTwnCty);
            this.panelEx12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx12.Location = new System.Drawing.Point(0, 61);
            this.panelEx12.Name = "panelEx12";
            this.panelEx12.Size = new System.Drawing.Size(249, 21);
            this.panelEx12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx12.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx12.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelEx12.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx12.Style.GradientAngle = 90;
            this.panelEx12.TabIndex = 213;
            // 
            // txtPhNo
            // 
            this.txtPhNo.Border.Class = "TextBoxBorder";
            this.txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtPhNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPhNo.Location = new System.Drawing.Point(133, 0);
            this.txtPhNo.MaxLength = 12;
            this.txtPhNo.Name = "txtPhNo";
            this.txtPhNo.Size = new System.Drawing.Size(116, 22);
            this.txtPhNo.TabIndex = 18;
            this.txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtPhNo.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtPhNo.WatermarkText = "Mobile No";
            this.txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
            // 
            // txtTwnCty
            // 
            this.txtTwnCty.Border.Class = "TextBoxBorder";
            this.txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwnCty.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTwnCty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTwnCty.FocusHighlightEnabled = true;
            this.txtTwnCty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtTwnCty.Location = new System.Drawing.Point(0, 0);
            this.txtTwnCty.MaxLength = 50;
            this.txtTwnCty.Name = "txtTwnCty";
            this.txtTwnCty.Size = new System.Drawing.Size(150, 22);
            this.txtTwnCty.TabIndex = 17;
            this.txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtTwnCty.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtTwnCty.WatermarkText = "Town/City";
            this.txtTwnCty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwnCty_KeyPress);
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx11.Controls.Add(this.txtAddrr2);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(0, 40);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(249, 21);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx11.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 212;
            // 
            // txtAddrr2
            // 
            this.txtAddrr2.Border.Class = "TextBoxBorder";
            this.txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddrr2.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAddrr2.FocusHighlightEnabled = true;
            this.txtAddrr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtAddrr2.Location = new System.Drawing.Point(0, 0);
            this.txtAddrr2.MaxLength = 50;
            this.txtAddrr2.Name = "txtAddrr2";
            this.txtAddrr2.Size = new System.Drawing.Size(249, 22);
            this.txtAddrr2.TabIndex = 16;
            this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtAddrr2.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtAddrr2.WatermarkText = "Address";
            this.txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx10.Controls.Add(this.txtAddrr1);
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx10.Location = new System.Drawing.Point(0, 19);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(249, 21);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx10.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 211;
            // 
            // txtAddrr1
            // 
            this.txtAddrr1.Border.Class = "TextBoxBorder";
            this.txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddrr1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAddrr1.FocusHighlightEnabled = true;
            this.txtAddrr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtAddrr1.Location = new System.Drawing.Point(0, 0);
            this.txtAddrr1.MaxLength = 50;
            this.txtAddrr1.Name = "txtAddrr1";
            this.txtAddrr1.Size = new System.Drawing.Size(249, 22);
            this.txtAddrr1.TabIndex = 15;
            this.txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtAddrr1.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtAddrr1.WatermarkText = "Address ";
            this.txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx9.Controls.Add(this.txtSuplName);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(249, 19);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.Color = System.Drawing.Color.White;
        }
    }
}
