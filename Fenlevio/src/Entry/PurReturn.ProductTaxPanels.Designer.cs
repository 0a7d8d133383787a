namespace Fenlevio.Entry
{
    public partial class PurReturn
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurReturn));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(337, 20);
            this.txtPartyName.TabIndex = 202;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPartyName.WatermarkText = "Party\'s Name";
            this.txtPartyName.TextChanged += new System.EventHandler(this.txtPartyName_TextChanged);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyName_KeyDown);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // txtTinPanLi
            // 
            this.txtTinPanLi.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTinPanLi.Border.Class = "TextBoxBorder";
            this.txtTinPanLi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTinPanLi.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTinPanLi.FocusHighlightEnabled = true;
            this.txtTinPanLi.Location = new System.Drawing.Point(3, 69);
            this.txtTinPanLi.Name = "txtTinPanLi";
            this.txtTinPanLi.ReadOnly = true;
            this.txtTinPanLi.Size = new System.Drawing.Size(337, 20);
            this.txtTinPanLi.TabIndex = 201;
            this.txtTinPanLi.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTinPanLi.WatermarkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTinPanLi.WatermarkText = "TIN/PAN/Lic.No";
            // 
            // txtTownCity
            // 
            this.txtTownCity.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTownCity.Border.Class = "TextBoxBorder";
            this.txtTownCity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTownCity.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTownCity.FocusHighlightEnabled = true;
            this.txtTownCity.Location = new System.Drawing.Point(3, 48);
            this.txtTownCity.Name = "txtTownCity";
            this.txtTownCity.ReadOnly = true;
            this.txtTownCity.Size = new System.Drawing.Size(231, 20);
            this.txtTownCity.TabIndex = 200;
            this.txtTownCity.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTownCity.WatermarkText = "Town/City";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAddress.FocusHighlightEnabled = true;
            this.txtAddress.Location = new System.Drawing.Point(3, 27);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(337, 20);
            this.txtAddress.TabIndex = 100;
            this.txtAddress.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddress.WatermarkText = "Address ";
            // 
            // cmsGrdClm
            // 
            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.cancelToolStripMenuItem});
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 48);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // cmUpdatePrd
            // 
            this.cmUpdatePrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdatePrd});
            this.cmUpdatePrd.Name = "cmUpdatePrd";
            this.cmUpdatePrd.ShowImageMargin = false;
            this.cmUpdatePrd.Size = new System.Drawing.Size(90, 26);
            // 
            // btnUpdatePrd
            // 
            this.btnUpdatePrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdatePrd.Name = "btnUpdatePrd";
            this.btnUpdatePrd.Size = new System.Drawing.Size(89, 22);
            this.btnUpdatePrd.Text = "Update";
            this.btnUpdatePrd.Click += new System.EventHandler(this.btnUpdatePrd_Click);
            // 
            // panelGrd
            // 
            this.panelGrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelGrd.Controls.Add(this.PanelPrd);
            this.panelGrd.Controls.Add(this.panelTax);
            this.panelGrd.Controls.Add(this.PanelSize);
            this.panelGrd.Controls.Add(this.DGV_Purchase);
            this.panelGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrd.Location = new System.Drawing.Point(0, 92);
            this.panelGrd.Name = "panelGrd";
            this.panelGrd.Size = new System.Drawing.Size(1077, 263);
            this.panelGrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGrd.Style.GradientAngle = 90;
            this.panelGrd.TabIndex = 1;
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add(this.DGV_Prd);
            this.PanelPrd.Controls.Add(this.DgvBatch);
            this.PanelPrd.Controls.Add(this.txt_prdName);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPrd.Location = new System.Drawing.Point(701, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(376, 263);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 223;
            this.PanelPrd.Text = "panelEx1";
            this.PanelPrd.Visible = false;
            // 
            // DGV_Prd
            // 
            this.DGV_Prd.AllowUserToAddRows = false;
            this.DGV_Prd.AllowUserToOrderColumns = true;
            this.DGV_Prd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Prd.DefaultCellStyle = dataGridViewCellStyle17;
            this.DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Prd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Prd.Location = new System.Drawing.Point(0, 20);
            this.DGV_Prd.Name = "DGV_Prd";
            this.DGV_Prd.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.DGV_Prd.RowHeadersVisible = false;
            this.DGV_Prd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Prd.Size = new System.Drawing.Size(376, 243);
            this.DGV_Prd.TabIndex = 207;
            this.DGV_Prd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellClick);
            this.DGV_Prd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellDoubleClick);
            this.DGV_Prd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Prd_KeyPress);
            this.DGV_Prd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGV_Prd_KeyUp);
            this.DGV_Prd.Leave += new System.EventHandler(this.DGV_Prd_Leave);
            // 
            // DgvBatch
            // 
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle20;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 20);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(376, 243);
            this.DgvBatch.TabIndex = 206;
            this.DgvBatch.Visible = false;
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            // 
            // txt_prdName
            // 
            // 
            // 
            // 
            this.txt_prdName.Border.Class = "TextBoxBorder";
            this.txt_prdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_prdName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txt_prdName.ButtonCustom.Image")));
            this.txt_prdName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_prdName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_prdName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txt_prdName.FocusHighlightEnabled = true;
            this.txt_prdName.Location = new System.Drawing.Point(0, 0);
            this.txt_prdName.Name = "txt_prdName";
            this.txt_prdName.Size = new System.Drawing.Size(376, 20);
            this.txt_prdName.TabIndex = 7;
            this.txt_prdName.WatermarkText = "ProductName";
            this.txt_prdName.TextChanged += new System.EventHandler(this.txt_prdName_TextChanged);
            this.txt_prdName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyDown);
            this.txt_prdName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_prdName_KeyPress);
            this.txt_prdName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyUp);
            this.txt_prdName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_prdName_MouseUp);
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelTax.Controls.Add(this.cmbTax);
            this.panelTax.Controls.Add(this.btnTaxOk);
            this.panelTax.Controls.Add(this.panelEx2);
            this.panelTax.Controls.Add(this.panelTaxEnd);
            this.panelTax.Location = new System.Drawing.Point(312, 133);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(180, 39);
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTax.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTax.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 222;
            this.panelTax.Visible = false;
            // 
            // cmbTax
            // 
            this.cmbTax.DisplayMember = "Text";
            this.cmbTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.ItemHeight = 14;
            this.cmbTax.Location = new System.Drawing.Point(0, 0);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(130, 20);
            this.cmbTax.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTax.TabIndex = 5;
            this.cmbTax.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.cmbTax.WatermarkText = "Select Tax Group";
            this.cmbTax.Enter += new System.EventHandler(this.cmbTax_Enter);
            // 
            // btnTaxOk
            // 
            this.btnTaxOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTaxOk.CallBasePaintBackground = true;
            this.btnTaxOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTaxOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTaxOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTaxOk.Location = new System.Drawing.Point(130, 0);
            this.btnTaxOk.Name = "btnTaxOk";
            this.btnTaxOk.Size = new System.Drawing.Size(50, 19);
            this.btnTaxOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTaxOk.TabIndex = 6;
            this.btnTaxOk.Text = "&OK";
            this.btnTaxOk.Click += new System.EventHandler(this.btnTaxOk_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 19);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(180, 10);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 205;
            // 
            // panelTaxEnd
            // 
            this.panelTaxEnd.AllowDrop = true;
            this.panelTaxEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTaxEnd.Location = new System.Drawing.Point(0, 29);
            this.panelTaxEnd.Name = "panelTaxEnd";
            this.panelTaxEnd.Size = new System.Drawing.Size(180, 10);
            this.panelTaxEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTaxEnd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarFloatingBorder;
            this.panelTaxEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxEnd.Style.GradientAngle = 90;
            this.panelTaxEnd.TabIndex = 204;
            this.panelTaxEnd.Visible = false;
            // 
            // PanelSize
            // 
            this.PanelSize.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelSize.Controls.Add(this.panelEx9);
            this.PanelSize.Location = new System.Drawing.Point(8, 232);
            this.PanelSize.Name = "PanelSize";
            this.PanelSize.Size = new System.Drawing.Size(349, 60);
            this.PanelSize.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelSize.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelSize.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelSize.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelSize.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelSize.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSize.Style.GradientAngle = 90;
            this.PanelSize.TabIndex = 221;
            this.PanelSize.Visible = false;
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.DGV_SizeD);
            this.panelEx9.Controls.Add(this.panelEx10);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(349, 60);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 5;
            // 
            // DGV_SizeD
            // 
            this.DGV_SizeD.AllowUserToAddRows = false;
            this.DGV_SizeD.AllowUserToDeleteRows = false;
            this.DGV_SizeD.AllowUserToResizeColumns = false;
            this.DGV_SizeD.AllowUserToResizeRows = false;
            this.DGV_SizeD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_SizeD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_SizeD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_SizeD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnType3,
            this.ColumnSize3,
            this.ColumnPRate3,
            this.ColumnMRP3,
            this.ColumnReRate3,
            this.ColumnStkRate3,
            this.ColumnTrRate3,
            this.ColumnQnty3,
            this.ColumnFree3,
            this.ColumnDiscp3,
            this.ColumnDiscAmt3,
            this.ColumnTotal3,
            this.ColumnNB3,
            this.ColumnMark3,
            this.ColumnTaxid3,
            this.ColumnBatchId3,
            this.ColumnTaxAmt3,
            this.ColumnSysno3,
            this.ColumnId3,
            this.ColumnTaxType3,
            this.ColPSys3,
            this.ColSType3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_SizeD.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_SizeD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_SizeD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_SizeD.Location = new System.Drawing.Point(0, 0);
            this.DGV_SizeD.Name = "DGV_SizeD";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_SizeD.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_SizeD.RowHeadersVisible = false;
            this.DGV_SizeD.Size = new System.Drawing.Size(349, 40);
            this.DGV_SizeD.TabIndex = 9;
            this.DGV_SizeD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_SizeD_CellEndEdit);
            // 
            // ColumnType3
            // 
            this.ColumnType3.DataPropertyName = "type";
            this.ColumnType3.FillWeight = 80F;
            this.ColumnType3.HeaderText = "Type";
            this.ColumnType3.Name = "ColumnType3";
            this.ColumnType3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnSize3
            // 
            this.ColumnSize3.FillWeight = 40.3475F;
            this.ColumnSize3.HeaderText = "Size";
            this.ColumnSize3.Name = "ColumnSize3";
            this.ColumnSize3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnPRate3
            // 
            this.ColumnPRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColumnPRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate3.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnPRate3.FillWeight = 90F;
            this.ColumnPRate3.HeaderText = "Pur Rate";
            this.ColumnPRate3.Increment = 1D;
            this.ColumnPRate3.MaxValue = 1000000000D;
            this.ColumnPRate3.MinValue = 0D;
            this.ColumnPRate3.Name = "ColumnPRate3";
            this.ColumnPRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPRate3.ShowUpDown = true;
            this.ColumnPRate3.Width = 90;
            // 
            // ColumnMRP3
            // 
            this.ColumnMRP3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColumnMRP3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP3.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnMRP3.FillWeight = 90F;
            this.ColumnMRP3.HeaderText = "MRP";
            this.ColumnMRP3.Increment = 1D;
            this.ColumnMRP3.MaxValue = 1000000000D;
            this.ColumnMRP3.MinValue = 0D;
            this.ColumnMRP3.Name = "ColumnMRP3";
            this.ColumnMRP3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMRP3.ShowUpDown = true;
            this.ColumnMRP3.Width = 90;
            // 
            // ColumnReRate3
            // 
            this.ColumnReRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColumnReRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate3.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnReRate3.FillWeight = 90F;
            this.ColumnReRate3.HeaderText = "Sales.Rate";
            this.ColumnReRate3.Increment = 1D;
            this.ColumnReRate3.MaxValue = 1000000000D;
            this.ColumnReRate3.MinValue = 0D;
            this.ColumnReRate3.Name = "ColumnReRate3";
            this.ColumnReRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnReRate3.ShowUpDown = true;
            this.ColumnReRate3.Width = 90;
            // 
            // ColumnStkRate3
            // 
            this.ColumnStkRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColumnStkRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate3.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnStkRate3.FillWeight = 80F;
            this.ColumnStkRate3.HeaderText = "Stock.Rate";
            this.ColumnStkRate3.Increment = 1D;
            this.ColumnStkRate3.MaxValue = 1000000000D;
            this.ColumnStkRate3.MinValue = 0D;
            this.ColumnStkRate3.Name = "ColumnStkRate3";
            this.ColumnStkRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnStkRate3.ShowUpDown = true;
            this.ColumnStkRate3.Visible = false;
            // 
            // ColumnTrRate3
            // 
            // 
            // 
            // 
            this.ColumnTrRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate3.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnTrRate3.FillWeight = 20F;
            this.ColumnTrRate3.HeaderText = "Transfer.Rate";
            this.ColumnTrRate3.Increment = 1D;
            this.ColumnTrRate3.MaxValue = 1000000000D;
            this.ColumnTrRate3.MinValue = 0D;
            this.ColumnTrRate3.Name = "ColumnTrRate3";
            this.ColumnTrRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnTrRate3.ShowUpDown = true;
            this.ColumnTrRate3.Visible = false;
            // 
            // ColumnQnty3
            // 
            // 
            // 
            // 
            this.ColumnQnty3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty3.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnQnty3.FillWeight = 60F;
            this.ColumnQnty3.HeaderText = "Qnty";
            this.ColumnQnty3.Increment = 1D;
            this.ColumnQnty3.MaxValue = 10000000000000D;
            this.ColumnQnty3.MinValue = 0D;
            this.ColumnQnty3.Name = "ColumnQnty3";
            this.ColumnQnty3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnFree3
            // 
            // 
            // 
            // 
            this.ColumnFree3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree3.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnFree3.FillWeight = 20F;
            this.ColumnFree3.HeaderText = "Free";
            this.ColumnFree3.Increment = 1D;
            this.ColumnFree3.MaxValue = 10000000000000D;
            this.ColumnFree3.MinValue = 0D;
            this.ColumnFree3.Name = "ColumnFree3";
            this.ColumnFree3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnFree3.Visible = false;
            // 
            // ColumnDiscp3
            // 
            this.ColumnDiscp3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColumnDiscp3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp3.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColumnDiscp3.FillWeight = 50F;
            this.ColumnDiscp3.HeaderText = "Disc%";
            this.ColumnDiscp3.Increment = 1D;
            this.ColumnDiscp3.MaxValue = 99.99D;
            this.ColumnDiscp3.MinValue = -99.99D;
            this.ColumnDiscp3.Name = "ColumnDiscp3";
            this.ColumnDiscp3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp3.ShowUpDown = true;
            this.ColumnDiscp3.Width = 50;
            // 
            // ColumnDiscAmt3
            // 
            this.ColumnDiscAmt3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColumnDiscAmt3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt3.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColumnDiscAmt3.FillWeight = 5F;
            this.ColumnDiscAmt3.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt3.Increment = 1D;
            this.ColumnDiscAmt3.MaxValue = 1000000000D;
            this.ColumnDiscAmt3.Name = "ColumnDiscAmt3";
            this.ColumnDiscAmt3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt3.ShowUpDown = true;
            this.ColumnDiscAmt3.Visible = false;
            this.ColumnDiscAmt3.Width = 20;
            // 
            // ColumnTotal3
            // 
            this.ColumnTotal3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // 
            // 
            this.ColumnTotal3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal3.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnTotal3.FillWeight = 5F;
            this.ColumnTotal3.HeaderText = "Total";
            this.ColumnTotal3.Increment = 1D;
            this.ColumnTotal3.Name = "ColumnTotal3";
            this.ColumnTotal3.ReadOnly = true;
            this.ColumnTotal3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotal3.Visible = false;
            this.ColumnTotal3.Width = 50;
            // 
            // ColumnNB3
            // 
            // 
            // 
            // 
            this.ColumnNB3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = "0";
            this.ColumnNB3.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColumnNB3.FillWeight = 40F;
            this.ColumnNB3.HeaderText = "No.BarCd";
            this.ColumnNB3.Name = "ColumnNB3";
            this.ColumnNB3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnMark3
            // 
            this.ColumnMark3.FillWeight = 40F;
            this.ColumnMark3.HeaderText = "Mark";
            this.ColumnMark3.Name = "ColumnMark3";
            // 
            // ColumnTaxid3
            // 
            this.ColumnTaxid3.FillWeight = 5F;
            this.ColumnTaxid3.HeaderText = "Taxid";
            this.ColumnTaxid3.Name = "ColumnTaxid3";
            this.ColumnTaxid3.Visible = false;
            // 
            // ColumnBatchId3
            // 
            this.ColumnBatchId3.FillWeight = 5F;
            this.ColumnBatchId3.HeaderText = "BatchId";
            this.ColumnBatchId3.Name = "ColumnBatchId3";
            this.ColumnBatchId3.Visible = false;
            // 
            // ColumnTaxAmt3
            // 
            this.ColumnTaxAmt3.FillWeight = 5F;
            this.ColumnTaxAmt3.HeaderText = "taxamt";
            this.ColumnTaxAmt3.Name = "ColumnTaxAmt3";
            this.ColumnTaxAmt3.Visible = false;
            // 
            // ColumnSysno3
            // 
            this.ColumnSysno3.FillWeight = 5F;
            this.ColumnSysno3.HeaderText = "sysno";
            this.ColumnSysno3.Name = "ColumnSysno3";
            this.ColumnSysno3.Visible = false;
            // 
            // ColumnId3
            // 
            this.ColumnId3.FillWeight = 5F;
            this.ColumnId3.HeaderText = "id";
            this.ColumnId3.Name = "ColumnId3";
            this.ColumnId3.Visible = false;
            // 
            // ColumnTaxType3
            // 
            this.ColumnTaxType3.FillWeight = 5F;
            this.ColumnTaxType3.HeaderText = "TaxType";
            this.ColumnTaxType3.Name = "ColumnTaxType3";
            this.ColumnTaxType3.Visible = false;
            // 
            // ColPSys3
            // 
            this.ColPSys3.FillWeight = 5F;
            this.ColPSys3.HeaderText = "PSys";
            this.ColPSys3.Name = "ColPSys3";
            this.ColPSys3.Visible = false;
            // 
            // ColSType3
            // 
            this.ColSType3.FillWeight = 5F;
            this.ColSType3.HeaderText = "SType";
            this.ColSType3.Name = "ColSType3";
            this.ColSType3.Visible = false;
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.btnOk);
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx10.Location = new System.Drawing.Point(0, 40);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(349, 20);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 88;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.CallBasePaintBackground = true;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(295, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(54, 20);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // DGV_Purchase
            // 
            this.DGV_Purchase.AllowUserToAddRows = false;
            this.DGV_Purchase.AllowUserToOrderColumns = true;
            this.DGV_Purchase.AllowUserToResizeRows = false;
            this.DGV_Purchase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Purchase.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.NullValue = null;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.DGV_Purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSysprd,
            this.ColumnSlNo,
            this.ColumnPrdName,
            this.ColPrdPack,
            this.ColUnit,
            this.ColumnPrdCode,
            this.ColumnType,
            this.ColumnSize,
            this.ColumnMark,
            this.ColumnExDt,
            this.ColumnMRP,
            this.ColumnPRate,
            this.ColumnReRate,
            this.ColumnStkRate,
            this.ColumnTrRate,
            this.ColumnRate1,
            this.ColumnRate2,
            this.ColumnRate3,
            this.ColumnQnty,
            this.ColumnFree,
            this.dataGridViewDoubleInputColumn1,
            this.dataGridViewDoubleInputColumn2,
            this.ColumnDiscp,
            this.ColumnSDisc,
            this.ColumnDiscAmt,
            this.ColumnTaxType,
            this.ColumnNetAmt,
            this.ColumnTaxAmt,
            this.ColumnNB,
            this.ColumnTotal,
            this.ColumnTaxid,
            this.ColumnBatchId,
            this.ColumnSysno,
            this.ColumnId,
            this.ColPSys,
            this.ColSType,
            this.ColSlRtOn,
            this.ColStkRtOn,
            this.ColTrnRtOn,
            this.ColRt1RtOn,
            this.ColRt2RtOn,
            this.ColRt3RtOn,
            this.ColSlRt,
            this.ColStkRt,
            this.ColTrnRt,
            this.ColRt1Rt,
            this.ColRt2Rt,
            this.ColRt3Rt,
            this.ColTxOnRt,
            this.ColTxBfDis,
            this.ColTxOnQty,
            this.ColTxRt,
            this.ColTxAftDis,
            this.ColGodwnId,
            this.ColIsSaleTax,
            this.ColSpldisamt,
            this.ColMatch,
            this.ColMfg,
            this.ColVat});
            this.DGV_Purchase.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.DefaultCellStyle = dataGridViewCellStyle23;
            this.DGV_Purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Purchase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Purchase.Location = new System.Drawing.Point(0, 0);
            this.DGV_Purchase.Name = "DGV_Purchase";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.DGV_Purchase.RowHeadersVisible = false;
            this.DGV_Purchase.Size = new System.Drawing.Size(1077, 263);
            this.DGV_Purchase.TabIndex = 224;
            this.DGV_Purchase.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellClick);
            this.DGV_Purchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellDoubleClick);
            this.DGV_Purchase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEndEdit);
            this.DGV_Purchase.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEnter);
            this.DGV_Purchase.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellLeave);
            this.DGV_Purchase.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Purchase_ColumnHeaderMouseClick);
            this.DGV_Purchase.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Purchase_EditingControlShowing);
            this.DGV_Purchase.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_RowEnter);
            this.DGV_Purchase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Purchase_KeyPress);
            // 
            // ColumnSysprd
            // 
            this.ColumnSysprd.FillWeight = 20F;
            this.ColumnSysprd.HeaderText = "sysprd";
            this.ColumnSysprd.Name = "ColumnSysprd";
        }
    }
}
