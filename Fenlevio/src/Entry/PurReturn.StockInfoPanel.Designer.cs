namespace Fenlevio.Entry
{
    partial class PurReturn
    {
            private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ColumnDiscp1.HeaderText = "Disc%";
            this.ColumnDiscp1.Increment = 1D;
            this.ColumnDiscp1.MaxValue = 99.99D;
            this.ColumnDiscp1.MinValue = -99.99D;
            this.ColumnDiscp1.Name = "ColumnDiscp1";
            this.ColumnDiscp1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp1.Visible = false;
            // 
            // ColumnSDisc1
            // 
            this.ColumnSDisc1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSDisc1.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnSDisc1.DisplayFormat = "##.00";
            this.ColumnSDisc1.FillWeight = 28F;
            this.ColumnSDisc1.HeaderText = "Bar.Disc%";
            this.ColumnSDisc1.Increment = 1D;
            this.ColumnSDisc1.MaxValue = 99.99D;
            this.ColumnSDisc1.MinValue = -99.99D;
            this.ColumnSDisc1.Name = "ColumnSDisc1";
            this.ColumnSDisc1.Visible = false;
            // 
            // ColumnDiscAmt1
            // 
            this.ColumnDiscAmt1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt1.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnDiscAmt1.DisplayFormat = "#####,###.00";
            this.ColumnDiscAmt1.FillWeight = 12.71135F;
            this.ColumnDiscAmt1.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt1.Increment = 1D;
            this.ColumnDiscAmt1.MaxValue = 99999999D;
            this.ColumnDiscAmt1.MinValue = -99999999D;
            this.ColumnDiscAmt1.Name = "ColumnDiscAmt1";
            this.ColumnDiscAmt1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt1.Visible = false;
            // 
            // ColumnTaxType1
            // 
            this.ColumnTaxType1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTaxType1.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnTaxType1.FillWeight = 60F;
            this.ColumnTaxType1.HeaderText = "TaxType";
            this.ColumnTaxType1.Name = "ColumnTaxType1";
            this.ColumnTaxType1.ReadOnly = true;
            this.ColumnTaxType1.Visible = false;
            this.ColumnTaxType1.Width = 60;
            // 
            // ColumnNetAmt1
            // 
            this.ColumnNetAmt1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNetAmt1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnNetAmt1.DisplayFormat = "#####,###.00";
            this.ColumnNetAmt1.HeaderText = "Net.Amt";
            this.ColumnNetAmt1.Increment = 1D;
            this.ColumnNetAmt1.MaxValue = 99999999D;
            this.ColumnNetAmt1.MinValue = -99999999D;
            this.ColumnNetAmt1.Name = "ColumnNetAmt1";
            this.ColumnNetAmt1.ReadOnly = true;
            this.ColumnNetAmt1.Visible = false;
            // 
            // ColumnTaxAmt1
            // 
            this.ColumnTaxAmt1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTaxAmt1.DisplayFormat = "#####,###.00";
            this.ColumnTaxAmt1.FillWeight = 5F;
            this.ColumnTaxAmt1.HeaderText = "TaxAmt";
            this.ColumnTaxAmt1.Increment = 1D;
            this.ColumnTaxAmt1.MaxValue = 99999999D;
            this.ColumnTaxAmt1.MinValue = -99999999D;
            this.ColumnTaxAmt1.Name = "ColumnTaxAmt1";
            this.ColumnTaxAmt1.ReadOnly = true;
            this.ColumnTaxAmt1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTaxAmt1.Visible = false;
            // 
            // ColumnNB1
            // 
            this.ColumnNB1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = "0";
            this.ColumnNB1.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnNB1.DisplayFormat = "#,###.00";
            this.ColumnNB1.FillWeight = 40F;
            this.ColumnNB1.HeaderText = "No.BarCd";
            this.ColumnNB1.MaxValue = 99999;
            this.ColumnNB1.MinValue = 0;
            this.ColumnNB1.Name = "ColumnNB1";
            this.ColumnNB1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNB1.Visible = false;
            // 
            // ColumnInvdt1
            // 
            this.ColumnInvdt1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnInvdt1.FillWeight = 70F;
            this.ColumnInvdt1.HeaderText = "Invdt";
            this.ColumnInvdt1.Name = "ColumnInvdt1";
            this.ColumnInvdt1.ReadOnly = true;
            this.ColumnInvdt1.Width = 70;
            // 
            // ColumnInvno1
            // 
            this.ColumnInvno1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnInvno1.FillWeight = 60F;
            this.ColumnInvno1.HeaderText = "BillNo.";
            this.ColumnInvno1.Name = "ColumnInvno1";
            this.ColumnInvno1.ReadOnly = true;
            this.ColumnInvno1.Width = 60;
            // 
            // ColumnParty1
            // 
            this.ColumnParty1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnParty1.HeaderText = "Party";
            this.ColumnParty1.Name = "ColumnParty1";
            this.ColumnParty1.ReadOnly = true;
            // 
            // ColumnTotal1
            // 
            this.ColumnTotal1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal1.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnTotal1.DisplayFormat = "#####,###.00";
            this.ColumnTotal1.FillWeight = 12.71135F;
            this.ColumnTotal1.HeaderText = "Total";
            this.ColumnTotal1.Increment = 1D;
            this.ColumnTotal1.MaxValue = 99999999D;
            this.ColumnTotal1.MinValue = -99999999D;
            this.ColumnTotal1.Name = "ColumnTotal1";
            this.ColumnTotal1.ReadOnly = true;
            this.ColumnTotal1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnTaxid1
            // 
            this.ColumnTaxid1.FillWeight = 5F;
            this.ColumnTaxid1.HeaderText = "Taxid";
            this.ColumnTaxid1.Name = "ColumnTaxid1";
            this.ColumnTaxid1.Visible = false;
            // 
            // ColumnBatchId1
            // 
            this.ColumnBatchId1.FillWeight = 5F;
            this.ColumnBatchId1.HeaderText = "BatchId";
            this.ColumnBatchId1.Name = "ColumnBatchId1";
            this.ColumnBatchId1.Visible = false;
            // 
            // ColumnSysno1
            // 
            this.ColumnSysno1.FillWeight = 5F;
            this.ColumnSysno1.HeaderText = "sysno";
            this.ColumnSysno1.Name = "ColumnSysno1";
            this.ColumnSysno1.Visible = false;
            // 
            // ColumnId1
            // 
            this.ColumnId1.FillWeight = 5F;
            this.ColumnId1.HeaderText = "id";
            this.ColumnId1.Name = "ColumnId1";
            this.ColumnId1.Visible = false;
            // 
            // ColPSys1
            // 
            this.ColPSys1.HeaderText = "PSys";
            this.ColPSys1.Name = "ColPSys1";
            this.ColPSys1.Visible = false;
            // 
            // ColSType1
            // 
            this.ColSType1.FillWeight = 5F;
            this.ColSType1.HeaderText = "SType";
            this.ColSType1.Name = "ColSType1";
            this.ColSType1.Visible = false;
            // 
            // ColSlRtOn1
            // 
            this.ColSlRtOn1.FillWeight = 5F;
            this.ColSlRtOn1.HeaderText = "SlRtOn";
            this.ColSlRtOn1.Name = "ColSlRtOn1";
            this.ColSlRtOn1.Visible = false;
            // 
            // ColStkRtOn1
            // 
            this.ColStkRtOn1.FillWeight = 5F;
            this.ColStkRtOn1.HeaderText = "StkRtOn";
            this.ColStkRtOn1.Name = "ColStkRtOn1";
            this.ColStkRtOn1.Visible = false;
            // 
            // ColTrnRtOn1
            // 
            this.ColTrnRtOn1.FillWeight = 5F;
            this.ColTrnRtOn1.HeaderText = "TrnRtOn";
            this.ColTrnRtOn1.Name = "ColTrnRtOn1";
            this.ColTrnRtOn1.Visible = false;
            // 
            // ColRt1RtOn1
            // 
            this.ColRt1RtOn1.FillWeight = 5F;
            this.ColRt1RtOn1.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn1.Name = "ColRt1RtOn1";
            this.ColRt1RtOn1.Visible = false;
            // 
            // ColRt2RtOn1
            // 
            this.ColRt2RtOn1.FillWeight = 5F;
            this.ColRt2RtOn1.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn1.Name = "ColRt2RtOn1";
            this.ColRt2RtOn1.Visible = false;
            // 
            // ColSlRt1
            // 
            this.ColSlRt1.FillWeight = 5F;
            this.ColSlRt1.HeaderText = "SlRt";
            this.ColSlRt1.Name = "ColSlRt1";
            this.ColSlRt1.Visible = false;
            // 
            // ColStkRt1
            // 
            this.ColStkRt1.FillWeight = 5F;
            this.ColStkRt1.HeaderText = "StkRt";
            this.ColStkRt1.Name = "ColStkRt1";
            this.ColStkRt1.Visible = false;
            // 
            // ColTrnRt1
            // 
            this.ColTrnRt1.FillWeight = 5F;
            this.ColTrnRt1.HeaderText = "TrnRt";
            this.ColTrnRt1.Name = "ColTrnRt1";
            this.ColTrnRt1.Visible = false;
            // 
            // ColRt1Rt1
            // 
            this.ColRt1Rt1.FillWeight = 5F;
            this.ColRt1Rt1.HeaderText = "Rt1Rt";
            this.ColRt1Rt1.Name = "ColRt1Rt1";
            this.ColRt1Rt1.Visible = false;
            // 
            // ColRt2Rt1
            // 
            this.ColRt2Rt1.FillWeight = 5F;
            this.ColRt2Rt1.HeaderText = "Rt2Rt";
            this.ColRt2Rt1.Name = "ColRt2Rt1";
            this.ColRt2Rt1.Visible = false;
            // 
            // ColTxOnRt1
            // 
            this.ColTxOnRt1.FillWeight = 5F;
            this.ColTxOnRt1.HeaderText = "TxOnRt";
            this.ColTxOnRt1.Name = "ColTxOnRt1";
            this.ColTxOnRt1.Visible = false;
            // 
            // ColTxBfDis1
            // 
            this.ColTxBfDis1.FillWeight = 5F;
            this.ColTxBfDis1.HeaderText = "TxBfDis";
            this.ColTxBfDis1.Name = "ColTxBfDis1";
            this.ColTxBfDis1.Visible = false;
            // 
            // ColTxOnQty1
            // 
            this.ColTxOnQty1.FillWeight = 5F;
            this.ColTxOnQty1.HeaderText = "TxOnQty";
            this.ColTxOnQty1.Name = "ColTxOnQty1";
            this.ColTxOnQty1.Visible = false;
            // 
            // ColTxRt1
            // 
            this.ColTxRt1.FillWeight = 5F;
            this.ColTxRt1.HeaderText = "TxRt";
            this.ColTxRt1.Name = "ColTxRt1";
            this.ColTxRt1.Visible = false;
            // 
            // ColTxAftDis1
            // 
            this.ColTxAftDis1.FillWeight = 5F;
            this.ColTxAftDis1.HeaderText = "TxAftDis";
            this.ColTxAftDis1.Name = "ColTxAftDis1";
            this.ColTxAftDis1.Visible = false;
            // 
            // ColumnFn_sysid1
            // 
            this.ColumnFn_sysid1.FillWeight = 5F;
            this.ColumnFn_sysid1.HeaderText = "Fn_sysid1";
            this.ColumnFn_sysid1.Name = "ColumnFn_sysid1";
            this.ColumnFn_sysid1.Visible = false;
            // 
            // ColUnit1
            // 
            this.ColUnit1.FillWeight = 5F;
            this.ColUnit1.HeaderText = "Unit";
            this.ColUnit1.Name = "ColUnit1";
            this.ColUnit1.Visible = false;
            // 
            // PanelBarcdWPR
            // 
            this.PanelBarcdWPR.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PanelBarcdWPR.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelBarcdWPR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelBarcdWPR.Controls.Add(this.btnSavePR);
            this.PanelBarcdWPR.Controls.Add(this.btnCancelPR);
            this.PanelBarcdWPR.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBarcdWPR.Location = new System.Drawing.Point(0, 269);
            this.PanelBarcdWPR.Name = "PanelBarcdWPR";
            this.PanelBarcdWPR.Size = new System.Drawing.Size(779, 22);
            this.PanelBarcdWPR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelBarcdWPR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelBarcdWPR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelBarcdWPR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelBarcdWPR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelBarcdWPR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelBarcdWPR.Style.GradientAngle = 90;
            this.PanelBarcdWPR.TabIndex = 206;
            this.PanelBarcdWPR.DoubleClick += new System.EventHandler(this.PanelBarcdWPR_DoubleClick);
            // 
            // btnSavePR
            // 
            this.btnSavePR.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnSavePR.BackColor = System.Drawing.Color.Transparent;
            this.btnSavePR.CallBasePaintBackground = true;
            this.btnSavePR.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSavePR.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavePR.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePR.Location = new System.Drawing.Point(600, 0);
            this.btnSavePR.Name = "btnSavePR";
            this.btnSavePR.Size = new System.Drawing.Size(96, 22);
            this.btnSavePR.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSavePR.TabIndex = 41;
            this.btnSavePR.Text = "Save";
            this.btnSavePR.Click += new System.EventHandler(this.btnSavePR_Click);
            // 
            // btnCancelPR
            // 
            this.btnCancelPR.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancelPR.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelPR.CallBasePaintBackground = true;
            this.btnCancelPR.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancelPR.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelPR.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelPR.Location = new System.Drawing.Point(696, 0);
            this.btnCancelPR.Name = "btnCancelPR";
            this.btnCancelPR.Size = new System.Drawing.Size(83, 22);
            this.btnCancelPR.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnCancelPR.TabIndex = 40;
            this.btnCancelPR.Text = "&Cancel";
            this.btnCancelPR.Click += new System.EventHandler(this.btnCancelPR_Click);
            // 
            // PanelChkLDgv
            // 
            this.PanelChkLDgv.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelChkLDgv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelChkLDgv.Controls.Add(this.chklPrdLis);
            this.PanelChkLDgv.Controls.Add(this.panelChkTop);
            this.PanelChkLDgv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelChkLDgv.Location = new System.Drawing.Point(161, 301);
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelChkLDgv.Size = new System.Drawing.Size(231, 52);
            this.PanelChkLDgv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelChkLDgv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelChkLDgv.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelChkLDgv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelChkLDgv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelChkLDgv.Style.GradientAngle = 90;
            this.PanelChkLDgv.TabIndex = 218;
            this.PanelChkLDgv.Text = "panelEx1";
            this.PanelChkLDgv.Visible = false;
            // 
            // chklPrdLis
            // 
            this.chklPrdLis.ContextMenuStrip = this.cmsGrdClm;
            this.chklPrdLis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklPrdLis.FormattingEnabled = true;
            this.chklPrdLis.Items.AddRange(new object[] {
            "Product Code",
            "Type",
            "MRP",
            "Stock Rate",
            "Transfer Rate",
            "Free",
            "Disc%",
            "Size",
            "Mark",
            "No.BarCd",
            "Rate1",
            "Rate2",
            "Bar.Disc%"});
            this.chklPrdLis.Location = new System.Drawing.Point(0, 24);
            this.chklPrdLis.Name = "chklPrdLis";
            this.chklPrdLis.Size = new System.Drawing.Size(231, 28);
            this.chklPrdLis.TabIndex = 83;
            this.chklPrdLis.Visible = false;
            // 
            // panelChkTop
            // 
            this.panelChkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChkTop.Controls.Add(this.btnChkClose);
            this.panelChkTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelChkTop.Location = new System.Drawing.Point(0, 0);
            this.panelChkTop.Name = "panelChkTop";
            this.panelChkTop.Size = new System.Drawing.Size(231, 24);
            this.panelChkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelChkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelChkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChkTop.Style.GradientAngle = 90;
            this.panelChkTop.TabIndex = 85;
            this.panelChkTop.Text = "Columns Settings - 15";
            this.panelChkTop.Click += new System.EventHandler(this.panelChkTop_Click);
            this.panelChkTop.DoubleClick += new System.EventHandler(this.panelChkTop_DoubleClick);
            this.panelChkTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseDown);
            this.panelChkTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseMove);
            this.panelChkTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelChkTop_MouseUp);
            // 
            // btnChkClose
            // 
            this.btnChkClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChkClose.CallBasePaintBackground = true;
            this.btnChkClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnChkClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChkClose.Location = new System.Drawing.Point(204, 0);
            this.btnChkClose.Name = "btnChkClose";
            this.btnChkClose.Size = new System.Drawing.Size(27, 24);
            this.btnChkClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChkClose.TabIndex = 1;
            this.btnChkClose.Text = "X";
            this.btnChkClose.Click += new System.EventHandler(this.btnChkClose_Click);
            // 
            // Panel_StockInfo
            // 
            this.Panel_StockInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_StockInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_StockInfo.Controls.Add(this.PanelStkTop);
            this.Panel_StockInfo.Controls.Add(this.PanelStkButton);
            this.Panel_StockInfo.Location = new System.Drawing.Point(159, 238);
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.Panel_StockInfo.Size = new System.Drawing.Size(379, 66);
            this.Panel_StockInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_StockInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.Panel_StockInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.Panel_StockInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_StockInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.Panel_StockInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Panel_StockInfo.Style.GradientAngle = 90;
            this.Panel_StockInfo.TabIndex = 219;
            this.Panel_StockInfo.Text = "panelEx1";
            this.Panel_StockInfo.Visible = false;
            // 
            // PanelStkTop
            // 
            this.PanelStkTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkTop.Controls.Add(this.labelX7);
            this.PanelStkTop.Controls.Add(this.labelX6);
            this.PanelStkTop.Controls.Add(this.labelX2);
            this.PanelStkTop.Controls.Add(this.numRate2);
            this.PanelStkTop.Controls.Add(this.numRate1);
            this.PanelStkTop.Controls.Add(this.exPanFormula);
            this.PanelStkTop.Controls.Add(this.numOpStk);
            this.PanelStkTop.Controls.Add(this.labelX21);
            this.PanelStkTop.Controls.Add(this.numTrRate);
            this.PanelStkTop.Controls.Add(this.numMrp);
            this.PanelStkTop.Controls.Add(this.numStkRate);
            this.PanelStkTop.Controls.Add(this.numSaleRate);
            this.PanelStkTop.Controls.Add(this.numPRate);
            this.PanelStkTop.Controls.Add(this.labelX5);
            this.PanelStkTop.Controls.Add(this.labelX17);
            this.PanelStkTop.Controls.Add(this.labelX16);
            this.PanelStkTop.Controls.Add(this.labelX15);
            this.PanelStkTop.Controls.Add(this.labelX14);
            this.PanelStkTop.Controls.Add(this.panel_Check);
            this.PanelStkTop.Controls.Add(this.txtUnit);
            this.PanelStkTop.Controls.Add(this.txtBox);
            this.PanelStkTop.Controls.Add(this.txtSRack);
            this.PanelStkTop.Controls.Add(this.txtRemark);
            this.PanelStkTop.Controls.Add(this.CmbGrpName);
            this.PanelStkTop.Controls.Add(this.CmbMFName);
            this.PanelStkTop.Controls.Add(this.txtUBarcode);
            this.PanelStkTop.Controls.Add(this.txtPrd);
            this.PanelStkTop.Controls.Add(this.txtPack);
            this.PanelStkTop.Controls.Add(this.panelPrdTop);
            this.PanelStkTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStkTop.Location = new System.Drawing.Point(0, 0);
            this.PanelStkTop.Name = "PanelStkTop";
            this.PanelStkTop.Size = new System.Drawing.Size(379, 45);
            this.PanelStkTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PanelStkTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelStkTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkTop.Style.GradientAngle = 90;
            this.PanelStkTop.TabIndex = 208;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(206, 139);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(41, 19);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.labelX7.TabIndex = 227;
            this.labelX7.Text = "Rack :";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX6.Location = new System.Drawing.Point(107, 139);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(37, 19);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.labelX6.TabIndex = 226;
            this.labelX6.Text = "Box :";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(6, 139);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(38, 19);
            this.labelX2.TabIndex = 225;
            this.labelX2.Text = "Unit :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numRate2
            // 
            this.numRate2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate2.Increment = 1D;
            this.numRate2.Location = new System.Drawing.Point(319, 162);
            this.numRate2.Name = "numRate2";
            this.numRate2.ShowUpDown = true;
            this.numRate2.Size = new System.Drawing.Size(6, 20);
            this.numRate2.TabIndex = 224;
            this.numRate2.Visible = false;
            // 
            // numRate1
            // 
            this.numRate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numRate1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numRate1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numRate1.Increment = 1D;
            this.numRate1.Location = new System.Drawing.Point(321, 195);
            this.numRate1.Name = "numRate1";
            this.numRate1.ShowUpDown = true;
            this.numRate1.Size = new System.Drawing.Size(5, 20);
            this.numRate1.TabIndex = 223;
            this.numRate1.Visible = false;
            // 
            // exPanFormula
            // 
            this.exPanFormula.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanFormula.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftToRight;
            this.exPanFormula.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.exPanFormula.Controls.Add(this.panel_RateOn);
            this.exPanFormula.Dock = System.Windows.Forms.DockStyle.Right;
            this.exPanFormula.Expanded = false;
            this.exPanFormula.ExpandedBounds = new System.Drawing.Rectangle(310, 28, 130, 198);
            this.exPanFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.exPanFormula.Location = new System.Drawing.Point(349, 28);
            this.exPanFormula.Name = "exPanFormula";
            this.exPanFormula.Size = new System.Drawing.Size(30, 0);
            this.exPanFormula.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.exPanFormula.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.exPanFormula.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exPanFormula.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exPanFormula.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exPanFormula.Style.GradientAngle = 90;
            this.exPanFormula.TabIndex = 222;
            this.exPanFormula.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exPanFormula.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.exPanFormula.TitleStyle.BackColor2.Color = System.Drawing.Color.White;
            this.exPanFormula.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exPanFormula.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exPanFormula.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.exPanFormula.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exPanFormula.TitleStyle.GradientAngle = 90;
            this.exPanFormula.TitleText = "Formula";
            // 
            // panel_RateOn
            // 
            this.panel_RateOn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_RateOn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_RateOn.Controls.Add(this.grpBox_Rate2);
            this.panel_RateOn.Controls.Add(this.grpBox_Rate1);
            this.panel_RateOn.Controls.Add(this.grpBox_TrRate);
            this.panel_RateOn.Controls.Add(this.grpBox_StkRate);
            this.panel_RateOn.Controls.Add(this.grpBox_SaleRate);
            this.panel_RateOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RateOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.panel_RateOn.Location = new System.Drawing.Point(0, 26);
            this.panel_RateOn.Name = "panel_RateOn";
            this.panel_RateOn.Size = new System.Drawing.Size(30, 172);
            this.panel_RateOn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_RateOn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_RateOn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_RateOn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_RateOn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_RateOn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_RateOn.Style.GradientAngle = 90;
            this.panel_RateOn.TabIndex = 102;
            this.panel_RateOn.TabStop = true;
            this.panel_RateOn.Visible = false;
            // 
            // grpBox_Rate2
            // 
            this.grpBox_Rate2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grpBox_Rate2.Controls.Add(this.txtR2Rt);
            this.grpBox_Rate2.Controls.Add(this.cmbR2Rt);
            this.grpBox_Rate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate2.Location = new System.Drawing.Point(0, 145);
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_Rate2.Size = new System.Drawing.Size(30, 36);
            this.grpBox_Rate2.TabIndex = 5;
            this.grpBox_Rate2.TabStop = false;
            this.grpBox_Rate2.Text = "Rate2";
            // 
            // txtR2Rt
            // 
            this.txtR2Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR2Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR2Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR2Rt.Increment = 1D;
            this.txtR2Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtR2Rt.ShowUpDown = true;
            this.txtR2Rt.Size = new System.Drawing.Size(57, 20);
            this.txtR2Rt.TabIndex = 65;
            this.txtR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR2Rt_KeyPress);
            // 
            // cmbR2Rt
            // 
            this.cmbR2Rt.DisplayMember = "Text";
            this.cmbR2Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR2Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR2Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR2Rt.FormattingEnabled = true;
            this.cmbR2Rt.ItemHeight = 14;
            this.cmbR2Rt.Items.AddRange(new object[] {
            this.comboItem10,
            this.comboItem12,
            this.comboItem13});
            this.cmbR2Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbR2Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR2Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR2Rt.TabIndex = 1;
            this.cmbR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR2Rt_KeyPress);
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Purchase";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "MRP";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Sale Rate";
            // 
            // grpBox_Rate1
            // 
            this.grpBox_Rate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grpBox_Rate1.Controls.Add(this.txtR1Rt);
            this.grpBox_Rate1.Controls.Add(this.cmbR1Rt);
            this.grpBox_Rate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_Rate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBox_Rate1.Location = new System.Drawing.Point(0, 109);
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate1.Size = new System.Drawing.Size(30, 36);
            this.grpBox_Rate1.TabIndex = 6;
            this.grpBox_Rate1.TabStop = false;
            this.grpBox_Rate1.Text = "Rate1";
            // 
            // txtR1Rt
            // 
            this.txtR1Rt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtR1Rt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtR1Rt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtR1Rt.Increment = 1D;
            this.txtR1Rt.Location = new System.Drawing.Point(73, 16);
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR1Rt.ShowUpDown = true;
            this.txtR1Rt.Size = new System.Drawing.Size(56, 20);
            this.txtR1Rt.TabIndex = 65;
            this.txtR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR1Rt_KeyPress);
            // 
            // cmbR1Rt
            // 
            this.cmbR1Rt.DisplayMember = "Text";
            this.cmbR1Rt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbR1Rt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbR1Rt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR1Rt.FormattingEnabled = true;
            this.cmbR1Rt.ItemHeight = 14;
            this.cmbR1Rt.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem11});
            this.cmbR1Rt.Location = new System.Drawing.Point(3, 16);
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR1Rt.Size = new System.Drawing.Size(70, 20);
            this.cmbR1Rt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbR1Rt.TabIndex = 1;
            this.cmbR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR1Rt_KeyPress);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Purchase";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "MRP";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "Sale Rate";
            // 
            // grpBox_TrRate
            // 
            this.grpBox_TrRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grpBox_TrRate.Controls.Add(this.txtTrnRt);
            this.grpBox_TrRate.Controls.Add(this.cmbTrRt);
            this.grpBox_TrRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_TrRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_TrRate.Location = new System.Drawing.Point(0, 73);
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.grpBox_TrRate.Size = new System.Drawing.Size(30, 36);
            this.grpBox_TrRate.TabIndex = 4;
            this.grpBox_TrRate.TabStop = false;
            this.grpBox_TrRate.Text = "Tranfer Rate";
            // 
            // txtTrnRt
            // 
            this.txtTrnRt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTrnRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTrnRt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTrnRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTrnRt.Increment = 1D;
            this.txtTrnRt.Location = new System.Drawing.Point(73, 16);
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtTrnRt.ShowUpDown = true;
            this.txtTrnRt.Size = new System.Drawing.Size(56, 20);
            this.txtTrnRt.TabIndex = 65;
            this.txtTrnRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrnRt_KeyPress);
            // 
            // cmbTrRt
            // 
            this.cmbTrRt.DisplayMember = "Text";
            this.cmbTrRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbTrRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTrRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrRt.FormattingEnabled = true;
            this.cmbTrRt.ItemHeight = 14;
            this.cmbTrRt.Items.AddRange(new object[] {
            this.comboItem14,
            this.comboItem15,
            this.comboItem16});
            this.cmbTrRt.Location = new System.Drawing.Point(3, 16);
            this.cmbTrRt.Name = "cmbTrRt";
            this.cmbTrRt.Size = new System.Drawing.Size(70, 20);
            this.cmbTrRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTrRt.TabIndex = 1;
            this.cmbTrRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTrRt_KeyPress);
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "Purchase";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "MRP";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "Sale Rate";
            // 
            // grpBox_StkRate
            // 
            this.grpBox_StkRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grpBox_StkRate.Controls.Add(this.txtStkrt);
            this.grpBox_StkRate.Controls.Add(this.cmbStkRt);
            this.grpBox_StkRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_StkRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_StkRate.Location = new System.Drawing.Point(0, 36);
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_StkRate.Size = new System.Drawing.Size(30, 37);
            this.grpBox_StkRate.TabIndex = 2;
            this.grpBox_StkRate.TabStop = false;
            this.grpBox_StkRate.Text = "Stock Rate";
            // 
            // txtStkrt
            // 
            this.txtStkrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStkrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStkrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStkrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStkrt.Increment = 1D;
            this.txtStkrt.Location = new System.Drawing.Point(73, 16);
            this.txtStkrt.Name = "txtStkrt";
            this.txtStkrt.ShowUpDown = true;
            this.txtStkrt.Size = new System.Drawing.Size(56, 20);
            this.txtStkrt.TabIndex = 65;
            this.txtStkrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStkrt_KeyPress);
            // 
            // cmbStkRt
            // 
            this.cmbStkRt.DisplayMember = "Text";
            this.cmbStkRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbStkRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStkRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStkRt.FormattingEnabled = true;
            this.cmbStkRt.ItemHeight = 14;
            this.cmbStkRt.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem18,
            this.comboItem19});
            this.cmbStkRt.Location = new System.Drawing.Point(3, 16);
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbStkRt.Size = new System.Drawing.Size(70, 20);
            this.cmbStkRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbStkRt.TabIndex = 1;
            this.cmbStkRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStkRt_KeyPress);
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "Purchase";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "MRP";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "Sale Rate";
            // 
            // grpBox_SaleRate
            // 
            this.grpBox_SaleRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grpBox_SaleRate.Controls.Add(this.txtSlrt);
            this.grpBox_SaleRate.Controls.Add(this.cmbSRt);
            this.grpBox_SaleRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBox_SaleRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpBox_SaleRate.Location = new System.Drawing.Point(0, 0);
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_SaleRate.Size = new System.Drawing.Size(30, 36);
            this.grpBox_SaleRate.TabIndex = 1;
            this.grpBox_SaleRate.TabStop = false;
            this.grpBox_SaleRate.Text = "Sale Rate";
            // 
            // txtSlrt
            // 
            this.txtSlrt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSlrt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSlrt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSlrt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSlrt.Increment = 1D;
            this.txtSlrt.Location = new System.Drawing.Point(73, 16);
            this.txtSlrt.Name = "txtSlrt";
            this.txtSlrt.ShowUpDown = true;
            this.txtSlrt.Size = new System.Drawing.Size(55, 20);
            this.txtSlrt.TabIndex = 65;
            this.txtSlrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSlrt_KeyPress);
            // 
            // cmbSRt
            // 
            this.cmbSRt.DisplayMember = "Text";
            this.cmbSRt.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbSRt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSRt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSRt.FormattingEnabled = true;
            this.cmbSRt.ItemHeight = 14;
            this.cmbSRt.Items.AddRange(new object[] {
            this.citemPur,
            this.citemMRP});
            this.cmbSRt.Location = new System.Drawing.Point(3, 16);
            this.cmbSRt.Name = "cmbSRt";
            this.cmbSRt.Size = new System.Drawing.Size(70, 20);
            this.cmbSRt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSRt.TabIndex = 0;
            this.cmbSRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSRt_KeyPress);
            // 
            // citemPur
            // 
            this.citemPur.Text = "Purchase";
            // 
            // citemMRP
            // 
            this.citemMRP.Text = "MRP";
            // 
            // numOpStk
            // 
            this.numOpStk.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numOpStk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numOpStk.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numOpStk.Increment = 1D;
            this.numOpStk.Location = new System.Drawing.Point(233, 212);
            this.numOpStk.Name = "numOpStk";
            this.numOpStk.ShowUpDown = true;
            this.numOpStk.Size = new System.Drawing.Size(74, 20);
            this.numOpStk.TabIndex = 116;
            this.numOpStk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOpStk_KeyPress);
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX21.Location = new System.Drawing.Point(157, 210);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(71, 20);
            this.labelX21.TabIndex = 115;
            this.labelX21.Text = "Op Stock :";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numTrRate
            // 
            this.numTrRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numTrRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numTrRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numTrRate.Increment = 1D;
            this.numTrRate.Location = new System.Drawing.Point(233, 188);
            this.numTrRate.Name = "numTrRate";
            this.numTrRate.ShowUpDown = true;
            this.numTrRate.Size = new System.Drawing.Size(74, 20);
            this.numTrRate.TabIndex = 114;
            this.numTrRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTrRate_KeyPress);
            // 
            // numMrp
            // 
            this.numMrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numMrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numMrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numMrp.Increment = 1D;
            this.numMrp.Location = new System.Drawing.Point(83, 189);
            this.numMrp.Name = "numMrp";
            this.numMrp.ShowUpDown = true;
            this.numMrp.Size = new System.Drawing.Size(69, 20);
            this.numMrp.TabIndex = 113;
            this.numMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMrp_KeyPress);
            // 
            // numStkRate
            // 
            this.numStkRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numStkRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numStkRate.Increment = 1D;
            this.numStkRate.Location = new System.Drawing.Point(83, 212);
            this.numStkRate.Name = "numStkRate";
            this.numStkRate.ShowUpDown = true;
            this.numStkRate.Size = new System.Drawing.Size(68, 20);
            this.numStkRate.TabIndex = 112;
            this.numStkRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numStkRate_KeyPress);
            // 
            // numSaleRate
            // 
            this.numSaleRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numSaleRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numSaleRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numSaleRate.Increment = 1D;
            this.numSaleRate.Location = new System.Drawing.Point(233, 164);
            this.numSaleRate.Name = "numSaleRate";
            this.numSaleRate.ShowUpDown = true;
        }
    }
}
