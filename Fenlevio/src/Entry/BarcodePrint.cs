/*
 * Sets layout, styling, grid columns and event handlers for the form's controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class BarcodePrint : System.Windows.Forms.Form
	{
        #region Designer
        /// <summary>
        /// Controls must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenlevio.Entry.BarcodePrint));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx4.Size = new System.Drawing.Size(340, 35);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // DGV_Invoice
            this.DGV_Invoice.AllowUserToAddRows = false;
            this.DGV_Invoice.AllowUserToDeleteRows = false;
            this.DGV_Invoice.AllowUserToResizeColumns = false;
            this.DGV_Invoice.AllowUserToResizeRows = false;
            this.DGV_Invoice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Invoice.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Invoice.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Invoice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Invoice.Location = new System.Drawing.Point(0, 0);
            this.DGV_Invoice.Name = "DGV_Invoice";
            this.DGV_Invoice.RowHeadersWidth = 5;
            this.DGV_Invoice.Size = new System.Drawing.Size(340, 35);
            this.DGV_Invoice.TabIndex = 4;
            this.DGV_Invoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
            this.DGV_Invoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Invoice_KeyDown);
            // groupPanel1
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(340, 29);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 4;
            // txtFind
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFind.ButtonCustom.Image")));
            this.txtFind.ButtonCustom.Visible = true;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(94, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(240, 22);
            this.txtFind.TabIndex = 8;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.ButtonCustom2Click += new System.EventHandler(this.txtFind_ButtonCustom2Click);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfind_KeyPress);
            // panelGrd
            this.panelGrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelGrd.Controls.Add(this.PanelPrd);
            this.panelGrd.Controls.Add(this.DGV_Purchase);
            this.panelGrd.Controls.Add(this.Dt_InputC);
            this.panelGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrd.Location = new System.Drawing.Point(1, 93);
            this.panelGrd.Name = "panelGrd";
            this.panelGrd.Size = new System.Drawing.Size(1026, 332);
            this.panelGrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGrd.Style.GradientAngle = 90;
            this.panelGrd.TabIndex = 1;
            // PanelPrd
            this.PanelPrd.Controls.Add(this.DGV_Prd);
            this.PanelPrd.Controls.Add(this.DgvBatch);
            this.PanelPrd.Controls.Add(this.txt_prdName);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPrd.Location = new System.Drawing.Point(614, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(412, 332);
            this.PanelPrd.TabIndex = 8;
            this.PanelPrd.Visible = false;
            // DGV_Prd
            this.DGV_Prd.AllowUserToAddRows = false;
            this.DGV_Prd.AllowUserToOrderColumns = true;
            this.DGV_Prd.AllowUserToResizeRows = false;
            this.DGV_Prd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Prd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Prd.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Prd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Prd.Location = new System.Drawing.Point(0, 22);
            this.DGV_Prd.Name = "DGV_Prd";
            this.DGV_Prd.ReadOnly = true;
            this.DGV_Prd.RowHeadersVisible = false;
            this.DGV_Prd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Prd.Size = new System.Drawing.Size(412, 310);
            this.DGV_Prd.TabIndex = 3;
            this.DGV_Prd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellClick);
            this.DGV_Prd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Prd_CellDoubleClick);
            this.DGV_Prd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Prd_KeyPress);
            this.DGV_Prd.Leave += new System.EventHandler(this.DGV_Prd_Leave);
            // DgvBatch
            this.DgvBatch.AllowUserToAddRows = false;
            this.DgvBatch.AllowUserToResizeRows = false;
            this.DgvBatch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBatch.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvBatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvBatch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DgvBatch.Location = new System.Drawing.Point(0, 22);
            this.DgvBatch.Name = "DgvBatch";
            this.DgvBatch.ReadOnly = true;
            this.DgvBatch.RowHeadersVisible = false;
            this.DgvBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBatch.Size = new System.Drawing.Size(412, 310);
            this.DgvBatch.TabIndex = 206;
            this.DgvBatch.Visible = false;
            // txt_prdName
            this.txt_prdName.Border.Class = "TextBoxBorder";
            this.txt_prdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_prdName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txt_prdName.ButtonCustom.Image")));
            this.txt_prdName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_prdName.ContextMenuStrip = this.cmAddProduct;
            this.txt_prdName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_prdName.Location = new System.Drawing.Point(0, 0);
            this.txt_prdName.Name = "txt_prdName";
            this.txt_prdName.Size = new System.Drawing.Size(412, 22);
            this.txt_prdName.TabIndex = 6;
            this.txt_prdName.WatermarkText = "ProductName";
            this.txt_prdName.TextChanged += new System.EventHandler(this.txt_prdName_TextChanged);
            this.txt_prdName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyDown);
            this.txt_prdName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_prdName_KeyPress);
            this.txt_prdName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyUp);
            this.txt_prdName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_prdName_MouseUp);
            // cmAddProduct
            this.cmAddProduct.ImageScalingSize = new System.Drawing.Size(10, 10);
            this.cmAddProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmNewPrd});
            this.cmAddProduct.Name = "contextMenuStrip1";
            this.cmAddProduct.ShowImageMargin = false;
            this.cmAddProduct.Size = new System.Drawing.Size(148, 26);
            // cmNewPrd
            this.cmNewPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmNewPrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmNewPrd.Name = "cmNewPrd";
            this.cmNewPrd.Size = new System.Drawing.Size(147, 22);
            this.cmNewPrd.Text = "Add New Product";
            this.cmNewPrd.Click += new System.EventHandler(this.cmNewPrd_Click);
            // DGV_Purchase
            this.DGV_Purchase.AllowUserToAddRows = false;
            this.DGV_Purchase.AllowUserToOrderColumns = true;
            this.DGV_Purchase.AllowUserToResizeRows = false;
            this.DGV_Purchase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Purchase.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Purchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_Purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSysprd,
            this.ColumnSlNo,
            this.ColumnPrdName,
            this.ColPrdPack,
            this.ColumnPrdCode,
            this.ColumnType,
            this.ColumnSize,
            this.ColumnExDt,
            this.ColumnPRate,
            this.ColumnMRP,
            this.ColumnReRate,
            this.ColumnStkRate,
            this.ColumnTrRate,
            this.ColumnQnty,
            this.ColumnFree,
            this.ColumnDiscp,
            this.ColumnDiscAmt,
            this.ColumnTotal,
            this.ColumnNB,
            this.ColumnMark,
            this.ColumnTaxid,
            this.ColumnBatchId,
            this.ColumnTaxAmt,
            this.ColumnSysno,
            this.ColumnId,
            this.ColumnTaxType,
            this.ColPSys,
            this.ColSType,
            this.ColSlRtOn,
            this.ColStkRtOn,
            this.ColTrnRtOn,
            this.ColRt1RtOn,
            this.ColRt2RtOn,
            this.ColSlRt,
            this.ColStkRt,
            this.ColTrnRt,
            this.ColRt1Rt,
            this.ColRt2Rt,
            this.ColumnRate1,
            this.ColumnRate2,
            this.ColumnSDisc,
            this.ColUnit,
            this.ColIsSaleTax});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGV_Purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Purchase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Purchase.Location = new System.Drawing.Point(0, 0);
            this.DGV_Purchase.Name = "DGV_Purchase";
            this.DGV_Purchase.RowHeadersVisible = false;
            this.DGV_Purchase.Size = new System.Drawing.Size(1026, 332);
            this.DGV_Purchase.TabIndex = 7;
            this.DGV_Purchase.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellClick);
            this.DGV_Purchase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEndEdit);
            this.DGV_Purchase.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEnter);
            this.DGV_Purchase.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellLeave);
            this.DGV_Purchase.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGV_Purchase_CellValidating);
            this.DGV_Purchase.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellValueChanged);
            this.DGV_Purchase.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_RowEnter);
            this.DGV_Purchase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Purchase_KeyPress);
            // ColumnSysprd
            this.ColumnSysprd.FillWeight = 5F;
            this.ColumnSysprd.HeaderText = "sysprd";
            this.ColumnSysprd.Name = "ColumnSysprd";
            this.ColumnSysprd.ReadOnly = true;
            this.ColumnSysprd.Visible = false;
            // ColumnSlNo
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSlNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnSlNo.FillWeight = 19.24985F;
            this.ColumnSlNo.HeaderText = "Sl.No";
            this.ColumnSlNo.Name = "ColumnSlNo";
            this.ColumnSlNo.ReadOnly = true;
            // ColumnPrdName
            this.ColumnPrdName.FillWeight = 96.41996F;
            this.ColumnPrdName.HeaderText = "Product Name";
            this.ColumnPrdName.Name = "ColumnPrdName";
            this.ColumnPrdName.ReadOnly = true;
            this.ColumnPrdName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ColPrdPack
            this.ColPrdPack.FillWeight = 28.87478F;
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            this.ColPrdPack.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ColumnPrdCode
            this.ColumnPrdCode.FillWeight = 43.72696F;
            this.ColumnPrdCode.HeaderText = "Product.Code";
            this.ColumnPrdCode.Name = "ColumnPrdCode";
            this.ColumnPrdCode.ReadOnly = true;
            this.ColumnPrdCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ColumnType
            this.ColumnType.DataPropertyName = "type";
            this.ColumnType.FillWeight = 38.4997F;
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ColumnSize
            this.ColumnSize.FillWeight = 19.41709F;
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.Name = "ColumnSize";
            this.ColumnSize.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ColumnExDt
            this.ColumnExDt.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColumnExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnExDt.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColumnExDt.FillWeight = 5F;
            this.ColumnExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColumnExDt.HeaderText = "ExDt";
            this.ColumnExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnExDt.Mask = "00/00";
            this.ColumnExDt.Name = "ColumnExDt";
            this.ColumnExDt.PasswordChar = '\0';
            this.ColumnExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnExDt.Text = "  /";
            this.ColumnExDt.Visible = false;
            // ColumnPRate
            this.ColumnPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnPRate.FillWeight = 20F;
            this.ColumnPRate.HeaderText = "Pur Rate";
            this.ColumnPRate.Increment = 1D;
            this.ColumnPRate.MaxValue = 1000000000D;
            this.ColumnPRate.MinValue = 0D;
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPRate.ShowUpDown = true;
            // ColumnMRP
            this.ColumnMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnMRP.FillWeight = 28.87478F;
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Increment = 1D;
            this.ColumnMRP.MaxValue = 1000000000D;
            this.ColumnMRP.MinValue = 0D;
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMRP.ShowUpDown = true;
            // ColumnReRate
            this.ColumnReRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnReRate.FillWeight = 28.87478F;
            this.ColumnReRate.HeaderText = "Sales.Rate";
            this.ColumnReRate.Increment = 1D;
            this.ColumnReRate.MaxValue = 1000000000D;
            this.ColumnReRate.MinValue = 0D;
            this.ColumnReRate.Name = "ColumnReRate";
            this.ColumnReRate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnReRate.ShowUpDown = true;
            this.ColumnReRate.Visible = false;
            // ColumnStkRate
            this.ColumnStkRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnStkRate.FillWeight = 28.16603F;
            this.ColumnStkRate.HeaderText = "Stock.Rate";
            this.ColumnStkRate.Increment = 1D;
            this.ColumnStkRate.MaxValue = 1000000000D;
            this.ColumnStkRate.MinValue = 0D;
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnStkRate.ShowUpDown = true;
            this.ColumnStkRate.Visible = false;
            // ColumnTrRate
            this.ColumnTrRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColumnTrRate.FillWeight = 20F;
            this.ColumnTrRate.HeaderText = "Transfer.Rate";
            this.ColumnTrRate.Increment = 1D;
            this.ColumnTrRate.MaxValue = 1000000000D;
            this.ColumnTrRate.MinValue = 0D;
            this.ColumnTrRate.Name = "ColumnTrRate";
            this.ColumnTrRate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnTrRate.ShowUpDown = true;
            this.ColumnTrRate.Visible = false;
            // ColumnQnty
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColumnQnty.FillWeight = 28.87478F;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 1D;
            this.ColumnQnty.MaxValue = 10000000000000D;
            this.ColumnQnty.MinValue = 0D;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // ColumnFree
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnFree.FillWeight = 20F;
            this.ColumnFree.HeaderText = "Free";
            this.ColumnFree.Increment = 1D;
            this.ColumnFree.MaxValue = 10000000000000D;
            this.ColumnFree.MinValue = 0D;
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnFree.Visible = false;
            // ColumnDiscp
            this.ColumnDiscp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColumnDiscp.FillWeight = 50F;
            this.ColumnDiscp.HeaderText = "Disc%";
            this.ColumnDiscp.Increment = 1D;
            this.ColumnDiscp.MaxValue = 99.99D;
            this.ColumnDiscp.MinValue = -99.99D;
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp.ShowUpDown = true;
            this.ColumnDiscp.Width = 50;
            // ColumnDiscAmt
            this.ColumnDiscAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColumnDiscAmt.FillWeight = 5F;
            this.ColumnDiscAmt.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt.Increment = 1D;
            this.ColumnDiscAmt.MaxValue = 1000000000D;
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt.ShowUpDown = true;
            this.ColumnDiscAmt.Visible = false;
            this.ColumnDiscAmt.Width = 20;
            // ColumnTotal
            this.ColumnTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTotal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColumnTotal.FillWeight = 5F;
            this.ColumnTotal.HeaderText = "Total";
            this.ColumnTotal.Increment = 1D;
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.ReadOnly = true;
            this.ColumnTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotal.Visible = false;
            this.ColumnTotal.Width = 50;
            // ColumnNB
            this.ColumnNB.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N0";
            dataGridViewCellStyle17.NullValue = "0";
            this.ColumnNB.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColumnNB.FillWeight = 19.24985F;
            this.ColumnNB.HeaderText = "No.BarCd";
            this.ColumnNB.Name = "ColumnNB";
            this.ColumnNB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // ColumnMark
            this.ColumnMark.FillWeight = 19.24985F;
            this.ColumnMark.HeaderText = "Mark";
            this.ColumnMark.Name = "ColumnMark";
            // ColumnTaxid
            this.ColumnTaxid.FillWeight = 5F;
            this.ColumnTaxid.HeaderText = "Taxid";
            this.ColumnTaxid.Name = "ColumnTaxid";
            this.ColumnTaxid.Visible = false;
            // ColumnBatchId
            this.ColumnBatchId.FillWeight = 5F;
            this.ColumnBatchId.HeaderText = "BatchId";
            this.ColumnBatchId.Name = "ColumnBatchId";
            this.ColumnBatchId.Visible = false;
            // ColumnTaxAmt
            this.ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTaxAmt.FillWeight = 5F;
            this.ColumnTaxAmt.HeaderText = "taxamt";
            this.ColumnTaxAmt.Increment = 1D;
            this.ColumnTaxAmt.Name = "ColumnTaxAmt";
            this.ColumnTaxAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTaxAmt.Visible = false;
            // ColumnSysno
            this.ColumnSysno.FillWeight = 5F;
            this.ColumnSysno.HeaderText = "sysno";
            this.ColumnSysno.Name = "ColumnSysno";
            this.ColumnSysno.Visible = false;
            // ColumnId
            this.ColumnId.FillWeight = 5F;
            this.ColumnId.HeaderText = "id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.Visible = false;
            // ColumnTaxType
            this.ColumnTaxType.FillWeight = 5F;
            this.ColumnTaxType.HeaderText = "TaxType";
            this.ColumnTaxType.Name = "ColumnTaxType";
            this.ColumnTaxType.Visible = false;
            // ColPSys
            this.ColPSys.FillWeight = 5F;
            this.ColPSys.HeaderText = "PSys";
            this.ColPSys.Name = "ColPSys";
            this.ColPSys.Visible = false;
            // ColSType
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            // ColSlRtOn
            this.ColSlRtOn.FillWeight = 5F;
            this.ColSlRtOn.HeaderText = "SlRtOn";
            this.ColSlRtOn.Name = "ColSlRtOn";
            this.ColSlRtOn.Visible = false;
            // ColStkRtOn
            this.ColStkRtOn.FillWeight = 5F;
            this.ColStkRtOn.HeaderText = "StkRtOn";
            this.ColStkRtOn.Name = "ColStkRtOn";
            this.ColStkRtOn.Visible = false;
            // ColTrnRtOn
            this.ColTrnRtOn.FillWeight = 5F;
            this.ColTrnRtOn.HeaderText = "TrnRtOn";
            this.ColTrnRtOn.Name = "ColTrnRtOn";
            this.ColTrnRtOn.Visible = false;
            // ColRt1RtOn
            this.ColRt1RtOn.FillWeight = 5F;
            this.ColRt1RtOn.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn.Name = "ColRt1RtOn";
            this.ColRt1RtOn.Visible = false;
            // ColRt2RtOn
            this.ColRt2RtOn.FillWeight = 5F;
            this.ColRt2RtOn.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn.Name = "ColRt2RtOn";
            this.ColRt2RtOn.Visible = false;
            // ColSlRt
            this.ColSlRt.FillWeight = 5F;
            this.ColSlRt.HeaderText = "SlRt";
            this.ColSlRt.Name = "ColSlRt";
            this.ColSlRt.Visible = false;
            // ColStkRt
            this.ColStkRt.FillWeight = 5F;
            this.ColStkRt.HeaderText = "StkRt";
            this.ColStkRt.Name = "ColStkRt";
            this.ColStkRt.Visible = false;
            // ColTrnRt
            this.ColTrnRt.FillWeight = 5F;
            this.ColTrnRt.HeaderText = "TrnRt";
            this.ColTrnRt.Name = "ColTrnRt";
            this.ColTrnRt.Visible = false;
            // ColRt1Rt
            this.ColRt1Rt.FillWeight = 5F;
            this.ColRt1Rt.HeaderText = "Rt1Rt";
            this.ColRt1Rt.Name = "ColRt1Rt";
            this.ColRt1Rt.Visible = false;
            // ColRt2Rt
            this.ColRt2Rt.FillWeight = 5F;
            this.ColRt2Rt.HeaderText = "Rt2Rt";
            this.ColRt2Rt.Name = "ColRt2Rt";
            this.ColRt2Rt.Visible = false;
            // ColumnRate1
            this.ColumnRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate1.FillWeight = 50F;
            this.ColumnRate1.HeaderText = "Rate1";
            this.ColumnRate1.Increment = 1D;
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate1.Visible = false;
            // ColumnRate2
            this.ColumnRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate2.FillWeight = 50F;
            this.ColumnRate2.HeaderText = "Rate2";
            this.ColumnRate2.Increment = 1D;
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate2.Visible = false;
            // ColumnSDisc
            this.ColumnSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnSDisc.FillWeight = 50F;
            this.ColumnSDisc.HeaderText = "SDisc";
            this.ColumnSDisc.Increment = 1D;
            this.ColumnSDisc.MaxValue = 99.99D;
            this.ColumnSDisc.MinValue = -99.99D;
            this.ColumnSDisc.Name = "ColumnSDisc";
            this.ColumnSDisc.ShowUpDown = true;
            this.ColumnSDisc.Visible = false;
            // ColUnit
            this.ColUnit.FillWeight = 5F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.Visible = false;
            // ColIsSaleTax
            this.ColIsSaleTax.FillWeight = 5F;
            this.ColIsSaleTax.HeaderText = "IsSaleTax";
            this.ColIsSaleTax.Name = "ColIsSaleTax";
            this.ColIsSaleTax.Visible = false;
            // Dt_InputC
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDownArrow;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.Dt_InputC.Location = new System.Drawing.Point(181, 138);
            this.Dt_InputC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Dt_InputC.MonthCalendar.BackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.ClearButtonVisible = true;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.Dt_InputC.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.Dt_InputC.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Dt_InputC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.MonthCalendar.TodayButtonVisible = true;
            this.Dt_InputC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Dt_InputC.Name = "Dt_InputC";
            this.Dt_InputC.Size = new System.Drawing.Size(105, 21);
            this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Dt_InputC.TabIndex = 214;
            this.Dt_InputC.Visible = false;
            // panelBtn
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelBtn.Controls.Add(this.panel_InTaxGrid);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.BtnSavePrint);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(1, 425);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1026, 23);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 219;
            // panel_InTaxGrid
            this.panel_InTaxGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_InTaxGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_InTaxGrid.Controls.Add(this.DGV_InvTax);
            this.panel_InTaxGrid.Controls.Add(this.PanelDrNote);
            this.panel_InTaxGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_InTaxGrid.Location = new System.Drawing.Point(0, 0);
            this.panel_InTaxGrid.Name = "panel_InTaxGrid";
            this.panel_InTaxGrid.Size = new System.Drawing.Size(12, 23);
            this.panel_InTaxGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_InTaxGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_InTaxGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_InTaxGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_InTaxGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_InTaxGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_InTaxGrid.Style.GradientAngle = 90;
            this.panel_InTaxGrid.TabIndex = 44;
            this.panel_InTaxGrid.Visible = false;
            // DGV_InvTax
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AllowUserToResizeRows = false;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP,
            this.ColDrNote,
            this.ColCrNote});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle18;
            this.DGV_InvTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_InvTax.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvTax.Name = "DGV_InvTax";
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(12, 23);
            this.DGV_InvTax.TabIndex = 31;
            // CTaxid
            this.CTaxid.FillWeight = 5F;
            this.CTaxid.HeaderText = "Taxid";
            this.CTaxid.Name = "CTaxid";
            this.CTaxid.Visible = false;
            // ColTaxType
            this.ColTaxType.FillWeight = 5.358969F;
            this.ColTaxType.HeaderText = "Tax Type";
            this.ColTaxType.Name = "ColTaxType";
            this.ColTaxType.ReadOnly = true;
            // ColPrdVal
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPrdVal.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColPrdVal.DisplayFormat = "#####,###.00";
            this.ColPrdVal.FillWeight = 5.763117F;
            this.ColPrdVal.HeaderText = "Prodcut Value";
            this.ColPrdVal.Increment = 1D;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColPrdVal.MaxValue = 99999999D;
            this.ColPrdVal.MinValue = -99999999D;
            this.ColPrdVal.Name = "ColPrdVal";
            this.ColPrdVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPrdVal.ShowUpDown = true;
            // ColTaxVal
            this.ColTaxVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTaxVal.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColTaxVal.DisplayFormat = "#####,###.00";
            this.ColTaxVal.FillWeight = 6.545174F;
            this.ColTaxVal.HeaderText = "Tax Value";
            this.ColTaxVal.Increment = 1D;
            this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColTaxVal.MaxValue = 99999999D;
            this.ColTaxVal.MinValue = -99999999D;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            // ColMRP
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle21;
        }
        #endregion
    }
}
