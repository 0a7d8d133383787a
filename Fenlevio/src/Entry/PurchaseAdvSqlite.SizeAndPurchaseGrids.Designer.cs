namespace Fenlevio.Entry
{
    
    public partial class PurchaseAdvSqlite
    {
        private void InitializeComponentPart3()
        {
            this.PanelSize.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelSize.Style.GradientAngle = 90;
            this.PanelSize.TabIndex = 221;
            this.PanelSize.Visible = false;

            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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

            this.DGV_SizeD.AllowUserToAddRows = false;
            this.DGV_SizeD.AllowUserToDeleteRows = false;
            this.DGV_SizeD.AllowUserToResizeColumns = false;
            this.DGV_SizeD.AllowUserToResizeRows = false;
            this.DGV_SizeD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_SizeD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_SizeD.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter,
                BackColor = System.Drawing.SystemColors.Control,
                Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0),
                ForeColor = System.Drawing.SystemColors.WindowText,
                NullValue = null,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.HighlightText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.True
            };
            this.DGV_SizeD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_SizeD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnPrdBarcd3,
            this.ColumnHsncode3,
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
            this.ColSType3,
            this.ColSlRtOn3,
            this.ColStkRtOn3,
            this.ColTrnRtOn3,
            this.ColRt1RtOn3,
            this.ColRt2RtOn3,
            this.ColSlRt3,
            this.ColStkRt3,
            this.ColTrnRt3,
            this.ColRt1Rt3,
            this.ColRt2Rt3});
            this.DGV_SizeD.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.SystemColors.Window,
                Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0),
                ForeColor = System.Drawing.SystemColors.ControlText,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.ControlText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.False
            };
            this.DGV_SizeD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_SizeD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_SizeD.Location = new System.Drawing.Point(0, 0);
            this.DGV_SizeD.Name = "DGV_SizeD";
            this.DGV_SizeD.RowHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.SystemColors.Control,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0),
                ForeColor = System.Drawing.SystemColors.WindowText,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.HighlightText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.True
            };
            this.DGV_SizeD.RowHeadersVisible = false;
            this.DGV_SizeD.Size = new System.Drawing.Size(349, 40);
            this.DGV_SizeD.TabIndex = 9;
            this.DGV_SizeD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_SizeD_CellEndEdit);
            this.DGV_SizeD.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_SizeD_EditingControlShowing);

            this.ColumnPrdBarcd3.FillWeight = 150F;
            this.ColumnPrdBarcd3.HeaderText = "PrdBarCode";
            this.ColumnPrdBarcd3.Name = "ColumnPrdBarcd3";
            this.ColumnHsncode3.HeaderText = "HSN";
            this.ColumnHsncode3.Name = "ColumnHsncode3";

            this.ColumnType3.DataPropertyName = "type";
            this.ColumnType3.FillWeight = 80F;
            this.ColumnType3.HeaderText = "Type";
            this.ColumnType3.Name = "ColumnType3";
            this.ColumnType3.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            this.ColumnSize3.FillWeight = 40.3475F;
            this.ColumnSize3.HeaderText = "Size";
            this.ColumnSize3.Name = "ColumnSize3";
            this.ColumnSize3.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            this.ColumnPRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnPRate3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnPRate3.FillWeight = 90F;
            this.ColumnPRate3.HeaderText = "Pur Rate";
            this.ColumnPRate3.Increment = 1D;
            this.ColumnPRate3.MaxValue = 1000000000D;
            this.ColumnPRate3.MinValue = 0D;
            this.ColumnPRate3.Name = "ColumnPRate3";
            this.ColumnPRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnPRate3.ShowUpDown = true;
            this.ColumnPRate3.Width = 90;
            this.ColumnMRP3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMRP3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnMRP3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnMRP3.FillWeight = 90F;
            this.ColumnMRP3.HeaderText = "MRP";
            this.ColumnMRP3.Increment = 1D;
            this.ColumnMRP3.MaxValue = 1000000000D;
            this.ColumnMRP3.MinValue = 0D;
            this.ColumnMRP3.Name = "ColumnMRP3";
            this.ColumnMRP3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMRP3.ShowUpDown = true;
            this.ColumnMRP3.Width = 90;
            this.ColumnReRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnReRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnReRate3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnReRate3.FillWeight = 90F;
            this.ColumnReRate3.HeaderText = "Sales.Rate";
            this.ColumnReRate3.Increment = 1D;
            this.ColumnReRate3.MaxValue = 1000000000D;
            this.ColumnReRate3.MinValue = 0D;
            this.ColumnReRate3.Name = "ColumnReRate3";
            this.ColumnReRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnReRate3.ShowUpDown = true;
            this.ColumnReRate3.Width = 90;
            this.ColumnStkRate3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnStkRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnStkRate3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnStkRate3.FillWeight = 80F;
            this.ColumnStkRate3.HeaderText = "Stock.Rate";
            this.ColumnStkRate3.Increment = 1D;
            this.ColumnStkRate3.MaxValue = 1000000000D;
            this.ColumnStkRate3.MinValue = 0D;
            this.ColumnStkRate3.Name = "ColumnStkRate3";
            this.ColumnStkRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnStkRate3.ShowUpDown = true;
            this.ColumnStkRate3.Visible = false;
            this.ColumnTrRate3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnTrRate3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnTrRate3.FillWeight = 20F;
            this.ColumnTrRate3.HeaderText = "Transfer.Rate";
            this.ColumnTrRate3.Increment = 1D;
            this.ColumnTrRate3.MaxValue = 1000000000D;
            this.ColumnTrRate3.MinValue = 0D;
            this.ColumnTrRate3.Name = "ColumnTrRate3";
            this.ColumnTrRate3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnTrRate3.ShowUpDown = true;
            this.ColumnTrRate3.Visible = false;
            this.ColumnQnty3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnQnty3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnQnty3.FillWeight = 60F;
            this.ColumnQnty3.HeaderText = "Qnty";
            this.ColumnQnty3.Increment = 1D;
            this.ColumnQnty3.MaxValue = 10000000000000D;
            this.ColumnQnty3.MinValue = 0D;
            this.ColumnQnty3.Name = "ColumnQnty3";
            this.ColumnQnty3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnFree3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnFree3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnFree3.FillWeight = 20F;
            this.ColumnFree3.HeaderText = "Free";
            this.ColumnFree3.Increment = 1D;
            this.ColumnFree3.MaxValue = 10000000000000D;
            this.ColumnFree3.MinValue = 0D;
            this.ColumnFree3.Name = "ColumnFree3";
            this.ColumnFree3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnFree3.Visible = false;
            this.ColumnDiscp3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscp3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnDiscp3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnDiscp3.FillWeight = 50F;
            this.ColumnDiscp3.HeaderText = "Disc%";
            this.ColumnDiscp3.Increment = 1D;
            this.ColumnDiscp3.MaxValue = 99.99D;
            this.ColumnDiscp3.MinValue = -99.99D;
            this.ColumnDiscp3.Name = "ColumnDiscp3";
            this.ColumnDiscp3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp3.ShowUpDown = true;
            this.ColumnDiscp3.Width = 50;
            this.ColumnDiscAmt3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscAmt3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnDiscAmt3.FillWeight = 5F;
            this.ColumnDiscAmt3.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt3.Increment = 1D;
            this.ColumnDiscAmt3.MaxValue = 1000000000D;
            this.ColumnDiscAmt3.Name = "ColumnDiscAmt3";
            this.ColumnDiscAmt3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt3.ShowUpDown = true;
            this.ColumnDiscAmt3.Visible = false;
            this.ColumnDiscAmt3.Width = 20;
            this.ColumnTotal3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTotal3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnTotal3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnTotal3.FillWeight = 5F;
            this.ColumnTotal3.HeaderText = "Total";
            this.ColumnTotal3.Increment = 1D;
            this.ColumnTotal3.Name = "ColumnTotal3";
            this.ColumnTotal3.ReadOnly = true;
            this.ColumnTotal3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotal3.Visible = false;
            this.ColumnTotal3.Width = 50;
            this.ColumnNB3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnNB3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
                Format = "N0",
                NullValue = "0"
            };
            this.ColumnNB3.FillWeight = 40F;
            this.ColumnNB3.HeaderText = "No.BarCd";
            this.ColumnNB3.Name = "ColumnNB3";
            this.ColumnNB3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMark3.FillWeight = 40F;
            this.ColumnMark3.HeaderText = "Mark";
            this.ColumnMark3.Name = "ColumnMark3";
            this.ColumnTaxid3.FillWeight = 5F;
            this.ColumnTaxid3.HeaderText = "Taxid";
            this.ColumnTaxid3.Name = "ColumnTaxid3";
            this.ColumnTaxid3.Visible = false;
            this.ColumnBatchId3.FillWeight = 5F;
            this.ColumnBatchId3.HeaderText = "BatchId";
            this.ColumnBatchId3.Name = "ColumnBatchId3";
            this.ColumnBatchId3.Visible = false;
            this.ColumnTaxAmt3.FillWeight = 5F;
            this.ColumnTaxAmt3.HeaderText = "taxamt";
            this.ColumnTaxAmt3.Name = "ColumnTaxAmt3";
            this.ColumnTaxAmt3.Visible = false;
            this.ColumnSysno3.FillWeight = 5F;
            this.ColumnSysno3.HeaderText = "sysno";
            this.ColumnSysno3.Name = "ColumnSysno3";
            this.ColumnSysno3.Visible = false;
            this.ColumnId3.FillWeight = 5F;
            this.ColumnId3.HeaderText = "id";
            this.ColumnId3.Name = "ColumnId3";
            this.ColumnId3.Visible = false;
            this.ColumnTaxType3.FillWeight = 5F;
            this.ColumnTaxType3.HeaderText = "TaxType";
            this.ColumnTaxType3.Name = "ColumnTaxType3";
            this.ColumnTaxType3.Visible = false;
            this.ColPSys3.FillWeight = 5F;
            this.ColPSys3.HeaderText = "PSys";
            this.ColPSys3.Name = "ColPSys3";
            this.ColPSys3.Visible = false;
            this.ColSType3.FillWeight = 5F;
            this.ColSType3.HeaderText = "SType";
            this.ColSType3.Name = "ColSType3";
            this.ColSType3.Visible = false;
            this.ColSlRtOn3.HeaderText = "SlRtOn";
            this.ColSlRtOn3.Name = "ColSlRtOn3";
            this.ColSlRtOn3.Visible = false;
            this.ColStkRtOn3.HeaderText = "StkRtOn";
            this.ColStkRtOn3.Name = "ColStkRtOn3";
            this.ColStkRtOn3.Visible = false;
            this.ColTrnRtOn3.HeaderText = "TrnRtOn";
            this.ColTrnRtOn3.Name = "ColTrnRtOn3";
            this.ColTrnRtOn3.Visible = false;
            this.ColRt1RtOn3.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn3.Name = "ColRt1RtOn3";
            this.ColRt1RtOn3.Visible = false;
            this.ColRt2RtOn3.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn3.Name = "ColRt2RtOn3";
            this.ColRt2RtOn3.Visible = false;
            this.ColSlRt3.HeaderText = "SlRt";
            this.ColSlRt3.Name = "ColSlRt3";
            this.ColSlRt3.Visible = false;
            this.ColStkRt3.HeaderText = "StkRt";
            this.ColStkRt3.Name = "ColStkRt3";
            this.ColStkRt3.Visible = false;
            this.ColTrnRt3.HeaderText = "TrnRt";
            this.ColTrnRt3.Name = "ColTrnRt3";
            this.ColTrnRt3.Visible = false;
            this.ColRt1Rt3.HeaderText = "Rt1Rt";
            this.ColRt1Rt3.Name = "ColRt1Rt3";
            this.ColRt1Rt3.Visible = false;
            this.ColRt2Rt3.HeaderText = "Rt2Rt";
            this.ColRt2Rt3.Name = "ColRt2Rt3";
            this.ColRt2Rt3.Visible = false;

            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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

            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.CallBasePaintBackground = true;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(259, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 20);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "&Add";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);

            this.DGV_Purchase.AllowUserToAddRows = false;
            this.DGV_Purchase.AllowUserToOrderColumns = true;
            this.DGV_Purchase.AllowUserToResizeRows = false;
            this.DGV_Purchase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Purchase.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Purchase.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter,
                BackColor = System.Drawing.SystemColors.Control,
                Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0),
                ForeColor = System.Drawing.SystemColors.WindowText,
                NullValue = null,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.HighlightText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.False
            };
            this.DGV_Purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Purchase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSlNo,
            this.ColumnSysprd,
            this.ColumnPrdName,
            this.ColPrdPack,
            this.ColumnPrdCode,
            this.ColumnHsncode,
            this.ColumnType,
            this.ColumnSize,
            this.colShq,
            this.colShF,
            this.ColumnMark,
            this.ColBRack,
            this.ColUnit,
            this.ColumnExDt,
            this.ColumnPRate,
            this.ColumnMRP,
            this.ColumnReRate,
            this.ColumnStkRate,
            this.ColumnTrRate,
            this.ColumnRate1,
            this.ColumnRate2,
            this.ColumnRate3,
            this.ColumnQnty,
            this.ColumnFree,
            this.ColumnTotalQnty,
            this.ColumnDiscp,
            this.ColumnSqper,
            this.ColumnMargin,
            this.ColumnSqAmt,
            this.ColumnSDisc,
            this.ColumnDiscAmt,
            this.ColumnTaxType,
            this.ColumnSTax,
            this.ColumnCgst,
            this.ColumnSgst,
            this.ColumnIgst,
            this.ColumnCess,
            this.ColumnNetAmt,
            this.ColumnTaxAmt,
            this.ColumnNB,
            this.ColumnTotal,
            this.ColumnTaxid,
            this.ColumnBatchId,
            this.ColumnSysno,
            this.ColumnChladjsysid,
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
            this.ColVat,
            this.ColumnStkgrpid,
            this.ColumnEditFlag});
            this.DGV_Purchase.ContextMenuStrip = this.cmStype;
            this.DGV_Purchase.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.SystemColors.Window,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0),
                ForeColor = System.Drawing.SystemColors.ControlText,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.ControlText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.False
            };
            this.DGV_Purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Purchase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Purchase.Location = new System.Drawing.Point(0, 0);
            this.DGV_Purchase.Name = "DGV_Purchase";
            this.DGV_Purchase.RowHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.SystemColors.Control,
                Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0),
                ForeColor = System.Drawing.SystemColors.WindowText,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.HighlightText,
                WrapMode = System.Windows.Forms.DataGridViewTriState.False
            };
            this.DGV_Purchase.RowHeadersVisible = false;
            this.DGV_Purchase.Size = new System.Drawing.Size(914, 337);
            this.DGV_Purchase.TabIndex = 6;
            this.DGV_Purchase.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGV_Purchase_CellBeginEdit);
            this.DGV_Purchase.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellClick);
            this.DGV_Purchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellDoubleClick);
            this.DGV_Purchase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEndEdit);
            this.DGV_Purchase.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEnter);
            this.DGV_Purchase.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellLeave);
            this.DGV_Purchase.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGV_Purchase_CellValidating);
            this.DGV_Purchase.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellValueChanged);
            this.DGV_Purchase.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Purchase_ColumnHeaderMouseClick);
            this.DGV_Purchase.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Purchase_EditingControlShowing);
            this.DGV_Purchase.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_RowEnter);
            this.DGV_Purchase.SelectionChanged += new System.EventHandler(this.DGV_Purchase_SelectionChanged);
            this.DGV_Purchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Purchase_KeyDown);
            this.DGV_Purchase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Purchase_KeyPress);
            this.DGV_Purchase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_Purchase_MouseDown);
            this.DGV_Purchase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_Purchase_MouseUp);

            this.ColumnSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSlNo.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnSlNo.FillWeight = 20F;
            this.ColumnSlNo.HeaderText = "Sl.No";
            this.ColumnSlNo.MinimumWidth = 20;
            this.ColumnSlNo.Name = "ColumnSlNo";
            this.ColumnSlNo.ReadOnly = true;
            this.ColumnSlNo.Width = 20;
            this.ColumnSysprd.FillWeight = 20F;
            this.ColumnSysprd.HeaderText = "sysprd";
            this.ColumnSysprd.Name = "ColumnSysprd";
            this.ColumnSysprd.ReadOnly = true;
            this.ColumnSysprd.Visible = false;
            this.ColumnPrdName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPrdName.FillWeight = 71.85973F;
            this.ColumnPrdName.HeaderText = "Product Name";
            this.ColumnPrdName.MinimumWidth = 80;
            this.ColumnPrdName.Name = "ColumnPrdName";
            this.ColumnPrdName.ReadOnly = true;
            this.ColumnPrdName.Width = 80;
            this.ColPrdPack.FillWeight = 28.7264F;
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            this.ColumnPrdCode.FillWeight = 28.7264F;
            this.ColumnPrdCode.HeaderText = "Product.Code";
            this.ColumnPrdCode.Name = "ColumnPrdCode";
            this.ColumnHsncode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnHsncode.FillWeight = 50F;
            this.ColumnHsncode.HeaderText = "HSN";
            this.ColumnHsncode.Name = "ColumnHsncode";
            this.ColumnHsncode.Width = 50;
            this.ColumnType.DataPropertyName = "type";
            this.ColumnType.FillWeight = 28.7264F;
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.MaxInputLength = 50;
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSize.FillWeight = 28.7264F;
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.MinimumWidth = 40;
            this.ColumnSize.Name = "ColumnSize";
            this.ColumnSize.Width = 40;
            this.colShq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colShq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colShq.HeaderText = "Sh.Q";
            this.colShq.Increment = 1D;
            this.colShq.Name = "colShq";
            this.colShF.HeaderText = "Sh.F";
            this.colShF.Name = "colShF";
            this.ColumnMark.FillWeight = 28.7264F;
            this.ColumnMark.HeaderText = "Mark";
            this.ColumnMark.Name = "ColumnMark";
            this.ColBRack.HeaderText = "B.Rack";
            this.ColBRack.Name = "ColBRack";
            this.ColBRack.Visible = false;
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.FillWeight = 10F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.MinimumWidth = 10;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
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
            this.ColumnPRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnPRate.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnPRate.DisplayFormat = "#####,###.00";
            this.ColumnPRate.FillWeight = 20.22772F;
            this.ColumnPRate.HeaderText = "Pur Rate";
            this.ColumnPRate.Increment = 1D;
            this.ColumnPRate.MaxValue = 99999999D;
            this.ColumnPRate.MinimumWidth = 50;
            this.ColumnPRate.MinValue = 0D;
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnPRate.Width = 50;
            this.ColumnMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnMRP.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnMRP.DisplayFormat = "#####,###.00";
            this.ColumnMRP.FillWeight = 40F;
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Increment = 1D;
            this.ColumnMRP.MaxValue = 99999999D;
            this.ColumnMRP.MinimumWidth = 40;
            this.ColumnMRP.MinValue = 0D;
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMRP.Width = 40;
            this.ColumnReRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnReRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnReRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnReRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnReRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnReRate.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnReRate.DisplayFormat = "#####,###.00";
            this.ColumnReRate.FillWeight = 20.22772F;
            this.ColumnReRate.HeaderText = "S Rate";
            this.ColumnReRate.Increment = 1D;
            this.ColumnReRate.MaxValue = 99999999D;
            this.ColumnReRate.MinimumWidth = 60;
            this.ColumnReRate.MinValue = 0D;
            this.ColumnReRate.Name = "ColumnReRate";
            this.ColumnReRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnReRate.Width = 60;
            this.ColumnStkRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnStkRate.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnStkRate.DisplayFormat = "#####,###.00";
            this.ColumnStkRate.FillWeight = 20.22772F;
            this.ColumnStkRate.HeaderText = "Stock.Rate";
            this.ColumnStkRate.Increment = 1D;
            this.ColumnStkRate.MaxValue = 99999999D;
            this.ColumnStkRate.MinValue = 0D;
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTrRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnTrRate.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnTrRate.DisplayFormat = "#####,###.00";
            this.ColumnTrRate.FillWeight = 20.22772F;
            this.ColumnTrRate.HeaderText = "Transfer.Rate";
            this.ColumnTrRate.Increment = 1D;
            this.ColumnTrRate.MaxValue = 99999999D;
            this.ColumnTrRate.MinValue = 0D;
            this.ColumnTrRate.Name = "ColumnTrRate";
            this.ColumnTrRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate1.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnRate1.DisplayFormat = "#####,###.00";
            this.ColumnRate1.FillWeight = 30F;
            this.ColumnRate1.HeaderText = "Rate1";
            this.ColumnRate1.Increment = 1D;
            this.ColumnRate1.MaxValue = 99999999D;
            this.ColumnRate1.MinValue = 0D;
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate1.Visible = false;
            this.ColumnRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate2.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnRate2.DisplayFormat = "#####,###.00";
            this.ColumnRate2.FillWeight = 30F;
            this.ColumnRate2.HeaderText = "Rate2";
            this.ColumnRate2.Increment = 1D;
            this.ColumnRate2.MaxValue = 99999999D;
            this.ColumnRate2.MinValue = 0D;
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate2.Visible = false;
            this.ColumnRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRate3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnRate3.FillWeight = 21.5448F;
            this.ColumnRate3.HeaderText = "Rate3";
            this.ColumnRate3.Increment = 1D;
            this.ColumnRate3.Name = "ColumnRate3";
            this.ColumnQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnQnty.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnQnty.DisplayFormat = "#####,###.00000";
            this.ColumnQnty.FillWeight = 14.3632F;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 1D;
            this.ColumnQnty.MaxValue = 99999999D;
            this.ColumnQnty.MinimumWidth = 50;
            this.ColumnQnty.MinValue = 0D;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnQnty.Width = 50;
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnFree.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnFree.DisplayFormat = "#####,###.00000";
            this.ColumnFree.FillWeight = 14.3632F;
            this.ColumnFree.HeaderText = "Free";
            this.ColumnFree.Increment = 1D;
            this.ColumnFree.MaxValue = 99999999D;
            this.ColumnFree.MinValue = 0D;
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTotalQnty.HeaderText = "Total.Qnty";
            this.ColumnTotalQnty.Name = "ColumnTotalQnty";
            this.ColumnTotalQnty.Visible = false;
            this.ColumnDiscp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.ColumnDiscp.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnDiscp.DisplayFormat = "##.00";
            this.ColumnDiscp.FillWeight = 20.22772F;
            this.ColumnDiscp.HeaderText = "Disc%";
            this.ColumnDiscp.Increment = 1D;
            this.ColumnDiscp.MaxValue = 99.99D;
            this.ColumnDiscp.MinValue = -99.99D;
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSqper.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSqper.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnSqper.HeaderText = "SqPer%";
            this.ColumnSqper.Increment = 1D;
            this.ColumnSqper.Name = "ColumnSqper";
            this.ColumnSqper.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSqper.Visible = false;
            this.ColumnMargin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMargin.HeaderText = "Margin";
            this.ColumnMargin.Increment = 1D;
            this.ColumnMargin.Name = "ColumnMargin";
            this.ColumnMargin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSqAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSqAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnSqAmt.HeaderText = "SqAmt";
            this.ColumnSqAmt.Increment = 1D;
            this.ColumnSqAmt.Name = "ColumnSqAmt";
            this.ColumnSqAmt.Visible = false;
            this.ColumnSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnSDisc.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnSDisc.DisplayFormat = "##.00";
            this.ColumnSDisc.FillWeight = 20.10848F;
            this.ColumnSDisc.HeaderText = "Bar.Disc%";
            this.ColumnSDisc.Increment = 1D;
            this.ColumnSDisc.MaxValue = 99.99D;
            this.ColumnSDisc.MinValue = -99.99D;
            this.ColumnSDisc.Name = "ColumnSDisc";
            this.ColumnDiscAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscAmt.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight
            };
            this.ColumnDiscAmt.DisplayFormat = "#####,###.00";
            this.ColumnDiscAmt.FillWeight = 20.22772F;
            this.ColumnDiscAmt.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt.Increment = 1D;
            this.ColumnDiscAmt.MaxValue = 99999999D;
            this.ColumnDiscAmt.MinimumWidth = 60;
            this.ColumnDiscAmt.MinValue = -99999999D;
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt.Width = 60;
            this.ColumnTaxType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxType.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle
            {
                Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft
            };
            this.ColumnTaxType.FillWeight = 80F;
            this.ColumnTaxType.HeaderText = "TaxType";
            this.ColumnTaxType.MinimumWidth = 80;
            this.ColumnTaxType.Name = "ColumnTaxType";
            this.ColumnTaxType.ReadOnly = true;
            this.ColumnTaxType.Width = 80;
            this.ColumnSTax.HeaderText = "S.Tax";
            this.ColumnSTax.Name = "ColumnSTax";
            this.ColumnCgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }
}
