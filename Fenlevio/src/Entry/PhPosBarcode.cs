/*
 * Configures layout, styling and event handlers for the form's column-setting, invoice-search and
 * party-detail panels.
 */
#region NameSpaces
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
#endregion
namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        private void InitializeComponentPart4()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            // 
            // panelClmSet
            // 
            this.panelClmSet.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.panelClmSet.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.panelClmSet.Style.GradientAngle = 90;
            this.panelClmSet.TabIndex = 84;
            this.panelClmSet.Text = "Columns Setting - 19";
            this.panelClmSet.Click += new EventHandler(this.panelClmSet_Click);
            this.panelClmSet.DoubleClick += new EventHandler(this.panelClmSet_DoubleClick);
            this.panelClmSet.MouseDown += new MouseEventHandler(this.panelClmSet_MouseDown);
            this.panelClmSet.MouseMove += new MouseEventHandler(this.panelClmSet_MouseMove);
            this.panelClmSet.MouseUp += new MouseEventHandler(this.panelClmSet_MouseUp);
            // 
            // btnClmClose
            // 
            this.btnClmClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClmClose.CallBasePaintBackground = true;
            this.btnClmClose.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnClmClose.Dock = DockStyle.Right;
            this.btnClmClose.Location = new Point(403, 0);
            this.btnClmClose.Name = "btnClmClose";
            this.btnClmClose.Size = new Size(28, 23);
            this.btnClmClose.Style = eDotNetBarStyle.Office2003;
            this.btnClmClose.TabIndex = 0;
            this.btnClmClose.Text = "X";
            this.btnClmClose.Click += new EventHandler(this.btnClmClose_Click);
            // 
            // panelClmSetDown
            // 
            this.panelClmSetDown.CanvasColor = SystemColors.Control;
            this.panelClmSetDown.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelClmSetDown.Controls.Add(this.label5);
            this.panelClmSetDown.Controls.Add(this.nmWidth);
            this.panelClmSetDown.Controls.Add(this.label2);
            this.panelClmSetDown.Controls.Add(this.btnClmSetSave);
            this.panelClmSetDown.Controls.Add(this.nmMWidth);
            this.panelClmSetDown.Controls.Add(this.label3);
            this.panelClmSetDown.Controls.Add(this.nmLWidth);
            this.panelClmSetDown.Controls.Add(this.label4);
            this.panelClmSetDown.Dock = DockStyle.Bottom;
            this.panelClmSetDown.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panelClmSetDown.Location = new Point(0, 62);
            this.panelClmSetDown.Name = "panelClmSetDown";
            this.panelClmSetDown.Size = new Size(431, 22);
            this.panelClmSetDown.Style.Alignment = StringAlignment.Center;
            this.panelClmSetDown.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelClmSetDown.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelClmSetDown.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelClmSetDown.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelClmSetDown.Style.GradientAngle = 90;
            this.panelClmSetDown.TabIndex = 85;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Left;
            this.label5.Location = new Point(314, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(62, 17);
            this.label5.TabIndex = 7;
            this.label5.Text = "P.Colour";
            this.label5.Click += new EventHandler(this.label5_Click);
            // 
            // nmWidth
            // 
            this.nmWidth.Dock = DockStyle.Left;
            this.nmWidth.Location = new Point(266, 0);
            this.nmWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nmWidth.Minimum = new decimal(new int[] { 150, 0, 0, 0 });
            this.nmWidth.Name = "nmWidth";
            this.nmWidth.Size = new Size(48, 23);
            this.nmWidth.TabIndex = 2;
            this.nmWidth.Value = new decimal(new int[] { 250, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Left;
            this.label2.Location = new Point(208, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "R.Width";
            // 
            // btnClmSetSave
            // 
            this.btnClmSetSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnClmSetSave.CallBasePaintBackground = true;
            this.btnClmSetSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnClmSetSave.Dock = DockStyle.Right;
            this.btnClmSetSave.Location = new Point(376, 0);
            this.btnClmSetSave.Name = "btnClmSetSave";
            this.btnClmSetSave.Size = new Size(55, 22);
            this.btnClmSetSave.Style = eDotNetBarStyle.Office2003;
            this.btnClmSetSave.TabIndex = 0;
            this.btnClmSetSave.Text = "Save";
            this.btnClmSetSave.Click += new EventHandler(this.btnClmSetSave_Click);
            // 
            // nmMWidth
            // 
            this.nmMWidth.Dock = DockStyle.Left;
            this.nmMWidth.Location = new Point(163, 0);
            this.nmMWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nmMWidth.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nmMWidth.Name = "nmMWidth";
            this.nmMWidth.Size = new Size(45, 23);
            this.nmMWidth.TabIndex = 4;
            this.nmMWidth.Value = new decimal(new int[] { 200, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Left;
            this.label3.Location = new Point(104, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "M.Width";
            // 
            // nmLWidth
            // 
            this.nmLWidth.Dock = DockStyle.Left;
            this.nmLWidth.Location = new Point(56, 0);
            this.nmLWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nmLWidth.Minimum = new decimal(new int[] { 450, 0, 0, 0 });
            this.nmLWidth.Name = "nmLWidth";
            this.nmLWidth.Size = new Size(48, 23);
            this.nmLWidth.TabIndex = 6;
            this.nmLWidth.Value = new decimal(new int[] { 450, 0, 0, 0 });
            this.nmLWidth.ValueChanged += new EventHandler(this.nmLWidth_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Left;
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "L.Width";
            // 
            // panelMobInvTop
            // 
            this.panelMobInvTop.CanvasColor = SystemColors.Control;
            this.panelMobInvTop.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelMobInvTop.Controls.Add(this.labelX12);
            this.panelMobInvTop.Controls.Add(this.labelX13);
            this.panelMobInvTop.Dock = DockStyle.Top;
            this.panelMobInvTop.Location = new Point(0, 0);
            this.panelMobInvTop.Name = "panelMobInvTop";
            this.panelMobInvTop.Size = new Size(331, 27);
            this.panelMobInvTop.Style.Alignment = StringAlignment.Center;
            this.panelMobInvTop.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelMobInvTop.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelMobInvTop.Style.Border = eBorderType.SingleLine;
            this.panelMobInvTop.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelMobInvTop.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelMobInvTop.Style.GradientAngle = 90;
            this.panelMobInvTop.TabIndex = 224;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.World);
            this.labelX12.Location = new Point(14, 3);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(42, 19);
            this.labelX12.TabIndex = 10028;
            this.labelX12.Text = "From :";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.World);
            this.labelX13.Location = new Point(170, 2);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(22, 19);
            this.labelX13.TabIndex = 10026;
            this.labelX13.Text = "To :";
            // 
            // panelEx6
            // 
            this.panelEx6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panelEx6.CanvasColor = SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.dgvClmSetting);
            this.panelEx6.Controls.Add(this.panelChkTop);
            this.panelEx6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panelEx6.Location = new Point(39, 793);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new Size(189, 120);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx6.Style.CornerType = eCornerType.Rounded;
            this.panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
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
            this.dgvClmSetting.BorderStyle = BorderStyle.None;
            this.dgvClmSetting.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClmSetting.ColumnHeadersVisible = false;
            this.dgvClmSetting.Columns.AddRange(new DataGridViewColumn[] {
            this.ClmCheckRow});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvClmSetting.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClmSetting.Dock = DockStyle.Fill;
            this.dgvClmSetting.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvClmSetting.Location = new Point(0, 21);
            this.dgvClmSetting.Name = "dgvClmSetting";
            this.dgvClmSetting.RowHeadersVisible = false;
            this.dgvClmSetting.Size = new Size(189, 99);
            this.dgvClmSetting.TabIndex = 86;
            // 
            // ClmCheckRow
            // 
            this.ClmCheckRow.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ClmCheckRow.FalseValue = "0";
            this.ClmCheckRow.HeaderText = "";
            this.ClmCheckRow.Name = "ClmCheckRow";
            this.ClmCheckRow.TrueValue = "1";
            this.ClmCheckRow.Width = 20;
            // 
            // panelChkTop
            // 
            this.panelChkTop.CanvasColor = SystemColors.Control;
            this.panelChkTop.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelChkTop.Controls.Add(this.btnChkClose);
            this.panelChkTop.Dock = DockStyle.Top;
            this.panelChkTop.Location = new Point(0, 0);
            this.panelChkTop.Name = "panelChkTop";
            this.panelChkTop.Size = new Size(189, 21);
            this.panelChkTop.Style.Alignment = StringAlignment.Center;
            this.panelChkTop.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.panelChkTop.Style.BackColor2.Color = Color.White;
            this.panelChkTop.Style.Border = eBorderType.SingleLine;
            this.panelChkTop.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelChkTop.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelChkTop.Style.GradientAngle = 90;
            this.panelChkTop.TabIndex = 84;
            this.panelChkTop.Text = "Columns Setting Batch - 4";
            // 
            // btnChkClose
            // 
            this.btnChkClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnChkClose.CallBasePaintBackground = true;
            this.btnChkClose.ColorTable = eButtonColor.Orange;
            this.btnChkClose.Dock = DockStyle.Right;
            this.btnChkClose.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnChkClose.Location = new Point(163, 0);
            this.btnChkClose.Name = "btnChkClose";
            this.btnChkClose.Size = new Size(26, 21);
            this.btnChkClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnChkClose.TabIndex = 1;
            this.btnChkClose.Text = "X";
            // 
            // PanelSerchInvoice
            // 
            this.PanelSerchInvoice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.PanelSerchInvoice.CanvasColor = SystemColors.Control;
            this.PanelSerchInvoice.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelSerchInvoice.Controls.Add(this.dgvYearInv);
            this.PanelSerchInvoice.Controls.Add(this.DgvSrchInvDtls);
            this.PanelSerchInvoice.Controls.Add(this.panelTextSrchInv);
            this.PanelSerchInvoice.Controls.Add(this.panelEx8);
            this.PanelSerchInvoice.Controls.Add(this.panelYearInvDown);
            this.PanelSerchInvoice.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PanelSerchInvoice.Location = new Point(735, 354);
            this.PanelSerchInvoice.Name = "PanelSerchInvoice";
            this.PanelSerchInvoice.Size = new Size(218, 98);
            this.PanelSerchInvoice.Style.Alignment = StringAlignment.Center;
            this.PanelSerchInvoice.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelSerchInvoice.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelSerchInvoice.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelSerchInvoice.Style.CornerType = eCornerType.Rounded;
            this.PanelSerchInvoice.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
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
            this.dgvYearInv.BorderStyle = BorderStyle.None;
            this.dgvYearInv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvYearInv.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvYearInv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvYearInv.Dock = DockStyle.Fill;
            this.dgvYearInv.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvYearInv.Location = new Point(0, 42);
            this.dgvYearInv.Name = "dgvYearInv";
            this.dgvYearInv.ReadOnly = true;
            this.dgvYearInv.RowHeadersVisible = false;
            this.dgvYearInv.Size = new Size(218, 35);
            this.dgvYearInv.TabIndex = 86;
            this.dgvYearInv.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvYearInv_CellDoubleClick);
            this.dgvYearInv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvYearInv_RowPostPaint);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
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
            this.DgvSrchInvDtls.BorderStyle = BorderStyle.None;
            this.DgvSrchInvDtls.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSrchInvDtls.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.DgvSrchInvDtls.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvSrchInvDtls.Dock = DockStyle.Fill;
            this.DgvSrchInvDtls.GridColor = Color.FromArgb(208, 215, 229);
            this.DgvSrchInvDtls.Location = new Point(0, 42);
            this.DgvSrchInvDtls.Name = "DgvSrchInvDtls";
            this.DgvSrchInvDtls.RowHeadersVisible = false;
            this.DgvSrchInvDtls.Size = new Size(218, 35);
            this.DgvSrchInvDtls.TabIndex = 88;
            this.DgvSrchInvDtls.Visible = false;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewCheckBoxColumn2.FalseValue = "0";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.TrueValue = "1";
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // panelTextSrchInv
            // 
            this.panelTextSrchInv.CanvasColor = SystemColors.Control;
            this.panelTextSrchInv.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelTextSrchInv.Controls.Add(this.txtYrInvSrch);
            this.panelTextSrchInv.Dock = DockStyle.Top;
            this.panelTextSrchInv.Location = new Point(0, 21);
            this.panelTextSrchInv.Name = "panelTextSrchInv";
            this.panelTextSrchInv.Size = new Size(218, 21);
            this.panelTextSrchInv.Style.Alignment = StringAlignment.Center;
            this.panelTextSrchInv.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.panelTextSrchInv.Style.BackColor2.Color = Color.White;
            this.panelTextSrchInv.Style.Border = eBorderType.SingleLine;
            this.panelTextSrchInv.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelTextSrchInv.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelTextSrchInv.Style.GradientAngle = 90;
            this.panelTextSrchInv.TabIndex = 84;
            // 
            // txtYrInvSrch
            // 
            this.txtYrInvSrch.Border.Class = "TextBoxBorder";
            this.txtYrInvSrch.Border.CornerType = eCornerType.Square;
            this.txtYrInvSrch.ButtonCustom.Text = "Print";
            this.txtYrInvSrch.ButtonCustom2.Text = "X";
            this.txtYrInvSrch.CharacterCasing = CharacterCasing.Upper;
            this.txtYrInvSrch.Dock = DockStyle.Right;
            this.txtYrInvSrch.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.txtYrInvSrch.FocusHighlightEnabled = true;
            this.txtYrInvSrch.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtYrInvSrch.Location = new Point(61, 0);
            this.txtYrInvSrch.Name = "txtYrInvSrch";
            this.txtYrInvSrch.Size = new Size(157, 20);
            this.txtYrInvSrch.TabIndex = 10015;
            this.txtYrInvSrch.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtYrInvSrch.WatermarkColor = SystemColors.ButtonShadow;
            this.txtYrInvSrch.WatermarkText = "Type Here Search Text";
            this.txtYrInvSrch.TextChanged += new EventHandler(this.txtYrInvSrch_TextChanged);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.btnSrchInvClose);
            this.panelEx8.Dock = DockStyle.Top;
            this.panelEx8.Location = new Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new Size(218, 21);
            this.panelEx8.Style.Alignment = StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.panelEx8.Style.BackColor2.Color = Color.White;
            this.panelEx8.Style.Border = eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 87;
            this.panelEx8.Text = "Search Invoice";
            // 
            // btnSrchInvClose
            // 
            this.btnSrchInvClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnSrchInvClose.CallBasePaintBackground = true;
            this.btnSrchInvClose.ColorTable = eButtonColor.Orange;
            this.btnSrchInvClose.Dock = DockStyle.Right;
            this.btnSrchInvClose.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSrchInvClose.Location = new Point(192, 0);
            this.btnSrchInvClose.Name = "btnSrchInvClose";
            this.btnSrchInvClose.Size = new Size(26, 21);
            this.btnSrchInvClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSrchInvClose.TabIndex = 1;
            this.btnSrchInvClose.Text = "X";
            this.btnSrchInvClose.Click += new EventHandler(this.btnSrchInvClose_Click);
            // 
            // panelYearInvDown
            // 
            this.panelYearInvDown.CanvasColor = SystemColors.Control;
            this.panelYearInvDown.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelYearInvDown.Dock = DockStyle.Bottom;
            this.panelYearInvDown.Location = new Point(0, 77);
            this.panelYearInvDown.Name = "panelYearInvDown";
            this.panelYearInvDown.Size = new Size(218, 21);
            this.panelYearInvDown.Style.BackColor1.Color = Color.FromArgb(255, 192, 192);
            this.panelYearInvDown.Style.BackColor2.Color = Color.White;
            this.panelYearInvDown.Style.Border = eBorderType.SingleLine;
            this.panelYearInvDown.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelYearInvDown.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelYearInvDown.Style.GradientAngle = 90;
            this.panelYearInvDown.TabIndex = 89;
            // 
            // PanelParty
            // 
            this.PanelParty.CanvasColor = SystemColors.Control;
            this.PanelParty.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.PanelParty.Controls.Add(this.panelEx7);
            this.PanelParty.Controls.Add(this.panelCl);
            this.PanelParty.Controls.Add(this.panelPartyDtls);
            this.PanelParty.Controls.Add(this.PanelPButton);
            this.PanelParty.Controls.Add(this.panelPartyInfoTop);
            this.PanelParty.Controls.Add(this.panelPartyBalance);
            this.PanelParty.Location = new Point(46, 148);
            this.PanelParty.Name = "PanelParty";
            this.PanelParty.Size = new Size(292, 262);
            this.PanelParty.Style.Alignment = StringAlignment.Center;
            this.PanelParty.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.PanelParty.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.PanelParty.Style.Border = eBorderType.SingleLine;
            this.PanelParty.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.PanelParty.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.PanelParty.Style.GradientAngle = 90;
            this.PanelParty.TabIndex = 10025;
            this.PanelParty.Visible = false;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.dblDebTot);
            this.panelEx7.Controls.Add(this.dblCrdTot);
            this.panelEx7.Dock = DockStyle.Bottom;
            this.panelEx7.Location = new Point(0, 199);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new Size(292, 21);
            this.panelEx7.Style.Alignment = StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 10018;
            // 
            // dblDebTot
            // 
            this.dblDebTot.AllowDrop = true;
            this.dblDebTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDebTot.BackgroundStyle.CornerType = eCornerType.Square;
            this.dblDebTot.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dblDebTot.Dock = DockStyle.Right;
            this.dblDebTot.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dblDebTot.Increment = 1D;
            this.dblDebTot.IsInputReadOnly = true;
            this.dblDebTot.Location = new Point(115, 0);
            this.dblDebTot.Name = "dblDebTot";
            this.dblDebTot.Size = new Size(90, 23);
            this.dblDebTot.TabIndex = 10023;
            // 
            // dblCrdTot
            // 
            this.dblCrdTot.AllowDrop = true;
            this.dblCrdTot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblCrdTot.BackgroundStyle.CornerType = eCornerType.Square;
            this.dblCrdTot.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dblCrdTot.Dock = DockStyle.Right;
            this.dblCrdTot.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dblCrdTot.Increment = 1D;
            this.dblCrdTot.IsInputReadOnly = true;
            this.dblCrdTot.Location = new Point(205, 0);
            this.dblCrdTot.Name = "dblCrdTot";
            this.dblCrdTot.Size = new Size(87, 23);
            this.dblCrdTot.TabIndex = 10022;
            // 
            // panelCl
            // 
            this.panelCl.CanvasColor = SystemColors.Control;
            this.panelCl.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelCl.Controls.Add(this.labelX18);
            this.panelCl.Controls.Add(this.dbCl1);
            this.panelCl.Controls.Add(this.dbCl2);
            this.panelCl.Dock = DockStyle.Bottom;
            this.panelCl.Location = new Point(0, 220);
            this.panelCl.Name = "panelCl";
            this.panelCl.Size = new Size(292, 21);
            this.panelCl.Style.Alignment = StringAlignment.Center;
            this.panelCl.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelCl.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelCl.Style.Border = eBorderType.SingleLine;
            this.panelCl.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelCl.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelCl.Style.GradientAngle = 90;
            this.panelCl.TabIndex = 10017;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = Color.Transparent;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX18.Dock = DockStyle.Right;
            this.labelX18.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.World);
            this.labelX18.Location = new Point(13, 0);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new Size(102, 21);
            this.labelX18.TabIndex = 10019;
            this.labelX18.Text = "Closing Balance :";
            this.labelX18.TextAlignment = StringAlignment.Far;
            // 
            // dbCl1
            // 
            this.dbCl1.AllowDrop = true;
            this.dbCl1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbCl1.BackgroundStyle.CornerType = eCornerType.Square;
            this.dbCl1.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dbCl1.Dock = DockStyle.Right;
            this.dbCl1.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dbCl1.ForeColor = Color.Blue;
            this.dbCl1.Increment = 1D;
            this.dbCl1.IsInputReadOnly = true;
            this.dbCl1.Location = new Point(115, 0);
            this.dbCl1.Name = "dbCl1";
            this.dbCl1.Size = new Size(90, 23);
            this.dbCl1.TabIndex = 10023;
            // 
            // dbCl2
            // 
            this.dbCl2.AllowDrop = true;
            this.dbCl2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dbCl2.BackgroundStyle.CornerType = eCornerType.Square;
            this.dbCl2.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dbCl2.Dock = DockStyle.Right;
            this.dbCl2.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dbCl2.ForeColor = Color.FromArgb(255, 128, 128);
            this.dbCl2.Increment = 1D;
            this.dbCl2.IsInputReadOnly = true;
            this.dbCl2.Location = new Point(205, 0);
            this.dbCl2.Name = "dbCl2";
            this.dbCl2.Size = new Size(87, 23);
            this.dbCl2.TabIndex = 10022;
            // 
            // panelPartyDtls
            // 
            this.panelPartyDtls.CanvasColor = SystemColors.Control;
            this.panelPartyDtls.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelPartyDtls.Controls.Add(this.panelEx15);
            this.panelPartyDtls.Controls.Add(this.panelCustLicno);
            this.panelPartyDtls.Controls.Add(this.panelEx13);
            this.panelPartyDtls.Controls.Add(this.panelEx12);
            this.panelPartyDtls.Controls.Add(this.panelEx11);
            this.panelPartyDtls.Controls.Add(this.panelEx10);
            this.panelPartyDtls.Controls.Add(this.panelEx9);
            this.panelPartyDtls.Controls.Add(this.txtEditFnsysid);
            this.panelPartyDtls.Controls.Add(this.txtSrin);
            this.panelPartyDtls.Location = new Point(24, 55);
            this.panelPartyDtls.Name = "panelPartyDtls";
            this.panelPartyDtls.Size = new Size(249, 188);
            this.panelPartyDtls.Style.Alignment = StringAlignment.Center;
            this.panelPartyDtls.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelPartyDtls.Style.BackColor2.Color = Color.White;
            this.panelPartyDtls.Style.BorderColor.Color = Color.White;
            this.panelPartyDtls.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelPartyDtls.Style.GradientAngle = 90;
            this.panelPartyDtls.TabIndex = 210;
            this.panelPartyDtls.Visible = false;
            // 
            // panelEx15
            // 
            this.panelEx15.CanvasColor = SystemColors.Control;
            this.panelEx15.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx15.Controls.Add(this.dblDisc);
            this.panelEx15.Dock = DockStyle.Top;
            this.panelEx15.Location = new Point(0, 124);
            this.panelEx15.Name = "panelEx15";
            this.panelEx15.Size = new Size(249, 23);
            this.panelEx15.Style.Alignment = StringAlignment.Center;
            this.panelEx15.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx15.Style.BackColor2.Color = Color.White;
            this.panelEx15.Style.BorderColor.Color = Color.White;
            this.panelEx15.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx15.Style.GradientAngle = 90;
            this.panelEx15.TabIndex = 216;
            // 
            // dblDisc
            // 
            this.dblDisc.AllowEmptyState = false;
            this.dblDisc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblDisc.BackgroundStyle.CornerType = eCornerType.Square;
            this.dblDisc.ButtonFreeText.Shortcut = eShortcut.F2;
            this.dblDisc.Dock = DockStyle.Left;
            this.dblDisc.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dblDisc.Increment = 1D;
            this.dblDisc.Location = new Point(0, 0);
            this.dblDisc.MaxValue = 99.99D;
            this.dblDisc.MinValue = 0D;
            this.dblDisc.Name = "dblDisc";
            this.dblDisc.ShowUpDown = true;
            this.dblDisc.Size = new Size(102, 22);
            this.dblDisc.TabIndex = 22;
            this.dblDisc.WatermarkColor = SystemColors.ControlDark;
            this.dblDisc.WatermarkText = "Discount";
            // 
            // panelCustLicno
            // 
            this.panelCustLicno.CanvasColor = SystemColors.Control;
            this.panelCustLicno.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelCustLicno.Controls.Add(this.txtdrugLic3);
            this.panelCustLicno.Controls.Add(this.txtdrugLic2);
            this.panelCustLicno.Controls.Add(this.txtDrugLic1);
            this.panelCustLicno.Dock = DockStyle.Top;
            this.panelCustLicno.Location = new Point(0, 103);
            this.panelCustLicno.Name = "panelCustLicno";
            this.panelCustLicno.Size = new Size(249, 21);
            this.panelCustLicno.Style.Alignment = StringAlignment.Center;
            this.panelCustLicno.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelCustLicno.Style.BackColor2.Color = Color.White;
            this.panelCustLicno.Style.BorderColor.Color = Color.White;
            this.panelCustLicno.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelCustLicno.Style.GradientAngle = 90;
            this.panelCustLicno.TabIndex = 215;
            // 
            // txtdrugLic3
            // 
            this.txtdrugLic3.Border.Class = "TextBoxBorder";
            this.txtdrugLic3.Border.CornerType = eCornerType.Square;
            this.txtdrugLic3.CharacterCasing = CharacterCasing.Upper;
            this.txtdrugLic3.Dock = DockStyle.Fill;
            this.txtdrugLic3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtdrugLic3.Location = new Point(193, 0);
            this.txtdrugLic3.MaxLength = 20;
            this.txtdrugLic3.Name = "txtdrugLic3";
            this.txtdrugLic3.Size = new Size(56, 22);
            this.txtdrugLic3.TabIndex = 24;
            this.txtdrugLic3.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtdrugLic3.WatermarkColor = SystemColors.ControlDark;
            this.txtdrugLic3.WatermarkText = "Licence 3";
            // 
            // txtdrugLic2
            // 
            this.txtdrugLic2.Border.Class = "TextBoxBorder";
            this.txtdrugLic2.Border.CornerType = eCornerType.Square;
            this.txtdrugLic2.CharacterCasing = CharacterCasing.Upper;
            this.txtdrugLic2.Dock = DockStyle.Left;
            this.txtdrugLic2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtdrugLic2.Location = new Point(102, 0);
            this.txtdrugLic2.MaxLength = 20;
            this.txtdrugLic2.Name = "txtdrugLic2";
            this.txtdrugLic2.Size = new Size(91, 22);
            this.txtdrugLic2.TabIndex = 23;
            this.txtdrugLic2.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtdrugLic2.WatermarkColor = SystemColors.ControlDark;
            this.txtdrugLic2.WatermarkText = "Licence 2";
            // 
            // txtDrugLic1
            // 
            this.txtDrugLic1.Border.Class = "TextBoxBorder";
            this.txtDrugLic1.Border.CornerType = eCornerType.Square;
            this.txtDrugLic1.CharacterCasing = CharacterCasing.Upper;
            this.txtDrugLic1.Dock = DockStyle.Left;
            this.txtDrugLic1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtDrugLic1.Location = new Point(0, 0);
            this.txtDrugLic1.MaxLength = 20;
            this.txtDrugLic1.Name = "txtDrugLic1";
            this.txtDrugLic1.Size = new Size(102, 22);
            this.txtDrugLic1.TabIndex = 21;
            this.txtDrugLic1.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtDrugLic1.WatermarkColor = SystemColors.ControlDark;
            this.txtDrugLic1.WatermarkText = "Licence 1";
            // 
            // panelEx13
            // 
            this.panelEx13.CanvasColor = SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx13.Controls.Add(this.txtEntryPan);
            this.panelEx13.Controls.Add(this.txtTin);
            this.panelEx13.Dock = DockStyle.Top;
            this.panelEx13.Location = new Point(0, 82);
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new Size(249, 21);
            this.panelEx13.Style.Alignment = StringAlignment.Center;
            this.panelEx13.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx13.Style.BackColor2.Color = Color.White;
            this.panelEx13.Style.BorderColor.Color = Color.White;
            this.panelEx13.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx13.Style.GradientAngle = 90;
            this.panelEx13.TabIndex = 214;
            // 
            // txtEntryPan
            // 
            this.txtEntryPan.Border.Class = "TextBoxBorder";
            this.txtEntryPan.Border.CornerType = eCornerType.Square;
            this.txtEntryPan.CharacterCasing = CharacterCasing.Upper;
            this.txtEntryPan.Dock = DockStyle.Right;
            this.txtEntryPan.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.txtEntryPan.FocusHighlightEnabled = true;
            this.txtEntryPan.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtEntryPan.Location = new Point(133, 0);
            this.txtEntryPan.MaxLength = 10;
            this.txtEntryPan.Name = "txtEntryPan";
            this.txtEntryPan.Size = new Size(116, 22);
            this.txtEntryPan.TabIndex = 26;
            this.txtEntryPan.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtEntryPan.WatermarkColor = SystemColors.ControlDark;
            this.txtEntryPan.WatermarkText = "Pan";
            // 
            // txtTin
            // 
            this.txtTin.Border.Class = "TextBoxBorder";
            this.txtTin.Border.CornerType = eCornerType.Square;
            this.txtTin.CharacterCasing = CharacterCasing.Upper;
            this.txtTin.Dock = DockStyle.Left;
            this.txtTin.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            this.txtTin.FocusHighlightEnabled = true;
            this.txtTin.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTin.Location = new Point(0, 0);
            this.txtTin.MaxLength = 20;
            this.txtTin.Name = "txtTin";
            this.txtTin.Size = new Size(150, 22);
            this.txtTin.TabIndex = 25;
            this.txtTin.WatermarkBehavior = eWatermarkBehavior.HideNonEmpty;
            this.txtTin.WatermarkColor = SystemColors.ControlDark;
            this.txtTin.WatermarkText = "GSTIN";
            this.txtTin.KeyPress += new KeyPressEventHandler(this.txtTin_KeyPress);
            // 
            // panelEx12
            // 
            this.panelEx12.CanvasColor = SystemColors.Control;
            this.panelEx12.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12.Controls.Add(this.txtPhNo);
            this.panelEx12.Controls.Add(this.txtTwnCty);
            this.panelEx12.Dock = DockStyle.Top;
            this.panelEx12.Location = new Point(0, 61);
        }
    }
}
