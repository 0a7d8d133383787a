using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class GarmentPos
    {
        #region "Component Part 4 definition"

        /// <summary>
        /// Part 4 of the InitializeComponent Method of the Form or UserControl.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarmentPos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.txtrt.Increment = 1D;
            this.txtrt.Location = new System.Drawing.Point(576, 0);
            this.txtrt.Name = "txtrt";
            this.txtrt.Size = new System.Drawing.Size(2, 23);
            this.txtrt.TabIndex = 228;
            this.txtrt.Visible = false;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(711, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(51, 22);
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
            this.panelDisc.Location = new System.Drawing.Point(762, 0);
            this.panelDisc.Name = "panelDisc";
            this.panelDisc.Size = new System.Drawing.Size(85, 22);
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
            this.txtdsc.Increment = 1D;
            this.txtdsc.Location = new System.Drawing.Point(0, 0);
            this.txtdsc.MaxValue = 99.98999999999999D;
            this.txtdsc.MinValue = -99.98999999999999D;
            this.txtdsc.Name = "txtdsc";
            this.txtdsc.ShowUpDown = true;
            this.txtdsc.Size = new System.Drawing.Size(81, 20);
            this.txtdsc.TabIndex = 12;
            this.txtdsc.ValueChanged += new System.EventHandler(this.txtdsc_ValueChanged);
            this.txtdsc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdsc_KeyPress);
            // 
            // panelDiscAmt
            // 
            this.panelDiscAmt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDiscAmt.Controls.Add(this.txtDscAmt);
            this.panelDiscAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDiscAmt.Location = new System.Drawing.Point(847, 0);
            this.panelDiscAmt.Name = "panelDiscAmt";
            this.panelDiscAmt.Size = new System.Drawing.Size(79, 22);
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
            this.txtDscAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDscAmt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtDscAmt.Increment = 1D;
            this.txtDscAmt.Location = new System.Drawing.Point(0, 0);
            this.txtDscAmt.Name = "txtDscAmt";
            this.txtDscAmt.Size = new System.Drawing.Size(75, 23);
            this.txtDscAmt.TabIndex = 74;
            // 
            // panelTotAmt
            // 
            this.panelTotAmt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelTotAmt.Controls.Add(this.txttot);
            this.panelTotAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTotAmt.Location = new System.Drawing.Point(926, 0);
            this.panelTotAmt.Name = "panelTotAmt";
            this.panelTotAmt.Size = new System.Drawing.Size(93, 22);
            this.panelTotAmt.TabIndex = 9;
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
            this.txttot.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttot.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txttot.Increment = 1D;
            this.txttot.Location = new System.Drawing.Point(0, 0);
            this.txttot.Name = "txttot";
            this.txttot.Size = new System.Drawing.Size(89, 23);
            this.txttot.TabIndex = 73;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtRemark);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(331, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(245, 22);
            this.panel2.TabIndex = 1;
            // 
            // txtRemark
            // 
            // 
            // 
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(0, 0);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(245, 20);
            this.txtRemark.TabIndex = 0;
            this.txtRemark.Visible = false;
            this.txtRemark.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtRemark.WatermarkText = "Invouce No / word";
            this.txtRemark.Enter += new System.EventHandler(this.txtRemark_Enter);
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            this.txtRemark.Leave += new System.EventHandler(this.txtRemark_Leave);
            // 
            // cmbsale
            // 
            this.cmbsale.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.cmbsale.DisplayMember = "Text";
            this.cmbsale.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbsale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbsale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsale.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbsale.FormattingEnabled = true;
            this.cmbsale.ItemHeight = 16;
            this.cmbsale.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbsale.Location = new System.Drawing.Point(256, 0);
            this.cmbsale.Name = "cmbsale";
            this.cmbsale.Size = new System.Drawing.Size(75, 22);
            this.cmbsale.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbsale.TabIndex = 238;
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
            this.cmbcrd.DisplayMember = "Text";
            this.cmbcrd.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcrd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcrd.FormattingEnabled = true;
            this.cmbcrd.ItemHeight = 16;
            this.cmbcrd.Items.AddRange(new object[] {
            this.comboItem9,
            this.comboItem10,
            this.comboItem3});
            this.cmbcrd.Location = new System.Drawing.Point(181, 0);
            this.cmbcrd.Name = "cmbcrd";
            this.cmbcrd.Size = new System.Drawing.Size(75, 22);
            this.cmbcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbcrd.TabIndex = 239;
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Credit";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Cash";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Card";
            // 
            // PanelStkDtlB
            // 
            this.PanelStkDtlB.AllowDrop = true;
            this.PanelStkDtlB.CanvasColor = System.Drawing.Color.Transparent;
            this.PanelStkDtlB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelStkDtlB.Controls.Add(this.panelTaxPB);
            this.PanelStkDtlB.Controls.Add(this.PanelStockB);
            this.PanelStkDtlB.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelStkDtlB.Location = new System.Drawing.Point(0, 0);
            this.PanelStkDtlB.Name = "PanelStkDtlB";
            this.PanelStkDtlB.Size = new System.Drawing.Size(181, 22);
            this.PanelStkDtlB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtlB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStkDtlB.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkDtlB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtlB.Style.BorderWidth = 0;
            this.PanelStkDtlB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtlB.Style.GradientAngle = 90;
            this.PanelStkDtlB.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtlB.TabIndex = 244;
            // 
            // panelTaxPB
            // 
            this.panelTaxPB.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTaxPB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelTaxPB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTaxPB.Location = new System.Drawing.Point(0, 0);
            this.panelTaxPB.Name = "panelTaxPB";
            this.panelTaxPB.Size = new System.Drawing.Size(117, 22);
            this.panelTaxPB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTaxPB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelTaxPB.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTaxPB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTaxPB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTaxPB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTaxPB.Style.GradientAngle = 90;
            this.panelTaxPB.TabIndex = 223;
            // 
            // PanelStockB
            // 
            this.PanelStockB.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStockB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelStockB.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelStockB.Location = new System.Drawing.Point(117, 0);
            this.PanelStockB.Name = "PanelStockB";
            this.PanelStockB.Size = new System.Drawing.Size(64, 22);
            this.PanelStockB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.PanelStockB.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStockB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStockB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStockB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStockB.Style.GradientAngle = 90;
            this.PanelStockB.TabIndex = 224;
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelParty.Controls.Add(this.PanelPart);
            this.PanelParty.Controls.Add(this.DgvParty);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Controls.Add(this.panelPartyTop);
            this.PanelParty.Location = new System.Drawing.Point(20, 177);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new System.Drawing.Size(253, 43);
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
            this.PanelPart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.PanelPart.Size = new System.Drawing.Size(253, 0);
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
            // txtOtherLic
            // 
            // 
            // 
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
            // 
            // 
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
            this.txtSrin.WatermarkText = "SRIN";
            this.txtSrin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrin_KeyPress);
            // 
            // txtTin
            // 
            // 
            // 
            // 
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTin.Location = new System.Drawing.Point(5, 101);
            this.txtTin.MaxLength = 11;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new System.Drawing.Size(115, 20);
            this.txtTin.TabIndex = 6;
            this.txtTin.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtTin.WatermarkText = "TIN";
            this.txtTin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // dblDisc
            // 
            // 
            // 
            // 
            this.dblDisc.AllowEmptyState = false;
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dblDisc.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblDisc.Increment = 1D;
            this.dblDisc.Location = new System.Drawing.Point(170, 125);
            this.dblDisc.MaxValue = 99.98999999999999D;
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
            // 
            // 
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
            // 
            // 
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
            // 
            // 
            // 
            this.txtAddrr2.Border.Class = "TextBoxBorder";
            this.txtAddrr2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr2.Location = new System.Drawing.Point(5, 53);
            this.txtAddrr2.MaxLength = 50;
            this.txtAddrr2.Name = "txtAddrr2";
            this.txtAddrr2.Size = new System.Drawing.Size(235, 20);
            this.txtAddrr2.TabIndex = 3;
            this.txtAddrr2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddrr2.WatermarkText = "Address";
            this.txtAddrr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr2_KeyPress);
            // 
            // txtAddrr1
            // 
            // 
            // 
            // 
            this.txtAddrr1.Border.Class = "TextBoxBorder";
            this.txtAddrr1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddrr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddrr1.Location = new System.Drawing.Point(5, 29);
            this.txtAddrr1.MaxLength = 50;
            this.txtAddrr1.Name = "txtAddrr1";
            this.txtAddrr1.Size = new System.Drawing.Size(235, 20);
            this.txtAddrr1.TabIndex = 2;
            this.txtAddrr1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtAddrr1.WatermarkText = "Address ";
            this.txtAddrr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddrr1_KeyPress);
            // 
            // txtSuplName
            // 
            // 
            // 
            // 
            this.txtSuplName.Border.Class = "TextBoxBorder";
            this.txtSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSuplName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuplName.Location = new System.Drawing.Point(3, 3);
            this.txtSuplName.MaxLength = 50;
            this.txtSuplName.Name = "txtSuplName";
            this.txtSuplName.Size = new System.Drawing.Size(235, 20);
            this.txtSuplName.TabIndex = 1;
            this.txtSuplName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtSuplName.WatermarkText = "Supplier's Name";
            this.txtSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuplName_KeyPress);
            // 
            // DgvParty
            // 
            this.DgvParty.AllowUserToAddRows = false;
            this.DgvParty.AllowUserToDeleteRows = false;
            this.DgvParty.AllowUserToResizeRows = false;
            this.DgvParty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvParty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.DgvParty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvParty.ColumnHeadersVisible = false;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvParty.DefaultCellStyle = dataGridViewCellStyle22;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvParty.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvParty.Location = new System.Drawing.Point(0, 23);
            this.DgvParty.Name = "DgvParty";
            this.DgvParty.ReadOnly = true;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvParty.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.DgvParty.RowHeadersVisible = false;
            this.DgvParty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvParty.Size = new System.Drawing.Size(253, 0);
            this.DgvParty.TabIndex = 219;
            // 
            // PanelPButton
            // 
            this.PanelPButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.PanelPButton.Controls.Add(this.btnEditParty);
            this.PanelPButton.Controls.Add(this.btnNewParty);
            this.PanelPButton.Controls.Add(this.btnPCancel);
            this.PanelPButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelPButton.Location = new System.Drawing.Point(0, 22);
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPButton.Size = new System.Drawing.Size(253, 21);
            // 
            // 
            // 
            this.PanelPButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelPButton.Style.BackColor2.Color = System.Drawing.Color.White;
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
            this.btnEditParty.Location = new System.Drawing.Point(64, 0);
            this.btnEditParty.Name = "btnEditParty";
            this.btnEditParty.Size = new System.Drawing.Size(55, 21);
            this.btnEditParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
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
            this.btnNewParty.Location = new System.Drawing.Point(119, 0);
            this.btnNewParty.Name = "btnNewParty";
            this.btnNewParty.Size = new System.Drawing.Size(79, 21);
            this.btnNewParty.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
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
            this.btnPCancel.Location = new System.Drawing.Point(198, 0);
            this.btnPCancel.Name = "btnPCancel";
            this.btnPCancel.Size = new System.Drawing.Size(55, 21);
            this.btnPCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnPCancel.TabIndex = 11;
            this.btnPCancel.Text = "&Cancel";
            this.btnPCancel.Click += new System.EventHandler(this.btnPCancel_Click);
            // 
            // panelPartyTop
            // 
            this.panelPartyTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPartyTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelPartyTop.Controls.Add(this.btnPartyClose);
            this.panelPartyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPartyTop.Location = new System.Drawing.Point(0, 0);
            this.panelPartyTop.Name = "panelPartyTop";
            this.panelPartyTop.Size = new System.Drawing.Size(253, 23);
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
            this.btnPartyClose.Location = new System.Drawing.Point(230, 0);
            this.btnPartyClose.Name = "btnPartyClose";
            this.btnPartyClose.Size = new System.Drawing.Size(23, 23);
            this.btnPartyClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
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
            this.PanelFind.Size = new System.Drawing.Size(1019, 46);
            this.PanelFind.TabIndex = 219;
            this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // dgvsale
            // 
            this.dgvsale.AllowUserToAddRows = false;
            this.dgvsale.AllowUserToDeleteRows = false;
            this.dgvsale.AllowUserToOrderColumns = true;
            this.dgvsale.AllowUserToResizeColumns = false;
            this.dgvsale.AllowUserToResizeRows = false;
            this.dgvsale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvsale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            this.dgvsale.ContextMenuStrip = this.cntxMenuSort1;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvsale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvsale.Location = new System.Drawing.Point(0, 21);
            this.dgvsale.Name = "dgvsale";
            this.dgvsale.ReadOnly = true;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvsale.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvsale.RowHeadersVisible = false;
            this.dgvsale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsale.Size = new System.Drawing.Size(1019, 25);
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
            this.uploadSalesDataToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.uploadSalesDataToolStripMenuItem.Name = "uploadSalesDataToolStripMenuItem";
            this.uploadSalesDataToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.uploadSalesDataToolStripMenuItem.Text = "Upload Sales Data";
            this.uploadSalesDataToolStripMenuItem.Click += new System.EventHandler(this.uploadSalesDataToolStripMenuItem_Click);
            // 
            // panelFindTop
            // 
            this.panelFindTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFindTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelFindTop.Controls.Add(this.MskTDt);
            this.panelFindTop.Controls.Add(this.labelX11);
            this.panelFindTop.Controls.Add(this.MskFDt);
            this.panelFindTop.Controls.Add(this.labelX7);
            this.panelFindTop.Controls.Add(this.panelSerch);
            this.panelFindTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFindTop.Location = new System.Drawing.Point(0, 0);
            this.panelFindTop.Name = "panelFindTop";
            this.panelFindTop.Size = new System.Drawing.Size(1019, 21);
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
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.MskTDt.TabIndex = 10026;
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
            this.labelX11.Location = new System.Drawing.Point(157, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(24, 16);
            this.labelX11.TabIndex = 10025;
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
            // 
            // 
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.MskFDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("MskFDt.ButtonCustom.Image")));
            this.MskFDt.ButtonCustom.Visible = true;
            this.MskFDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MskFDt.FocusHighlightEnabled = true;
        }

        #endregion
    }
}
