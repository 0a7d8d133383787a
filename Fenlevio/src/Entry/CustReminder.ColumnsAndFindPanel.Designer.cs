namespace Fenlevio.Entry
{
    public partial class CustReminder : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustReminder));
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
            // 
            // ColumnRate1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate1.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnRate1.DisplayFormat = "#####,###.00";
            this.ColumnRate1.FillWeight = 30F;
            this.ColumnRate1.HeaderText = "Rate1";
            this.ColumnRate1.Increment = 1D;
            this.ColumnRate1.MaxValue = 99999999D;
            this.ColumnRate1.MinValue = 0D;
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate1.Visible = false;
            // 
            // ColumnRate2
            // 
            this.ColumnRate2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnRate2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnRate2.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnRate2.DisplayFormat = "#####,###.00";
            this.ColumnRate2.FillWeight = 30F;
            this.ColumnRate2.HeaderText = "Rate2";
            this.ColumnRate2.Increment = 1D;
            this.ColumnRate2.MaxValue = 99999999D;
            this.ColumnRate2.MinValue = 0D;
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate2.Visible = false;
            // 
            // ColumnQnty
            // 
            this.ColumnQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnQnty.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnQnty.FillWeight = 20F;
            this.ColumnQnty.HeaderText = "Qnty";
            this.ColumnQnty.Increment = 1D;
            this.ColumnQnty.MaxValue = 99999999D;
            this.ColumnQnty.MinValue = 0D;
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnFree
            // 
            this.ColumnFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnFree.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnFree.FillWeight = 20F;
            this.ColumnFree.HeaderText = "Free";
            this.ColumnFree.Increment = 1D;
            this.ColumnFree.MaxValue = 99999999D;
            this.ColumnFree.MinValue = 0D;
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnDiscp
            // 
            this.ColumnDiscp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnDiscp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnDiscp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscp.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnDiscp.DisplayFormat = "##.00";
            this.ColumnDiscp.FillWeight = 28.16603F;
            this.ColumnDiscp.HeaderText = "Disc%";
            this.ColumnDiscp.Increment = 1D;
            this.ColumnDiscp.MaxValue = 99.99D;
            this.ColumnDiscp.MinValue = -99.99D;
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscp.Visible = false;
            // 
            // ColumnSDisc
            // 
            this.ColumnSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnSDisc.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnSDisc.DisplayFormat = "##.00";
            this.ColumnSDisc.FillWeight = 28F;
            this.ColumnSDisc.HeaderText = "Bar.Disc%";
            this.ColumnSDisc.Increment = 1D;
            this.ColumnSDisc.MaxValue = 99.99D;
            this.ColumnSDisc.MinValue = -99.99D;
            this.ColumnSDisc.Name = "ColumnSDisc";
            this.ColumnSDisc.Visible = false;
            // 
            // ColumnDiscAmt
            // 
            this.ColumnDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnDiscAmt.DisplayFormat = "#####,###.00";
            this.ColumnDiscAmt.FillWeight = 28.16603F;
            this.ColumnDiscAmt.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt.Increment = 1D;
            this.ColumnDiscAmt.MaxValue = 99999999D;
            this.ColumnDiscAmt.MinValue = -99999999D;
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnDiscAmt.Visible = false;
            // 
            // ColumnTaxType
            // 
            this.ColumnTaxType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTaxType.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnTaxType.FillWeight = 60F;
            this.ColumnTaxType.HeaderText = "TaxType";
            this.ColumnTaxType.Name = "ColumnTaxType";
            this.ColumnTaxType.ReadOnly = true;
            this.ColumnTaxType.Visible = false;
            this.ColumnTaxType.Width = 60;
            // 
            // ColumnNetAmt
            // 
            this.ColumnNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnNetAmt.DisplayFormat = "#####,###.00";
            this.ColumnNetAmt.HeaderText = "Net.Amt";
            this.ColumnNetAmt.Increment = 1D;
            this.ColumnNetAmt.MaxValue = 99999999D;
            this.ColumnNetAmt.MinValue = -99999999D;
            this.ColumnNetAmt.Name = "ColumnNetAmt";
            this.ColumnNetAmt.ReadOnly = true;
            this.ColumnNetAmt.Visible = false;
            // 
            // ColumnTaxAmt
            // 
            this.ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTaxAmt.DisplayFormat = "#####,###.00";
            this.ColumnTaxAmt.FillWeight = 5F;
            this.ColumnTaxAmt.HeaderText = "TaxAmt";
            this.ColumnTaxAmt.Increment = 1D;
            this.ColumnTaxAmt.MaxValue = 99999999D;
            this.ColumnTaxAmt.MinValue = -99999999D;
            this.ColumnTaxAmt.Name = "ColumnTaxAmt";
            this.ColumnTaxAmt.ReadOnly = true;
            this.ColumnTaxAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTaxAmt.Visible = false;
            // 
            // ColumnNB
            // 
            this.ColumnNB.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = "0";
            this.ColumnNB.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnNB.DisplayFormat = "#####,###.00";
            this.ColumnNB.FillWeight = 40F;
            this.ColumnNB.HeaderText = "No.BarCd";
            this.ColumnNB.MaxValue = 99999999;
            this.ColumnNB.MinValue = 0;
            this.ColumnNB.Name = "ColumnNB";
            this.ColumnNB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnNB.Visible = false;
            // 
            // ColumnTotal
            // 
            this.ColumnTotal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnTotal.DisplayFormat = "#####,###.00";
            this.ColumnTotal.FillWeight = 28.16603F;
            this.ColumnTotal.HeaderText = "Total";
            this.ColumnTotal.Increment = 1D;
            this.ColumnTotal.MaxValue = 99999999D;
            this.ColumnTotal.MinValue = -99999999D;
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.ReadOnly = true;
            this.ColumnTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColumnTaxid
            // 
            this.ColumnTaxid.FillWeight = 5F;
            this.ColumnTaxid.HeaderText = "Taxid";
            this.ColumnTaxid.Name = "ColumnTaxid";
            this.ColumnTaxid.Visible = false;
            // 
            // ColumnStkgrpid
            // 
            this.ColumnStkgrpid.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnStkgrpid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnStkgrpid.HeaderText = "Stkgrpid";
            this.ColumnStkgrpid.Name = "ColumnStkgrpid";
            this.ColumnStkgrpid.Visible = false;
            // 
            // ColumnBatchId
            // 
            this.ColumnBatchId.FillWeight = 5F;
            this.ColumnBatchId.HeaderText = "BatchId";
            this.ColumnBatchId.Name = "ColumnBatchId";
            this.ColumnBatchId.Visible = false;
            // 
            // ColOrdId
            // 
            this.ColOrdId.FillWeight = 5F;
            this.ColOrdId.HeaderText = "sysno";
            this.ColOrdId.Name = "ColOrdId";
            this.ColOrdId.Visible = false;
            // 
            // ColumnId
            // 
            this.ColumnId.FillWeight = 5F;
            this.ColumnId.HeaderText = "id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.Visible = false;
            // 
            // ColPSys
            // 
            this.ColPSys.HeaderText = "PSys";
            this.ColPSys.Name = "ColPSys";
            this.ColPSys.Visible = false;
            // 
            // ColSType
            // 
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            // 
            // ColSlRtOn
            // 
            this.ColSlRtOn.FillWeight = 5F;
            this.ColSlRtOn.HeaderText = "SlRtOn";
            this.ColSlRtOn.Name = "ColSlRtOn";
            this.ColSlRtOn.Visible = false;
            // 
            // ColStkRtOn
            // 
            this.ColStkRtOn.FillWeight = 5F;
            this.ColStkRtOn.HeaderText = "StkRtOn";
            this.ColStkRtOn.Name = "ColStkRtOn";
            this.ColStkRtOn.Visible = false;
            // 
            // ColTrnRtOn
            // 
            this.ColTrnRtOn.FillWeight = 5F;
            this.ColTrnRtOn.HeaderText = "TrnRtOn";
            this.ColTrnRtOn.Name = "ColTrnRtOn";
            this.ColTrnRtOn.Visible = false;
            // 
            // ColRt1RtOn
            // 
            this.ColRt1RtOn.FillWeight = 5F;
            this.ColRt1RtOn.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn.Name = "ColRt1RtOn";
            this.ColRt1RtOn.Visible = false;
            // 
            // ColRt2RtOn
            // 
            this.ColRt2RtOn.FillWeight = 5F;
            this.ColRt2RtOn.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn.Name = "ColRt2RtOn";
            this.ColRt2RtOn.Visible = false;
            // 
            // ColSlRt
            // 
            this.ColSlRt.FillWeight = 5F;
            this.ColSlRt.HeaderText = "SlRt";
            this.ColSlRt.Name = "ColSlRt";
            this.ColSlRt.Visible = false;
            // 
            // ColStkRt
            // 
            this.ColStkRt.FillWeight = 5F;
            this.ColStkRt.HeaderText = "StkRt";
            this.ColStkRt.Name = "ColStkRt";
            this.ColStkRt.Visible = false;
            // 
            // ColTrnRt
            // 
            this.ColTrnRt.FillWeight = 5F;
            this.ColTrnRt.HeaderText = "TrnRt";
            this.ColTrnRt.Name = "ColTrnRt";
            this.ColTrnRt.Visible = false;
            // 
            // ColRt1Rt
            // 
            this.ColRt1Rt.FillWeight = 5F;
            this.ColRt1Rt.HeaderText = "Rt1Rt";
            this.ColRt1Rt.Name = "ColRt1Rt";
            this.ColRt1Rt.Visible = false;
            // 
            // ColRt2Rt
            // 
            this.ColRt2Rt.FillWeight = 5F;
            this.ColRt2Rt.HeaderText = "Rt2Rt";
            this.ColRt2Rt.Name = "ColRt2Rt";
            this.ColRt2Rt.Visible = false;
            // 
            // ColTxOnRt
            // 
            this.ColTxOnRt.FillWeight = 5F;
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxBfDis
            // 
            this.ColTxBfDis.FillWeight = 5F;
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // ColTxOnQty
            // 
            this.ColTxOnQty.FillWeight = 5F;
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxRt
            // 
            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.FillWeight = 5F;
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColTdAmt
            // 
            this.ColTdAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTdAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTdAmt.FillWeight = 5F;
            this.ColTdAmt.HeaderText = "TdAmt";
            this.ColTdAmt.Increment = 1D;
            this.ColTdAmt.Name = "ColTdAmt";
            this.ColTdAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTdAmt.Visible = false;
            // 
            // ColPOSysrec
            // 
            this.ColPOSysrec.FillWeight = 5F;
            this.ColPOSysrec.HeaderText = "POSysrec";
            this.ColPOSysrec.Name = "ColPOSysrec";
            this.ColPOSysrec.Visible = false;
            // 
            // ColUnitId
            // 
            this.ColUnitId.FillWeight = 5F;
            this.ColUnitId.HeaderText = "UnitId";
            this.ColUnitId.Name = "ColUnitId";
            this.ColUnitId.Visible = false;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.CustClmSetting});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.Size = new System.Drawing.Size(150, 54);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(149, 22);
            this.toolStripMenuItem4.Text = "Add Row";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(146, 6);
            // 
            // CustClmSetting
            // 
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(149, 22);
            this.CustClmSetting.Text = "Columns Settings";
            this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.lblMsg);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Controls.Add(this.btn_SendEmail);
            this.panelBtn.Controls.Add(this.btn_Print);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 528);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1028, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 2;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(79, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(627, 22);
            this.lblMsg.TabIndex = 101;
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(706, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(69, 22);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 8;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            this.BtnFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnFind_MouseDown);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(775, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(95, 22);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSaveNew.TabIndex = 27;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(870, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 22);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 39;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // btn_SendEmail
            // 
            this.btn_SendEmail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SendEmail.AllowDrop = true;
            this.btn_SendEmail.CallBasePaintBackground = true;
            this.btn_SendEmail.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_SendEmail.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_SendEmail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SendEmail.Location = new System.Drawing.Point(0, 0);
            this.btn_SendEmail.Name = "btn_SendEmail";
            this.btn_SendEmail.Size = new System.Drawing.Size(79, 22);
            this.btn_SendEmail.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_SendEmail.TabIndex = 104;
            this.btn_SendEmail.Text = "&Send Sms";
            this.btn_SendEmail.Visible = false;
            this.btn_SendEmail.Click += new System.EventHandler(this.btn_SendEmail_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(953, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltP);
            this.btn_Print.Size = new System.Drawing.Size(75, 22);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 41;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // panelNote
            // 
            this.panelNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelNote.Controls.Add(this.txtNote);
            this.panelNote.Controls.Add(this.panelEx1);
            this.panelNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNote.Location = new System.Drawing.Point(0, 456);
            this.panelNote.Name = "panelNote";
            this.panelNote.Size = new System.Drawing.Size(1028, 72);
            this.panelNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelNote.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelNote.Style.GradientAngle = 90;
            this.panelNote.TabIndex = 3;
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNote.FocusHighlightColor = System.Drawing.Color.White;
            this.txtNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNote.Location = new System.Drawing.Point(0, 0);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(443, 72);
            this.txtNote.TabIndex = 209;
            this.txtNote.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtNote.WatermarkText = "Note";
            this.txtNote.TextChanged += new System.EventHandler(this.txtNote_TextChanged);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txttot);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(746, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(282, 72);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // txttot
            // 
            this.txttot.BackColor = System.Drawing.Color.White;
            this.txttot.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttot.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttot.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttot.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txttot.Increment = 1;
            this.txttot.Location = new System.Drawing.Point(164, 2);
            this.txttot.Name = "txttot";
            this.txttot.ShowUpDown = true;
            this.txttot.Size = new System.Drawing.Size(116, 20);
            this.txttot.TabIndex = 26;
            this.txttot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttot_KeyPress);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX10.Location = new System.Drawing.Point(85, 2);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(73, 20);
            this.labelX10.TabIndex = 85;
            this.labelX10.Text = "TOTAL :";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // PanelFind
            // 
            this.PanelFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Location = new System.Drawing.Point(5, 214);
            this.PanelFind.Name = "PanelFind";
            this.PanelFind.Size = new System.Drawing.Size(308, 99);
            this.PanelFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelFind.Style.GradientAngle = 90;
            this.PanelFind.TabIndex = 209;
            this.PanelFind.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.DGV_PurOrdF);
            this.panelEx4.Controls.Add(this.Dt_InputC);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 24);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(308, 75);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 5;
            // 
            // DGV_PurOrdF
            // 
            this.DGV_PurOrdF.AllowUserToAddRows = false;
            this.DGV_PurOrdF.AllowUserToDeleteRows = false;
            this.DGV_PurOrdF.AllowUserToOrderColumns = true;
            this.DGV_PurOrdF.AllowUserToResizeRows = false;
            this.DGV_PurOrdF.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PurOrdF.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_PurOrdF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_PurOrdF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PurOrdF.DefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_PurOrdF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_PurOrdF.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_PurOrdF.Location = new System.Drawing.Point(0, 0);
            this.DGV_PurOrdF.Name = "DGV_PurOrdF";
            this.DGV_PurOrdF.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_PurOrdF.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DGV_PurOrdF.RowHeadersVisible = false;
            this.DGV_PurOrdF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_PurOrdF.Size = new System.Drawing.Size(308, 75);
            this.DGV_PurOrdF.TabIndex = 214;
            this.DGV_PurOrdF.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrdF_CellClick);
            this.DGV_PurOrdF.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrdF_CellContentClick);
            this.DGV_PurOrdF.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_PurOrdF_CellDoubleClick);
            this.DGV_PurOrdF.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_PurOrdF_RowPostPaint);
            this.DGV_PurOrdF.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.DGV_PurOrdF_RowStateChanged);
            this.DGV_PurOrdF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_PurOrdF_KeyDown);
            // 
            // ColSelect
            // 
            this.ColSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSelect.FalseValue = "0";
            this.ColSelect.FillWeight = 45F;
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.ReadOnly = true;
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 45;
            // 
            // Dt_InputC
            // 
            this.Dt_InputC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Dt_InputC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Dt_InputC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Dt_InputC.ButtonDropDown.Visible = true;
            this.Dt_InputC.CustomFormat = "dd/MM/yyyy";
            this.Dt_InputC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dt_InputC.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Dt_InputC.Location = new System.Drawing.Point(209, 27);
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
            this.Dt_InputC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Dt_InputC.TabIndex = 213;
            this.Dt_InputC.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.MskTDt);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.MskFDt);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.txtFind);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(308, 24);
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
            // 
            // MskTDt
            // 
            this.MskTDt.AntiAlias = true;
            this.MskTDt.AutoAdvance = true;
            this.MskTDt.AutoOffFreeTextEntry = true;
            this.MskTDt.AutoSelectDate = true;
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
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskTDt.Location = new System.Drawing.Point(164, 0);
            this.MskTDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskTDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskTDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.ClearButtonVisible = true;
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
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskTDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.MonthCalendar.TodayButtonVisible = true;
            this.MskTDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(100, 21);
            this.MskTDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskTDt.TabIndex = 10019;
            this.MskTDt.ButtonCustomClick += new System.EventHandler(this.MskTDt_ButtonCustomClick);
            this.MskTDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskTDt_KeyPress);
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelX11.Location = new System.Drawing.Point(140, 0);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(24, 16);
            this.labelX11.TabIndex = 10018;
            this.labelX11.Text = "To :";
            // 
            // MskFDt
            // 
            this.MskFDt.AntiAlias = true;
            this.MskFDt.AutoAdvance = true;
            this.MskFDt.AutoOffFreeTextEntry = true;
            this.MskFDt.AutoSelectDate = true;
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
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.MskFDt.Location = new System.Drawing.Point(40, 0);
            this.MskFDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.MskFDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MskFDt.MonthCalendar.BackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.ClearButtonVisible = true;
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
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.MskFDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.MonthCalendar.TodayButtonVisible = true;
            this.MskFDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(100, 21);
            this.MskFDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MskFDt.TabIndex = 10017;
        }
    }
}
