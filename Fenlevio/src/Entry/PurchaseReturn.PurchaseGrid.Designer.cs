namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewColumn[] DGV_Purchase_Columns = new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSysprd,
            this.ColumnSlNo,
            this.ColumnPrdName,
            this.ColPrdPack,
            this.ColUnit,
            this.ColBillNo,
            this.ColBillDate,
            this.ColumnPrdCode,
            this.ColumnBarcode,
            this.ColumnType,
            this.ColumnSize,
            this.ColumnMark,
            this.ColumnExDt,
            this.ColumnMRP,
            this.ColumnPRate,
            this.ColumnRetRate,
            this.ColumnStkRate,
            this.ColumnTrRate,
            this.ColumnRate1,
            this.ColumnRate2,
            this.ColumnRate3,
            this.ColumnQnty,
            this.ColumnFree,
            this.colShq,
            this.colShF,
            this.ColumnDiscp,
            this.ColumnDiscAmt,
            this.ColumnSqPer,
            this.ColumnSqAmt,
            this.ColumnSDisc,
            this.ColumnTaxType,
            this.ColumnNetAmt,
            this.ColumnTaxAmt,
            this.ColumnCgst,
            this.ColumnSgst,
            this.ColumnIgst,
            this.ColumnCess,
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
            this.ColVat,
            this.ColumnStkGrpid};
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP3.DefaultCellStyle = dataGridViewCellStyle18;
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnReRate3.DefaultCellStyle = dataGridViewCellStyle19;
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
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate3.DefaultCellStyle = dataGridViewCellStyle20;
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
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate3.DefaultCellStyle = dataGridViewCellStyle21;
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
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty3.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColumnQnty3.FillWeight = 60F;
            this.ColumnQnty3.HeaderText = "Qnty";
            this.ColumnQnty3.Increment = 1D;
            this.ColumnQnty3.MaxValue = 10000000000000D;
            this.ColumnQnty3.MinValue = 0D;
            this.ColumnQnty3.Name = "ColumnQnty3";
            this.ColumnQnty3.ReadOnly = true;
            this.ColumnQnty3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnFree3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree3.DefaultCellStyle = dataGridViewCellStyle23;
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
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp3.DefaultCellStyle = dataGridViewCellStyle24;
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
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt3.DefaultCellStyle = dataGridViewCellStyle25;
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
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal3.DefaultCellStyle = dataGridViewCellStyle26;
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
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N0";
            dataGridViewCellStyle27.NullValue = "0";
            this.ColumnNB3.DefaultCellStyle = dataGridViewCellStyle27;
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
            // 
            // DGV_Purchase
            // 
            this.DGV_Purchase.AllowUserToAddRows = false;
            this.DGV_Purchase.AllowUserToOrderColumns = true;
            this.DGV_Purchase.AllowUserToResizeRows = false;
            this.DGV_Purchase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Purchase.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.NullValue = null;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.DGV_Purchase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Purchase.Columns.AddRange(DGV_Purchase_Columns);
            this.DGV_Purchase.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.DefaultCellStyle = dataGridViewCellStyle29;
            this.DGV_Purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Purchase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_Purchase.Location = new System.Drawing.Point(0, 0);
            this.DGV_Purchase.Name = "DGV_Purchase";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Purchase.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.DGV_Purchase.RowHeadersVisible = false;
            this.DGV_Purchase.Size = new System.Drawing.Size(1008, 319);
            this.DGV_Purchase.TabIndex = 6;
            this.DGV_Purchase.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellClick);
            this.DGV_Purchase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellDoubleClick);
            this.DGV_Purchase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEndEdit);
            this.DGV_Purchase.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_CellEnter);
            this.DGV_Purchase.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Purchase_ColumnHeaderMouseClick);
            this.DGV_Purchase.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_Purchase_EditingControlShowing);
            this.DGV_Purchase.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Purchase_RowEnter);
            this.DGV_Purchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Purchase_KeyDown);
            this.DGV_Purchase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_Purchase_KeyPress);
            this.DGV_Purchase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGV_Purchase_KeyUp);
            this.DGV_Purchase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_Purchase_MouseDown);
            this.DGV_Purchase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_Purchase_MouseUp);
            // 
            // ColumnSysprd
            // 
            this.ColumnSysprd.FillWeight = 20F;
            this.ColumnSysprd.HeaderText = "sysprd";
            this.ColumnSysprd.Name = "ColumnSysprd";
            this.ColumnSysprd.ReadOnly = true;
            this.ColumnSysprd.Visible = false;
            // 
            // ColumnSlNo
            // 
            this.ColumnSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSlNo.DefaultCellStyle = dataGridViewCellStyle31;
            this.ColumnSlNo.FillWeight = 25F;
            this.ColumnSlNo.HeaderText = "Sl.No";
            this.ColumnSlNo.MinimumWidth = 25;
            this.ColumnSlNo.Name = "ColumnSlNo";
            this.ColumnSlNo.ReadOnly = true;
            this.ColumnSlNo.Width = 25;
            // 
            // ColumnPrdName
            // 
            this.ColumnPrdName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPrdName.HeaderText = "Product Name";
            this.ColumnPrdName.MinimumWidth = 150;
            this.ColumnPrdName.Name = "ColumnPrdName";
            this.ColumnPrdName.ReadOnly = true;
            this.ColumnPrdName.Width = 150;
            // 
            // ColPrdPack
            // 
            this.ColPrdPack.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdPack.FillWeight = 40F;
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.MinimumWidth = 40;
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            this.ColPrdPack.Width = 40;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.FillWeight = 25F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.MinimumWidth = 25;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            this.ColUnit.Width = 25;
            // 
            // ColBillNo
            // 
            this.ColBillNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBillNo.FillWeight = 70F;
            this.ColBillNo.HeaderText = "Bill.No";
            this.ColBillNo.MinimumWidth = 70;
            this.ColBillNo.Name = "ColBillNo";
            this.ColBillNo.Width = 70;
            this.ColBillDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBillDate.BackColor = System.Drawing.SystemColors.Window;
            this.ColBillDate.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColBillDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColBillDate.Culture = new System.Globalization.CultureInfo("en-US");
            dataGridViewCellStyle32.Format = "d";
            dataGridViewCellStyle32.NullValue = null;
            this.ColBillDate.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColBillDate.FillWeight = 70F;
            this.ColBillDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColBillDate.HeaderText = "Bill.Date";
            this.ColBillDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColBillDate.Mask = "00/00/0000";
            this.ColBillDate.MinimumWidth = 70;
            this.ColBillDate.Name = "ColBillDate";
            this.ColBillDate.PasswordChar = '\0';
            this.ColBillDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColBillDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColBillDate.Text = "  /  /";
            this.ColBillDate.Width = 70;
            // 
            // ColumnPrdCode
            // 
            this.ColumnPrdCode.FillWeight = 50F;
            this.ColumnPrdCode.HeaderText = "PrdBarCode";
            this.ColumnPrdCode.MinimumWidth = 50;
            this.ColumnPrdCode.Name = "ColumnPrdCode";
            this.ColumnBarcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnBarcode.HeaderText = "Barcode";
            this.ColumnBarcode.MinimumWidth = 70;
            this.ColumnBarcode.Name = "ColumnBarcode";
            this.ColumnBarcode.Visible = false;
            this.ColumnBarcode.Width = 70;
            // 
            // ColumnType
            // 
            this.ColumnType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnType.DataPropertyName = "type";
            this.ColumnType.HeaderText = "Type";
            this.ColumnType.MaxInputLength = 50;
            this.ColumnType.MinimumWidth = 80;
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnType.Width = 80;
            // 
            // ColumnSize
            // 
            this.ColumnSize.FillWeight = 25F;
            this.ColumnSize.HeaderText = "Size";
            this.ColumnSize.MinimumWidth = 25;
            this.ColumnSize.Name = "ColumnSize";
            // 
            // ColumnMark
            // 
            this.ColumnMark.FillWeight = 25F;
            this.ColumnMark.HeaderText = "Mark";
            this.ColumnMark.MinimumWidth = 25;
            this.ColumnMark.Name = "ColumnMark";
            this.ColumnExDt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnExDt.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColumnExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnExDt.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColumnExDt.FillWeight = 30F;
            this.ColumnExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColumnExDt.HeaderText = "ExDt";
            this.ColumnExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColumnExDt.Mask = "00/00";
            this.ColumnExDt.MinimumWidth = 30;
            this.ColumnExDt.Name = "ColumnExDt";
            this.ColumnExDt.PasswordChar = '\0';
            this.ColumnExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColumnExDt.Text = "  /";
            this.ColumnExDt.Visible = false;
            this.ColumnExDt.Width = 30;
            this.ColumnMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnMRP.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColumnMRP.DisplayFormat = "#####,###.00";
            this.ColumnMRP.FillWeight = 35F;
            this.ColumnMRP.HeaderText = "MRP";
            this.ColumnMRP.Increment = 1D;
            this.ColumnMRP.MaxValue = 99999999D;
            this.ColumnMRP.MinimumWidth = 70;
            this.ColumnMRP.MinValue = 0D;
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMRP.Width = 70;
            this.ColumnPRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnPRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnPRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnPRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnPRate.DefaultCellStyle = dataGridViewCellStyle34;
            this.ColumnPRate.DisplayFormat = "#####,###.00";
            this.ColumnPRate.FillWeight = 60F;
            this.ColumnPRate.HeaderText = "P.Rate";
            this.ColumnPRate.Increment = 1D;
            this.ColumnPRate.MaxValue = 99999999D;
            this.ColumnPRate.MinimumWidth = 60;
            this.ColumnPRate.MinValue = 0D;
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnPRate.Width = 60;
            this.ColumnRetRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnRetRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRetRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnRetRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRetRate.DefaultCellStyle = dataGridViewCellStyle35;
            this.ColumnRetRate.DisplayFormat = "#####,###.00";
            this.ColumnRetRate.FillWeight = 35F;
            this.ColumnRetRate.HeaderText = "S Rate";
            this.ColumnRetRate.Increment = 1D;
            this.ColumnRetRate.MaxValue = 99999999D;
            this.ColumnRetRate.MinimumWidth = 35;
            this.ColumnRetRate.MinValue = 0D;
            this.ColumnRetRate.Name = "ColumnRetRate";
            this.ColumnRetRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnStkRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStkRate.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColumnStkRate.DisplayFormat = "#####,###.00";
            this.ColumnStkRate.FillWeight = 35F;
            this.ColumnStkRate.HeaderText = "Stock.Rate";
            this.ColumnStkRate.Increment = 1D;
            this.ColumnStkRate.MaxValue = 99999999D;
            this.ColumnStkRate.MinimumWidth = 35;
            this.ColumnStkRate.MinValue = 0D;
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTrRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTrRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTrRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTrRate.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColumnTrRate.DisplayFormat = "#####,###.00";
            this.ColumnTrRate.FillWeight = 35F;
            this.ColumnTrRate.HeaderText = "Transfer.Rate";
            this.ColumnTrRate.Increment = 1D;
            this.ColumnTrRate.MaxValue = 99999999D;
            this.ColumnTrRate.MinimumWidth = 35;
            this.ColumnTrRate.MinValue = 0D;
            this.ColumnTrRate.Name = "ColumnTrRate";
            this.ColumnTrRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnRate1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate1.DefaultCellStyle = dataGridViewCellStyle38;
            this.ColumnRate1.DisplayFormat = "#####,###.00";
            this.ColumnRate1.FillWeight = 35F;
            this.ColumnRate1.HeaderText = "Rate1";
            this.ColumnRate1.Increment = 1D;
            this.ColumnRate1.MaxValue = 99999999D;
            this.ColumnRate1.MinimumWidth = 35;
            this.ColumnRate1.MinValue = 0D;
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate1.Visible = false;
            this.ColumnRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate2.DefaultCellStyle = dataGridViewCellStyle39;
            this.ColumnRate2.DisplayFormat = "#####,###.00";
            this.ColumnRate2.FillWeight = 35F;
            this.ColumnRate2.HeaderText = "Rate2";
            this.ColumnRate2.Increment = 1D;
            this.ColumnRate2.MaxValue = 99999999D;
            this.ColumnRate2.MinimumWidth = 35;
            this.ColumnRate2.MinValue = 0D;
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate2.Visible = false;
            this.ColumnRate3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate3.DefaultCellStyle = dataGridViewCellStyle40;
            this.ColumnRate3.FillWeight = 35F;
            this.ColumnRate3.HeaderText = "Rate3";
            this.ColumnRate3.Increment = 1D;
            this.ColumnRate3.MinimumWidth = 35;
            this.ColumnRate3.Name = "ColumnRate3";
            this.ColumnQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty.DefaultCellStyle = dataGridViewCellStyle41;
            this.ColumnQnty.DisplayFormat = "#####,###.00000";
            this.ColumnQnty.FillWeight = 35F;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 1D;
            this.ColumnQnty.MaxValue = 99999999D;
            this.ColumnQnty.MinimumWidth = 60;
            this.ColumnQnty.MinValue = 0D;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnQnty.Width = 60;
            this.ColumnFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree.DefaultCellStyle = dataGridViewCellStyle42;
            this.ColumnFree.DisplayFormat = "#####,###.00000";
            this.ColumnFree.FillWeight = 50F;
            this.ColumnFree.HeaderText = "Free";
            this.ColumnFree.Increment = 1D;
            this.ColumnFree.MaxValue = 99999999D;
            this.ColumnFree.MinimumWidth = 50;
            this.ColumnFree.MinValue = 0D;
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnFree.Width = 50;
            this.colShq.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colShq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colShq.DefaultCellStyle = dataGridViewCellStyle43;
            this.colShq.DisplayFormat = "#####";
            this.colShq.FillWeight = 25F;
            this.colShq.HeaderText = "Sh.Q";
            this.colShq.Increment = 1D;
            this.colShq.MaxValue = 9999D;
            this.colShq.MinimumWidth = 25;
            this.colShq.MinValue = 0D;
            this.colShq.Name = "colShq";
            this.colShq.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colShF.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colShF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colShF.DefaultCellStyle = dataGridViewCellStyle44;
            this.colShF.DisplayFormat = "#####";
            this.colShF.FillWeight = 25F;
            this.colShF.HeaderText = "Sh.F";
            this.colShF.Increment = 1D;
            this.colShF.MaxValue = 9999D;
            this.colShF.MinimumWidth = 25;
            this.colShF.MinValue = 0D;
            this.colShF.Name = "colShF";
            this.colShF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp.DefaultCellStyle = dataGridViewCellStyle45;
            this.ColumnDiscp.DisplayFormat = "##.00";
            this.ColumnDiscp.FillWeight = 30F;
            this.ColumnDiscp.HeaderText = "Disc%";
            this.ColumnDiscp.Increment = 1D;
            this.ColumnDiscp.MaxValue = 99.99D;
            this.ColumnDiscp.MinimumWidth = 30;
            this.ColumnDiscp.MinValue = -99.99D;
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt.DefaultCellStyle = dataGridViewCellStyle46;
            this.ColumnDiscAmt.DisplayFormat = "#####,###.00";
            this.ColumnDiscAmt.FillWeight = 35F;
            this.ColumnDiscAmt.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt.Increment = 1D;
            this.ColumnDiscAmt.MaxValue = 99999999D;
            this.ColumnDiscAmt.MinimumWidth = 35;
            this.ColumnDiscAmt.MinValue = -99999999D;
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt.Width = 35;
            this.ColumnSqPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSqPer.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSqPer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSqPer.DefaultCellStyle = dataGridViewCellStyle47;
            this.ColumnSqPer.FillWeight = 55F;
            this.ColumnSqPer.HeaderText = "SqPer";
            this.ColumnSqPer.Increment = 1D;
            this.ColumnSqPer.MinimumWidth = 57;
            this.ColumnSqPer.Name = "ColumnSqPer";
            this.ColumnSqPer.Width = 57;
            this.ColumnSqAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSqAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSqAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSqAmt.DefaultCellStyle = dataGridViewCellStyle48;
            this.ColumnSqAmt.FillWeight = 55F;
            this.ColumnSqAmt.HeaderText = "SqAmt";
            this.ColumnSqAmt.Increment = 1D;
            this.ColumnSqAmt.MinimumWidth = 55;
            this.ColumnSqAmt.Name = "ColumnSqAmt";
            this.ColumnSqAmt.Width = 55;
            this.ColumnSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSDisc.DefaultCellStyle = dataGridViewCellStyle49;
            this.ColumnSDisc.DisplayFormat = "##.00";
            this.ColumnSDisc.FillWeight = 30.77473F;
            this.ColumnSDisc.HeaderText = "Bar.Disc%";
            this.ColumnSDisc.Increment = 1D;
            this.ColumnSDisc.MaxValue = 99.99D;
            this.ColumnSDisc.MinimumWidth = 30;
            this.ColumnSDisc.MinValue = -99.99D;
            this.ColumnSDisc.Name = "ColumnSDisc";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnTaxType.DefaultCellStyle = dataGridViewCellStyle50;
            this.ColumnTaxType.FillWeight = 40F;
            this.ColumnTaxType.HeaderText = "TaxType";
            this.ColumnTaxType.MinimumWidth = 40;
            this.ColumnTaxType.Name = "ColumnTaxType";
            this.ColumnTaxType.ReadOnly = true;
            this.ColumnNetAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnNetAmt.DisplayFormat = "#####,###.00";
            this.ColumnNetAmt.FillWeight = 35F;
            this.ColumnNetAmt.HeaderText = "Net.Amt";
            this.ColumnNetAmt.Increment = 1D;
            this.ColumnNetAmt.MaxValue = 99999999D;
            this.ColumnNetAmt.MinimumWidth = 35;
            this.ColumnNetAmt.MinValue = -99999999D;
            this.ColumnNetAmt.Name = "ColumnNetAmt";
            this.ColumnNetAmt.ReadOnly = true;
            this.ColumnNetAmt.Visible = false;
            this.ColumnNetAmt.Width = 35;
            this.ColumnTaxAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTaxAmt.DefaultCellStyle = dataGridViewCellStyle51;
            this.ColumnTaxAmt.DisplayFormat = "#####,###.00";
            this.ColumnTaxAmt.FillWeight = 35F;
            this.ColumnTaxAmt.HeaderText = "TaxAmt";
            this.ColumnTaxAmt.Increment = 1D;
            this.ColumnTaxAmt.MaxValue = 99999999D;
            this.ColumnTaxAmt.MinimumWidth = 35;
            this.ColumnTaxAmt.MinValue = -99999999D;
            this.ColumnTaxAmt.Name = "ColumnTaxAmt";
            this.ColumnTaxAmt.ReadOnly = true;
            this.ColumnTaxAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTaxAmt.Visible = false;
            this.ColumnTaxAmt.Width = 35;
            this.ColumnCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnCgst.HeaderText = "CGST";
            this.ColumnCgst.Increment = 1D;
            this.ColumnCgst.Name = "ColumnCgst";
            this.ColumnCgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnSgst.HeaderText = "SGST";
            this.ColumnSgst.Increment = 1D;
            this.ColumnSgst.Name = "ColumnSgst";
            this.ColumnSgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnIgst.HeaderText = "IGST";
            this.ColumnIgst.Increment = 1D;
            this.ColumnIgst.Name = "ColumnIgst";
            this.ColumnIgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnCess.HeaderText = "CESS";
            this.ColumnCess.Increment = 1D;
            this.ColumnCess.Name = "ColumnCess";
            this.ColumnCess.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnNB.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Format = "N0";
            dataGridViewCellStyle52.NullValue = "0";
            this.ColumnNB.DefaultCellStyle = dataGridViewCellStyle52;
            this.ColumnNB.DisplayFormat = "#####,###.00";
            this.ColumnNB.FillWeight = 25F;
            this.ColumnNB.HeaderText = "No.BarCd";
            this.ColumnNB.MaxValue = 99999999;
            this.ColumnNB.MinimumWidth = 25;
            this.ColumnNB.MinValue = 0;
            this.ColumnNB.Name = "ColumnNB";
            this.ColumnNB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNB.Visible = false;
            this.ColumnNB.Width = 25;
            this.ColumnTotal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal.DefaultCellStyle = dataGridViewCellStyle53;
            this.ColumnTotal.DisplayFormat = "#####,###.00";
            this.ColumnTotal.FillWeight = 45F;
            this.ColumnTotal.HeaderText = "Total";
            this.ColumnTotal.Increment = 1D;
            this.ColumnTotal.MaxValue = 99999999D;
            this.ColumnTotal.MinimumWidth = 45;
            this.ColumnTotal.MinValue = -99999999D;
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.ReadOnly = true;
            this.ColumnTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTaxid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxid.FillWeight = 5F;
            this.ColumnTaxid.HeaderText = "Taxid";
            this.ColumnTaxid.Name = "ColumnTaxid";
            this.ColumnTaxid.Visible = false;
            this.ColumnBatchId.FillWeight = 5F;
            this.ColumnBatchId.HeaderText = "BatchId";
            this.ColumnBatchId.Name = "ColumnBatchId";
            this.ColumnBatchId.Visible = false;
            this.ColumnSysno.FillWeight = 5F;
            this.ColumnSysno.HeaderText = "sysno";
            this.ColumnSysno.Name = "ColumnSysno";
            this.ColumnSysno.Visible = false;
            this.ColumnId.FillWeight = 5F;
            this.ColumnId.HeaderText = "id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.Visible = false;
            this.ColPSys.HeaderText = "PSys";
            this.ColPSys.Name = "ColPSys";
            this.ColPSys.Visible = false;
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            this.ColSlRtOn.FillWeight = 5F;
        }
    }
}
