namespace Fenlevio.Entry
{
    public partial class SalesInLoose:System.Windows.Forms.Form
    {

    private void InitializeComponentPart2()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        this.cnmDefaultState.ShowItemToolTips = false;
        this.cnmDefaultState.Size = new System.Drawing.Size(130, 26);
        this.cnmDefaultState.Tag = "Save";
        this.toolStripMenuItem5.Name = "toolStripMenuItem5";
        this.toolStripMenuItem5.Size = new System.Drawing.Size(129, 22);
        this.toolStripMenuItem5.Text = "Set As Default";
        this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
        // 
        // comboItem24
        // 
        this.comboItem24.Text = "Normal";
        // 
        // comboItem25
        // 
        this.comboItem25.Text = "Inter State";
        // 
        // txt_TIN1
        // 
        this.txt_TIN1.BackColor = System.Drawing.Color.White;
        // 
        // 
        // 
        this.txt_TIN1.Border.Class = "TextBoxBorder";
        this.txt_TIN1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txt_TIN1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_TIN1.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.txt_TIN1.FocusHighlightEnabled = true;
        this.txt_TIN1.ForeColor = System.Drawing.Color.Purple;
        this.txt_TIN1.Location = new System.Drawing.Point(151, 44);
        this.txt_TIN1.Name = "txt_TIN1";
        this.txt_TIN1.Size = new System.Drawing.Size(94, 20);
        this.txt_TIN1.TabIndex = 233;
        this.txt_TIN1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
        this.txt_TIN1.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.txt_TIN1.WatermarkText = "GSTIN";
        this.txt_TIN1.TextChanged += new System.EventHandler(this.txt_TIN1_TextChanged);
        this.txt_TIN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TIN1_KeyPress);
        // 
        // lblDoctor
        // 
        this.lblDoctor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblDoctor.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.lblDoctor.BackgroundStyle.Class = "";
        this.lblDoctor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.lblDoctor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDoctor.ForeColor = System.Drawing.Color.Purple;
        this.lblDoctor.Location = new System.Drawing.Point(5, 65);
        this.lblDoctor.Name = "lblDoctor";
        this.lblDoctor.Size = new System.Drawing.Size(58, 20);
        this.lblDoctor.TabIndex = 231;
        this.lblDoctor.Text = "Doctor :";
        this.lblDoctor.TextAlignment = System.Drawing.StringAlignment.Far;
        // 
        // txtDoctorName
        // 
        // 
        // 
        // 
        this.txtDoctorName.Border.Class = "TextBoxBorder";
        this.txtDoctorName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtDoctorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtDoctorName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.txtDoctorName.FocusHighlightEnabled = true;
        this.txtDoctorName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtDoctorName.Location = new System.Drawing.Point(65, 63);
        this.txtDoctorName.MaxLength = 30;
        this.txtDoctorName.Name = "txtDoctorName";
        this.txtDoctorName.Size = new System.Drawing.Size(136, 22);
        this.txtDoctorName.TabIndex = 232;
        this.txtDoctorName.Visible = false;
        this.txtDoctorName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
        this.txtDoctorName.WatermarkText = "Doctor\'s Name";
        this.txtDoctorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDoctorName_KeyPress);
        // 
        // panelMobno
        // 
        this.panelMobno.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelMobno.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.panelMobno.Controls.Add(this.txtCustMobNo);
        this.panelMobno.Location = new System.Drawing.Point(295, 63);
        this.panelMobno.Name = "panelMobno";
        this.panelMobno.Size = new System.Drawing.Size(70, 18);
        this.panelMobno.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelMobno.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelMobno.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.panelMobno.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelMobno.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelMobno.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelMobno.Style.GradientAngle = 90;
        this.panelMobno.TabIndex = 215;
        // 
        // txtCustMobNo
        // 
        this.txtCustMobNo.BackColor = System.Drawing.Color.White;
        // 
        // 
        // 
        this.txtCustMobNo.Border.Class = "TextBoxBorder";
        this.txtCustMobNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtCustMobNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtCustMobNo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtCustMobNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.txtCustMobNo.FocusHighlightEnabled = true;
        this.txtCustMobNo.ForeColor = System.Drawing.Color.Purple;
        this.txtCustMobNo.Location = new System.Drawing.Point(0, 0);
        this.txtCustMobNo.Name = "txtCustMobNo";
        this.txtCustMobNo.Size = new System.Drawing.Size(70, 20);
        this.txtCustMobNo.TabIndex = 4;
        this.txtCustMobNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
        this.txtCustMobNo.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.txtCustMobNo.WatermarkText = "Mobile No";
        this.txtCustMobNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustMobNo_KeyPress);
        // 
        // txtPartyName
        // 
        // 
        // 
        // 
        this.txtPartyName.Border.Class = "TextBoxBorder";
        this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.txtPartyName.FocusHighlightEnabled = true;
        this.txtPartyName.ForeColor = System.Drawing.Color.Purple;
        this.txtPartyName.Location = new System.Drawing.Point(65, 3);
        this.txtPartyName.MaxLength = 50;
        this.txtPartyName.Name = "txtPartyName";
        this.txtPartyName.Size = new System.Drawing.Size(300, 20);
        this.txtPartyName.TabIndex = 213;
        this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
        this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
        this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
        this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
        this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
        // 
        // txtcash
        // 
        // 
        // 
        // 
        this.txtcash.Border.Class = "TextBoxBorder";
        this.txtcash.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtcash.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtcash.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.txtcash.FocusHighlightEnabled = true;
        this.txtcash.ForeColor = System.Drawing.Color.Purple;
        this.txtcash.Location = new System.Drawing.Point(65, 2);
        this.txtcash.MaxLength = 50;
        this.txtcash.Name = "txtcash";
        this.txtcash.Size = new System.Drawing.Size(300, 20);
        this.txtcash.TabIndex = 5;
        this.txtcash.UseWaitCursor = true;
        this.txtcash.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
        this.txtcash.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.txtcash.WatermarkText = "Enter Bill Name";
        this.txtcash.Enter += new System.EventHandler(this.txtcash_Enter);
        this.txtcash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcash_KeyPress);
        // 
        // labelX2
        // 
        this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labelX2.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.labelX2.BackgroundStyle.Class = "";
        this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.labelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelX2.ForeColor = System.Drawing.Color.Purple;
        this.labelX2.Location = new System.Drawing.Point(4, 23);
        this.labelX2.Name = "labelX2";
        this.labelX2.Size = new System.Drawing.Size(58, 20);
        this.labelX2.TabIndex = 89;
        this.labelX2.Text = "Address :";
        this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
        // 
        // labelX1
        // 
        this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labelX1.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.labelX1.BackgroundStyle.Class = "";
        this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelX1.ForeColor = System.Drawing.Color.Purple;
        this.labelX1.Location = new System.Drawing.Point(4, 1);
        this.labelX1.Name = "labelX1";
        this.labelX1.Size = new System.Drawing.Size(58, 20);
        this.labelX1.TabIndex = 88;
        this.labelX1.Text = "Name :";
        this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
        // 
        // txtpan
        // 
        this.txtpan.BackColor = System.Drawing.Color.White;
        // 
        // 
        // 
        this.txtpan.Border.Class = "TextBoxBorder";
        this.txtpan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtpan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtpan.ForeColor = System.Drawing.Color.Purple;
        this.txtpan.Location = new System.Drawing.Point(247, 44);
        this.txtpan.Name = "txtpan";
        this.txtpan.Size = new System.Drawing.Size(118, 20);
        this.txtpan.TabIndex = 80;
        this.txtpan.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.txtpan.WatermarkText = "Pan";
        this.txtpan.TextChanged += new System.EventHandler(this.txtpan_TextChanged);
        this.txtpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpan_KeyPress);
        // 
        // txttown
        // 
        this.txttown.BackColor = System.Drawing.Color.White;
        // 
        // 
        // 
        this.txttown.Border.Class = "TextBoxBorder";
        this.txttown.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txttown.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txttown.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.txttown.FocusHighlightEnabled = true;
        this.txttown.ForeColor = System.Drawing.Color.Purple;
        this.txttown.Location = new System.Drawing.Point(65, 44);
        this.txttown.Name = "txttown";
        this.txttown.Size = new System.Drawing.Size(89, 20);
        this.txttown.TabIndex = 79;
        this.txttown.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
        this.txttown.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.txttown.WatermarkText = "Town/City";
        this.txttown.TextChanged += new System.EventHandler(this.txttown_TextChanged);
        this.txttown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttown_KeyPress);
        // 
        // txtadd
        // 
        this.txtadd.BackColor = System.Drawing.Color.White;
        // 
        // 
        // 
        this.txtadd.Border.Class = "TextBoxBorder";
        this.txtadd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtadd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtadd.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.txtadd.FocusHighlightEnabled = true;
        this.txtadd.ForeColor = System.Drawing.Color.Purple;
        this.txtadd.Location = new System.Drawing.Point(65, 23);
        this.txtadd.Name = "txtadd";
        this.txtadd.Size = new System.Drawing.Size(300, 20);
        this.txtadd.TabIndex = 78;
        this.txtadd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
        this.txtadd.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.txtadd.WatermarkText = "Address";
        this.txtadd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtadd_KeyPress);
        // 
        // panelcr
        // 
        this.panelcr.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelcr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.contextMenuBar1.SetContextMenuEx(this.panelcr, this.cmSaleInv);
        this.panelcr.Controls.Add(this.comAdjustInAc);
        this.panelcr.Controls.Add(this.cmbCatagory);
        this.panelcr.Controls.Add(this.cmbstype);
        this.panelcr.Controls.Add(this.cmbsale);
        this.panelcr.Controls.Add(this.cmbcrd);
        this.panelcr.Dock = System.Windows.Forms.DockStyle.Left;
        this.panelcr.Location = new System.Drawing.Point(0, 0);
        this.panelcr.Name = "panelcr";
        this.panelcr.Size = new System.Drawing.Size(92, 81);
        this.panelcr.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelcr.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelcr.Style.BackColor2.Color = System.Drawing.Color.White;
        this.panelcr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelcr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelcr.Style.GradientAngle = 90;
        this.panelcr.TabIndex = 1;
        // 
        // comAdjustInAc
        // 
        this.comAdjustInAc.ContextMenuStrip = this.contxMnuStrpDefault1;
        this.comAdjustInAc.DisabledBackColor = System.Drawing.Color.White;
        this.comAdjustInAc.DisplayMember = "Text";
        this.comAdjustInAc.Dock = System.Windows.Forms.DockStyle.Top;
        this.comAdjustInAc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.comAdjustInAc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comAdjustInAc.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.comAdjustInAc.FocusHighlightEnabled = true;
        this.comAdjustInAc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comAdjustInAc.FormattingEnabled = true;
        this.comAdjustInAc.ItemHeight = 16;
        this.comAdjustInAc.Items.AddRange(new object[] {
            this.comboItem8,
            this.comboItem7});
        this.comAdjustInAc.Location = new System.Drawing.Point(0, 88);
        this.comAdjustInAc.Name = "comAdjustInAc";
        this.comAdjustInAc.Size = new System.Drawing.Size(92, 22);
        this.comAdjustInAc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.comAdjustInAc.TabIndex = 240;
        this.comAdjustInAc.Visible = false;
        // 
        // contxMnuStrpDefault1
        // 
        this.contxMnuStrpDefault1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        this.contxMnuStrpDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.saveToolStripMenuItem});
        this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
        this.contxMnuStrpDefault1.ShowImageMargin = false;
        this.contxMnuStrpDefault1.ShowItemToolTips = false;
        this.contxMnuStrpDefault1.Size = new System.Drawing.Size(78, 26);
        this.contxMnuStrpDefault1.Tag = "Save";
        this.contxMnuStrpDefault1.Click += new System.EventHandler(this.contxMnuStrpDefault1_Click);
        // 
        // saveToolStripMenuItem
        // 
        this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
        this.saveToolStripMenuItem.Size = new System.Drawing.Size(77, 22);
        this.saveToolStripMenuItem.Text = "Save";
        this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
        // 
        // comboItem8
        // 
        this.comboItem8.Text = "Adjust Laster";
        // 
        // comboItem7
        // 
        this.comboItem7.Text = "Adjust In Account";
        // 
        // cmbCatagory
        // 
        this.cmbCatagory.ContextMenuStrip = this.contxMnuStrpDefault1;
        this.cmbCatagory.DisabledBackColor = System.Drawing.Color.White;
        this.cmbCatagory.DisplayMember = "Text";
        this.cmbCatagory.Dock = System.Windows.Forms.DockStyle.Top;
        this.cmbCatagory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmbCatagory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbCatagory.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.cmbCatagory.FocusHighlightEnabled = true;
        this.cmbCatagory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbCatagory.ForeColor = System.Drawing.Color.Purple;
        this.cmbCatagory.FormattingEnabled = true;
        this.cmbCatagory.ItemHeight = 16;
        this.cmbCatagory.Location = new System.Drawing.Point(0, 66);
        this.cmbCatagory.Name = "cmbCatagory";
        this.cmbCatagory.Size = new System.Drawing.Size(92, 22);
        this.cmbCatagory.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.cmbCatagory.TabIndex = 4;
        this.cmbCatagory.SelectedIndexChanged += new System.EventHandler(this.cmbCatagory_SelectedIndexChanged);
        this.cmbCatagory.Enter += new System.EventHandler(this.cmbCatagory_Enter);
        this.cmbCatagory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCatagory_KeyPress);
        this.cmbCatagory.Leave += new System.EventHandler(this.cmbCatagory_Leave);
        // 
        // cmbstype
        // 
        this.cmbstype.ContextMenuStrip = this.contxMnuStrpDefault1;
        this.cmbstype.DisabledBackColor = System.Drawing.Color.White;
        this.cmbstype.DisplayMember = "Text";
        this.cmbstype.Dock = System.Windows.Forms.DockStyle.Top;
        this.cmbstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmbstype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbstype.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.cmbstype.FocusHighlightEnabled = true;
        this.cmbstype.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbstype.ForeColor = System.Drawing.Color.Purple;
        this.cmbstype.FormattingEnabled = true;
        this.cmbstype.ItemHeight = 16;
        this.cmbstype.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6});
        this.cmbstype.Location = new System.Drawing.Point(0, 44);
        this.cmbstype.Name = "cmbstype";
        this.cmbstype.Size = new System.Drawing.Size(92, 22);
        this.cmbstype.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.cmbstype.TabIndex = 2;
        this.cmbstype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbstype_KeyPress);
        // 
        // comboItem5
        // 
        this.comboItem5.Text = "Normal";
        // 
        // comboItem6
        // 
        this.comboItem6.Text = "Inter State";
        // 
        // cmbsale
        // 
        this.cmbsale.ContextMenuStrip = this.contxMnuStrpDefault1;
        this.cmbsale.DisabledBackColor = System.Drawing.Color.White;
        this.cmbsale.DisplayMember = "Text";
        this.cmbsale.Dock = System.Windows.Forms.DockStyle.Top;
        this.cmbsale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmbsale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbsale.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.cmbsale.FocusHighlightEnabled = true;
        this.cmbsale.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbsale.ForeColor = System.Drawing.Color.Purple;
        this.cmbsale.FormattingEnabled = true;
        this.cmbsale.ItemHeight = 16;
        this.cmbsale.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
        this.cmbsale.Location = new System.Drawing.Point(0, 22);
        this.cmbsale.Name = "cmbsale";
        this.cmbsale.Size = new System.Drawing.Size(92, 22);
        this.cmbsale.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.cmbsale.TabIndex = 3;
        this.cmbsale.SelectedIndexChanged += new System.EventHandler(this.cmbsale_SelectedIndexChanged);
        this.cmbsale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbsale_KeyPress);
        // 
        // comboItem1
        // 
        this.comboItem1.Text = "Inclusive";
        // 
        // comboItem2
        // 
        this.comboItem2.Text = "Taxes Extra";
        // 
        // cmbcrd
        // 
        this.cmbcrd.ContextMenuStrip = this.contxMnuStrpDefault1;
        this.cmbcrd.DisabledBackColor = System.Drawing.Color.White;
        this.cmbcrd.DisplayMember = "Text";
        this.cmbcrd.Dock = System.Windows.Forms.DockStyle.Top;
        this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbcrd.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.cmbcrd.FocusHighlightEnabled = true;
        this.cmbcrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmbcrd.ForeColor = System.Drawing.Color.Purple;
        this.cmbcrd.FormattingEnabled = true;
        this.cmbcrd.ItemHeight = 16;
        this.cmbcrd.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem10,
            this.comboItem23});
        this.cmbcrd.Location = new System.Drawing.Point(0, 0);
        this.cmbcrd.Name = "cmbcrd";
        this.cmbcrd.Size = new System.Drawing.Size(92, 22);
        this.cmbcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.cmbcrd.TabIndex = 1;
        this.cmbcrd.SelectedIndexChanged += new System.EventHandler(this.cmbcrd_SelectedIndexChanged);
        this.cmbcrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcrd_KeyPress);
        // 
        // comboItem9
        // 
        this.comboItem9.Text = "Credit";
        // 
        // comboItem10
        // 
        this.comboItem10.Text = "Cash";
        // 
        // comboItem23
        // 
        this.comboItem23.Text = "Card";
        // 
        // panelBillNo
        // 
        this.panelBillNo.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
        this.panelBillNo.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelBillNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.panelBillNo.Controls.Add(this.txtbill);
        this.panelBillNo.Controls.Add(this.txtInvDt);
        this.panelBillNo.Controls.Add(this.labelX4);
        this.panelBillNo.Controls.Add(this.labelX3);
        this.panelBillNo.Controls.Add(this.lbl_Sysno);
        this.panelBillNo.Controls.Add(this.panelChalanDtNo);
        this.panelBillNo.Controls.Add(this.txtSalesMan);
        this.panelBillNo.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelBillNo.Location = new System.Drawing.Point(639, 0);
        this.panelBillNo.Name = "panelBillNo";
        this.panelBillNo.Size = new System.Drawing.Size(133, 81);
        this.panelBillNo.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelBillNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelBillNo.Style.BackColor2.Color = System.Drawing.Color.White;
        this.panelBillNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelBillNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelBillNo.Style.GradientAngle = 90;
        this.panelBillNo.TabIndex = 3;
        // 
        // txtbill
        // 
        this.txtbill.BackColor = System.Drawing.SystemColors.ButtonHighlight;
        // 
        // 
        // 
        this.txtbill.Border.Class = "TextBoxBorder";
        this.txtbill.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtbill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtbill.ForeColor = System.Drawing.Color.Purple;
        this.txtbill.Location = new System.Drawing.Point(55, 1);
        this.txtbill.MaxLength = 20;
        this.txtbill.Name = "txtbill";
        this.txtbill.ReadOnly = true;
        this.txtbill.Size = new System.Drawing.Size(76, 20);
        this.txtbill.TabIndex = 63;
        this.txtbill.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.txtbill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbill_KeyPress);
        this.txtbill.Leave += new System.EventHandler(this.txtbill_Leave);
        this.txtbill.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtbill_MouseDoubleClick);
        // 
        // txtInvDt
        // 
        this.txtInvDt.AntiAlias = true;
        this.txtInvDt.AutoAdvance = true;
        this.txtInvDt.AutoOffFreeTextEntry = true;
        this.txtInvDt.AutoSelectDate = true;
        this.txtInvDt.BackColor = System.Drawing.Color.White;
        // 
        // 
        // 
        this.txtInvDt.BackgroundStyle.Class = "DateTimeInputBackground";
        this.txtInvDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtInvDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
        this.txtInvDt.ButtonDropDown.Visible = true;
        this.txtInvDt.CustomFormat = "dd/MM/yyyy";
        this.txtInvDt.DisabledBackColor = System.Drawing.Color.White;
        this.txtInvDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtInvDt.ForeColor = System.Drawing.Color.Purple;
        this.txtInvDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
        this.txtInvDt.Location = new System.Drawing.Point(55, 21);
        this.txtInvDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
        // 
        // 
        // 
        this.txtInvDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
        this.txtInvDt.MonthCalendar.BackgroundStyle.Class = "";
        this.txtInvDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtInvDt.MonthCalendar.ClearButtonVisible = true;
        // 
        // 
        // 
        this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
        this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
        this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
        this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
        this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
        this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
        this.txtInvDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtInvDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
        this.txtInvDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
        this.txtInvDt.MonthCalendar.MarkedDates = new System.DateTime[0];
        this.txtInvDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
        // 
        // 
        // 
        this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
        this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
        this.txtInvDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtInvDt.MonthCalendar.TodayButtonVisible = true;
        this.txtInvDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
        this.txtInvDt.Name = "txtInvDt";
        this.txtInvDt.Size = new System.Drawing.Size(76, 21);
        this.txtInvDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.txtInvDt.TabIndex = 6;
        this.txtInvDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvDt_KeyPress);
        // 
        // labelX4
        // 
        this.labelX4.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.labelX4.BackgroundStyle.Class = "";
        this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelX4.ForeColor = System.Drawing.Color.Purple;
        this.labelX4.Location = new System.Drawing.Point(6, 1);
        this.labelX4.Name = "labelX4";
        this.labelX4.Size = new System.Drawing.Size(47, 17);
        this.labelX4.TabIndex = 59;
        this.labelX4.Text = "Bill No :";
        this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
        // 
        // labelX3
        // 
        this.labelX3.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.labelX3.BackgroundStyle.Class = "";
        this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelX3.ForeColor = System.Drawing.Color.Purple;
        this.labelX3.Location = new System.Drawing.Point(6, 21);
        this.labelX3.Name = "labelX3";
        this.labelX3.Size = new System.Drawing.Size(47, 17);
        this.labelX3.TabIndex = 60;
        this.labelX3.Text = "&Date :";
        this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
        // 
        // lbl_Sysno
        // 
        this.lbl_Sysno.AllowDrop = true;
        // 
        // 
        // 
        this.lbl_Sysno.BackgroundStyle.Class = "";
        this.lbl_Sysno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.lbl_Sysno.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.lbl_Sysno.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Sysno.Location = new System.Drawing.Point(0, 27);
        this.lbl_Sysno.Name = "lbl_Sysno";
        this.lbl_Sysno.Size = new System.Drawing.Size(133, 16);
        this.lbl_Sysno.TabIndex = 65;
        this.lbl_Sysno.Text = "System No :";
        this.lbl_Sysno.TextAlignment = System.Drawing.StringAlignment.Far;
        this.lbl_Sysno.Visible = false;
        // 
        // panelChalanDtNo
        // 
        this.panelChalanDtNo.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelChalanDtNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.panelChalanDtNo.Controls.Add(this.txtChlnNo);
        this.panelChalanDtNo.Controls.Add(this.cdt);
        this.panelChalanDtNo.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelChalanDtNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.panelChalanDtNo.Location = new System.Drawing.Point(0, 43);
        this.panelChalanDtNo.Name = "panelChalanDtNo";
        this.panelChalanDtNo.Size = new System.Drawing.Size(133, 18);
        this.panelChalanDtNo.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelChalanDtNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelChalanDtNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.panelChalanDtNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelChalanDtNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelChalanDtNo.Style.GradientAngle = 90;
        this.panelChalanDtNo.TabIndex = 218;
        // 
        // txtChlnNo
        // 
        this.txtChlnNo.BackColor = System.Drawing.Color.White;
        // 
        // 
        // 
        this.txtChlnNo.Border.Class = "TextBoxBorder";
        this.txtChlnNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtChlnNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtChlnNo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtChlnNo.Location = new System.Drawing.Point(0, 0);
        this.txtChlnNo.Name = "txtChlnNo";
        this.txtChlnNo.Size = new System.Drawing.Size(51, 23);
        this.txtChlnNo.TabIndex = 232;
        this.txtChlnNo.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
        this.txtChlnNo.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.txtChlnNo.WatermarkText = "Challan No";
        this.txtChlnNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChlnNo_KeyPress);
        // 
        // cdt
        // 
        this.cdt.BackColor = System.Drawing.Color.White;
        // 
        // 
        // 
        this.cdt.BackgroundStyle.Class = "DateTimeInputBackground";
        this.cdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.cdt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
        this.cdt.ButtonDropDown.Visible = true;
        this.cdt.CustomFormat = "dd/MM/yyyy";
        this.cdt.DisabledBackColor = System.Drawing.Color.White;
        this.cdt.Dock = System.Windows.Forms.DockStyle.Right;
        this.cdt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cdt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
        this.cdt.Location = new System.Drawing.Point(51, 0);
        this.cdt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
        // 
        // 
        // 
        this.cdt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
        this.cdt.MonthCalendar.BackgroundStyle.Class = "";
        this.cdt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.cdt.MonthCalendar.ClearButtonVisible = true;
        // 
        // 
        // 
        this.cdt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
        this.cdt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
        this.cdt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
        this.cdt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.cdt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
        this.cdt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
        this.cdt.MonthCalendar.CommandsBackgroundStyle.Class = "";
        this.cdt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.cdt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
        this.cdt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
        this.cdt.MonthCalendar.MarkedDates = new System.DateTime[0];
        this.cdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
        // 
        // 
        // 
        this.cdt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.cdt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
        this.cdt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.cdt.MonthCalendar.NavigationBackgroundStyle.Class = "";
        this.cdt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.cdt.MonthCalendar.TodayButtonVisible = true;
        this.cdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
        this.cdt.Name = "cdt";
        this.cdt.Size = new System.Drawing.Size(82, 21);
        this.cdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.cdt.TabIndex = 234;
        this.cdt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cdt_KeyPress);
        // 
        // txtSalesMan
        // 
        this.txtSalesMan.BackColor = System.Drawing.SystemColors.ButtonHighlight;
        // 
        // 
        // 
        this.txtSalesMan.Border.Class = "TextBoxBorder";
        this.txtSalesMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtSalesMan.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.txtSalesMan.Location = new System.Drawing.Point(0, 61);
        this.txtSalesMan.Name = "txtSalesMan";
        this.txtSalesMan.ReadOnly = true;
        this.txtSalesMan.Size = new System.Drawing.Size(133, 20);
        this.txtSalesMan.TabIndex = 66;
        this.txtSalesMan.UseWaitCursor = true;
        this.txtSalesMan.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.txtSalesMan.WatermarkText = "Sales Man Name";
        this.txtSalesMan.TextChanged += new System.EventHandler(this.txtSalesMan_TextChanged);
        this.txtSalesMan.Enter += new System.EventHandler(this.txtSalesMan_Enter);
        this.txtSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesMan_KeyDown);
        this.txtSalesMan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSalesMan_KeyPress);
        // 
        // panelPhoto
        // 
        this.panelPhoto.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelPhoto.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.panelPhoto.Controls.Add(this.pictureBox1);
        this.panelPhoto.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelPhoto.Location = new System.Drawing.Point(772, 0);
        this.panelPhoto.Name = "panelPhoto";
        this.panelPhoto.Size = new System.Drawing.Size(141, 81);
        this.panelPhoto.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelPhoto.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelPhoto.Style.BackColor2.Color = System.Drawing.Color.White;
        this.panelPhoto.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelPhoto.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelPhoto.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelPhoto.Style.GradientAngle = 90;
        this.panelPhoto.TabIndex = 5;
        this.panelPhoto.Visible = false;
        // 
        // pictureBox1
        // 
        this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pictureBox1.Location = new System.Drawing.Point(0, 0);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(141, 81);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox1.TabIndex = 1;
        this.pictureBox1.TabStop = false;
        // 
        // panelgrid
        // 
        this.panelgrid.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelgrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.panelgrid.Controls.Add(this.panelStype);
        this.panelgrid.Controls.Add(this.DGV_InvTax);
        this.panelgrid.Controls.Add(this.PanelRemarks);
        this.panelgrid.Controls.Add(this.PanelPrd);
        this.panelgrid.Controls.Add(this.DGVSaleInv);
        this.panelgrid.Controls.Add(this.dgvDetailsPur);
        this.panelgrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelgrid.Location = new System.Drawing.Point(0, 81);
        this.panelgrid.Name = "panelgrid";
        this.panelgrid.Size = new System.Drawing.Size(913, 273);
        this.panelgrid.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelgrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelgrid.Style.BackColor2.Color = System.Drawing.Color.White;
        this.panelgrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        this.panelgrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.panelgrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelgrid.Style.GradientAngle = 90;
        this.panelgrid.TabIndex = 4;
        this.panelgrid.Text = "panelEx2";
        // 
        // panelStype
        // 
        this.panelStype.CanvasColor = System.Drawing.SystemColors.Control;
        this.panelStype.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
        this.panelStype.Controls.Add(this.DgvStype);
        this.panelStype.Location = new System.Drawing.Point(10, 80);
        this.panelStype.Name = "panelStype";
        this.panelStype.Size = new System.Drawing.Size(100, 58);
        this.panelStype.Style.Alignment = System.Drawing.StringAlignment.Center;
        this.panelStype.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.panelStype.Style.BackColor2.Color = System.Drawing.Color.White;
        this.panelStype.Style.BorderColor.Color = System.Drawing.Color.White;
        this.panelStype.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        this.panelStype.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.panelStype.Style.GradientAngle = 90;
        this.panelStype.TabIndex = 229;
        this.panelStype.Visible = false;
        // 
        // DgvStype
        // 
        this.DgvStype.AllowUserToAddRows = false;
        this.DgvStype.AllowUserToDeleteRows = false;
        this.DgvStype.AllowUserToResizeColumns = false;
        this.DgvStype.AllowUserToResizeRows = false;
        this.DgvStype.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.DgvStype.BackgroundColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.DgvStype.BorderStyle = System.Windows.Forms.BorderStyle.None;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.DgvStype.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.DgvStype.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.DgvStype.ColumnHeadersVisible = false;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.DgvStype.DefaultCellStyle = dataGridViewCellStyle2;
        this.DgvStype.Dock = System.Windows.Forms.DockStyle.Fill;
        this.DgvStype.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
        this.DgvStype.Location = new System.Drawing.Point(0, 0);
        this.DgvStype.MultiSelect = false;
        this.DgvStype.Name = "DgvStype";
        this.DgvStype.ReadOnly = true;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.DgvStype.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.DgvStype.RowHeadersVisible = false;
        dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DgvStype.RowsDefaultCellStyle = dataGridViewCellStyle4;
        this.DgvStype.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.DgvStype.SelectAllSignVisible = false;
        this.DgvStype.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.DgvStype.Size = new System.Drawing.Size(100, 58);
        this.DgvStype.TabIndex = 0;
        this.DgvStype.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvStype_CellContentDoubleClick);
        this.DgvStype.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvStype_RowPostPaint);
        this.DgvStype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvStype_KeyDown);
        this.DgvStype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvStype_KeyPress);
        // 
        // DGV_InvTax
        // 
        this.DGV_InvTax.AllowUserToAddRows = false;
        this.DGV_InvTax.AllowUserToOrderColumns = true;
        this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
    }
    }
}
