namespace Fenlevio.Entry
{
    partial class UtilityBills
    {
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UtilityBills));
            this.txtTotalTax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotalTax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTotalTax.DisabledBackColor = System.Drawing.Color.White;
            this.txtTotalTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalTax.Increment = 1D;
            this.txtTotalTax.Location = new System.Drawing.Point(388, 0);
            this.txtTotalTax.MinValue = 0D;
            this.txtTotalTax.Name = "txtTotalTax";
            this.txtTotalTax.ShowUpDown = true;
            this.txtTotalTax.Size = new System.Drawing.Size(19, 21);
            this.txtTotalTax.TabIndex = 217;
            this.txtTotalTax.Visible = false;
            // 
            // DgvBarCD
            // 
            this.DgvBarCD.AllowUserToAddRows = false;
            this.DgvBarCD.AllowUserToResizeRows = false;
            this.DgvBarCD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBarCD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvBarCD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBarCD.DefaultCellStyle = dataGridViewCellStyle20;
            this.DgvBarCD.Dock = System.Windows.Forms.DockStyle.Right;
            this.DgvBarCD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvBarCD.Location = new System.Drawing.Point(407, 0);
            this.DgvBarCD.Name = "DgvBarCD";
            this.DgvBarCD.Size = new System.Drawing.Size(30, 21);
            this.DgvBarCD.TabIndex = 216;
            this.DgvBarCD.Visible = false;
            // 
            // PanelStkDtlB
            // 
            this.PanelStkDtlB.AllowDrop = true;
            this.PanelStkDtlB.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtlB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkDtlB.Controls.Add(this.panel1);
            this.PanelStkDtlB.Controls.Add(this.panel2);
            this.PanelStkDtlB.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelStkDtlB.Location = new System.Drawing.Point(0, 0);
            this.PanelStkDtlB.Name = "PanelStkDtlB";
            this.PanelStkDtlB.Size = new System.Drawing.Size(241, 21);
            this.PanelStkDtlB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtlB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.PanelStkDtlB.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtlB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtlB.Style.BorderWidth = 0;
            this.PanelStkDtlB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtlB.Style.GradientAngle = 90;
            this.PanelStkDtlB.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtlB.TabIndex = 212;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblTaxPB);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 21);
            this.panel1.TabIndex = 218;
            // 
            // lblTaxPB
            // 
            this.lblTaxPB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblTaxPB.BackgroundStyle.Class = "";
            this.lblTaxPB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxPB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxPB.Location = new System.Drawing.Point(0, 0);
            this.lblTaxPB.Name = "lblTaxPB";
            this.lblTaxPB.Size = new System.Drawing.Size(157, 17);
            this.lblTaxPB.TabIndex = 1;
            this.lblTaxPB.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.lblStockB);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(161, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(80, 21);
            this.panel2.TabIndex = 219;
            // 
            // lblStockB
            // 
            this.lblStockB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // 
            // 
            // 
            this.lblStockB.BackgroundStyle.Class = "";
            this.lblStockB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStockB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStockB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockB.Location = new System.Drawing.Point(0, 0);
            this.lblStockB.Name = "lblStockB";
            this.lblStockB.Size = new System.Drawing.Size(76, 17);
            this.lblStockB.TabIndex = 1;
            this.lblStockB.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panelSubTot
            // 
            this.panelSubTot.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSubTot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSubTot.Controls.Add(this.txtDfltPrintFlile);
            this.panelSubTot.Controls.Add(this.txtCrNote);
            this.panelSubTot.Controls.Add(this.txtDrNote);
            this.panelSubTot.Controls.Add(this.txtCrAmt);
            this.panelSubTot.Controls.Add(this.txtDrAmt);
            this.panelSubTot.Controls.Add(this.txtrt);
            this.panelSubTot.Controls.Add(this.txttot);
            this.panelSubTot.Controls.Add(this.txtsubtotal);
            this.panelSubTot.Controls.Add(this.txtdsc);
            this.panelSubTot.Controls.Add(this.labelX10);
            this.panelSubTot.Controls.Add(this.txttras);
            this.panelSubTot.Controls.Add(this.labelX9);
            this.panelSubTot.Controls.Add(this.labelX8);
            this.panelSubTot.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSubTot.Location = new System.Drawing.Point(678, 0);
            this.panelSubTot.Name = "panelSubTot";
            this.panelSubTot.Size = new System.Drawing.Size(268, 111);
            this.panelSubTot.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSubTot.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSubTot.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSubTot.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSubTot.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSubTot.Style.GradientAngle = 90;
            this.panelSubTot.TabIndex = 62;
            // 
            // txtDfltPrintFlile
            // 
            this.txtDfltPrintFlile.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            // 
            // 
            // 
            this.txtDfltPrintFlile.Border.Class = "TextBoxBorder";
            this.txtDfltPrintFlile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDfltPrintFlile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDfltPrintFlile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDfltPrintFlile.Location = new System.Drawing.Point(2, 88);
            this.txtDfltPrintFlile.MaxLength = 20;
            this.txtDfltPrintFlile.Name = "txtDfltPrintFlile";
            this.txtDfltPrintFlile.Size = new System.Drawing.Size(111, 22);
            this.txtDfltPrintFlile.TabIndex = 73;
            this.txtDfltPrintFlile.Visible = false;
            this.txtDfltPrintFlile.Leave += new System.EventHandler(this.txtDfltPrintFlile_Leave);
            // 
            // txtCrNote
            // 
            this.txtCrNote.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCrNote.Border.Class = "TextBoxBorder";
            this.txtCrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCrNote.Location = new System.Drawing.Point(0, 66);
            this.txtCrNote.Name = "txtCrNote";
            this.txtCrNote.Size = new System.Drawing.Size(160, 20);
            this.txtCrNote.TabIndex = 16;
            this.txtCrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtCrNote.WatermarkText = "Cr. Note";
            this.txtCrNote.TextChanged += new System.EventHandler(this.txtCrNote_TextChanged);
            this.txtCrNote.Enter += new System.EventHandler(this.txtCrNote_Enter);
            this.txtCrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCrNote_KeyDown);
            this.txtCrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrNote_KeyPress);
            // 
            // txtDrNote
            // 
            this.txtDrNote.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDrNote.Border.Class = "TextBoxBorder";
            this.txtDrNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrNote.Location = new System.Drawing.Point(0, 45);
            this.txtDrNote.Name = "txtDrNote";
            this.txtDrNote.Size = new System.Drawing.Size(160, 20);
            this.txtDrNote.TabIndex = 14;
            this.txtDrNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDrNote.WatermarkText = "Dr. Note";
            this.txtDrNote.TextChanged += new System.EventHandler(this.txtDrNote_TextChanged);
            this.txtDrNote.Enter += new System.EventHandler(this.txtDrNote_Enter);
            this.txtDrNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDrNote_KeyDown);
            this.txtDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrNote_KeyPress);
            // 
            // txtCrAmt
            // 
            this.txtCrAmt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtCrAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtCrAmt.Increment = 1D;
            this.txtCrAmt.Location = new System.Drawing.Point(165, 66);
            this.txtCrAmt.Name = "txtCrAmt";
            this.txtCrAmt.ShowUpDown = true;
            this.txtCrAmt.Size = new System.Drawing.Size(100, 20);
            this.txtCrAmt.TabIndex = 17;
            this.txtCrAmt.ValueChanged += new System.EventHandler(this.txtCrAmt_ValueChanged);
            this.txtCrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrAmt_KeyPress);
            this.txtCrAmt.Leave += new System.EventHandler(this.txtCrAmt_Leave);
            // 
            // txtDrAmt
            // 
            this.txtDrAmt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDrAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDrAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDrAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDrAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtDrAmt.Increment = 1D;
            this.txtDrAmt.Location = new System.Drawing.Point(165, 45);
            this.txtDrAmt.Name = "txtDrAmt";
            this.txtDrAmt.ShowUpDown = true;
            this.txtDrAmt.Size = new System.Drawing.Size(100, 20);
            this.txtDrAmt.TabIndex = 15;
            this.txtDrAmt.ValueChanged += new System.EventHandler(this.txtDrAmt_ValueChanged);
            this.txtDrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrAmt_KeyPress);
            this.txtDrAmt.Leave += new System.EventHandler(this.txtDrAmt_Leave);
            // 
            // txtrt
            // 
            this.txtrt.AutoOverwrite = true;
            this.txtrt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtrt.DisabledBackColor = System.Drawing.Color.White;
            this.txtrt.Increment = 1D;
            this.txtrt.Location = new System.Drawing.Point(165, 24);
            this.txtrt.MinValue = -99999D;
            this.txtrt.Name = "txtrt";
            this.txtrt.ShowUpDown = true;
            this.txtrt.Size = new System.Drawing.Size(100, 20);
            this.txtrt.TabIndex = 13;
            this.txtrt.ValueChanged += new System.EventHandler(this.txtrt_ValueChanged);
            this.txtrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrt_KeyPress);
            this.txtrt.Leave += new System.EventHandler(this.txtrt_Leave);
            // 
            // txttot
            // 
            this.txttot.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttot.DisabledBackColor = System.Drawing.Color.White;
            this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttot.Enabled = false;
            this.txttot.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttot.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txttot.Increment = 1D;
            this.txttot.Location = new System.Drawing.Point(165, 87);
            this.txttot.Name = "txttot";
            this.txttot.Size = new System.Drawing.Size(100, 23);
            this.txttot.TabIndex = 72;
            this.txttot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttot_KeyPress);
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtsubtotal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtsubtotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsubtotal.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtsubtotal.DisabledBackColor = System.Drawing.Color.White;
            this.txtsubtotal.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtsubtotal.Enabled = false;
            this.txtsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsubtotal.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtsubtotal.Increment = 1D;
            this.txtsubtotal.Location = new System.Drawing.Point(165, 3);
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(100, 20);
            this.txtsubtotal.TabIndex = 71;
            this.txtsubtotal.ValueChanged += new System.EventHandler(this.txtsubtotal_ValueChanged);
            this.txtsubtotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsubtotal_KeyPress);
            // 
            // txtdsc
            // 
            this.txtdsc.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtdsc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtdsc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdsc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtdsc.DisabledBackColor = System.Drawing.Color.White;
            this.txtdsc.Increment = 1D;
            this.txtdsc.Location = new System.Drawing.Point(50, 3);
            this.txtdsc.MaxValue = 99.99D;
            this.txtdsc.MinValue = -99.99D;
            this.txtdsc.Name = "txtdsc";
            this.txtdsc.ShowUpDown = true;
            this.txtdsc.Size = new System.Drawing.Size(51, 20);
            this.txtdsc.TabIndex = 11;
            this.txtdsc.ValueChanged += new System.EventHandler(this.txtdsc_ValueChanged);
            this.txtdsc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdsc_KeyPress);
            this.txtdsc.Leave += new System.EventHandler(this.txtdsc_Leave);
            // 
            // labelX10
            // 
            this.labelX10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(100, 86);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(65, 20);
            this.labelX10.TabIndex = 69;
            this.labelX10.Text = "TOTAL :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX10.DoubleClick += new System.EventHandler(this.labelX10_DoubleClick);
            // 
            // txttras
            // 
            this.txttras.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txttras.Border.Class = "TextBoxBorder";
            this.txttras.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttras.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txttras.Location = new System.Drawing.Point(50, 24);
            this.txttras.Name = "txttras";
            this.txttras.Size = new System.Drawing.Size(110, 20);
            this.txttras.TabIndex = 12;
            this.txttras.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txttras.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txttras.WatermarkText = "Transport";
            this.txttras.Enter += new System.EventHandler(this.txttras_Enter);
            this.txttras.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttras_KeyPress);
            // 
            // labelX9
            // 
            this.labelX9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX9.Location = new System.Drawing.Point(0, 2);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(50, 20);
            this.labelX9.TabIndex = 67;
            this.labelX9.Text = "Disc % :";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX8.Location = new System.Drawing.Point(100, 2);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 20);
            this.labelX8.TabIndex = 66;
            this.labelX8.Text = "Sub Total :";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmsGrdClm
            // 
            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSMI_Save,
            this.cancelToolStripMenuItem});
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 48);
            this.cmsGrdClm.Text = "GrdClm";
            // 
            // tSMI_Save
            // 
            this.tSMI_Save.Name = "tSMI_Save";
            this.tSMI_Save.Size = new System.Drawing.Size(88, 22);
            this.tSMI_Save.Text = "Save";
            this.tSMI_Save.Click += new System.EventHandler(this.tSMI_Save_Click);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // panelbutn
            // 
            this.panelbutn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelbutn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelbutn.Controls.Add(this.btnEwayBill);
            this.panelbutn.Controls.Add(this.btnTrsfer);
            this.panelbutn.Controls.Add(this.btnFind);
            this.panelbutn.Controls.Add(this.btnsave);
            this.panelbutn.Controls.Add(this.btncancel);
            this.panelbutn.Controls.Add(this.btn_Print);
            this.panelbutn.Controls.Add(this.lblMsg);
            this.panelbutn.Controls.Add(this.btnNext);
            this.panelbutn.Controls.Add(this.btnPrev);
            this.panelbutn.Controls.Add(this.btnWApp);
            this.panelbutn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbutn.Location = new System.Drawing.Point(0, 465);
            this.panelbutn.Name = "panelbutn";
            this.panelbutn.Size = new System.Drawing.Size(946, 22);
            this.panelbutn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelbutn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelbutn.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelbutn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelbutn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelbutn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelbutn.Style.GradientAngle = 90;
            this.panelbutn.TabIndex = 1;
            // 
            // btnEwayBill
            // 
            this.btnEwayBill.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEwayBill.CallBasePaintBackground = true;
            this.btnEwayBill.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEwayBill.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEwayBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEwayBill.Location = new System.Drawing.Point(331, 0);
            this.btnEwayBill.Name = "btnEwayBill";
            this.btnEwayBill.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnEwayBill.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnEwayBill.Size = new System.Drawing.Size(81, 22);
            this.btnEwayBill.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnEwayBill.TabIndex = 54;
            this.btnEwayBill.Text = "EwayBill";
            this.btnEwayBill.Visible = false;
            this.btnEwayBill.Click += new System.EventHandler(this.btnEwayBill_Click);
            // 
            // btnTrsfer
            // 
            this.btnTrsfer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTrsfer.CallBasePaintBackground = true;
            this.btnTrsfer.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTrsfer.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTrsfer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTrsfer.Location = new System.Drawing.Point(412, 0);
            this.btnTrsfer.Name = "btnTrsfer";
            this.btnTrsfer.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnTrsfer.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnTrsfer.Size = new System.Drawing.Size(113, 22);
            this.btnTrsfer.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnTrsfer.TabIndex = 22;
            this.btnTrsfer.Text = "Challan to Bill";
            this.btnTrsfer.Visible = false;
            this.btnTrsfer.Click += new System.EventHandler(this.btnTrsfer_Click);
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.CallBasePaintBackground = true;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFind.Location = new System.Drawing.Point(525, 0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.btnFind.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btnFind.Size = new System.Drawing.Size(81, 22);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnFind.TabIndex = 21;
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFind_MouseDown);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.CallBasePaintBackground = true;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnsave.Location = new System.Drawing.Point(606, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnsave.Size = new System.Drawing.Size(81, 22);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnsave.TabIndex = 18;
            this.btnsave.Text = "&Save";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.CallBasePaintBackground = true;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btncancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btncancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btncancel.Location = new System.Drawing.Point(687, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.btncancel.Size = new System.Drawing.Size(81, 22);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btncancel.TabIndex = 19;
            this.btncancel.Text = "&Cancel";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(768, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(81, 22);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 20;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // lblMsg
            // 
            // 
            // 
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(120, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(211, 22);
            this.lblMsg.TabIndex = 51;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.CallBasePaintBackground = true;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNext.Location = new System.Drawing.Point(60, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(60, 22);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnNext.TabIndex = 52;
            this.btnNext.Text = "Next";
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrev.CallBasePaintBackground = true;
            this.btnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrev.Location = new System.Drawing.Point(0, 0);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(60, 22);
            this.btnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPrev.TabIndex = 53;
            this.btnPrev.Text = "Prev";
            this.btnPrev.Visible = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnWApp
            // 
            this.btnWApp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWApp.CallBasePaintBackground = true;
            this.btnWApp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnWApp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnWApp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWApp.ForeColor = System.Drawing.Color.Green;
            this.btnWApp.Location = new System.Drawing.Point(849, 0);
            this.btnWApp.Name = "btnWApp";
            this.btnWApp.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(0, 0, 15, 15);
            this.btnWApp.Size = new System.Drawing.Size(97, 22);
            this.btnWApp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnWApp.TabIndex = 55;
            this.btnWApp.Text = "WhatsApp";
            this.btnWApp.Click += new System.EventHandler(this.btnWApp_Click);
            // 
            // PanelFind
            // 
            this.PanelFind.Controls.Add(this.dgvsale);
            this.PanelFind.Controls.Add(this.ribbonBar1);
            this.PanelFind.Location = new System.Drawing.Point(11, 112);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(606, 43);
            this.PanelFind.TabIndex = 99;
            this.PanelFind.Visible = false;
            this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // dgvsale
            // 
            this.dgvsale.AllowUserToAddRows = false;
            this.dgvsale.AllowUserToDeleteRows = false;
            this.dgvsale.AllowUserToOrderColumns = true;
            this.dgvsale.AllowUserToResizeRows = false;
            this.dgvsale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvsale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            this.dgvsale.ContextMenuStrip = this.cntxMenuSort1;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvsale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvsale.Location = new System.Drawing.Point(0, 22);
            this.dgvsale.Name = "dgvsale";
            this.dgvsale.ReadOnly = true;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvsale.RowHeadersVisible = false;
            this.dgvsale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsale.Size = new System.Drawing.Size(606, 21);
            this.dgvsale.TabIndex = 43;
            this.dgvsale.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsale_CellClick);
            this.dgvsale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsale_CellDoubleClick);
            this.dgvsale.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvsale_DataBindingComplete);
            this.dgvsale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvsale_KeyDown);
            // 
            // ColSelect
            // 
            this.ColSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelect.FalseValue = "0";
            this.ColSelect.FillWeight = 40F;
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.ReadOnly = true;
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 50;
            // 
            // cntxMenuSort1
            // 
            this.cntxMenuSort1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenuAllInv,
            this.dateWiseSortInvoiceToolStripMenuItem,
            this.toolStripMenuItem6,
            this.refreshDataToolStripMenuItem,
            this.toolStripMenuItem9,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.cmSendEmail,
            this.toolStripMenuItem10});
            this.cntxMenuSort1.Name = "cntxMenuSort1";
            this.cntxMenuSort1.ShowImageMargin = false;
            this.cntxMenuSort1.Size = new System.Drawing.Size(178, 138);
            this.cntxMenuSort1.VisibleChanged += new System.EventHandler(this.cntxMenuSort1_VisibleChanged);
            // 
            // cmenuAllInv
            // 
            this.cmenuAllInv.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuAllInv.Name = "cmenuAllInv";
            this.cmenuAllInv.Size = new System.Drawing.Size(177, 22);
            this.cmenuAllInv.Text = "All Invoices";
            this.cmenuAllInv.Click += new System.EventHandler(this.cmenuAllInv_Click);
            // 
            // dateWiseSortInvoiceToolStripMenuItem
            // 
            this.dateWiseSortInvoiceToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.dateWiseSortInvoiceToolStripMenuItem.Name = "dateWiseSortInvoiceToolStripMenuItem";
            this.dateWiseSortInvoiceToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.dateWiseSortInvoiceToolStripMenuItem.Text = "Date Wise Sort Invoice";
            this.dateWiseSortInvoiceToolStripMenuItem.Click += new System.EventHandler(this.dateWiseSortInvoiceToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(174, 6);
            // 
            // refreshDataToolStripMenuItem
            // 
            this.refreshDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
            this.refreshDataToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.refreshDataToolStripMenuItem.Text = "Refresh Data";
            this.refreshDataToolStripMenuItem.Click += new System.EventHandler(this.refreshDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(174, 6);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem11.Text = "Remove Invoice";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(174, 6);
            // 
            // cmSendEmail
            // 
            this.cmSendEmail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmSendEmail.Name = "cmSendEmail";
            this.cmSendEmail.Size = new System.Drawing.Size(177, 22);
            this.cmSendEmail.Text = "Send To Email";
            this.cmSendEmail.Click += new System.EventHandler(this.cmSendEmail_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(174, 6);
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
            this.ribbonBar1.Controls.Add(this.txtfind);
            this.ribbonBar1.Controls.Add(this.labelX6);
            this.ribbonBar1.Controls.Add(this.cmbMfgName);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(606, 22);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.MskTDt.Location = new System.Drawing.Point(322, 0);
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
            this.MskTDt.Size = new System.Drawing.Size(100, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10015;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX11.Location = new System.Drawing.Point(298, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(24, 16);
            this.labelX11.TabIndex = 10014;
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
        }
    }
}
