namespace Fenlevio.Entry
{
    partial class PharmaPos
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PharmaPos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelD.Name = "panelD";
            this.panelD.Size = new System.Drawing.Size(257, 23);
            this.panelD.TabIndex = 229;
            // 
            // txtPartyName
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPartyName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.Location = new System.Drawing.Point(0, 0);
            this.txtPartyName.MaxLength = 30;
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(154, 23);
            this.txtPartyName.TabIndex = 238;
            this.txtPartyName.Visible = false;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPartyName.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtPartyName.WatermarkText = "Credit Ac. Name";
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            this.txtPartyName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyUp);
            // 
            // txtDoctorName
            // 
            this.txtDoctorName.Border.Class = "TextBoxBorder";
            this.txtDoctorName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDoctorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDoctorName.ContextMenuStrip = this.cmSaveDoctor;
            this.txtDoctorName.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDoctorName.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtDoctorName.FocusHighlightEnabled = true;
            this.txtDoctorName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDoctorName.Location = new System.Drawing.Point(154, 0);
            this.txtDoctorName.MaxLength = 60;
            this.txtDoctorName.Name = "txtDoctorName";
            this.txtDoctorName.Size = new System.Drawing.Size(103, 23);
            this.txtDoctorName.TabIndex = 229;
            this.txtDoctorName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtDoctorName.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtDoctorName.WatermarkText = "Doctor\'s Name";
            this.txtDoctorName.TextChanged += new System.EventHandler(this.txtDoctorName_TextChanged);
            this.txtDoctorName.Enter += new System.EventHandler(this.txtDoctorName_Enter);
            this.txtDoctorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDoctorName_KeyDown);
            this.txtDoctorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDoctorName_KeyPress);
            // 
            // txtrt
            // 
            this.txtrt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtrt.DisabledBackColor = System.Drawing.Color.White;
            this.txtrt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtrt.Enabled = false;
            this.txtrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtrt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtrt.Increment = 1;
            this.txtrt.Location = new System.Drawing.Point(210, 0);
            this.txtrt.Name = "txtrt";
            this.txtrt.Size = new System.Drawing.Size(2, 23);
            this.txtrt.TabIndex = 228;
            this.txtrt.Visible = false;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(682, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(53, 23);
            this.labelX3.TabIndex = 225;
            this.labelX3.Text = "Disc % :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelDisc
            // 
            this.panelDisc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelDisc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDisc.Controls.Add(this.txtdsc);
            this.panelDisc.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDisc.Location = new System.Drawing.Point(735, 0);
            this.panelDisc.Name = "panelDisc";
            this.panelDisc.Size = new System.Drawing.Size(64, 23);
            this.panelDisc.TabIndex = 8;
            // 
            // txtdsc
            // 
            // 
            // 
            // 
            this.txtdsc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtdsc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdsc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtdsc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtdsc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdsc.ForeColor = System.Drawing.Color.Maroon;
            this.txtdsc.Increment = 1;
            this.txtdsc.Location = new System.Drawing.Point(0, 0);
            this.txtdsc.MaxValue = 99.99D;
            this.txtdsc.MinValue = -99.99D;
            this.txtdsc.Name = "txtdsc";
            this.txtdsc.ShowUpDown = true;
            this.txtdsc.Size = new System.Drawing.Size(60, 26);
            this.txtdsc.TabIndex = 12;
            this.txtdsc.ValueChanged += new System.EventHandler(this.txtdsc_ValueChanged);
            this.txtdsc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdsc_KeyPress);
            this.txtdsc.Leave += new System.EventHandler(this.txtdsc_Leave);
            // 
            // panelDiscAmt
            // 
            this.panelDiscAmt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDiscAmt.Controls.Add(this.txtDscAmt);
            this.panelDiscAmt.Controls.Add(this.txtDisAmt);
            this.panelDiscAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDiscAmt.Location = new System.Drawing.Point(799, 0);
            this.panelDiscAmt.Name = "panelDiscAmt";
            this.panelDiscAmt.Size = new System.Drawing.Size(119, 23);
            this.panelDiscAmt.TabIndex = 10;
            // 
            // txtDscAmt
            // 
            this.txtDscAmt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDscAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDscAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDscAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtDscAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDscAmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDscAmt.Enabled = false;
            this.txtDscAmt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDscAmt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtDscAmt.Increment = 1;
            this.txtDscAmt.Location = new System.Drawing.Point(0, 0);
            this.txtDscAmt.MinValue = 0D;
            this.txtDscAmt.Name = "txtDscAmt";
            this.txtDscAmt.Size = new System.Drawing.Size(64, 26);
            this.txtDscAmt.TabIndex = 74;
            this.txtDscAmt.ValueChanged += new System.EventHandler(this.txtDscAmt_ValueChanged);
            // 
            // txtDisAmt
            // 
            this.txtDisAmt.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDisAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDisAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtDisAmt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDisAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtDisAmt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtDisAmt.Increment = 1;
            this.txtDisAmt.Location = new System.Drawing.Point(64, 0);
            this.txtDisAmt.MinValue = 0D;
            this.txtDisAmt.Name = "txtDisAmt";
            this.txtDisAmt.Size = new System.Drawing.Size(51, 26);
            this.txtDisAmt.TabIndex = 239;
            this.txtDisAmt.ValueChanged += new System.EventHandler(this.txtDisAmt_ValueChanged);
            this.txtDisAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisAmt_KeyPress);
            // 
            // panelTotAmt
            // 
            this.panelTotAmt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTotAmt.Controls.Add(this.txttot);
            this.panelTotAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTotAmt.Location = new System.Drawing.Point(918, 0);
            this.panelTotAmt.Name = "panelTotAmt";
            this.panelTotAmt.Size = new System.Drawing.Size(102, 23);
            this.panelTotAmt.TabIndex = 9;
            this.panelTotAmt.DoubleClick += new System.EventHandler(this.panelTotAmt_DoubleClick);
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
            this.txttot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txttot.Enabled = false;
            this.txttot.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.txttot.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txttot.Increment = 1;
            this.txttot.Location = new System.Drawing.Point(0, 0);
            this.txttot.Name = "txttot";
            this.txttot.Size = new System.Drawing.Size(98, 29);
            this.txttot.TabIndex = 73;
            this.txttot.ValueChanged += new System.EventHandler(this.txttot_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(210, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0, 23);
            this.panel2.TabIndex = 1;
            // 
            // txt_TIN1
            // 
            this.txt_TIN1.BackColor = System.Drawing.Color.White;
            this.txt_TIN1.Border.Class = "TextBoxBorder";
            this.txt_TIN1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_TIN1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_TIN1.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_TIN1.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txt_TIN1.FocusHighlightEnabled = true;
            this.txt_TIN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_TIN1.Location = new System.Drawing.Point(116, 0);
            this.txt_TIN1.Name = "txt_TIN1";
            this.txt_TIN1.Size = new System.Drawing.Size(94, 23);
            this.txt_TIN1.TabIndex = 240;
            this.txt_TIN1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txt_TIN1.WatermarkText = "GSTIN";
            this.txt_TIN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TIN1_KeyPress);
            // 
            // txtPatientTown
            // 
            this.txtPatientTown.Border.Class = "TextBoxBorder";
            this.txtPatientTown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPatientTown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatientTown.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPatientTown.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtPatientTown.FocusHighlightEnabled = true;
            this.txtPatientTown.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatientTown.Location = new System.Drawing.Point(0, 0);
            this.txtPatientTown.MaxLength = 30;
            this.txtPatientTown.Name = "txtPatientTown";
            this.txtPatientTown.Size = new System.Drawing.Size(116, 23);
            this.txtPatientTown.TabIndex = 237;
            this.txtPatientTown.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPatientTown.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtPatientTown.WatermarkText = "Town";
            this.txtPatientTown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatientTown_KeyPress);
            this.txtPatientTown.Leave += new System.EventHandler(this.txtPatientTown_Leave);
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelParty.Controls.Add(this.PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Controls.Add(this.panelPartyTop);
            this.PanelParty.Location = new System.Drawing.Point(84, 177);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(276, 195);
            // 
            // 
            // 
            this.PanelParty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelParty.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelParty.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelParty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 218;
            this.PanelParty.Visible = false;
            this.PanelParty.VisibleChanged += new System.EventHandler(this.PanelParty_VisibleChanged);
            // 
            // PanelPart
            // 
            this.PanelPart.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelPart.Controls.Add(this.txtStax);
            this.PanelPart.Controls.Add(this.txtOtherLic);
            this.PanelPart.Controls.Add(this.txtSrin);
            this.PanelPart.Controls.Add(this.txtTin);
            this.PanelPart.Controls.Add(this.dblDisc);
            this.PanelPart.Controls.Add(this.txtPhNo);
            this.PanelPart.Controls.Add(this.txtTwnCty);
            this.PanelPart.Controls.Add(this.txtAddrr2);
            this.PanelPart.Controls.Add(this.txtAddrr1);
            this.PanelPart.Controls.Add(this.txtSuplName);
            this.PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPart.Location = new System.Drawing.Point(0, 23);
            this.PanelPart.Name = "PanelPart";
            this.PanelPart.Size = new System.Drawing.Size(276, 151);
            // 
            // 
            // 
            this.PanelPart.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPart.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelPart.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelPart.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPart.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPart.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPart.Style.GradientAngle = 90;
            this.PanelPart.TabIndex = 218;
            // 
            // txtStax
            // 
            this.txtStax.Border.Class = "TextBoxBorder";
            this.txtStax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStax.Location = new System.Drawing.Point(197, 3);
            this.txtStax.MaxLength = 12;
            this.txtStax.Name = "txtStax";
            this.txtStax.Size = new System.Drawing.Size(70, 20);
            this.txtStax.TabIndex = 10;
            this.txtStax.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtStax.WatermarkText = "Identity";
            // 
            // txtOtherLic
            // 
            this.txtOtherLic.Border.Class = "TextBoxBorder";
            this.txtOtherLic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOtherLic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOtherLic.Location = new System.Drawing.Point(5, 125);
            this.txtOtherLic.MaxLength = 20;
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtOtherLic.Size = new System.Drawing.Size(115, 20);
            this.txtOtherLic.TabIndex = 8;
            this.txtOtherLic.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtOtherLic.WatermarkText = "Other Lic";
            this.txtOtherLic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOtherLic_KeyPress);
            // 
            // txtSrin
            // 
            this.txtSrin.Border.Class = "TextBoxBorder";
            this.txtSrin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrin.Location = new System.Drawing.Point(125, 101);
            this.txtSrin.MaxLength = 10;
            this.txtSrin.Name = "txtSrin";
            this.txtSrin.Size = new System.Drawing.Size(115, 20);
            this.txtSrin.TabIndex = 7;
            this.txtSrin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            // 
            // txtTin
            // 
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTin.Location = new System.Drawing.Point(5, 101);
            this.txtTin.MaxLength = 15;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(115, 20);
            this.txtTin.TabIndex = 6;
            this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTin.WatermarkText = "GSTIN";
            this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // dblDisc
            // 
            this.dblDisc.AllowEmptyState = false;
            // 
            // 
            // 
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.Increment = 1;
            this.dblDisc.Location = new System.Drawing.Point(170, 125);
            this.dblDisc.MaxValue = 99.99D;
            this.dblDisc.MinValue = 0D;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.ShowUpDown = true;
            this.dblDisc.Size = new System.Drawing.Size(70, 20);
            this.dblDisc.TabIndex = 9;
            this.dblDisc.WatermarkText = "Discount";
            this.dblDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dblDisc_KeyPress);
            // 
            // txtPhNo
            // 
            this.txtPhNo.Border.Class = "TextBoxBorder";
            this.txtPhNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhNo.Location = new System.Drawing.Point(125, 77);
            this.txtPhNo.MaxLength = 12;
            this.txtPhNo.Name = "txtPhNo";
            this.txtPhNo.Size = new System.Drawing.Size(115, 20);
            this.txtPhNo.TabIndex = 5;
            this.txtPhNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPhNo.WatermarkText = "Phone No.";
            this.txtPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhNo_KeyPress);
            // 
            // txtTwnCty
            // 
            this.txtTwnCty.Border.Class = "TextBoxBorder";
            this.txtTwnCty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTwnCty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTwnCty.Location = new System.Drawing.Point(5, 77);
            this.txtTwnCty.MaxLength = 50;
            this.txtTwnCty.Name = "txtTwnCty";
            this.txtTwnCty.Size = new System.Drawing.Size(115, 20);
            this.txtTwnCty.TabIndex = 4;
            this.txtTwnCty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTwnCty.WatermarkText = "Town/City";
            this.txtTwnCty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTwnCty_KeyPress);
            // 
            // txtAddrr2
            // 
            this.txtAddrr2.Border.Class = "TextBoxBorder";
            this.txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr2.Location = new System.Drawing.Point(5, 53);
            this.txtAddrr2.MaxLength = 50;
            this.txtAddrr2.Name = "txtAddrr2";
            this.txtAddrr2.Size = new System.Drawing.Size(187, 20);
            this.txtAddrr2.TabIndex = 3;
            this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddrr2.WatermarkText = "Address";
            this.txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
            // 
            // txtAddrr1
            // 
            this.txtAddrr1.Border.Class = "TextBoxBorder";
            this.txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr1.Location = new System.Drawing.Point(5, 29);
            this.txtAddrr1.MaxLength = 50;
            this.txtAddrr1.Name = "txtAddrr1";
            this.txtAddrr1.Size = new System.Drawing.Size(187, 20);
            this.txtAddrr1.TabIndex = 2;
            this.txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddrr1.WatermarkText = "Address ";
            this.txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
            // 
            // txtSuplName
            // 
            this.txtSuplName.Border.Class = "TextBoxBorder";
            this.txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuplName.Location = new System.Drawing.Point(3, 3);
            this.txtSuplName.MaxLength = 50;
            this.txtSuplName.Name = "txtSuplName";
            this.txtSuplName.Size = new System.Drawing.Size(189, 20);
            this.txtSuplName.TabIndex = 1;
            this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSuplName.WatermarkText = "Supplier\'s Name";
            this.txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvParty.ColumnHeadersVisible = false;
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
            this.DgvParty.Location = new System.Drawing.Point(0, 23);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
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
            this.DgvParty.Size = new System.Drawing.Size(276, 151);
            this.DgvParty.TabIndex = 219;
            // 
            // PanelPButton
            // 
            this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelPButton.Controls.Add(this.btnEditParty);
            this.PanelPButton.Controls.Add(this.btnNewParty);
            this.PanelPButton.Controls.Add(this.btnPCancel);
            this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPButton.Location = new System.Drawing.Point(0, 174);
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPButton.Size = new System.Drawing.Size(276, 21);
            // 
            // 
            // 
            this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPButton.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPButton.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPButton.Style.GradientAngle = 90;
            this.PanelPButton.TabIndex = 207;
            // 
            // btnEditParty
            // 
            this.btnEditParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditParty.CallBasePaintBackground = true;
            this.btnEditParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditParty.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnEditParty.Location = new System.Drawing.Point(87, 0);
            this.btnEditParty.Name = "btnEditParty";
            this.btnEditParty.Size = new System.Drawing.Size(55, 21);
            this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEditParty.TabIndex = 1;
            this.btnEditParty.Text = "&Edit";
            this.btnEditParty.Click += new System.EventHandler(this.btnEditParty_Click);
            // 
            // btnNewParty
            // 
            this.btnNewParty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewParty.CallBasePaintBackground = true;
            this.btnNewParty.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNewParty.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewParty.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNewParty.Location = new System.Drawing.Point(142, 0);
            this.btnNewParty.Name = "btnNewParty";
            this.btnNewParty.Size = new System.Drawing.Size(79, 21);
            this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNewParty.TabIndex = 10;
            this.btnNewParty.Text = "&New Party";
            this.btnNewParty.Click += new System.EventHandler(this.btnNewParty_Click);
            // 
            // btnPCancel
            // 
            this.btnPCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPCancel.CallBasePaintBackground = true;
            this.btnPCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPCancel.Location = new System.Drawing.Point(221, 0);
            this.btnPCancel.Name = "btnPCancel";
            this.btnPCancel.Size = new System.Drawing.Size(55, 21);
            this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPCancel.TabIndex = 11;
            this.btnPCancel.Text = "&Cancel";
            this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
            // 
            // panelPartyTop
            // 
            this.panelPartyTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPartyTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPartyTop.Controls.Add(this.btnPartyClose);
            this.panelPartyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPartyTop.Location = new System.Drawing.Point(0, 0);
            this.panelPartyTop.Name = "panelPartyTop";
            this.panelPartyTop.Size = new System.Drawing.Size(276, 23);
            // 
            // 
            // 
            this.panelPartyTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPartyTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelPartyTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPartyTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPartyTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPartyTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPartyTop.Style.GradientAngle = 90;
            this.panelPartyTop.TabIndex = 220;
            this.panelPartyTop.Text = "Customer List";
            this.panelPartyTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPartyTop_MouseDown);
            this.panelPartyTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPartyTop_MouseMove);
            this.panelPartyTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPartyTop_MouseUp);
            // 
            // btnPartyClose
            // 
            this.btnPartyClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPartyClose.CallBasePaintBackground = true;
            this.btnPartyClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPartyClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPartyClose.Location = new System.Drawing.Point(253, 0);
            this.btnPartyClose.Name = "btnPartyClose";
            this.btnPartyClose.Size = new System.Drawing.Size(23, 23);
            this.btnPartyClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPartyClose.TabIndex = 0;
            this.btnPartyClose.Text = "X";
            this.btnPartyClose.Click += new System.EventHandler(this.btnPartyClose_Click);
            // 
            // PanelFind
            // 
            this.PanelFind.Controls.Add(this.dgvsale);
            this.PanelFind.Controls.Add(this.panelFindTop);
            this.PanelFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelFind.Location = new System.Drawing.Point(0, 0);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(1020, 46);
            this.PanelFind.TabIndex = 219;
            this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // dgvsale
            // 
            this.dgvsale.AllowUserToAddRows = false;
            this.dgvsale.AllowUserToDeleteRows = false;
            this.dgvsale.AllowUserToOrderColumns = true;
            this.dgvsale.AllowUserToResizeRows = false;
            this.dgvsale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvsale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            this.dgvsale.ContextMenuStrip = this.cntxMenuSort1;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvsale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvsale.Location = new System.Drawing.Point(0, 18);
            this.dgvsale.Name = "dgvsale";
            this.dgvsale.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvsale.RowHeadersVisible = false;
            this.dgvsale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsale.Size = new System.Drawing.Size(1020, 28);
            this.dgvsale.TabIndex = 43;
            this.dgvsale.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsale_CellClick);
            this.dgvsale.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsale_CellDoubleClick);
            this.dgvsale.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvsale_ColumnHeaderMouseClick);
            this.dgvsale.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvsale_RowStateChanged);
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
            this.ColSelect.Width = 40;
            // 
            // cntxMenuSort1
            // 
            this.cntxMenuSort1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateWiseSortInvoiceToolStripMenuItem,
            this.toolStripMenuItem6,
            this.refreshDataToolStripMenuItem,
            this.toolStripMenuItem9,
            this.cmSendEmail,
            this.toolStripMenuItem1,
            this.toolStripMenuItem5,
            this.toolStripMenuItem10,
            this.uploadSalesDataToolStripMenuItem});
            this.cntxMenuSort1.Name = "cntxMenuSort1";
            this.cntxMenuSort1.ShowImageMargin = false;
            this.cntxMenuSort1.Size = new System.Drawing.Size(185, 138);
            // 
            // dateWiseSortInvoiceToolStripMenuItem
            // 
            this.dateWiseSortInvoiceToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.dateWiseSortInvoiceToolStripMenuItem.Name = "dateWiseSortInvoiceToolStripMenuItem";
            this.dateWiseSortInvoiceToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.dateWiseSortInvoiceToolStripMenuItem.Text = "Date Wise Sort Invoice";
            this.dateWiseSortInvoiceToolStripMenuItem.Click += new System.EventHandler(this.dateWiseSortInvoiceToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(181, 6);
            // 
            // refreshDataToolStripMenuItem
            // 
            this.refreshDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
            this.refreshDataToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.refreshDataToolStripMenuItem.Text = "Refresh Data";
            this.refreshDataToolStripMenuItem.Click += new System.EventHandler(this.refreshDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(181, 6);
            // 
            // cmSendEmail
            // 
            this.cmSendEmail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmSendEmail.Name = "cmSendEmail";
            this.cmSendEmail.Size = new System.Drawing.Size(184, 22);
            this.cmSendEmail.Text = "Send To Email";
            this.cmSendEmail.Click += new System.EventHandler(this.cmSendEmail_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem5.Text = "Tansfer To Sales Return";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(181, 6);
            // 
            // uploadSalesDataToolStripMenuItem
            // 
            this.uploadSalesDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.uploadSalesDataToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.uploadSalesDataToolStripMenuItem.Name = "uploadSalesDataToolStripMenuItem";
            this.uploadSalesDataToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.uploadSalesDataToolStripMenuItem.Text = "Delete Invisible Row";
            this.uploadSalesDataToolStripMenuItem.Click += new System.EventHandler(this.uploadSalesDataToolStripMenuItem_Click);
            // 
            // panelFindTop
            // 
            this.panelFindTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFindTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelFindTop.Controls.Add(this.MskTDt);
            this.panelFindTop.Controls.Add(this.labelX11);
            this.panelFindTop.Controls.Add(this.MskFDt);
            this.panelFindTop.Controls.Add(this.labelX7);
            this.panelFindTop.Controls.Add(this.panelSerch);
            this.panelFindTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFindTop.Location = new System.Drawing.Point(0, 0);
            this.panelFindTop.Name = "panelFindTop";
            this.panelFindTop.Size = new System.Drawing.Size(1020, 18);
            // 
            // 
            // 
            this.panelFindTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFindTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFindTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFindTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFindTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFindTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFindTop.Style.GradientAngle = 90;
            this.panelFindTop.TabIndex = 10011;
            // 
            // MskTDt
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
            this.MskTDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskTDt.ButtonCustom.Image")));
            this.MskTDt.ButtonCustom.Visible = true;
            this.MskTDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskTDt.FocusHighlightEnabled = true;
            this.MskTDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Location = new System.Drawing.Point(181, 0);
            // 
            // 
            // 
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
            this.MskTDt.Size = new System.Drawing.Size(121, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.MskTDt.TabIndex = 10026;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX11.Location = new System.Drawing.Point(157, 0);
        }
    }
}
