using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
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
            this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddrr2.WatermarkText = "Address";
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
            this.txtSuplName.WatermarkText = "Supplier's Name";
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle8;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvParty.Location = new System.Drawing.Point(0, 23);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(287, 232);
            this.DgvParty.TabIndex = 219;
            this.DgvParty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvParty_CellClick);
            // 
            // PanelPButton
            // 
            this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPButton.Controls.Add(this.btnEditParty);
            this.PanelPButton.Controls.Add(this.btnNewParty);
            this.PanelPButton.Controls.Add(this.btnPCancel);
            this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPButton.Location = new System.Drawing.Point(0, 255);
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPButton.Size = new System.Drawing.Size(287, 21);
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
            this.btnEditParty.Location = new System.Drawing.Point(98, 0);
            this.btnEditParty.Name = "btnEditParty";
            this.btnEditParty.Size = new System.Drawing.Size(55, 21);
            this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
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
            this.btnNewParty.Location = new System.Drawing.Point(153, 0);
            this.btnNewParty.Name = "btnNewParty";
            this.btnNewParty.Size = new System.Drawing.Size(79, 21);
            this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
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
            this.btnPCancel.Location = new System.Drawing.Point(232, 0);
            this.btnPCancel.Name = "btnPCancel";
            this.btnPCancel.Size = new System.Drawing.Size(55, 21);
            this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPCancel.TabIndex = 11;
            this.btnPCancel.Text = "&Cancel";
            this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
            // 
            // panelPartyTop
            // 
            this.panelPartyTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPartyTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPartyTop.Controls.Add(this.btnPartyClose);
            this.panelPartyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPartyTop.Location = new System.Drawing.Point(0, 0);
            this.panelPartyTop.Name = "panelPartyTop";
            this.panelPartyTop.Size = new System.Drawing.Size(287, 23);
            this.panelPartyTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPartyTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelPartyTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelPartyTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPartyTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPartyTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPartyTop.Style.GradientAngle = 90;
            this.panelPartyTop.TabIndex = 220;
            this.panelPartyTop.Text = "Customer List";
            // 
            // btnPartyClose
            // 
            this.btnPartyClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPartyClose.CallBasePaintBackground = true;
            this.btnPartyClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPartyClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPartyClose.Location = new System.Drawing.Point(264, 0);
            this.btnPartyClose.Name = "btnPartyClose";
            this.btnPartyClose.Size = new System.Drawing.Size(23, 23);
            this.btnPartyClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPartyClose.TabIndex = 0;
            this.btnPartyClose.Text = "X";
            this.btnPartyClose.Click += new System.EventHandler(this.btnPartyClose_Click_1);
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToDeleteRows = false;
            this.DGV_InvTax.AllowUserToResizeColumns = false;
            this.DGV_InvTax.AllowUserToResizeRows = false;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP1,
            this.ColDrNote,
            this.ColCrNote});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_InvTax.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DGV_InvTax.Location = new System.Drawing.Point(0, 276);
            this.DGV_InvTax.Name = "DGV_InvTax";
            this.DGV_InvTax.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_InvTax.Size = new System.Drawing.Size(762, 55);
            this.DGV_InvTax.TabIndex = 228;
            this.DGV_InvTax.Visible = false;
            // 
            // CTaxid
            // 
            this.CTaxid.FillWeight = 5F;
            this.CTaxid.HeaderText = "Taxid";
            this.CTaxid.Name = "CTaxid";
            this.CTaxid.ReadOnly = true;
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
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColPrdVal.FillWeight = 5.763117F;
            this.ColPrdVal.HeaderText = "Prodcut Value";
            this.ColPrdVal.Increment = 1D;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColPrdVal.Name = "ColPrdVal";
            this.ColPrdVal.ReadOnly = true;
            this.ColPrdVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPrdVal.ShowUpDown = true;
            // 
            // ColTaxVal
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
            this.ColTaxVal.ReadOnly = true;
            this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            // 
            // ColMRP1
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
            this.ColMRP1.ReadOnly = true;
            this.ColMRP1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMRP1.ShowUpDown = true;
            // 
            // ColDrNote
            // 
            this.ColDrNote.FillWeight = 5.035917F;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.ReadOnly = true;
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColCrNote
            // 
            this.ColCrNote.FillWeight = 5.848625F;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.ReadOnly = true;
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PanelRemarks
            // 
            this.PanelRemarks.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelRemarks.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelRemarks.Controls.Add(this.contextMenuBar1);
            this.PanelRemarks.Controls.Add(this.txtRemks);
            this.PanelRemarks.Controls.Add(this.panelRemEnd);
            this.PanelRemarks.Location = new System.Drawing.Point(20, 240);
            this.PanelRemarks.Name = "PanelRemarks";
            this.PanelRemarks.Size = new System.Drawing.Size(168, 28);
            this.PanelRemarks.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelRemarks.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelRemarks.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelRemarks.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelRemarks.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelRemarks.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelRemarks.Style.GradientAngle = 90;
            this.PanelRemarks.TabIndex = 219;
            this.PanelRemarks.Visible = false;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.AntiAlias = true;
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmSaleInv});
            this.contextMenuBar1.Location = new System.Drawing.Point(75, 84);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(75, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.contextMenuBar1.TabIndex = 210;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // cmSaleInv
            // 
            this.cmSaleInv.AutoExpandOnClick = true;
            this.cmSaleInv.Name = "cmSaleInv";
            this.cmSaleInv.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkStype,
            this.chkTaxType});
            this.cmSaleInv.Text = "buttonItem1";
            // 
            // chkStype
            // 
            this.chkStype.Name = "chkStype";
            this.chkStype.Text = "<b>Sale Type Enable</b>";
            // 
            // chkTaxType
            // 
            this.chkTaxType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.chkTaxType.Name = "chkTaxType";
            this.chkTaxType.Text = "<b>Tax Type Enable</b>";
            // 
            // txtRemks
            // 
            this.txtRemks.Border.Class = "TextBoxBorder";
            this.txtRemks.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemks.Location = new System.Drawing.Point(0, 0);
            this.txtRemks.Multiline = true;
            this.txtRemks.Name = "txtRemks";
            this.txtRemks.Size = new System.Drawing.Size(168, 8);
            this.txtRemks.TabIndex = 204;
            // 
            // panelRemEnd
            // 
            this.panelRemEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRemEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelRemEnd.Controls.Add(this.btnCancelRemark);
            this.panelRemEnd.Controls.Add(this.btnOK);
            this.panelRemEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRemEnd.Location = new System.Drawing.Point(0, 8);
            this.panelRemEnd.Name = "panelRemEnd";
            this.panelRemEnd.Size = new System.Drawing.Size(168, 20);
            this.panelRemEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelRemEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelRemEnd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelRemEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelRemEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelRemEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRemEnd.Style.GradientAngle = 90;
            this.panelRemEnd.TabIndex = 1;
            // 
            // btnCancelRemark
            // 
            this.btnCancelRemark.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelRemark.CallBasePaintBackground = true;
            this.btnCancelRemark.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelRemark.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelRemark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCancelRemark.Location = new System.Drawing.Point(75, 0);
            this.btnCancelRemark.Name = "btnCancelRemark";
            this.btnCancelRemark.Size = new System.Drawing.Size(56, 20);
            this.btnCancelRemark.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancelRemark.TabIndex = 2;
            this.btnCancelRemark.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.CallBasePaintBackground = true;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOK.Location = new System.Drawing.Point(131, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(37, 20);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "O&K";
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add(this.DgvPrd);
            this.PanelPrd.Controls.Add(this.PanelStockDetl);
            this.PanelPrd.Controls.Add(this.DgvBatch);
            this.PanelPrd.Controls.Add(this.txtProduct);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPrd.Location = new System.Drawing.Point(762, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(363, 331);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 205;
            this.PanelPrd.Text = "panelEx1";
            this.PanelPrd.Visible = false;
            // 
            // DgvPrd
            // 
            this.DgvPrd.AllowUserToAddRows = false;
            this.DgvPrd.AllowUserToResizeRows = false;
            this.DgvPrd.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DgvPrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvPrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvPrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DgvPrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvPrd.DefaultCellStyle = dataGridViewCellStyle14;
            this.DgvPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvPrd.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvPrd.Location = new System.Drawing.Point(0, 20);
            this.DgvPrd.Name = "DgvPrd";
            this.DgvPrd.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvPrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.DgvPrd.RowHeadersVisible = false;
            this.DgvPrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvPrd.Size = new System.Drawing.Size(363, 244);
            this.DgvPrd.TabIndex = 205;
            this.DgvPrd.Visible = false;
            this.DgvPrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPrd_CellClick);
            this.DgvPrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPrd_CellDoubleClick);
            // 
            // PanelStockDetl
            // 
            this.PanelStockDetl.AllowDrop = true;
            this.PanelStockDetl.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStockDetl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStockDetl.Controls.Add(this.panel4);
            this.PanelStockDetl.Controls.Add(this.panel5);
            this.PanelStockDetl.Controls.Add(this.panel3);
            this.PanelStockDetl.Controls.Add(this.PanelStkDtl2);
            this.PanelStockDetl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStockDetl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelStockDetl.Location = new System.Drawing.Point(0, 264);
            this.PanelStockDetl.Name = "PanelStockDetl";
            this.PanelStockDetl.Size = new System.Drawing.Size(363, 67);
            this.PanelStockDetl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStockDetl.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStockDetl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStockDetl.Style.BorderWidth = 0;
            this.PanelStockDetl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStockDetl.Style.GradientAngle = 90;
            this.PanelStockDetl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.TabIndex = 209;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lblMfg);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(76, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(225, 22);
            this.panel4.TabIndex = 212;
            // 
            // lblMfg
            // 
            this.lblMfg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblMfg.BackgroundStyle.Class = "";
            this.lblMfg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMfg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMfg.Location = new System.Drawing.Point(0, 0);
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Size = new System.Drawing.Size(221, 18);
            this.lblMfg.TabIndex = 0;
            this.lblMfg.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.lblStock);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(301, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(62, 22);
            this.panel5.TabIndex = 213;
            // 
            // lblStock
            // 
            this.lblStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblStock.BackgroundStyle.Class = "";
            this.lblStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStock.Location = new System.Drawing.Point(0, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(58, 18);
            this.lblStock.TabIndex = 0;
            this.lblStock.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lblRack);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(76, 22);
            this.panel3.TabIndex = 211;
            // 
            // lblRack
            // 
            this.lblRack.BackColor = System.Drawing.Color.LightCyan;
            this.lblRack.BackgroundStyle.Class = "";
            this.lblRack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblRack.Location = new System.Drawing.Point(0, 0);
            this.lblRack.Name = "lblRack";
            this.lblRack.Size = new System.Drawing.Size(72, 18);
            this.lblRack.TabIndex = 0;
            this.lblRack.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // PanelStkDtl2
            // 
            this.PanelStkDtl2.AllowDrop = true;
            this.PanelStkDtl2.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtl2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkDtl2.Controls.Add(this.panel6);
            this.PanelStkDtl2.Controls.Add(this.panel7);
            this.PanelStkDtl2.Controls.Add(this.panel8);
            this.PanelStkDtl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkDtl2.Location = new System.Drawing.Point(0, 22);
            this.PanelStkDtl2.Name = "PanelStkDtl2";
            this.PanelStkDtl2.Size = new System.Drawing.Size(363, 45);
            this.PanelStkDtl2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStkDtl2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtl2.Style.BorderWidth = 0;
            this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtl2.Style.GradientAngle = 90;
            this.PanelStkDtl2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.TabIndex = 209;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.lblTaxP);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(219, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(82, 45);
            this.panel6.TabIndex = 218;
            // 
            // lblTaxP
            // 
            this.lblTaxP.BackColor = System.Drawing.Color.PeachPuff;
            this.lblTaxP.BackgroundStyle.Class = "";
            this.lblTaxP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxP.Location = new System.Drawing.Point(0, 0);
            this.lblTaxP.Name = "lblTaxP";
            this.lblTaxP.Size = new System.Drawing.Size(78, 41);
            this.lblTaxP.TabIndex = 1;
            this.lblTaxP.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.labelX13);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(301, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(62, 45);
            this.panel7.TabIndex = 219;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Location = new System.Drawing.Point(0, 0);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(58, 41);
            this.labelX13.TabIndex = 1;
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.txtPrdRemrk);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(219, 45);
            this.panel8.TabIndex = 217;
            // 
            // txtPrdRemrk
            // 
            this.txtPrdRemrk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtPrdRemrk.Border.Class = "TextBoxBorder";
            this.txtPrdRemrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdRemrk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrdRemrk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrdRemrk.Location = new System.Drawing.Point(0, 0);
            this.txtPrdRemrk.Multiline = true;
            this.txtPrdRemrk.Name = "txtPrdRemrk";
            this.txtPrdRemrk.ReadOnly = true;
            this.txtPrdRemrk.Size = new System.Drawing.Size(215, 41);
            this.txtPrdRemrk.TabIndex = 0;
            this.txtPrdRemrk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DgvBatch
            // 
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle17;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvBatch.Location = new System.Drawing.Point(0, 20);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBatch.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(363, 311);
            this.DgvBatch.TabIndex = 204;
            this.DgvBatch.Visible = false;
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            // 
            // txtProduct
            // 
            this.txtProduct.Border.Class = "TextBoxBorder";
            this.txtProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtProduct.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtProduct.FocusHighlightEnabled = true;
            this.txtProduct.Location = new System.Drawing.Point(0, 0);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(363, 20);
            this.txtProduct.TabIndex = 0;
            this.txtProduct.WatermarkText = "ProductName";
            this.txtProduct.TextChanged += new System.EventHandler(this.txtProduct_TextChanged);
            this.txtProduct.Enter += new System.EventHandler(this.txtProduct_Enter);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
            this.txtProduct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyUp);
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelClmnSet);
            this.PanelChkLDgv.Controls.Add(this.panelClmSetDown);
            this.PanelChkLDgv.Location = new System.Drawing.Point(28, 82);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(323, 96);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 203;
            this.PanelChkLDgv.Visible = false;
            this.PanelChkLDgv.VisibleChanged += new System.EventHandler(this.PanelChkLDgv_VisibleChanged);
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Items.AddRange(new object[] {
            "Product Code",
            "Type",
            "Size",
            "MRP",
            "Rate",
            "Free",
            "Disc%",
            "S.Disc",
            "Disc.Amt",
            "Rack"});
            this.chklPrdLis.Location = new System.Drawing.Point(0, 22);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(323, 52);
            this.chklPrdLis.TabIndex = 82;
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
            // panelClmnSet
            // 
            this.panelClmnSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClmnSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClmnSet.Controls.Add(this.btnClmClose);
            this.panelClmnSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClmnSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClmnSet.Location = new System.Drawing.Point(0, 0);
            this.panelClmnSet.Name = "panelClmnSet";
            this.panelClmnSet.Size = new System.Drawing.Size(323, 22);
            this.panelClmnSet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClmnSet.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelClmnSet.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelClmnSet.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelClmnSet.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelClmnSet.Style.GradientAngle = 90;
            this.panelClmnSet.TabIndex = 83;
            this.panelClmnSet.Text = "Columns Setting - 13";
            this.panelClmnSet.DoubleClick += new System.EventHandler(this.panelClmnSet_DoubleClick);
            this.panelClmnSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmnSet_MouseDown);
            this.panelClmnSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmnSet_MouseMove);
            this.panelClmnSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmnSet_MouseUp);
            // 
            // btnClmClose
            // 
            this.btnClmClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClmClose.CallBasePaintBackground = true;
            this.btnClmClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClmClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClmClose.Location = new System.Drawing.Point(304, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new System.Drawing.Size(19, 22);
            this.btnClmClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
        }
    }
}
