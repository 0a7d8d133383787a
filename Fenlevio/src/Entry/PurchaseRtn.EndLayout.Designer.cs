namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using Fenlevio;
    using System;
    using System.ComponentModel;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PurchaseRtn : Form
    {
        #region InitializeComponent

        /// <summary>
        /// Last layout step; EndInit and ResumeLayout calls must stay after every control property
        /// is set.
        /// </summary>
        private void InitializeComponentPart9()
        {
            txtUnit.Value = 1;
            this.txtUnit.WatermarkText = "Unit";
            this.txtUnit.KeyPress += new KeyPressEventHandler(this.txtUnit_KeyPress);
            this.txtBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBox.Location = new Point(0x94, 0x69);
            this.txtBox.MaxValue = 99999;
            this.txtBox.Name = "txtBox";
            this.txtBox.ShowUpDown = true;
            this.txtBox.Size = new Size(0x39, 20);
            this.txtBox.TabIndex = 8;
            this.txtBox.WatermarkText = "B ox";
            this.txtBox.KeyPress += new KeyPressEventHandler(this.txtBox_KeyPress);

            this.txtSRack.Border.Class = "TextBoxBorder";
            this.txtSRack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSRack.CharacterCasing = CharacterCasing.Upper;
            this.txtSRack.Location = new Point(0xfb, 0x69);
            this.txtSRack.MaxLength = 20;
            this.txtSRack.Name = "txtSRack";
            this.txtSRack.Size = new Size(0x41, 20);
            this.txtSRack.TabIndex = 9;
            this.txtSRack.WatermarkText = "Rack";
            this.txtSRack.KeyPress += new KeyPressEventHandler(this.txtSRack_KeyPress);

            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new Point(4, 0x45);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(0x138, 0x23);
            this.txtRemark.TabIndex = 6;
            this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnKeyPress;
            this.txtRemark.WatermarkText = "Remarks";
            this.txtRemark.KeyPress += new KeyPressEventHandler(this.txtRemark_KeyPress);

            this.CmbGrpName.ContextMenuStrip = this.cMenuSave;
            this.CmbGrpName.DisplayMember = "Text";
            this.CmbGrpName.DrawMode = DrawMode.OwnerDrawFixed;
            this.CmbGrpName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbGrpName.FormattingEnabled = true;
            this.CmbGrpName.ItemHeight = 14;
            this.CmbGrpName.Location = new Point(209, 0x18);
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbGrpName.Size = new Size(0x6b, 20);
            this.CmbGrpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbGrpName.TabIndex = 4;
            this.CmbGrpName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnKeyPress;
            this.CmbGrpName.WatermarkText = "Select Group";
            this.CmbGrpName.Enter += new EventHandler(this.CmbGrpName_Enter);
            this.CmbGrpName.KeyPress += new KeyPressEventHandler(this.CmbGrpName_KeyPress);

            this.txtUBarcode.Border.Class = "TextBoxBorder";
            this.txtUBarcode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUBarcode.CharacterCasing = CharacterCasing.Upper;
            this.txtUBarcode.Location = new Point(4, 0x2f);
            this.txtUBarcode.MaxLength = 15;
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUBarcode.Size = new Size(0xcb, 20);
            this.txtUBarcode.TabIndex = 5;
            this.txtUBarcode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnKeyPress;
            this.txtUBarcode.WatermarkText = "UAN Bar Code/Product Code";
            this.txtUBarcode.KeyPress += new KeyPressEventHandler(this.txtUBarcode_KeyPress);

            this.txtPrd.Border.Class = "TextBoxBorder";
            this.txtPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrd.CharacterCasing = CharacterCasing.Upper;
            this.txtPrd.Location = new Point(4, 3);
            this.txtPrd.MaxLength = 50;
            this.txtPrd.Name = "txtPrd";
            this.txtPrd.Size = new Size(0xcd, 20);
            this.txtPrd.TabIndex = 1;
            this.txtPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnKeyPress;
            this.txtPrd.WatermarkText = "Product Name";
            this.txtPrd.KeyPress += new KeyPressEventHandler(this.txtPrd_KeyPress);

            this.txtPack.Border.Class = "TextBoxBorder";
            this.txtPack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPack.CharacterCasing = CharacterCasing.Upper;
            this.txtPack.Location = new Point(0xd1, 4);
            this.txtPack.MaxLength = 20;
            this.txtPack.Name = "txtPack";
            this.txtPack.Size = new Size(0x6b, 20);
            this.txtPack.TabIndex = 2;
            this.txtPack.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnKeyPress;
            this.txtPack.WatermarkText = "Packing";
            this.txtPack.KeyPress += new KeyPressEventHandler(this.txtPack_KeyPress);

            this.numRate3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate3.Increment = 1.0;
            this.numRate3.Location = new Point(0x16a, 0x76);
            this.numRate3.Name = "numRate3";
            this.numRate3.ShowUpDown = true;
            this.numRate3.Size = new Size(0x11, 20);
            this.numRate3.TabIndex = 0xe7;
            this.numRate3.Visible = false;

            this.PanelStkButton.CanvasColor = SystemColors.Control;
            this.PanelStkButton.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkButton.Controls.Add(this.btnSavePrd);
            this.PanelStkButton.Controls.Add(this.btnExit);
            this.PanelStkButton.Dock = DockStyle.Bottom;
            this.PanelStkButton.Location = new Point(0, 0xb7);
            this.PanelStkButton.Name = "PanelStkButton";
            this.PanelStkButton.Size = new Size(0x1bc, 0x15);
            this.PanelStkButton.Style.Alignment = StringAlignment.Center;
            this.PanelStkButton.Style.BackColor1.Color = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.PanelStkButton.Style.BackColor2.Color = Color.White;
            this.PanelStkButton.Style.Border = eBorderType.SingleLine;
            this.PanelStkButton.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelStkButton.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelStkButton.Style.GradientAngle = 90;
            this.PanelStkButton.TabIndex = 0xcf;

            this.btnSavePrd.AccessibleRole = AccessibleRole.PushButton;
            this.btnSavePrd.CallBasePaintBackground = true;
            this.btnSavePrd.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSavePrd.Dock = DockStyle.Right;
            this.btnSavePrd.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnSavePrd.Location = new Point(0x126, 0);
            this.btnSavePrd.Name = "btnSavePrd";
            this.btnSavePrd.Size = new Size(0x4b, 0x15);
            this.btnSavePrd.Style = eDotNetBarStyle.Office2003;
            this.btnSavePrd.TabIndex = 10;
            this.btnSavePrd.Text = "&Save";
            this.btnSavePrd.Click += new EventHandler(this.btnSavePrd_Click);

            this.btnExit.AccessibleRole = AccessibleRole.PushButton;
            this.btnExit.CallBasePaintBackground = true;
            this.btnExit.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnExit.Dock = DockStyle.Right;
            this.btnExit.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnExit.Location = new Point(0x151, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x4b, 0x15);
            this.btnExit.Style = eDotNetBarStyle.Office2003;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Cancel";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);

            this.panelPrdTop1.CanvasColor = SystemColors.Control;
            this.panelPrdTop1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelPrdTop1.Controls.Add(this.btnPrdClose);
            this.panelPrdTop1.Dock = DockStyle.Top;
            this.panelPrdTop1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panelPrdTop1.Location = new Point(0, 0);
            this.panelPrdTop1.Name = "panelPrdTop1";
            this.panelPrdTop1.Size = new Size(0x1bc, 20);
            this.panelPrdTop1.Style.Alignment = StringAlignment.Center;
            this.panelPrdTop1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelPrdTop1.Style.BackColor2.Color = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.panelPrdTop1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelPrdTop1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelPrdTop1.Style.GradientAngle = 90;
            this.panelPrdTop1.TabIndex = 0xd8;
            this.panelPrdTop1.Text = "Product Information";
            this.panelPrdTop1.MouseDown += new MouseEventHandler(this.panelPrdTop1_MouseDown);
            this.panelPrdTop1.MouseMove += new MouseEventHandler(this.panelPrdTop1_MouseMove);
            this.panelPrdTop1.MouseUp += new MouseEventHandler(this.panelPrdTop1_MouseUp);

            this.btnPrdClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnPrdClose.CallBasePaintBackground = true;
            this.btnPrdClose.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnPrdClose.Dock = DockStyle.Right;
            this.btnPrdClose.Font = new Font("Arial", 9.75f, FontStyle.Bold);
            this.btnPrdClose.Location = new Point(0x1a3, 0);
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnPrdClose.Size = new Size(0x19, 20);
            this.btnPrdClose.Style = eDotNetBarStyle.Office2003;
            this.btnPrdClose.TabIndex = 2;
            this.btnPrdClose.Text = "X";
            this.btnPrdClose.Click += new EventHandler(this.btnPrdClose_Click);

            this.comboItem8.Text = "'F' form";
            this.comboItem7.Text = "Without 'C' Form";
            this.comboItem6.Text = "Against 'C' form";
            this.comboItem5.Text = "Normal";

            this.panelClStBatch.CanvasColor = SystemColors.Control;
            this.panelClStBatch.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelClStBatch.Controls.Add(this.chkltBatch);
            this.panelClStBatch.Controls.Add(this.panelEx13);
            this.panelClStBatch.Location = new Point(14, 0x9d);
            this.panelClStBatch.Name = "panelClStBatch";
            this.panelClStBatch.Size = new Size(0xa5, 0x49);
            this.panelClStBatch.Style.Alignment = StringAlignment.Center;
            this.panelClStBatch.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelClStBatch.Style.BackColor2.Color = Color.White;
            this.panelClStBatch.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelClStBatch.Style.CornerType = eCornerType.Rounded;
            this.panelClStBatch.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelClStBatch.Style.GradientAngle = 90;
            this.panelClStBatch.TabIndex = 0xe3;
            this.panelClStBatch.Text = "panelClStBatch";
            this.panelClStBatch.Visible = false;

            this.chkltBatch.BorderStyle = BorderStyle.None;
            this.chkltBatch.ContextMenuStrip = this.cMenuSave;
            this.chkltBatch.Dock = DockStyle.Fill;
            this.chkltBatch.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkltBatch.FormattingEnabled = true;
            this.chkltBatch.Items.AddRange(new object[] { "Batch No", "Expry", "MRP", "Purchase Rate", "Sale Rate", "Transfer Rate", "Rate1", "Rate2", "Sch. Qty", "Sch. Free", "Clstk" });
            this.chkltBatch.Location = new Point(0, 0x17);
            this.chkltBatch.Name = "chkltBatch";
            this.chkltBatch.Size = new Size(0xa5, 50);
            this.chkltBatch.TabIndex = 0x53;
            this.chkltBatch.Visible = false;

            this.panelEx13.CanvasColor = SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx13.Controls.Add(this.btnCls);
            this.panelEx13.Dock = DockStyle.Top;
            this.panelEx13.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panelEx13.Location = new Point(0, 0);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new Size(0xa5, 0x17);
            this.panelEx13.Style.Alignment = StringAlignment.Center;
            this.panelEx13.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx13.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx13.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx13.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.TabIndex = 0x54;
            this.panelEx13.Text = "Columns Setting";
            this.panelEx13.MouseDown += new MouseEventHandler(this.panelEx13_MouseDown);
            this.panelEx13.MouseMove += new MouseEventHandler(this.panelEx13_MouseMove);
            this.panelEx13.MouseUp += new MouseEventHandler(this.panelEx13_MouseUp);

            this.btnCls.AccessibleRole = AccessibleRole.PushButton;
            this.btnCls.CallBasePaintBackground = true;
            this.btnCls.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCls.Dock = DockStyle.Right;
            this.btnCls.Location = new Point(0x89, 0);
            this.btnCls.Name = "btnCls";
            this.btnCls.Size = new Size(0x1c, 0x17);
            this.btnCls.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCls.TabIndex = 0;
            this.btnCls.Text = "X";
            this.btnCls.Click += new EventHandler(this.btnCls_Click);

            this.panelStype.CanvasColor = SystemColors.Control;
            this.panelStype.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelStype.Controls.Add(this.DgvStype);
            this.panelStype.Location = new Point(4, 0x121);
            this.panelStype.Name = "panelStype";
            this.panelStype.Size = new Size(134, 0x31);
            this.panelStype.Style.Alignment = StringAlignment.Center;
            this.panelStype.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelStype.Style.BackColor2.Color = Color.White;
            this.panelStype.Style.BorderColor.Color = Color.White;
            this.panelStype.Style.CornerType = eCornerType.Rounded;
            this.panelStype.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelStype.Style.GradientAngle = 90;
            this.panelStype.TabIndex = 0xe4;
            this.panelStype.Visible = false;

            this.DgvStype.AllowUserToAddRows = false;
            this.DgvStype.AllowUserToDeleteRows = false;
            this.DgvStype.AllowUserToResizeColumns = false;
            this.DgvStype.AllowUserToResizeRows = false;
            this.DgvStype.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvStype.BackgroundColor = SystemColors.GradientActiveCaption;
            this.DgvStype.BorderStyle = BorderStyle.None;
            this.DgvStype.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = SystemColors.Control,
                Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.True
            };
            this.DgvStype.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvStype.ColumnHeadersVisible = false;
            this.DgvStype.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = SystemColors.Window,
                Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0),
                ForeColor = SystemColors.ControlText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.ControlText,
                WrapMode = DataGridViewTriState.True
            };
            this.DgvStype.Dock = DockStyle.Fill;
            this.DgvStype.GridColor = Color.FromArgb(170, 170, 170);
            this.DgvStype.Location = new Point(0, 0);
            this.DgvStype.MultiSelect = false;
            this.DgvStype.Name = "DgvStype";
            this.DgvStype.ReadOnly = true;
            this.DgvStype.RowHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = SystemColors.Control,
                Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0),
                ForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.True
            };
            this.DgvStype.RowHeadersVisible = false;
            this.DgvStype.RowsDefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0)
            };
            this.DgvStype.ScrollBars = ScrollBars.None;
            this.DgvStype.SelectAllSignVisible = false;
            this.DgvStype.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvStype.Size = new Size(134, 0x31);
            this.DgvStype.TabIndex = 0;
            this.DgvStype.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DgvStype_RowPostPaint);
            this.DgvStype.KeyDown += new KeyEventHandler(this.DgvStype_KeyDown);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x404, 0x249);

            this.Controls.Add(this.panelStype);
            this.Controls.Add(this.panelClStBatch);
            this.Controls.Add(this.Panel_StockInfo);
            this.Controls.Add(this.PanelChkLDgv);
            this.Controls.Add(this.panelTax);
            this.Controls.Add(this.panelPur2Sale);
            this.Controls.Add(this.PanelParty);
            this.Controls.Add(this.PanelFind);
            this.Controls.Add(this.panelGrd);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNote);
            this.Controls.Add(this.panelBtn);
            this.KeyPreview = true;
            this.Name = "PurchaseRtn";
            this.Text = "Purchase Return";
            this.Load += new EventHandler(this.Purchase_Load);
            this.Shown += new EventHandler(this.Purchase_Shown);
            this.VisibleChanged += new EventHandler(this.Purchase_VisibleChanged);
            this.KeyDown += new KeyEventHandler(this.Purchase_KeyDown);
            this.Resize += new EventHandler(this.Purchase_Resize);
            this.panelTop.ResumeLayout(false);
            this.PanelGodwn.ResumeLayout(false);
            this.panelTR.ResumeLayout(false);
            this.panelTC.ResumeLayout(false);
            ((ISupportInitialize)this.txtDueDt).EndInit();
            ((ISupportInitialize)this.txtReceDt).EndInit();
            ((ISupportInitialize)this.txtBillDt).EndInit();
            this.panelTL.ResumeLayout(false);
            this.cmsGrdClm.ResumeLayout(false);
            this.cmUpdatePrd.ResumeLayout(false);
            this.panelGrd.ResumeLayout(false);
            this.panelTaxesOn.ResumeLayout(false);
            ((ISupportInitialize)this.dgvTaxesOn).EndInit();
            this.cm_InvTx.ResumeLayout(false);
            this.panelTaxOnTop.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);
            ((ISupportInitialize)this.DgvBatch).EndInit();
            this.cmGodwn.ResumeLayout(false);
            this.PanelStockDetl.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.PanelStkDtl2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)this.DGV_Prd).EndInit();
            this.PanelSize.ResumeLayout(false);
            this.panelSizeRowAddbtn.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            ((ISupportInitialize)this.DGV_SizeD).EndInit();
            ((ISupportInitialize)this.DGV_Purchase).EndInit();
            this.cmStype.ResumeLayout(false);
            this.panelChallan.ResumeLayout(false);
            ((ISupportInitialize)this.dgvChallanDtls).EndInit();
            ((ISupportInitialize)this.dgvChallanInv).EndInit();
            this.panelChalnDown.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelNote.ResumeLayout(false);
            this.panel_InTaxGrid.ResumeLayout(false);
            ((ISupportInitialize)this.DGV_InvTax).EndInit();
            this.PanelDrNote.ResumeLayout(false);
            ((ISupportInitialize)this.DgvDrNote).EndInit();
            this.expandTransport.ResumeLayout(false);
            this.expandTransport.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((ISupportInitialize)this.txtTransAmt).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((ISupportInitialize)this.txtNoCase).EndInit();
            this.panelEx5.ResumeLayout(false);
            ((ISupportInitialize)this.txtLrDt).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelDetails.ResumeLayout(false);
            this.panelEx12.ResumeLayout(false);
            ((ISupportInitialize)this.DGV_Detail).EndInit();
            ((ISupportInitialize)this.dateTimeInput1).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)this.txtReplmntVal).EndInit();
            ((ISupportInitialize)this.txtAdjustment).EndInit();
            ((ISupportInitialize)this.txtDisc).EndInit();
            ((ISupportInitialize)this.txtsubtotal).EndInit();
            ((ISupportInitialize)this.txttot).EndInit();
            ((ISupportInitialize)this.txtCrAmt).EndInit();
            ((ISupportInitialize)this.txtDrAmt).EndInit();
            ((ISupportInitialize)this.txtDiscp).EndInit();
            this.PanelFind.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize)this.DGV_Invoice).EndInit();
            this.cmPur2Sale.ResumeLayout(false);
            ((ISupportInitialize)this.Dt_InputC).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.PanelParty.ResumeLayout(false);
            this.PanelPart.ResumeLayout(false);
            ((ISupportInitialize)this.dblDisc).EndInit();
            ((ISupportInitialize)this.DgvParty).EndInit();
            this.PanelPButton.ResumeLayout(false);
            this.cmFixMfg.ResumeLayout(false);
            this.cmAddProduct.ResumeLayout(false);
            this.cMenuSave.ResumeLayout(false);
            this.panelPur2Sale.ResumeLayout(false);
            this.PanelSParty.ResumeLayout(false);
            ((ISupportInitialize)this.DgvSaleParty).EndInit();
            this.PanelP2SButton.ResumeLayout(false);
            ((ISupportInitialize)this.txtCurDt).EndInit();
            this.panelTopP2s.ResumeLayout(false);
            ((ISupportInitialize)this.dblP2SDisc).EndInit();
            this.panelTax.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelSetFormula.ResumeLayout(false);
            ((ISupportInitialize)this.txtGridSlrt).EndInit();
            this.panelSetTax.ResumeLayout(false);
            this.panelTaxGripTop.ResumeLayout(false);
            this.PanelChkLDgv.ResumeLayout(false);
            this.panelClmSet.ResumeLayout(false);
            this.Panel_StockInfo.ResumeLayout(false);
            this.PanelStkTop.ResumeLayout(false);
            this.exPanFormula.ResumeLayout(false);
            this.CmFormulsSalePer.ResumeLayout(false);
            this.panel_RateOn.ResumeLayout(false);
            this.grpBox_Rate2.ResumeLayout(false);
            ((ISupportInitialize)this.txtR2Rt).EndInit();
            this.grpBox_Rate1.ResumeLayout(false);
            ((ISupportInitialize)this.txtR1Rt).EndInit();
            this.grpBox_TrRate.ResumeLayout(false);
            ((ISupportInitialize)this.txtTrnRt).EndInit();
            this.grpBox_StkRate.ResumeLayout(false);
            ((ISupportInitialize)this.txtStkrt).EndInit();
            this.grpBox_SaleRate.ResumeLayout(false);
            ((ISupportInitialize)this.txtSlrt).EndInit();
            this.panel2.ResumeLayout(false);
            this.grpBox_Purch.ResumeLayout(false);
            ((ISupportInitialize)this.txtPurch).EndInit();
            this.grpBox_Mrp.ResumeLayout(false);
            ((ISupportInitialize)this.txtMrp).EndInit();
            this.grpBox_Rate3.ResumeLayout(false);
            ((ISupportInitialize)this.txtR3Rt).EndInit();
            this.PanelManufacture.ResumeLayout(false);
            this.PanelMfg.ResumeLayout(false);
            ((ISupportInitialize)this.DgvMfg).EndInit();
            this.PanelMButton.ResumeLayout(false);
            ((ISupportInitialize)this.numRate2).EndInit();
            ((ISupportInitialize)this.numRate1).EndInit();
            ((ISupportInitialize)this.numOpStk).EndInit();
            ((ISupportInitialize)this.numTrRate).EndInit();
            ((ISupportInitialize)this.numMrp).EndInit();
            ((ISupportInitialize)this.numStkRate).EndInit();
            ((ISupportInitialize)this.numSaleRate).EndInit();
            ((ISupportInitialize)this.numPRate).EndInit();
            this.panel_Check.ResumeLayout(false);
            ((ISupportInitialize)this.txtUnit).EndInit();
            ((ISupportInitialize)this.txtBox).EndInit();
            ((ISupportInitialize)this.numRate3).EndInit();
            this.PanelStkButton.ResumeLayout(false);
            this.panelPrdTop1.ResumeLayout(false);
            this.panelClStBatch.ResumeLayout(false);
            this.panelEx13.ResumeLayout(false);
            this.panelStype.ResumeLayout(false);
            ((ISupportInitialize)this.DgvStype).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
