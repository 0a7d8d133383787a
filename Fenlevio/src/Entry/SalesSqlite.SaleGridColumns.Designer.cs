namespace Fenlevio.Entry {
    public partial class SalesSqlite : System.Windows.Forms.Form {
        private void InitializeComponentPart3() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ToolStripItem[] toolStripItemArray;
            System.Windows.Forms.DataGridViewColumn[] dataGridViewColumnArray;
            this.txtProduct.Enter += new System.EventHandler(this.txtProduct_Enter);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
            this.txtProduct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyUp);
            this.DGVSaleInv.AllowUserToAddRows = false;
            this.DGVSaleInv.AllowUserToDeleteRows = false;
            this.DGVSaleInv.AllowUserToOrderColumns = true;
            this.DGVSaleInv.AllowUserToResizeRows = false;
            this.DGVSaleInv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVSaleInv.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGVSaleInv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSaleInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.DGVSaleInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            System.Windows.Forms.DataGridViewColumnCollection dgcSaleInv = this.DGVSaleInv.Columns;
            dataGridViewColumnArray = new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAlDis,
            this.ColBillNo,
            this.ColBillDate,
            this.ColSplDisAmt,
            this.Colhsncode,
            this.ColTxOnQty,
            this.ColTxOnRt,
            this.ColTxAftDis,
            this.ColTxBfDis,
            this.Coltaxid,
            this.ColBarcode,
            this.ColBatchid,
            this.ColPrdid,
            this.ColStype,
            this.ColSlno,
            this.ColPrdName,
            this.ColPacking,
            this.ColPrdCode,
            this.ColUnit,
            this.ColBox,
            this.ColHsn,
            this.ColType,
            this.ColSize,
            this.ColExDt,
            this.ColMRP,
            this.ColRate,
            this.ColCase,
            this.ColLoose,
            this.ColQnty,
            this.ColFree,
            this.ColDisc,
            this.ColSDisc,
            this.ColDiscAmt,
            this.ColTax,
            this.ColNetAmt,
            this.ColTaxamt,
            this.ColAmount,
            this.ColSdamt,
            this.ColTdAmt,
            this.ColSysno,
            this.ColSysrec,
            this.colSsysid,
            this.ColRateVar,
            this.ColActualRt,
            this.ColClStk,
            this.ColTxRt,
            this.ColRQ,
            this.colCgst,
            this.colSgst,
            this.colIgst,
            this.colCess,
            this.ColPrate,
            this.ColStkRate,
            this.ColTrnRate,
            this.ColRate1,
            this.ColRate2,
            this.ColQntyClone,
            this.ColBatchid1,
            this.ColRemarks,
            this.ColSlNo1,
            this.ColLocRec,
            this.ColLocBatchid,
            this.ColLocSysprd,
            this.ColStkgrpid};
            dgcSaleInv.AddRange(dataGridViewColumnArray);
            this.DGVSaleInv.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVSaleInv.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGVSaleInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVSaleInv.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DGVSaleInv.Location = new System.Drawing.Point(0, 0);
            this.DGVSaleInv.MultiSelect = false;
            this.DGVSaleInv.Name = "DGVSaleInv";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVSaleInv.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGVSaleInv.RowHeadersVisible = false;
            this.DGVSaleInv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVSaleInv.Size = new System.Drawing.Size(843, 300);
            this.DGVSaleInv.TabIndex = 8;
            this.DGVSaleInv.TabStop = false;
            this.DGVSaleInv.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGVSaleInv_CellBeginEdit);
            this.DGVSaleInv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellClick);
            this.DGVSaleInv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellClick);
            this.DGVSaleInv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellDoubleClick);
            this.DGVSaleInv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellEndEdit);
            this.DGVSaleInv.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellEnter);
            this.DGVSaleInv.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellLeave);
            this.DGVSaleInv.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGVSaleInv_CellValidating);
            this.DGVSaleInv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_CellValueChanged);
            this.DGVSaleInv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVSaleInv_ColumnHeaderMouseClick);
            this.DGVSaleInv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGVSaleInv_EditingControlShowing);
            this.DGVSaleInv.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSaleInv_RowEnter);
            this.DGVSaleInv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGVSaleInv_RowPostPaint);
            this.DGVSaleInv.SelectionChanged += new System.EventHandler(this.DGVSaleInv_SelectionChanged);
            this.DGVSaleInv.Enter += new System.EventHandler(this.DGVSaleInv_Enter);
            this.DGVSaleInv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGVSaleInv_KeyPress);
            this.DGVSaleInv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGVSaleInv_KeyUp);
            this.DGVSaleInv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGVSaleInv_MouseDown);
            this.DGVSaleInv.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGVSaleInv_MouseUp);
            // 
            // ColAlDis
            // 
            this.ColAlDis.HeaderText = "aldis";
            this.ColAlDis.Name = "ColAlDis";
            this.ColAlDis.Visible = false;
            // 
            // ColBillNo
            // 
            this.ColBillNo.HeaderText = "BillNo";
            this.ColBillNo.Name = "ColBillNo";
            this.ColBillNo.Visible = false;
            // 
            // ColBillDate
            // 
            this.ColBillDate.HeaderText = "BillDate";
            this.ColBillDate.Name = "ColBillDate";
            this.ColBillDate.Visible = false;
            // 
            // ColSplDisAmt
            // 
            this.ColSplDisAmt.HeaderText = "SplDisAmt";
            this.ColSplDisAmt.Name = "ColSplDisAmt";
            this.ColSplDisAmt.Visible = false;
            // 
            // Colhsncode
            // 
            this.Colhsncode.HeaderText = "HSN";
            this.Colhsncode.Name = "Colhsncode";
            this.Colhsncode.Visible = false;
            // 
            // ColTxOnQty
            // 
            this.ColTxOnQty.HeaderText = "TaxonQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxOnRt
            // 
            this.ColTxOnRt.HeaderText = "taxonRate";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.HeaderText = "TXAFTDIS";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColTxBfDis
            // 
            this.ColTxBfDis.HeaderText = "txbfid";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // Coltaxid
            // 
            this.Coltaxid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Coltaxid.HeaderText = "Taxid";
            this.Coltaxid.Name = "Coltaxid";
            this.Coltaxid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Coltaxid.Visible = false;
            // 
            // ColBarcode
            // 
            this.ColBarcode.HeaderText = "Barcode";
            this.ColBarcode.Name = "ColBarcode";
            this.ColBarcode.Visible = false;
            // 
            // ColBatchid
            // 
            this.ColBatchid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBatchid.HeaderText = "Batchid";
            this.ColBatchid.Name = "ColBatchid";
            this.ColBatchid.Visible = false;
            // 
            // ColPrdid
            // 
            this.ColPrdid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdid.HeaderText = "Prdid";
            this.ColPrdid.Name = "ColPrdid";
            this.ColPrdid.Visible = false;
            // 
            // ColStype
            // 
            this.ColStype.HeaderText = "stype";
            this.ColStype.Name = "ColStype";
            this.ColStype.Visible = false;
            // 
            // ColSlno
            // 
            this.ColSlno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSlno.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColSlno.FillWeight = 30F;
            this.ColSlno.HeaderText = "SL.";
            this.ColSlno.MinimumWidth = 30;
            this.ColSlno.Name = "ColSlno";
            this.ColSlno.ReadOnly = true;
            this.ColSlno.Width = 30;
            // 
            // ColPrdName
            // 
            this.ColPrdName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdName.FillWeight = 150F;
            this.ColPrdName.HeaderText = "Product Name";
            this.ColPrdName.MinimumWidth = 150;
            this.ColPrdName.Name = "ColPrdName";
            this.ColPrdName.ReadOnly = true;
            this.ColPrdName.Width = 150;
            // 
            // ColPacking
            // 
            this.ColPacking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPacking.FillWeight = 60F;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.MinimumWidth = 50;
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.ReadOnly = true;
            this.ColPacking.Width = 50;
            // 
            // ColPrdCode
            // 
            this.ColPrdCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPrdCode.FillWeight = 60F;
            this.ColPrdCode.HeaderText = "Product Code";
            this.ColPrdCode.MaxInputLength = 50;
            this.ColPrdCode.MinimumWidth = 60;
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.ReadOnly = true;
            this.ColPrdCode.Width = 60;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColUnit.DisplayFormat = "#####";
            this.ColUnit.FillWeight = 40F;
            this.ColUnit.HeaderText = "Unit";
            this.ColUnit.Increment = 0D;
            this.ColUnit.MaxValue = 99999D;
            this.ColUnit.MinimumWidth = 40;
            this.ColUnit.MinValue = 0D;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.ReadOnly = true;
            this.ColUnit.Visible = false;
            this.ColUnit.Width = 40;
            // 
            // ColBox
            // 
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColBox.DisplayFormat = "#####";
            this.ColBox.HeaderText = "Box";
            this.ColBox.Increment = 0D;
            this.ColBox.MaxValue = 99999D;
            this.ColBox.MinValue = 0D;
            this.ColBox.Name = "ColBox";
            // 
            // ColHsn
            // 
            this.ColHsn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColHsn.HeaderText = "HSN";
            this.ColHsn.MinimumWidth = 50;
            this.ColHsn.Name = "ColHsn";
            this.ColHsn.Width = 50;
            // 
            // ColType
            // 
            this.ColType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColType.FillWeight = 80F;
            this.ColType.HeaderText = "Type";
            this.ColType.MaxInputLength = 50;
            this.ColType.MinimumWidth = 80;
            this.ColType.Name = "ColType";
            this.ColType.Width = 80;
            // 
            // ColSize
            // 
            this.ColSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSize.FillWeight = 50F;
            this.ColSize.HeaderText = "Size";
            this.ColSize.MinimumWidth = 50;
            this.ColSize.Name = "ColSize";
            this.ColSize.Visible = false;
            this.ColSize.Width = 50;
            // 
            // ColExDt
            // 
            this.ColExDt.BackColor = System.Drawing.SystemColors.Window;
            this.ColExDt.BackgroundStyle.Class = "DataGridViewBorder";
            this.ColExDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColExDt.Culture = new System.Globalization.CultureInfo("en-US");
            this.ColExDt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ColExDt.HeaderText = "ExDt";
            this.ColExDt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ColExDt.Mask = "00/00";
            this.ColExDt.Name = "ColExDt";
            this.ColExDt.PasswordChar = '\0';
            this.ColExDt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColExDt.Text = "  /";
            this.ColExDt.Visible = false;
            // 
            // ColMRP
            // 
            this.ColMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.FillWeight = 60F;
            this.ColMRP.HeaderText = "M.R.P";
            this.ColMRP.Increment = 0D;
            this.ColMRP.MaxValue = 99999999;
            this.ColMRP.MinimumWidth = 60;
            this.ColMRP.MinValue = 0D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Width = 60;
            // 
            // ColRate
            // 
            this.ColRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 60F;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Increment = 0D;
            this.ColRate.MaxValue = 99999999D;
            this.ColRate.MinimumWidth = 60;
            this.ColRate.MinValue = 0D;
            this.ColRate.Name = "ColRate";
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.Width = 60;
            // 
            // ColCase
            // 
            this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCase.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColCase.DisplayFormat = "#####";
            this.ColCase.HeaderText = "Case";
            this.ColCase.Increment = 0D;
            this.ColCase.MaxValue = 99999D;
            this.ColCase.MinValue = 0D;
            this.ColCase.Name = "ColCase";
            this.ColCase.Visible = false;
            // 
            // ColLoose
            // 
            this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLoose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColLoose.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColLoose.DisplayFormat = "#####";
            this.ColLoose.HeaderText = "Loose";
            this.ColLoose.Increment = 0D;
            this.ColLoose.MaxValue = 99999D;
            this.ColLoose.MinValue = 0D;
            this.ColLoose.Name = "ColLoose";
            this.ColLoose.Visible = false;
            // 
            // ColQnty
            // 
            this.ColQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N5";
            dataGridViewCellStyle25.NullValue = null;
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColQnty.DisplayFormat = "########.00000";
            this.ColQnty.FillWeight = 60F;
            this.ColQnty.HeaderText = "Qnty";
            this.ColQnty.Increment = 0D;
            this.ColQnty.MaxValue = 9999999D;
            this.ColQnty.MinimumWidth = 60;
            this.ColQnty.MinValue = 0D;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQnty.Width = 60;
            // 
            // ColFree
            // 
            this.ColFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.NullValue = null;
            this.ColFree.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColFree.FillWeight = 60F;
            this.ColFree.HeaderText = "Free";
            this.ColFree.Increment = 0D;
            this.ColFree.MinimumWidth = 60;
            this.ColFree.Name = "ColFree";
            this.ColFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColFree.Width = 60;
            // 
            // ColDisc
            // 
            this.ColDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDisc.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDisc.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.ColDisc.DefaultCellStyle = dataGridViewCellStyle28;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.FillWeight = 40F;
            this.ColDisc.HeaderText = "Disc";
            this.ColDisc.Increment = 0D;
            this.ColDisc.MaxValue = 99.99D;
            this.ColDisc.MinimumWidth = 60;
            this.ColDisc.MinValue = -99.99D;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Width = 60;
            // 
            // ColSDisc
            // 
            this.ColSDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSDisc.DefaultCellStyle = dataGridViewCellStyle29;
            this.ColSDisc.DisplayFormat = "##.00";
            this.ColSDisc.FillWeight = 60F;
            this.ColSDisc.HeaderText = "S.Dis";
            this.ColSDisc.Increment = 0D;
            this.ColSDisc.MaxValue = 99.99D;
            this.ColSDisc.MinimumWidth = 60;
            this.ColSDisc.MinValue = -99.99D;
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSDisc.Width = 60;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle30;
            this.ColDiscAmt.DisplayFormat = "#####,###.00";
            this.ColDiscAmt.FillWeight = 60F;
            this.ColDiscAmt.HeaderText = "Disc.Amt";
            this.ColDiscAmt.Increment = 0D;
            this.ColDiscAmt.MaxValue = 99999999D;
            this.ColDiscAmt.MinimumWidth = 60;
            this.ColDiscAmt.MinValue = -99999999D;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDiscAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDiscAmt.Visible = false;
            this.ColDiscAmt.Width = 60;
            // 
            // ColTax
            // 
            this.ColTax.HeaderText = "Tax Desc.";
            this.ColTax.Name = "ColTax";
            this.ColTax.ReadOnly = true;
            // 
            // ColNetAmt
            // 
            this.ColNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColNetAmt.DisplayFormat = "#####,###.00";
            this.ColNetAmt.FillWeight = 50.13015F;
            this.ColNetAmt.HeaderText = "Net.Amt";
            this.ColNetAmt.Increment = 0D;
            this.ColNetAmt.MaxValue = 99999999D;
            this.ColNetAmt.MinValue = -99999999D;
            this.ColNetAmt.Name = "ColNetAmt";
            this.ColNetAmt.ReadOnly = true;
            this.ColNetAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColNetAmt.Visible = false;
            // 
            // ColTaxamt
            // 
            this.ColTaxamt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTaxamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxamt.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.ColTaxamt.DisplayFormat = "#####,###.00";
            this.ColTaxamt.Enabled = false;
            this.ColTaxamt.FillWeight = 60F;
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Increment = 0D;
            this.ColTaxamt.MaxValue = 99999999D;
            this.ColTaxamt.MinimumWidth = 60;
            this.ColTaxamt.MinValue = 0D;
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.ReadOnly = true;
            this.ColTaxamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTaxamt.Visible = false;
            this.ColTaxamt.Width = 60;
            // 
            // ColAmount
            // 
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, ((int)(((byte)(192)))), ((int)(((byte)(255))))), 0F)});
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColAmount.DisplayFormat = "#####,###.00";
            this.ColAmount.FillWeight = 50.13015F;
            this.ColAmount.HeaderText = "Amount";
            this.ColAmount.Increment = 0D;
            this.ColAmount.MaxValue = 99999999D;
            this.ColAmount.MinValue = -99999999D;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColSdamt
            // 
            this.ColSdamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSdamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSdamt.DefaultCellStyle = dataGridViewCellStyle36;
            this.ColSdamt.DisplayFormat = "#####,###.00";
            this.ColSdamt.FillWeight = 5F;
            this.ColSdamt.HeaderText = "sdamt";
            this.ColSdamt.Increment = 0D;
            this.ColSdamt.MaxValue = 99999999D;
            this.ColSdamt.MinValue = -99999999D;
            this.ColSdamt.Name = "ColSdamt";
            this.ColSdamt.ReadOnly = true;
            this.ColSdamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSdamt.Visible = false;
            // 
            // ColTdAmt
            // 
            this.ColTdAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTdAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTdAmt.DefaultCellStyle = dataGridViewCellStyle37;
            this.ColTdAmt.DisplayFormat = "#####,###.00";
            this.ColTdAmt.FillWeight = 5F;
            this.ColTdAmt.HeaderText = "TdAmt";
            this.ColTdAmt.Increment = 0D;
            this.ColTdAmt.MaxValue = 99999999D;
            this.ColTdAmt.MinValue = -99999999D;
            this.ColTdAmt.Name = "ColTdAmt";
            this.ColTdAmt.ReadOnly = true;
            this.ColTdAmt.Visible = false;
            // 
            // ColSysno
            // 
            this.ColSysno.FillWeight = 5F;
            this.ColSysno.HeaderText = "sysno";
            this.ColSysno.Name = "ColSysno";
            this.ColSysno.Visible = false;
            // 
            // ColSysrec
            // 
            this.ColSysrec.FillWeight = 5F;
            this.ColSysrec.HeaderText = "Sysrec";
            this.ColSysrec.Name = "ColSysrec";
            this.ColSysrec.Visible = false;
            // 
            // colSsysid
            // 
            this.colSsysid.FillWeight = 5F;
            this.colSsysid.HeaderText = "ssysid";
            this.colSsysid.Name = "colSsysid";
            this.colSsysid.Visible = false;
            // 
            // ColRateVar
            // 
            this.ColRateVar.FillWeight = 5F;
            this.ColRateVar.HeaderText = "RateVar";
            this.ColRateVar.Name = "ColRateVar";
            this.ColRateVar.Visible = false;
            // 
            // ColActualRt
            // 
            this.ColActualRt.FillWeight = 5F;
            this.ColActualRt.HeaderText = "ActualRt";
            this.ColActualRt.Name = "ColActualRt";
            this.ColActualRt.Visible = false;
            // 
            // ColClStk
            // 
            this.ColClStk.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColClStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColClStk.DisplayFormat = "########.00000";
            this.ColClStk.FillWeight = 5F;
            this.ColClStk.HeaderText = "ClStk";
            this.ColClStk.Increment = 1D;
            this.ColClStk.Name = "ColClStk";
            this.ColClStk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColClStk.Visible = false;
            // 
            // ColTxRt
            // 
            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TaxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // 
            // ColRQ
            // 
            this.ColRQ.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRQ.FillWeight = 5F;
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Increment = 1D;
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRQ.Visible = false;
            // 
            // colCgst
            // 
            this.colCgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colCgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCgst.HeaderText = "CGST";
            this.colCgst.Increment = 1D;
            this.colCgst.MinimumWidth = 60;
            this.colCgst.Name = "colCgst";
            this.colCgst.Visible = false;
            this.colCgst.Width = 60;
            // 
            // colSgst
            // 
            this.colSgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colSgst.HeaderText = "SGST";
            this.colSgst.Increment = 1D;
            this.colSgst.MinimumWidth = 60;
            this.colSgst.Name = "colSgst";
            this.colSgst.Visible = false;
            this.colSgst.Width = 60;
            // 
            // colIgst
            // 
            this.colIgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colIgst.HeaderText = "IGST";
            this.colIgst.Increment = 1D;
            this.colIgst.MinimumWidth = 60;
            this.colIgst.Name = "colIgst";
            this.colIgst.Visible = false;
            this.colIgst.Width = 60;
            // 
            // colCess
            // 
            this.colCess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colCess.HeaderText = "CESS";
            this.colCess.Increment = 1D;
            this.colCess.MinimumWidth = 60;
            this.colCess.Name = "colCess";
            this.colCess.Visible = false;
            this.colCess.Width = 60;
            // 
            // ColPrate
            // 
            this.ColPrate.FillWeight = 5F;
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Visible = false;
            // 
            // ColStkRate
            // 
            this.ColStkRate.FillWeight = 5F;
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Visible = false;
            // 
            // ColTrnRate
            // 
            this.ColTrnRate.FillWeight = 5F;
            this.ColTrnRate.HeaderText = "TrnRate";
            this.ColTrnRate.Name = "ColTrnRate";
            this.ColTrnRate.Visible = false;
            // 
            // ColRate1
            // 
            this.ColRate1.FillWeight = 5F;
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Visible = false;
            // 
            // ColRate2
            // 
            this.ColRate2.FillWeight = 5F;
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Visible = false;
            // 
            // ColQntyClone
            // 
            this.ColQntyClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQntyClone.FillWeight = 5F;
            this.ColQntyClone.HeaderText = "Q";
            this.ColQntyClone.Increment = 0D;
            this.ColQntyClone.Name = "ColQntyClone";
            this.ColQntyClone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQntyClone.Visible = false;
            // 
            // ColBatchid1
            // 
            this.ColBatchid1.FillWeight = 5F;
            this.ColBatchid1.HeaderText = "BatchId1";
            this.ColBatchid1.Name = "ColBatchid1";
            this.ColBatchid1.Visible = false;
            // 
            // ColRemarks
            // 
            this.ColRemarks.FillWeight = 5F;
            this.ColRemarks.HeaderText = "Remark";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Visible = false;
            // 
            // ColSlNo1
            // 
            this.ColSlNo1.HeaderText = "SlNo1";
            this.ColSlNo1.Name = "ColSlNo1";
            this.ColSlNo1.Visible = false;
            // 
            // ColLocRec
            // 
            this.ColLocRec.FillWeight = 5F;
            this.ColLocRec.HeaderText = "LocRec";
            this.ColLocRec.Name = "ColLocRec";
            this.ColLocRec.Visible = false;
            // 
            // ColLocBatchid
            // 
            this.ColLocBatchid.FillWeight = 5F;
            this.ColLocBatchid.HeaderText = "LocBatchid";
            this.ColLocBatchid.Name = "ColLocBatchid";
            this.ColLocBatchid.Visible = false;
            // 
            // ColLocSysprd
            // 
            this.ColLocSysprd.FillWeight = 5F;
            this.ColLocSysprd.HeaderText = "LocSysprd";
            this.ColLocSysprd.Name = "ColLocSysprd";
            this.ColLocSysprd.Visible = false;
            // 
            // ColStkgrpid
            // 
            this.ColStkgrpid.HeaderText = "Stkgrpid";
            this.ColStkgrpid.Name = "ColStkgrpid";
            this.ColStkgrpid.Visible = false;
            // 
            // cmStype
            // 
            System.Windows.Forms.ToolStripItemCollection cmStypeCollection = this.cmStype.Items;
            toolStripItemArray = new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.SaleToolStripMenuItem,
            this.SaleReturnToolStripMenuItem,
            this.defectiveReturnToolStripMenuItem,
            this.toolStripMenuItem2,
            this.CustClmSetting,
            this.toolStripMenuItem3,
            this.invoiceWiseTaxChangeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.MnuUpld,
            this.toolStripMenuItem5,
            this.changeSaleGridColurToolStripMenuItem,
            this.restoreLostDataToolStripMenuItem};
            cmStypeCollection.AddRange(toolStripItemArray);
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.ShowItemToolTips = false;
            this.cmStype.Size = new System.Drawing.Size(191, 232);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem7.Text = "Add Row";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(187, 6);
            // 
            // SaleToolStripMenuItem
            // 
            this.SaleToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaleToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SaleToolStripMenuItem.Name = "SaleToolStripMenuItem";
            this.SaleToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.SaleToolStripMenuItem.Text = "Sales";
            this.SaleToolStripMenuItem.Click += new System.EventHandler(this.SaleToolStripMenuItem_Click);
            // 
            // SaleReturnToolStripMenuItem
            // 
            this.SaleReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SaleReturnToolStripMenuItem.Name = "SaleReturnToolStripMenuItem";
            this.SaleReturnToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.SaleReturnToolStripMenuItem.Text = "Sales Return";
            this.SaleReturnToolStripMenuItem.Click += new System.EventHandler(this.SaleReturnToolStripMenuItem_Click);
            // 
            // defectiveReturnToolStripMenuItem
            // 
            this.defectiveReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.defectiveReturnToolStripMenuItem.Name = "defectiveReturnToolStripMenuItem";
            this.defectiveReturnToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.defectiveReturnToolStripMenuItem.Text = "Defective Return";
            this.defectiveReturnToolStripMenuItem.Click += new System.EventHandler(this.defectiveReturnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // CustClmSetting
            // 
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(190, 22);
            this.CustClmSetting.Text = "Columns Settings";
            this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(187, 6);
            // 
            // invoiceWiseTaxChangeToolStripMenuItem
            // 
            this.invoiceWiseTaxChangeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.invoiceWiseTaxChangeToolStripMenuItem.Name = "invoiceWiseTaxChangeToolStripMenuItem";
            this.invoiceWiseTaxChangeToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.invoiceWiseTaxChangeToolStripMenuItem.Text = "Invoice Wise Tax Change";
            this.invoiceWiseTaxChangeToolStripMenuItem.Click += new System.EventHandler(this.invoiceWiseTaxChangeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(187, 6);
            // 
            // MnuUpld
            // 
            this.MnuUpld.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MnuUpld.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.MnuUpld.Name = "MnuUpld";
            this.MnuUpld.Size = new System.Drawing.Size(190, 22);
            this.MnuUpld.Text = "Upload Sales Data";
            this.MnuUpld.Click += new System.EventHandler(this.MnuUpld_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(187, 6);
            // 
            // changeSaleGridColurToolStripMenuItem
            // 
            this.changeSaleGridColurToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.changeSaleGridColurToolStripMenuItem.Name = "changeSaleGridColurToolStripMenuItem";
            this.changeSaleGridColurToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.changeSaleGridColurToolStripMenuItem.Text = "Change Sale Grid Colour";
            this.changeSaleGridColurToolStripMenuItem.Click += new System.EventHandler(this.changeSaleGridColurToolStripMenuItem_Click);
            // 
            // restoreLostDataToolStripMenuItem
            // 
            this.restoreLostDataToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.restoreLostDataToolStripMenuItem.Name = "restoreLostDataToolStripMenuItem";
            this.restoreLostDataToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.restoreLostDataToolStripMenuItem.Text = "Restore Lost Data";
            this.restoreLostDataToolStripMenuItem.Click += new System.EventHandler(this.restoreLostDataToolStripMenuItem_Click);
            // 
            // cmAddNewCom
            // 
            this.cmAddNewCom.ImageScalingSize = new System.Drawing.Size(10, 10);
            System.Windows.Forms.ToolStripItemCollection btnStrip = this.cmAddNewCom.Items;
            toolStripItemArray = new System.Windows.Forms.ToolStripItem[] {
            this.btnAddCompany,
            this.btnUpCompany};
            btnStrip.AddRange(toolStripItemArray);
            this.cmAddNewCom.Name = "contextMenuStrip1";
            this.cmAddNewCom.ShowImageMargin = false;
            this.cmAddNewCom.ShowItemToolTips = false;
            this.cmAddNewCom.Size = new System.Drawing.Size(156, 48);
            // 
            // btnAddCompany
            // 
            this.btnAddCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAddCompany.Name = "btnAddCompany";
            this.btnAddCompany.Size = new System.Drawing.Size(155, 22);
            this.btnAddCompany.Text = "Add New Company";
            this.btnAddCompany.Click += new System.EventHandler(this.btnAddCompany_Click);
            // 
            // btnUpCompany
            // 
            this.btnUpCompany.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpCompany.Name = "btnUpCompany";
            this.btnUpCompany.Size = new System.Drawing.Size(155, 22);
            this.btnUpCompany.Text = "Update";
            this.btnUpCompany.Click += new System.EventHandler(this.btnUpCompany_Click);
            // 
            // panelend
            // 
            this.panelend.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelend.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelend.Controls.Add(this.PanelStkDetail);
            this.panelend.Controls.Add(this.txtnote);
            this.panelend.Controls.Add(this.PanelDrNote);
            this.panelend.Controls.Add(this.panelSubTot);
            this.panelend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelend.Location = new System.Drawing.Point(0, 390);
            this.panelend.Name = "panelend";
            this.panelend.Size = new System.Drawing.Size(843, 111);
            this.panelend.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelend.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelend.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelend.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelend.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelend.Style.GradientAngle = 90;
            this.panelend.TabIndex = 5;
            // 
            // PanelStkDetail
            // 
            this.PanelStkDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkDetail.Controls.Add(this.PaneOldInv);
            this.PanelStkDetail.Controls.Add(this.PanelStkDtlB);
            this.PanelStkDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelStkDetail.Location = new System.Drawing.Point(0, 0);
            this.PanelStkDetail.Name = "PanelStkDetail";
            this.PanelStkDetail.Size = new System.Drawing.Size(575, 21);
            this.PanelStkDetail.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDetail.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelStkDetail.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelStkDetail.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkDetail.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDetail.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDetail.Style.GradientAngle = 90;
            this.PanelStkDetail.TabIndex = 215;
            // 
            // PaneOldInv
            // 
            this.PaneOldInv.AllowDrop = true;
            this.PaneOldInv.CanvasColor = System.Drawing.Color.Transparent;
            this.PaneOldInv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PaneOldInv.Controls.Add(this.txtTotalTax);
            this.PaneOldInv.Controls.Add(this.DgvBarCD);
            this.PaneOldInv.Controls.Add(this.lblInvDiry);
            this.PaneOldInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaneOldInv.Location = new System.Drawing.Point(183, 0);
            this.PaneOldInv.Name = "PaneOldInv";
            this.PaneOldInv.Size = new System.Drawing.Size(392, 21);
            this.PaneOldInv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PaneOldInv.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.PaneOldInv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PaneOldInv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PaneOldInv.Style.BorderWidth = 0;
            this.PaneOldInv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PaneOldInv.Style.GradientAngle = 90;
            this.PaneOldInv.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.PaneOldInv.TabIndex = 214;
            // 
            // txtTotalTax
            // 
            this.txtTotalTax.BackColor = System.Drawing.Color.White;
            this.txtTotalTax.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTotalTax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotalTax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTotalTax.DisabledBackColor = System.Drawing.Color.White;
            this.txtTotalTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalTax.Increment = 1D;
            this.txtTotalTax.Location = new System.Drawing.Point(343, 0);
            this.txtTotalTax.MinValue = 0D;
            this.txtTotalTax.Name = "txtTotalTax";
            this.txtTotalTax.ShowUpDown = true;
            this.txtTotalTax.Size = new System.Drawing.Size(19, 20);
            this.txtTotalTax.TabIndex = 217;
            this.txtTotalTax.Visible = false;
            // 
            // DgvBarCD
            // 
            this.DgvBarCD.AllowUserToAddRows = false;
            this.DgvBarCD.AllowUserToResizeRows = false;
            this.DgvBarCD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBarCD.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBarCD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            this.DgvBarCD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBarCD.DefaultCellStyle = dataGridViewCellStyle34;
            this.DgvBarCD.Dock = System.Windows.Forms.DockStyle.Right;
            this.DgvBarCD.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvBarCD.Location = new System.Drawing.Point(362, 0);
            this.DgvBarCD.Name = "DgvBarCD";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvBarCD.RowHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.DgvBarCD.Size = new System.Drawing.Size(30, 21);
            this.DgvBarCD.TabIndex = 216;
            this.DgvBarCD.Visible = false;
            // 
            // lblInvDiry
            // 
            this.lblInvDiry.BackgroundStyle.Class = "";
        }
    }
}
