namespace Fenlevio.Entry
{
    partial class PurchaseAdvSqlite
    {
        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnCgst.DefaultCellStyle = dataGridViewCellStyle47;
            ColumnCgst.FillWeight = 80F;
            ColumnCgst.HeaderText = "CGST";
            ColumnCgst.Increment = 1D;
            ColumnCgst.MinimumWidth = 80;
            ColumnCgst.Name = "ColumnCgst";
            ColumnCgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnCgst.Width = 80;
            ColumnSgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            ColumnSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnSgst.DefaultCellStyle = dataGridViewCellStyle48;
            ColumnSgst.FillWeight = 80F;
            ColumnSgst.HeaderText = "SGST";
            ColumnSgst.Increment = 1D;
            ColumnSgst.MinimumWidth = 80;
            ColumnSgst.Name = "ColumnSgst";
            ColumnSgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnSgst.Width = 80;
            ColumnIgst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            ColumnIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnIgst.DefaultCellStyle = dataGridViewCellStyle49;
            ColumnIgst.FillWeight = 80F;
            ColumnIgst.HeaderText = "IGST";
            ColumnIgst.Increment = 1D;
            ColumnIgst.MinimumWidth = 80;
            ColumnIgst.Name = "ColumnIgst";
            ColumnIgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnIgst.Visible = false;
            ColumnIgst.Width = 80;
            ColumnCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnCess.DefaultCellStyle = dataGridViewCellStyle50;
            ColumnCess.FillWeight = 80F;
            ColumnCess.HeaderText = "CESS";
            ColumnCess.Increment = 1D;
            ColumnCess.MinimumWidth = 80;
            ColumnCess.Name = "ColumnCess";
            ColumnCess.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnCess.Visible = false;
            ColumnNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnNetAmt.DisplayFormat = "#####,###.00";
            ColumnNetAmt.HeaderText = "Net.Amt";
            ColumnNetAmt.Increment = 1D;
            ColumnNetAmt.MaxValue = 99999999;
            ColumnNetAmt.MinValue = -99999999;
            ColumnNetAmt.Name = "ColumnNetAmt";
            ColumnNetAmt.ReadOnly = true;
            ColumnNetAmt.Visible = false;
            ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnTaxAmt.DisplayFormat = "#####,###.00";
            ColumnTaxAmt.FillWeight = 5F;
            ColumnTaxAmt.HeaderText = "TaxAmt";
            ColumnTaxAmt.Increment = 1D;
            ColumnTaxAmt.MaxValue = 99999999;
            ColumnTaxAmt.MinValue = -99999999;
            ColumnTaxAmt.Name = "ColumnTaxAmt";
            ColumnTaxAmt.ReadOnly = true;
            ColumnTaxAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnTaxAmt.Visible = false;
            ColumnNB.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnNB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Format = "N0";
            dataGridViewCellStyle51.NullValue = "0";
            ColumnNB.DefaultCellStyle = dataGridViewCellStyle51;
            ColumnNB.DisplayFormat = "#####,###.00";
            ColumnNB.FillWeight = 28.7264F;
            ColumnNB.HeaderText = "No.BarCd";
            ColumnNB.MaxValue = 99999999;
            ColumnNB.MinValue = 0;
            ColumnNB.Name = "ColumnNB";
            ColumnNB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            ColumnTotal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColumnTotal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ColumnTotal.DefaultCellStyle = dataGridViewCellStyle52;
            ColumnTotal.DisplayFormat = "#####,###.00";
            ColumnTotal.FillWeight = 20.22772F;
            ColumnTotal.HeaderText = "Total";
            ColumnTotal.Increment = 1D;
            ColumnTotal.MaxValue = 9.9999999E+07D;
            ColumnTotal.MinimumWidth = 80;
            ColumnTotal.MinValue = -9.9999999E+07D;
            ColumnTotal.Name = "ColumnTotal";
            ColumnTotal.ReadOnly = true;
            ColumnTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColumnTotal.Width = 80;

            ColumnTaxid.FillWeight = 5F;
            ColumnTaxid.HeaderText = "Taxid";
            ColumnTaxid.Name = "ColumnTaxid";
            ColumnTaxid.Visible = false;

            ColumnBatchId.FillWeight = 5F;
            ColumnBatchId.HeaderText = "BatchId";
            ColumnBatchId.Name = "ColumnBatchId";
            ColumnBatchId.Visible = false;

            ColumnSysno.FillWeight = 5F;
            ColumnSysno.HeaderText = "sysno";
            ColumnSysno.Name = "ColumnSysno";
            ColumnSysno.Visible = false;

            ColumnChladjsysid.HeaderText = "ChalAdjSysid";
            ColumnChladjsysid.Name = "ColumnChladjsysid";
            ColumnChladjsysid.Visible = false;

            ColumnId.FillWeight = 5F;
            ColumnId.HeaderText = "id";
            ColumnId.Name = "ColumnId";
            ColumnId.Visible = false;

            ColPSys.HeaderText = "PSys";
            ColPSys.Name = "ColPSys";
            ColPSys.Visible = false;

            ColSType.FillWeight = 5F;
            ColSType.HeaderText = "SType";
            ColSType.Name = "ColSType";
            ColSType.Visible = false;

            ColSlRtOn.FillWeight = 5F;
            ColSlRtOn.HeaderText = "SlRtOn";
            ColSlRtOn.Name = "ColSlRtOn";
            ColSlRtOn.Visible = false;

            ColStkRtOn.FillWeight = 5F;
            ColStkRtOn.HeaderText = "StkRtOn";
            ColStkRtOn.Name = "ColStkRtOn";
            ColStkRtOn.Visible = false;

            ColTrnRtOn.FillWeight = 5F;
            ColTrnRtOn.HeaderText = "TrnRtOn";
            ColTrnRtOn.Name = "ColTrnRtOn";
            ColTrnRtOn.Visible = false;

            ColRt1RtOn.FillWeight = 5F;
            ColRt1RtOn.HeaderText = "Rt1RtOn";
            ColRt1RtOn.Name = "ColRt1RtOn";
            ColRt1RtOn.Visible = false;

            ColRt2RtOn.FillWeight = 5F;
            ColRt2RtOn.HeaderText = "Rt2RtOn";
            ColRt2RtOn.Name = "ColRt2RtOn";
            ColRt2RtOn.Visible = false;

            ColRt3RtOn.HeaderText = "Rt3RtOn";
            ColRt3RtOn.Name = "ColRt3RtOn";
            ColRt3RtOn.Visible = false;

            ColSlRt.FillWeight = 5F;
            ColSlRt.HeaderText = "SlRt";
            ColSlRt.Name = "ColSlRt";
            ColSlRt.Visible = false;

            ColStkRt.FillWeight = 5F;
            ColStkRt.HeaderText = "StkRt";
            ColStkRt.Name = "ColStkRt";
            ColStkRt.Visible = false;

            ColTrnRt.FillWeight = 5F;
            ColTrnRt.HeaderText = "TrnRt";
            ColTrnRt.Name = "ColTrnRt";
            ColTrnRt.Visible = false;

            ColRt1Rt.FillWeight = 5F;
            ColRt1Rt.HeaderText = "Rt1Rt";
            ColRt1Rt.Name = "ColRt1Rt";
            ColRt1Rt.Visible = false;

            ColRt2Rt.FillWeight = 5F;
            ColRt2Rt.HeaderText = "Rt2Rt";
            ColRt2Rt.Name = "ColRt2Rt";
            ColRt2Rt.Visible = false;

            ColRt3Rt.HeaderText = "Rt3Rt";
            ColRt3Rt.Name = "ColRt3Rt";
            ColRt3Rt.Visible = false;

            ColTxOnRt.FillWeight = 5F;
            ColTxOnRt.HeaderText = "TxOnRt";
            ColTxOnRt.Name = "ColTxOnRt";
            ColTxOnRt.Visible = false;

            ColTxBfDis.FillWeight = 5F;
            ColTxBfDis.HeaderText = "TxBfDis";
            ColTxBfDis.Name = "ColTxBfDis";
            ColTxBfDis.Visible = false;

            ColTxOnQty.FillWeight = 5F;
            ColTxOnQty.HeaderText = "TxOnQty";
            ColTxOnQty.Name = "ColTxOnQty";
            ColTxOnQty.Visible = false;

            ColTxRt.FillWeight = 5F;
            ColTxRt.HeaderText = "TxRt";
            ColTxRt.Name = "ColTxRt";
            ColTxRt.Visible = false;

            ColTxAftDis.FillWeight = 5F;
            ColTxAftDis.HeaderText = "TxAftDis";
            ColTxAftDis.Name = "ColTxAftDis";
            ColTxAftDis.Visible = false;

            ColGodwnId.FillWeight = 5F;
            ColGodwnId.HeaderText = "GodwnId";
            ColGodwnId.Name = "ColGodwnId";
            ColGodwnId.Visible = false;

            ColIsSaleTax.FillWeight = 5F;
            ColIsSaleTax.HeaderText = "IsSaleTax";
            ColIsSaleTax.Name = "ColIsSaleTax";
            ColIsSaleTax.Visible = false;

            ColSpldisamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            ColSpldisamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ColSpldisamt.HeaderText = "spldisamt";
            ColSpldisamt.Increment = 1D;
            ColSpldisamt.Name = "ColSpldisamt";
            ColSpldisamt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ColSpldisamt.Visible = false;

            ColMatch.FillWeight = 5F;
            ColMatch.HeaderText = "Mach";
            ColMatch.Name = "ColMatch";
            ColMatch.Visible = false;

            ColMfg.FillWeight = 5F;
            ColMfg.HeaderText = "MFG";
            ColMfg.Name = "ColMfg";
            ColMfg.Visible = false;

            ColVat.FillWeight = 5F;
            ColVat.HeaderText = "VAT";
            ColVat.Name = "ColVat";
            ColVat.Visible = false;

            ColumnStkgrpid.FillWeight = 71.81599F;
            ColumnStkgrpid.HeaderText = "Stkgrpid";
            ColumnStkgrpid.Name = "ColumnStkgrpid";
            ColumnStkgrpid.Visible = false;
            dataGridViewCellStyle53.NullValue = "F";
            ColumnEditFlag.DefaultCellStyle = dataGridViewCellStyle53;
            ColumnEditFlag.HeaderText = "EditFlag";
            ColumnEditFlag.Name = "ColumnEditFlag";
            ColumnEditFlag.ReadOnly = true;
            ColumnEditFlag.Visible = false;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem6,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem2,
            this.purchaseReturnToolStripMenuItem,
            this.toolStripMenuItem1,
            this.CustClmSetting});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.Size = new System.Drawing.Size(152, 188);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem4.Text = "Add Row";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 6);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem13.Text = "Delete Row";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(148, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem6.Text = "Insert Row";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(148, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem9.Text = "Restore Lost Data";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(148, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem2.Text = "Purchase";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // purchaseReturnToolStripMenuItem
            // 
            this.purchaseReturnToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            this.purchaseReturnToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.purchaseReturnToolStripMenuItem.Text = "Purchase Return";
            this.purchaseReturnToolStripMenuItem.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 6);
            // 
            // CustClmSetting
            // 
            this.CustClmSetting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CustClmSetting.ForeColor = System.Drawing.Color.Black;
            this.CustClmSetting.Name = "CustClmSetting";
            this.CustClmSetting.Size = new System.Drawing.Size(151, 22);
            this.CustClmSetting.Text = "Columns Settings";
            this.CustClmSetting.Click += new System.EventHandler(this.CustClmSetting_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.lblMsg);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.btn_Print);
            this.panelBtn.Controls.Add(this.BtnSavePrint);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 563);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(914, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.Color = System.Drawing.Color.White;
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
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(471, 22);
            this.lblMsg.TabIndex = 101;
            this.lblMsg.DoubleClick += new System.EventHandler(this.lblMsg_DoubleClick);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(471, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(95, 22);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnFind.TabIndex = 8;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(566, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(75, 22);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btn_Print.TabIndex = 41;
            this.btn_Print.Text = "&Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Print_MouseDown);
            // 
            // BtnSavePrint
            // 
            this.BtnSavePrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSavePrint.CallBasePaintBackground = true;
            this.BtnSavePrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnSavePrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSavePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSavePrint.Location = new System.Drawing.Point(641, 0);
            this.BtnSavePrint.Name = "BtnSavePrint";
            this.BtnSavePrint.Size = new System.Drawing.Size(95, 22);
            this.BtnSavePrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnSavePrint.TabIndex = 7;
            this.BtnSavePrint.Text = "&Barcode Print";
            this.BtnSavePrint.Visible = false;
            this.BtnSavePrint.Click += new System.EventHandler(this.BtnSavePrint_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(736, 0);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(831, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 22);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.Btn_Cancel.TabIndex = 39;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // panelNote
            // 
            this.panelNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelNote.Controls.Add(this.panel_InTaxGrid);
            this.panelNote.Controls.Add(this.panelEx1);
            this.panelNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNote.Location = new System.Drawing.Point(0, 429);
            this.panelNote.Name = "panelNote";
            this.panelNote.Size = new System.Drawing.Size(914, 134);
            this.panelNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelNote.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelNote.Style.GradientAngle = 90;
            this.panelNote.TabIndex = 3;
            // 
            // panel_InTaxGrid
            // 
            this.panel_InTaxGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_InTaxGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_InTaxGrid.Controls.Add(this.DGV_InvTax);
            this.panel_InTaxGrid.Controls.Add(this.PanelDrNote);
            this.panel_InTaxGrid.Controls.Add(this.expandTransport);
            this.panel_InTaxGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_InTaxGrid.Location = new System.Drawing.Point(0, 0);
            this.panel_InTaxGrid.Name = "panel_InTaxGrid";
            this.panel_InTaxGrid.Size = new System.Drawing.Size(665, 134);
            this.panel_InTaxGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_InTaxGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_InTaxGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_InTaxGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_InTaxGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_InTaxGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_InTaxGrid.Style.GradientAngle = 90;
            this.panel_InTaxGrid.TabIndex = 30;
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AllowUserToResizeRows = false;
            this.DGV_InvTax.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle92.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle92.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle92.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle92.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle92.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle92.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle92;
            this.DGV_InvTax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColDiscAmt,
            this.ColCgst,
            this.ColSgst,
            this.ColIgst,
            this.ColCess,
            this.ColTotQnt,
            this.ColDrNote,
            this.ColCrNote});
            this.DGV_InvTax.ContextMenuStrip = this.cm_InvTx;
            dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle93.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle93.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle93.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle93.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle93.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle93.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle93;
            this.DGV_InvTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_InvTax.Location = new System.Drawing.Point(30, 0);
            this.DGV_InvTax.Name = "DGV_InvTax";
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle94.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle94.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle94.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle94.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle94.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle94.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTax.RowHeadersDefaultCellStyle = dataGridViewCellStyle94;
            this.DGV_InvTax.RowHeadersVisible = false;
            this.DGV_InvTax.Size = new System.Drawing.Size(635, 134);
            this.DGV_InvTax.TabIndex = 31;
            this.DGV_InvTax.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvTax_CellDoubleClick);
            // 
            // CTaxid
            // 
            this.CTaxid.FillWeight = 5F;
            this.CTaxid.HeaderText = "Taxid";
            this.CTaxid.Name = "CTaxid";
            this.CTaxid.Visible = false;
            // 
            // ColTaxType
            // 
            this.ColTaxType.HeaderText = "Tax Type";
            this.ColTaxType.MinimumWidth = 100;
            this.ColTaxType.Name = "ColTaxType";
            // 
            // ColPrdVal
            // 
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPrdVal.DefaultCellStyle = dataGridViewCellStyle95;
            this.ColPrdVal.DisplayFormat = "#####,###.00";
            this.ColPrdVal.HeaderText = "Prodcut Value";
            this.ColPrdVal.Increment = 1D;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColPrdVal.MaxValue = 9.9999999E+07D;
            this.ColPrdVal.MinimumWidth = 100;
            this.ColPrdVal.MinValue = -9.9999999E+07D;
            this.ColPrdVal.Name = "ColPrdVal";
            this.ColPrdVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPrdVal.ShowUpDown = true;
            // 
            // ColTaxVal
            // 
            this.ColTaxVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle96.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTaxVal.DefaultCellStyle = dataGridViewCellStyle96;
            this.ColTaxVal.DisplayFormat = "#####,###.00";
            this.ColTaxVal.FillWeight = 7.479023F;
            this.ColTaxVal.HeaderText = "Tax Value";
            this.ColTaxVal.Increment = 1D;
            this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColTaxVal.MaxValue = 9.9999999E+07D;
            this.ColTaxVal.MinValue = -9.9999999E+07D;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            this.ColTaxVal.Visible = false;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDiscAmt.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle97;
            this.ColDiscAmt.DisplayFormat = "#####,###.00";
            this.ColDiscAmt.FillWeight = 80F;
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.Increment = 1D;
            this.ColDiscAmt.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColDiscAmt.MaxValue = 9.9999999E+07D;
            this.ColDiscAmt.MinimumWidth = 80;
            this.ColDiscAmt.MinValue = -9.9999999E+07D;
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColCgst
            // 
            this.ColCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle98.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCgst.DefaultCellStyle = dataGridViewCellStyle98;
            this.ColCgst.FillWeight = 80F;
            this.ColCgst.HeaderText = "CGST";
            this.ColCgst.Increment = 1D;
            this.ColCgst.MinimumWidth = 80;
            this.ColCgst.Name = "ColCgst";
            // 
            // ColSgst
            // 
            this.ColSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSgst.DefaultCellStyle = dataGridViewCellStyle99;
            this.ColSgst.FillWeight = 80F;
            this.ColSgst.HeaderText = "SGST";
            this.ColSgst.Increment = 1D;
            this.ColSgst.MinimumWidth = 80;
            this.ColSgst.Name = "ColSgst";
            // 
            // ColIgst
            // 
            this.ColIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColIgst.DefaultCellStyle = dataGridViewCellStyle100;
            this.ColIgst.FillWeight = 80F;
            this.ColIgst.HeaderText = "IGST";
            this.ColIgst.Increment = 1D;
            this.ColIgst.MinimumWidth = 80;
            this.ColIgst.Name = "ColIgst";
            // 
            // ColCess
            // 
            this.ColCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle101.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCess.DefaultCellStyle = dataGridViewCellStyle101;
            this.ColCess.FillWeight = 80F;
            this.ColCess.HeaderText = "CESS";
            this.ColCess.Increment = 1D;
            this.ColCess.MinimumWidth = 80;
            this.ColCess.Name = "ColCess";
            this.ColCess.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColTotQnt
            // 
            this.ColTotQnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTotQnt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTotQnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTotQnt.DisplayFormat = "#####,###.00";
            this.ColTotQnt.FillWeight = 6.246046F;
            this.ColTotQnt.HeaderText = "TotQnty";
            this.ColTotQnt.Increment = 1D;
            this.ColTotQnt.MaxValue = 9.9999999E+07D;
            this.ColTotQnt.MinValue = -9.9999999E+07D;
            this.ColTotQnt.Name = "ColTotQnt";
            this.ColTotQnt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTotQnt.Visible = false;
            this.ColTotQnt.Width = 30;
            // 
            // ColDrNote
            // 
            this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDrNote.DisplayFormat = "#####,###.00";
            this.ColDrNote.FillWeight = 5.754429F;
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Increment = 1D;
            this.ColDrNote.MaxValue = 9.9999999E+07D;
            this.ColDrNote.MinValue = 0D;
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDrNote.Visible = false;
            // 
            // ColCrNote
            // 
            this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCrNote.DisplayFormat = "#####,###.00";
            this.ColCrNote.FillWeight = 6.683092F;
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Increment = 1D;
            this.ColCrNote.MaxValue = 9.9999999E+07D;
            this.ColCrNote.MinValue = 0D;
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCrNote.Visible = false;
            // 
            // PanelDrNote
            // 
            this.PanelDrNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelDrNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelDrNote.Controls.Add(this.DgvDrNote);
            this.PanelDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDrNote.Location = new System.Drawing.Point(30, 0);
            this.PanelDrNote.Name = "PanelDrNote";
            this.PanelDrNote.Size = new System.Drawing.Size(635, 134);
            this.PanelDrNote.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelDrNote.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelDrNote.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelDrNote.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelDrNote.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelDrNote.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelDrNote.Style.GradientAngle = 90;
            this.PanelDrNote.TabIndex = 212;
            this.PanelDrNote.Text = "panelEx1";
            this.PanelDrNote.Visible = false;
            // 
            // DgvDrNote
            // 
            this.DgvDrNote.AllowUserToAddRows = false;
            this.DgvDrNote.AllowUserToDeleteRows = false;
            this.DgvDrNote.AllowUserToOrderColumns = true;
            this.DgvDrNote.AllowUserToResizeRows = false;
            this.DgvDrNote.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDrNote.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle56.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle56.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDrNote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle56;
            this.DgvDrNote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDrNote.ColumnHeadersVisible = false;
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvDrNote.DefaultCellStyle = dataGridViewCellStyle57;
            this.DgvDrNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDrNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DgvDrNote.Location = new System.Drawing.Point(0, 0);
            this.DgvDrNote.Name = "DgvDrNote";
            this.DgvDrNote.ReadOnly = true;
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle58.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDrNote.RowHeadersDefaultCellStyle = dataGridViewCellStyle58;
            this.DgvDrNote.RowHeadersVisible = false;
            this.DgvDrNote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvDrNote.Size = new System.Drawing.Size(635, 134);
            this.DgvDrNote.TabIndex = 206;
            this.DgvDrNote.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_CellDoubleClick);
            this.DgvDrNote.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDrNote_RowLeave);
            this.DgvDrNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvDrNote_KeyPress);
            // 
            // expandTransport
            // 
            this.expandTransport.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandTransport.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.expandTransport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandTransport.Controls.Add(this.txtNote);
            this.expandTransport.Controls.Add(this.panelEx2);
            this.expandTransport.Controls.Add(this.panelEx3);
            this.expandTransport.Controls.Add(this.panelEx5);
            this.expandTransport.Controls.Add(this.panelEx6);
            this.expandTransport.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandTransport.Expanded = false;
            this.expandTransport.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 251, 134);
            this.expandTransport.ExpandOnTitleClick = true;
            this.expandTransport.Location = new System.Drawing.Point(0, 0);
            this.expandTransport.Name = "expandTransport";
            this.expandTransport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expandTransport.Size = new System.Drawing.Size(30, 134);
            this.expandTransport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandTransport.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandTransport.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandTransport.Style.GradientAngle = 90;
            this.expandTransport.TabIndex = 214;
            this.expandTransport.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandTransport.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandTransport.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandTransport.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandTransport.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandTransport.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandTransport.TitleStyle.GradientAngle = 90;
            this.expandTransport.TitleText = "Transport";
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtNote.Location = new System.Drawing.Point(0, 114);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(30, 20);
            this.txtNote.TabIndex = 12;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtTypeOfGoods);
            this.panelEx2.Controls.Add(this.txtTransAmt);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 94);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(30, 22);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 11;
            // 
            // txtTypeOfGoods
            // 
            this.txtTypeOfGoods.AllowDrop = true;
            this.txtTypeOfGoods.Border.Class = "TextBoxBorder";
            this.txtTypeOfGoods.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTypeOfGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTypeOfGoods.Location = new System.Drawing.Point(114, 0);
            this.txtTypeOfGoods.MaxLength = 30;
            this.txtTypeOfGoods.Name = "txtTypeOfGoods";
            this.txtTypeOfGoods.Size = new System.Drawing.Size(0, 20);
            this.txtTypeOfGoods.TabIndex = 1;
            this.txtTypeOfGoods.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.AlwaysVisible;
            this.txtTypeOfGoods.WatermarkText = "Type Of Goods";
            // 
            // txtTransAmt
            // 
            this.txtTransAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTransAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTransAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTransAmt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTransAmt.Increment = 0;
            this.txtTransAmt.Location = new System.Drawing.Point(64, 0);
            this.txtTransAmt.Name = "txtTransAmt";
            this.txtTransAmt.Size = new System.Drawing.Size(50, 20);
            this.txtTransAmt.TabIndex = 2;
            this.txtTransAmt.WatermarkText = "Transport Amount";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Left;
        }
    }
}
