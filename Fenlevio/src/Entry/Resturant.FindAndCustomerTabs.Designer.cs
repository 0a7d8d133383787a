
namespace Fenlevio.Entry
{
    partial class Resturant
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resturant));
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
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(2, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(61, 20);
            this.labelX1.TabIndex = 10036;
            this.labelX1.Text = "Card No:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.panelMembTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMembTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMembTop.Controls.Add(this.txtCardNoSrch);
            this.panelMembTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMembTop.Location = new System.Drawing.Point(0, 0);
            this.panelMembTop.Name = "panelMembTop";
            this.panelMembTop.Size = new System.Drawing.Size(266, 26);
            this.panelMembTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMembTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMembTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMembTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMembTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMembTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMembTop.Style.GradientAngle = 90;
            this.panelMembTop.TabIndex = 10040;
            this.txtCardNoSrch.Border.Class = "TextBoxBorder";
            this.txtCardNoSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardNoSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardNoSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCardNoSrch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNoSrch.Location = new System.Drawing.Point(0, 0);
            this.txtCardNoSrch.Name = "txtCardNoSrch";
            this.txtCardNoSrch.Size = new System.Drawing.Size(266, 26);
            this.txtCardNoSrch.TabIndex = 1;
            this.txtCardNoSrch.TextChanged += new System.EventHandler(this.txtCardNoSrch_TextChanged);
            this.txtCardNoSrch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNoSrch_KeyPress);
            // 
            // Membertab
            // 
            this.Membertab.AttachedControl = this.tabControlPanel7;
            this.Membertab.Name = "Membertab";
            this.Membertab.Text = "Membership";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.panelEx5);
            this.tabControlPanel5.Controls.Add(this.txtFind);
            this.tabControlPanel5.Controls.Add(this.DGV_InvTax);
            this.tabControlPanel5.Controls.Add(this.DGV_Find);
            this.tabControlPanel5.Controls.Add(this.panelEx1);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(268, 71);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.Findtab;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.chkMergeInv);
            this.panelEx5.Controls.Add(this.lblInvRows);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx5.Location = new System.Drawing.Point(15, 47);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(252, 23);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.BorderWidth = 0;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 227;
            this.panelEx5.Text = " ";
            // 
            // chkMergeInv
            // 
            // 
            // 
            // 
            this.chkMergeInv.BackgroundStyle.Class = "";
            this.chkMergeInv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMergeInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkMergeInv.Location = new System.Drawing.Point(235, 0);
            this.chkMergeInv.Name = "chkMergeInv";
            this.chkMergeInv.Size = new System.Drawing.Size(17, 23);
            this.chkMergeInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMergeInv.TabIndex = 3;
            this.chkMergeInv.Visible = false;
            this.chkMergeInv.CheckValueChanged += new System.EventHandler(this.chkMergeInv_CheckValueChanged);
            // 
            // lblInvRows
            // 
            // 
            // 
            // 
            this.lblInvRows.BackgroundStyle.Class = "";
            this.lblInvRows.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvRows.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInvRows.Location = new System.Drawing.Point(0, 0);
            this.lblInvRows.Name = "lblInvRows";
            this.lblInvRows.Size = new System.Drawing.Size(137, 23);
            this.lblInvRows.TabIndex = 1;
            this.lblInvRows.DoubleClick += new System.EventHandler(this.lblInvRows_DoubleClick);
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(21, 27);
            this.txtFind.Name = "txtFind";
            this.txtFind.ReadOnly = true;
            this.txtFind.Size = new System.Drawing.Size(22, 20);
            this.txtFind.TabIndex = 9;
            this.txtFind.Visible = false;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP1,
            this.ColDrNote,
            this.ColCrNote,
            this.ColBrnid1});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGV_InvTax.Dock = System.Windows.Forms.DockStyle.Left;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_InvTax.Location = new System.Drawing.Point(1, 22);
            this.DGV_InvTax.Name = "DGV_InvTax";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(14, 48);
            this.DGV_InvTax.TabIndex = 67;
            this.DGV_InvTax.Visible = false;
            // 
            // CTaxid
            // 
            this.CTaxid.FillWeight = 5F;
            this.CTaxid.HeaderText = "Taxid";
            this.CTaxid.Name = "CTaxid";
            this.CTaxid.Visible = false;
            // 
            // ColTaxType
            // 
            this.ColTaxType.FillWeight = 5.358969F;
            this.ColTaxType.HeaderText = "Tax Type";
            this.ColTaxType.Name = "ColTaxType";
            this.ColTaxType.ReadOnly = true;
            // 
            // ColPrdVal
            // 
            // 
            // 
            // 
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColPrdVal.FillWeight = 5.763117F;
            this.ColPrdVal.HeaderText = "Prodcut Value";
            this.ColPrdVal.Increment = 1D;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColPrdVal.Name = "ColPrdVal";
            this.ColPrdVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPrdVal.ShowUpDown = true;
            // 
            // ColTaxVal
            // 
            // 
            // 
            // 
            this.ColTaxVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColTaxVal.FillWeight = 6.545174F;
            this.ColTaxVal.HeaderText = "Tax Value";
            this.ColTaxVal.Increment = 1D;
            this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            // 
            // ColMRP1
            // 
            // 
            // 
            // 
            this.ColMRP1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColMRP1.FillWeight = 4.3676F;
            this.ColMRP1.HeaderText = "MRP ";
            this.ColMRP1.Increment = 1D;
            this.ColMRP1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColMRP1.Name = "ColMRP1";
            this.ColMRP1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMRP1.ShowUpDown = true;
            // 
            // ColDrNote
            // 
            this.ColDrNote.FillWeight = 5.035917F;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColCrNote
            // 
            this.ColCrNote.FillWeight = 5.848625F;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColBrnid1
            // 
            this.ColBrnid1.FillWeight = 5F;
            this.ColBrnid1.HeaderText = "Brnid1";
            this.ColBrnid1.Name = "ColBrnid1";
            this.ColBrnid1.Visible = false;
            // 
            // DGV_Find
            // 
            this.DGV_Find.AllowUserToAddRows = false;
            this.DGV_Find.AllowUserToResizeColumns = false;
            this.DGV_Find.AllowUserToResizeRows = false;
            this.DGV_Find.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Find.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Find.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DGV_Find.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Find.DefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_Find.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Find.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Find.Location = new System.Drawing.Point(1, 22);
            this.DGV_Find.Name = "DGV_Find";
            this.DGV_Find.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Find.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_Find.RowHeadersVisible = false;
            this.DGV_Find.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Find.Size = new System.Drawing.Size(266, 48);
            this.DGV_Find.TabIndex = 65;
            this.DGV_Find.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Find_CellEnter);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtSaleFind);
            this.panelEx1.Controls.Add(this.MskTDt);
            this.panelEx1.Controls.Add(this.MskFDt);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(266, 21);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 66;
            this.panelEx1.Text = " ";
            // 
            // txtSaleFind
            // 
            this.txtSaleFind.Border.Class = "TextBoxBorder";
            this.txtSaleFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtSaleFind.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.F3;
            this.txtSaleFind.ButtonCustom.Text = "Print";
            this.txtSaleFind.ButtonCustom.Visible = true;
            // 
            // 
            // 
            this.txtSaleFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSaleFind.ButtonCustom2.Text = "X";
            this.txtSaleFind.ButtonCustom2.Visible = true;
            this.txtSaleFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleFind.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSaleFind.FocusHighlightEnabled = true;
            this.txtSaleFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaleFind.Location = new System.Drawing.Point(137, 0);
            this.txtSaleFind.Name = "txtSaleFind";
            this.txtSaleFind.Size = new System.Drawing.Size(129, 20);
            this.txtSaleFind.TabIndex = 10013;
            this.txtSaleFind.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSaleFind.WatermarkText = "Type Here Search Text";
            this.txtSaleFind.ButtonCustomClick += new System.EventHandler(this.txtSaleFind_ButtonCustomClick);
            this.txtSaleFind.TextChanged += new System.EventHandler(this.txtSaleFind_TextChanged);
            // 
            // MskTDt
            // 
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
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.MskTDt.Location = new System.Drawing.Point(122, 0);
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
            this.MskTDt.Size = new System.Drawing.Size(15, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10017;
            this.MskTDt.Visible = false;
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // MskFDt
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
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
            this.MskFDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.MskFDt.Location = new System.Drawing.Point(0, 0);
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
            this.MskFDt.Size = new System.Drawing.Size(122, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10014;
            this.MskFDt.ValueChanged += new System.EventHandler(this.MskFDt_ValueChanged);
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            // 
            // Findtab
            // 
            this.Findtab.AttachedControl = this.tabControlPanel5;
            this.Findtab.Name = "Findtab";
            this.Findtab.Text = "&Find";
            this.Findtab.Tooltip = "Find";
            this.Findtab.Click += new System.EventHandler(this.Findtab_Click);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.Customergrd);
            this.tabControlPanel2.Controls.Add(this.Cstmrgrdpanl);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(268, 71);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.customertab;
            // 
            // Customergrd
            // 
            this.Customergrd.AllowUserToAddRows = false;
            this.Customergrd.AllowUserToDeleteRows = false;
            this.Customergrd.AllowUserToResizeColumns = false;
            this.Customergrd.AllowUserToResizeRows = false;
            this.Customergrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Customergrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Customergrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Customergrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.Customergrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Customergrd.ColumnHeadersVisible = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Customergrd.DefaultCellStyle = dataGridViewCellStyle14;
            this.Customergrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Customergrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Customergrd.Location = new System.Drawing.Point(1, 22);
            this.Customergrd.MultiSelect = false;
            this.Customergrd.Name = "Customergrd";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Customergrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.Customergrd.RowHeadersVisible = false;
            this.Customergrd.RowHeadersWidth = 6;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.Customergrd.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.Customergrd.Size = new System.Drawing.Size(266, 48);
            this.Customergrd.TabIndex = 1;
            this.Customergrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Customergrd_KeyPress);
            // 
            // Cstmrgrdpanl
            // 
            this.Cstmrgrdpanl.CanvasColor = System.Drawing.SystemColors.Control;
            this.Cstmrgrdpanl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cstmrgrdpanl.Controls.Add(this.txtParty);
            this.Cstmrgrdpanl.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cstmrgrdpanl.Location = new System.Drawing.Point(1, 1);
            this.Cstmrgrdpanl.Name = "Cstmrgrdpanl";
            this.Cstmrgrdpanl.Size = new System.Drawing.Size(266, 21);
            this.Cstmrgrdpanl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Cstmrgrdpanl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Cstmrgrdpanl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Cstmrgrdpanl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Cstmrgrdpanl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Cstmrgrdpanl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Cstmrgrdpanl.Style.GradientAngle = 90;
            this.Cstmrgrdpanl.TabIndex = 6;
            // 
            // txtParty
            // 
            this.txtParty.Border.Class = "TextBoxBorder";
            this.txtParty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtParty.ButtonCustom.Text = "X";
            this.txtParty.ButtonCustom.Visible = true;
            // 
            // 
            // 
            this.txtParty.ButtonCustom2.Text = "&Print";
            this.txtParty.ButtonCustom2.Visible = true;
            this.txtParty.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtParty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtParty.FocusHighlightEnabled = true;
            this.txtParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParty.Location = new System.Drawing.Point(0, 0);
            this.txtParty.Name = "txtParty";
            this.txtParty.Size = new System.Drawing.Size(266, 20);
            this.txtParty.TabIndex = 10014;
            this.txtParty.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtParty.WatermarkText = "Type Here Search Text";
            this.txtParty.ButtonCustom2Click += new System.EventHandler(this.txtParty_ButtonCustom2Click);
            this.txtParty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtParty_KeyDown);
            this.txtParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtParty_KeyPress);
            // 
            // customertab
            // 
            this.customertab.AttachedControl = this.tabControlPanel2;
            this.customertab.Name = "customertab";
            this.customertab.Text = "&Customer";
            this.customertab.Tooltip = "Select a customer";
            this.customertab.Click += new System.EventHandler(this.customertab_Click);
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.panelSalesman);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(268, 71);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.Salsmantab;
            this.tabControlPanel6.Visible = false;
            // 
            // panelSalesman
            // 
            this.panelSalesman.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSalesman.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSalesman.Controls.Add(this.DGV_Smen);
            this.panelSalesman.Controls.Add(this.panelSManCode);
            this.panelSalesman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSalesman.Location = new System.Drawing.Point(1, 1);
            this.panelSalesman.Name = "panelSalesman";
            this.panelSalesman.Size = new System.Drawing.Size(266, 69);
            this.panelSalesman.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSalesman.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSalesman.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSalesman.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSalesman.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSalesman.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSalesman.Style.GradientAngle = 90;
            this.panelSalesman.TabIndex = 14;
            // 
            // DGV_Smen
            // 
            this.DGV_Smen.AllowUserToAddRows = false;
            this.DGV_Smen.AllowUserToDeleteRows = false;
            this.DGV_Smen.AllowUserToOrderColumns = true;
            this.DGV_Smen.AllowUserToResizeColumns = false;
            this.DGV_Smen.AllowUserToResizeRows = false;
            this.DGV_Smen.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Smen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Smen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.DGV_Smen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Smen.ColumnHeadersVisible = false;
            this.DGV_Smen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSalesMan1,
            this.ColSalesMan2,
            this.ColSalesMan3});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Smen.DefaultCellStyle = dataGridViewCellStyle18;
            this.DGV_Smen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Smen.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Smen.Location = new System.Drawing.Point(0, 21);
            this.DGV_Smen.MultiSelect = false;
            this.DGV_Smen.Name = "DGV_Smen";
            this.DGV_Smen.ReadOnly = true;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Smen.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.DGV_Smen.RowHeadersVisible = false;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV_Smen.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.DGV_Smen.RowTemplate.Height = 32;
            this.DGV_Smen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_Smen.Size = new System.Drawing.Size(266, 48);
            this.DGV_Smen.TabIndex = 10;
            this.DGV_Smen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Smen_CellClick);
            this.DGV_Smen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Smen_CellDoubleClick);
            this.DGV_Smen.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Smen_CellEnter);
            this.DGV_Smen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Smen_KeyPress);
            // 
            // ColSalesMan1
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.White;
            this.ColSalesMan1.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColSalesMan1.FillWeight = 94F;
            this.ColSalesMan1.HeaderText = "SalesMan1";
            this.ColSalesMan1.Name = "ColSalesMan1";
            this.ColSalesMan1.ReadOnly = true;
            this.ColSalesMan1.Visible = false;
            this.ColSalesMan1.Width = 94;
            // 
            // ColSalesMan2
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSalesMan2.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColSalesMan2.FillWeight = 94F;
            this.ColSalesMan2.HeaderText = "SalesMan2";
            this.ColSalesMan2.Name = "ColSalesMan2";
            this.ColSalesMan2.ReadOnly = true;
            this.ColSalesMan2.Visible = false;
            this.ColSalesMan2.Width = 94;
            // 
            // ColSalesMan3
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.ColSalesMan3.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColSalesMan3.FillWeight = 94F;
            this.ColSalesMan3.HeaderText = "SalesMan3";
            this.ColSalesMan3.Name = "ColSalesMan3";
            this.ColSalesMan3.ReadOnly = true;
            this.ColSalesMan3.Visible = false;
            this.ColSalesMan3.Width = 94;
            // 
            // panelSManCode
            // 
            this.panelSManCode.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSManCode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSManCode.Controls.Add(this.lblSmanCode);
            this.panelSManCode.Controls.Add(this.txtSMan);
            this.panelSManCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSManCode.Location = new System.Drawing.Point(0, 0);
            this.panelSManCode.Name = "panelSManCode";
            this.panelSManCode.Size = new System.Drawing.Size(266, 21);
            this.panelSManCode.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSManCode.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSManCode.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSManCode.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSManCode.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSManCode.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSManCode.Style.GradientAngle = 90;
            this.panelSManCode.TabIndex = 13;
            // 
            // lblSmanCode
            // 
            // 
            // 
            // 
            this.lblSmanCode.BackgroundStyle.Class = "";
            this.lblSmanCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmanCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSmanCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmanCode.ForeColor = System.Drawing.Color.Blue;
            this.lblSmanCode.Location = new System.Drawing.Point(211, 0);
            this.lblSmanCode.Name = "lblSmanCode";
            this.lblSmanCode.Size = new System.Drawing.Size(74, 21);
            this.lblSmanCode.TabIndex = 15;
            this.lblSmanCode.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtSMan
            // 
            this.txtSMan.Border.Class = "TextBoxBorder";
            this.txtSMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSMan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSMan.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSMan.Location = new System.Drawing.Point(0, 0);
            this.txtSMan.Name = "txtSMan";
            this.txtSMan.Size = new System.Drawing.Size(211, 20);
            this.txtSMan.TabIndex = 13;
            this.txtSMan.TextChanged += new System.EventHandler(this.txtSMan_TextChanged);
            this.txtSMan.Enter += new System.EventHandler(this.txtSMan_Enter);
            this.txtSMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSMan_KeyDown);
            this.txtSMan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSMan_KeyPress);
            // 
            // Salsmantab
            // 
            this.Salsmantab.AttachedControl = this.tabControlPanel6;
            this.Salsmantab.Name = "Salsmantab";
            this.Salsmantab.Text = "&Sales man";
            this.Salsmantab.Tooltip = "Select a salesman";
            this.Salsmantab.Visible = false;
            this.Salsmantab.Click += new System.EventHandler(this.Salsmantab_Click);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(268, 71);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
        }
    }
}
