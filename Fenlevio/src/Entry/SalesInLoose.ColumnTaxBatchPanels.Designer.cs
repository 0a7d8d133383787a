namespace Fenlevio.Entry
{
    partial class SalesInLoose
    {
        private void InitializeComponentPart8()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_Check.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Check.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel_Check.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Check.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panel_Check.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel_Check.Style.GradientAngle = 90;
            this.panel_Check.TabIndex = 103;
            // 
            // chkKeepStk
            // 
            this.chkKeepStk.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkKeepStk.BackgroundStyle.Class = "";
            this.chkKeepStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkKeepStk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKeepStk.Location = new System.Drawing.Point(224, 0);
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkKeepStk.Size = new System.Drawing.Size(140, 23);
            this.chkKeepStk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkKeepStk.TabIndex = 60;
            this.chkKeepStk.Text = "Keep Stock";
            // 
            // chkTaxBDisc
            // 
            // 
            // 
            // 
            this.chkTaxBDisc.BackgroundStyle.Class = "";
            this.chkTaxBDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTaxBDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkTaxBDisc.Location = new System.Drawing.Point(100, 0);
            this.chkTaxBDisc.Name = "chkTaxBDisc";
            this.chkTaxBDisc.Size = new System.Drawing.Size(124, 23);
            this.chkTaxBDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTaxBDisc.TabIndex = 59;
            this.chkTaxBDisc.Text = "Tax Before Discount";
            // 
            // chkAlwDisc
            // 
            // 
            // 
            // 
            this.chkAlwDisc.BackgroundStyle.Class = "";
            this.chkAlwDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAlwDisc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAlwDisc.Location = new System.Drawing.Point(0, 0);
            this.chkAlwDisc.Name = "chkAlwDisc";
            this.chkAlwDisc.Size = new System.Drawing.Size(100, 23);
            this.chkAlwDisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAlwDisc.TabIndex = 58;
            this.chkAlwDisc.Text = "Allow Discount";
            // 
            // PanelStkButton
            // 
            this.PanelStkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkButton.Location = new System.Drawing.Point(0, 170);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new System.Drawing.Size(364, 21);
            this.PanelStkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.PanelStkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkButton.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.PanelStkButton.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelStkButton.Style.GradientAngle = 90;
            this.PanelStkButton.TabIndex = 207;
            // 
            // btnSavePrd
            // 
            this.btnSavePrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePrd.CallBasePaintBackground = true;
            this.btnSavePrd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSavePrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePrd.Location = new System.Drawing.Point(214, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new System.Drawing.Size(75, 21);
            this.btnSavePrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "&Save";
            this.btnSavePrd.Click += new System.EventHandler(this.btnSavePrd_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(289, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelPrdTop1
            // 
            this.panelPrdTop1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrdTop1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelPrdTop1.Controls.Add(this.btnPrdClose);
            this.panelPrdTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrdTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panelPrdTop1.Location = new System.Drawing.Point(0, 0);
            this.panelPrdTop1.Name = "panelPrdTop1";
            this.panelPrdTop1.Size = new System.Drawing.Size(364, 20);
            this.panelPrdTop1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPrdTop1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelPrdTop1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelPrdTop1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelPrdTop1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelPrdTop1.Style.GradientAngle = 90;
            this.panelPrdTop1.TabIndex = 215;
            this.panelPrdTop1.Text = "Product Information";
            this.panelPrdTop1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseDown);
            this.panelPrdTop1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseMove);
            this.panelPrdTop1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseUp);
            // 
            // btnPrdClose
            // 
            this.btnPrdClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrdClose.CallBasePaintBackground = true;
            this.btnPrdClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnPrdClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrdClose.Location = new System.Drawing.Point(346, 0);
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnPrdClose.Size = new System.Drawing.Size(18, 20);
            this.btnPrdClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrdClose.TabIndex = 2;
            this.btnPrdClose.Text = "X";
            this.btnPrdClose.Click += new System.EventHandler(this.btnPrdClose_Click);
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmSet);
            this.PanelChkLDgv.Controls.Add(this.panelClmSetDown);
            this.PanelChkLDgv.Location = new System.Drawing.Point(8, 137);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(323, 86);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 218;
            this.PanelChkLDgv.Text = "panelEx1";
            this.PanelChkLDgv.Visible = false;
            this.PanelChkLDgv.VisibleChanged += new System.EventHandler(this.PanelChkLDgv_VisibleChanged);
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Items.AddRange(new object[] {
            "Product Code",
            "Type",
            "Size",
            "MRP",
            "Free",
            "Disc%",
            "S.Disc",
            "Disc.Amt"});
            this.chklPrdLis.Location = new System.Drawing.Point(0, 23);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(323, 41);
            this.chklPrdLis.TabIndex = 82;
            this.chklPrdLis.SelectedIndexChanged += new System.EventHandler(this.chklPrdLis_SelectedIndexChanged);
            // 
            // panelClmSet
            // 
            this.panelClmSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelClmSet.Controls.Add(this.btnClmClose);
            this.panelClmSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClmSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panelClmSet.Location = new System.Drawing.Point(0, 0);
            this.panelClmSet.Name = "panelClmSet";
            this.panelClmSet.Size = new System.Drawing.Size(323, 23);
            this.panelClmSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelClmSet.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelClmSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelClmSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelClmSet.Style.GradientAngle = 90;
            this.panelClmSet.TabIndex = 83;
            this.panelClmSet.Text = "Columns Setting - 30";
            this.panelClmSet.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseDoubleClick);
            this.panelClmSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseDown);
            this.panelClmSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseMove);
            this.panelClmSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseUp);
            // 
            // btnClmClose
            // 
            this.btnClmClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmClose.CallBasePaintBackground = true;
            this.btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmClose.Location = new System.Drawing.Point(295, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new System.Drawing.Size(28, 23);
            this.btnClmClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
            this.btnClmClose.Click += new System.EventHandler(this.btnClmClose_Click);
            // 
            // panelClmSetDown
            // 
            this.panelClmSetDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmSetDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelClmSetDown.Controls.Add(this.nmRFont);
            this.panelClmSetDown.Controls.Add(this.label4);
            this.panelClmSetDown.Controls.Add(this.nmRWidth);
            this.panelClmSetDown.Controls.Add(this.label3);
            this.panelClmSetDown.Controls.Add(this.nmWidth);
            this.panelClmSetDown.Controls.Add(this.label2);
            this.panelClmSetDown.Controls.Add(this.btnClmSetSave);
            this.panelClmSetDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelClmSetDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.panelClmSetDown.Location = new System.Drawing.Point(0, 64);
            this.panelClmSetDown.Name = "panelClmSetDown";
            this.panelClmSetDown.Size = new System.Drawing.Size(323, 22);
            this.panelClmSetDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmSetDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelClmSetDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelClmSetDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelClmSetDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelClmSetDown.Style.GradientAngle = 90;
            this.panelClmSetDown.TabIndex = 85;
            // 
            // nmRFont
            // 
            this.nmRFont.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmRFont.Location = new System.Drawing.Point(239, 0);
            this.nmRFont.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nmRFont.Minimum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.nmRFont.Name = "nmRFont";
            this.nmRFont.Size = new System.Drawing.Size(38, 23);
            this.nmRFont.TabIndex = 6;
            this.nmRFont.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Location = new System.Drawing.Point(203, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "Font";
            // 
            // nmRWidth
            // 
            this.nmRWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmRWidth.Location = new System.Drawing.Point(165, 0);
            this.nmRWidth.Minimum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.nmRWidth.Name = "nmRWidth";
            this.nmRWidth.Size = new System.Drawing.Size(38, 23);
            this.nmRWidth.TabIndex = 4;
            this.nmRWidth.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(89, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "RowHeight";
            // 
            // nmWidth
            // 
            this.nmWidth.Dock = System.Windows.Forms.DockStyle.Left;
            this.nmWidth.Location = new System.Drawing.Point(44, 0);
            this.nmWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmWidth.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nmWidth.Name = "nmWidth";
            this.nmWidth.Size = new System.Drawing.Size(45, 23);
            this.nmWidth.TabIndex = 2;
            this.nmWidth.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Width";
            // 
            // btnClmSetSave
            // 
            this.btnClmSetSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmSetSave.CallBasePaintBackground = true;
            this.btnClmSetSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnClmSetSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmSetSave.Location = new System.Drawing.Point(283, 0);
            this.btnClmSetSave.Name = "btnClmSetSave";
            this.btnClmSetSave.Size = new System.Drawing.Size(40, 22);
            this.btnClmSetSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClmSetSave.TabIndex = 0;
            this.btnClmSetSave.Text = "Save";
            this.btnClmSetSave.Click += new System.EventHandler(this.btnClmSetSave_Click);
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelTax.Controls.Add(this.panelEx8);
            this.panelTax.Controls.Add(this.panelEx11);
            this.panelTax.Controls.Add(this.panelSetTax);
            this.panelTax.Controls.Add(this.panelTaxGripTop);
            this.panelTax.Location = new System.Drawing.Point(198, 267);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(249, 72);
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 224;
            this.panelTax.Visible = false;
            this.panelTax.VisibleChanged += new System.EventHandler(this.panelTax_VisibleChanged);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Controls.Add(this.btnTaxOk);
            this.panelEx8.Controls.Add(this.btnPtaxCancel);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(0, 59);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(249, 13);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 10024;
            // 
            // btnTaxOk
            // 
            this.btnTaxOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTaxOk.CallBasePaintBackground = true;
            this.btnTaxOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnTaxOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTaxOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTaxOk.Location = new System.Drawing.Point(141, 0);
            this.btnTaxOk.Name = "btnTaxOk";
            this.btnTaxOk.Size = new System.Drawing.Size(54, 13);
            this.btnTaxOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnTaxOk.TabIndex = 10024;
            this.btnTaxOk.Text = "&Save";
            this.btnTaxOk.Click += new System.EventHandler(this.btnTaxOk_Click);
            // 
            // btnPtaxCancel
            // 
            this.btnPtaxCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPtaxCancel.CallBasePaintBackground = true;
            this.btnPtaxCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnPtaxCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPtaxCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPtaxCancel.Location = new System.Drawing.Point(195, 0);
            this.btnPtaxCancel.Name = "btnPtaxCancel";
            this.btnPtaxCancel.Size = new System.Drawing.Size(54, 13);
            this.btnPtaxCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnPtaxCancel.TabIndex = 10025;
            this.btnPtaxCancel.Text = "&Cancel";
            this.btnPtaxCancel.Click += new System.EventHandler(this.btnPtaxCancel_Click);
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx11.Controls.Add(this.panelSetFormula);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(0, 40);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(249, 19);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelEx11.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 10025;
            // 
            // panelSetFormula
            // 
            this.panelSetFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSetFormula.Controls.Add(this.cmbGripSaleChoose);
            this.panelSetFormula.Controls.Add(this.txtGridSlrt);
            this.panelSetFormula.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetFormula.Location = new System.Drawing.Point(0, 0);
            this.panelSetFormula.Name = "panelSetFormula";
            this.panelSetFormula.Size = new System.Drawing.Size(249, 20);
            this.panelSetFormula.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelSetFormula.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelSetFormula.Style.Font = new System.Drawing.Font("Arial", 9.75F);
            this.panelSetFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelSetFormula.Style.GradientAngle = 90;
            this.panelSetFormula.TabIndex = 10022;
            this.panelSetFormula.Text = "Formula";
            // 
            // cmbGripSaleChoose
            // 
            this.cmbGripSaleChoose.DisplayMember = "Text";
            this.cmbGripSaleChoose.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbGripSaleChoose.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGripSaleChoose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGripSaleChoose.FormattingEnabled = true;
            this.cmbGripSaleChoose.ItemHeight = 14;
            this.cmbGripSaleChoose.Items.AddRange(new object[] {
            this.CmbGripPur,
            this.cmbGripMrp});
            this.cmbGripSaleChoose.Location = new System.Drawing.Point(55, 0);
            this.cmbGripSaleChoose.Name = "cmbGripSaleChoose";
            this.cmbGripSaleChoose.Size = new System.Drawing.Size(134, 20);
            this.cmbGripSaleChoose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbGripSaleChoose.TabIndex = 68;
            this.CmbGripPur.Text = "PURCHASE";
            this.cmbGripMrp.Text = "MRP";
            // 
            // txtGridSlrt
            // 
            this.txtGridSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtGridSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGridSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtGridSlrt.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtGridSlrt.Increment = 1D;
            this.txtGridSlrt.Location = new System.Drawing.Point(189, 0);
            this.txtGridSlrt.MaxValue = 100D;
            this.txtGridSlrt.MinValue = 0D;
            this.txtGridSlrt.Name = "txtGridSlrt";
            this.txtGridSlrt.ShowUpDown = true;
            this.txtGridSlrt.Size = new System.Drawing.Size(60, 20);
            this.txtGridSlrt.TabIndex = 67;
            // 
            // panelSetTax
            // 
            this.panelSetTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSetTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelSetTax.Controls.Add(this.cmbTax);
            this.panelSetTax.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetTax.Location = new System.Drawing.Point(0, 21);
            this.panelSetTax.Name = "panelSetTax";
            this.panelSetTax.Size = new System.Drawing.Size(249, 19);
            this.panelSetTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSetTax.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelSetTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelSetTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSetTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelSetTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelSetTax.Style.GradientAngle = 90;
            this.panelSetTax.TabIndex = 10022;
            // 
            // cmbTax
            // 
            this.cmbTax.DisplayMember = "Text";
            this.cmbTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.ItemHeight = 14;
            this.cmbTax.Items.AddRange(new object[] {
            this.CmbGridPur,
            this.CmbGridMrp});
            this.cmbTax.Location = new System.Drawing.Point(0, 0);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(249, 20);
            this.cmbTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbTax.TabIndex = 6;
            this.cmbTax.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTax.WatermarkText = "Select Tax Group";
            this.CmbGridPur.Text = "Purchase";
            this.CmbGridMrp.Text = "M.R.P";
            // 
            // panelTaxGripTop
            // 
            this.panelTaxGripTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxGripTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTaxGripTop.Controls.Add(this.btnTaxGridClose);
            this.panelTaxGripTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTaxGripTop.Location = new System.Drawing.Point(0, 0);
            this.panelTaxGripTop.Name = "panelTaxGripTop";
            this.panelTaxGripTop.Size = new System.Drawing.Size(249, 21);
            this.panelTaxGripTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxGripTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panelTaxGripTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxGripTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxGripTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelTaxGripTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelTaxGripTop.Style.GradientAngle = 90;
            this.panelTaxGripTop.TabIndex = 10021;
            this.panelTaxGripTop.Text = "Set tax and formula";
            this.panelTaxGripTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseDown);
            this.panelTaxGripTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseMove);
            this.panelTaxGripTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTaxGripTop_MouseUp);
            // 
            // btnTaxGridClose
            // 
            this.btnTaxGridClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTaxGridClose.CallBasePaintBackground = true;
            this.btnTaxGridClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnTaxGridClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTaxGridClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTaxGridClose.Location = new System.Drawing.Point(231, 0);
            this.btnTaxGridClose.Name = "btnTaxGridClose";
            this.btnTaxGridClose.Size = new System.Drawing.Size(18, 21);
            this.btnTaxGridClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnTaxGridClose.TabIndex = 10026;
            this.btnTaxGridClose.Text = "X";
            this.btnTaxGridClose.Click += new System.EventHandler(this.btnTaxGridClose_Click);
            // 
            // panelBatch
            // 
            this.panelBatch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBatch.Controls.Add(this.DgvBatch);
            this.panelBatch.Controls.Add(this.panelBatchTop);
            this.panelBatch.Location = new System.Drawing.Point(31, 223);
            this.panelBatch.Name = "panelBatch";
            this.panelBatch.Size = new System.Drawing.Size(231, 37);
            this.panelBatch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBatch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBatch.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelBatch.Style.Border = DevComponents.DotNetBar.eBorderType.Rounded;
            this.panelBatch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelBatch.Style.BorderWidth = 2;
            this.panelBatch.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelBatch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelBatch.Style.GradientAngle = 90;
            this.panelBatch.TabIndex = 225;
            this.panelBatch.Visible = false;
            this.panelBatch.VisibleChanged += new System.EventHandler(this.panelBatch_VisibleChanged);
            // 
            // DgvBatch
            // 
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBatch.BackgroundColor = System.Drawing.Color.Wheat;
            this.DgvBatch.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 17);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(231, 20);
            this.DgvBatch.TabIndex = 205;
            this.DgvBatch.Visible = false;
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick_1);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            // 
            // panelBatchTop
            // 
            this.panelBatchTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBatchTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBatchTop.Controls.Add(this.btnCloseBatch);
        }
    }
}
