using System.Windows.Forms;

namespace Fenlevio.Entry
{
    partial class PurchaseToSale
    {
        void InitializeComponentPart4()
        {
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnSDisc.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnSDisc.DisplayFormat = "##.00";
            this.ColumnSDisc.FillWeight = 50F;
            this.ColumnSDisc.HeaderText = "Bar.Disc%";
            this.ColumnSDisc.Increment = 0.0D;
            this.ColumnSDisc.MaxValue = 99.99D;
            this.ColumnSDisc.MinimumWidth = 50;
            this.ColumnSDisc.MinValue = -99.99D;
            this.ColumnSDisc.Name = "ColumnSDisc";
            this.ColumnSDisc.ReadOnly = true;
            this.ColumnSDisc.Width = 50;
            // 
            // ColumnDiscAmt
            // 
            this.ColumnDiscAmt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnDiscAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnDiscAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnDiscAmt.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColumnDiscAmt.DisplayFormat = "#####,###.00";
            this.ColumnDiscAmt.FillWeight = 35F;
            this.ColumnDiscAmt.HeaderText = "Disc.Amt";
            this.ColumnDiscAmt.Increment = 0.0D;
            this.ColumnDiscAmt.MaxValue = 99999999D;
            this.ColumnDiscAmt.MinimumWidth = 35;
            this.ColumnDiscAmt.MinValue = -99999999D;
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt.ReadOnly = true;
            this.ColumnDiscAmt.Resizable = DataGridViewTriState.True;
            this.ColumnDiscAmt.Width = 35;
            // 
            // ColumnTaxType
            // 
            this.ColumnTaxType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnTaxType.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnTaxType.FillWeight = 80F;
            this.ColumnTaxType.HeaderText = "P.TaxType";
            this.ColumnTaxType.MinimumWidth = 20;
            this.ColumnTaxType.Name = "ColumnTaxType";
            this.ColumnTaxType.Width = 80;
            // 
            // ColumnSTax
            // 
            this.ColumnSTax.HeaderText = "S.Tax";
            this.ColumnSTax.Name = "ColumnSTax";
            this.ColumnSTax.Resizable = DataGridViewTriState.True;
            // 
            // ColumnCgst
            // 
            this.ColumnCgst.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnCgst.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColumnCgst.FillWeight = 60F;
            this.ColumnCgst.HeaderText = "CGST";
            this.ColumnCgst.Increment = 1.0D;
            this.ColumnCgst.MinimumWidth = 20;
            this.ColumnCgst.Name = "ColumnCgst";
            this.ColumnCgst.ReadOnly = true;
            this.ColumnCgst.Resizable = DataGridViewTriState.True;
            this.ColumnCgst.Width = 60;
            // 
            // ColumnSgst
            // 
            this.ColumnSgst.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnSgst.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnSgst.FillWeight = 60F;
            this.ColumnSgst.HeaderText = "SGST";
            this.ColumnSgst.Increment = 1.0D;
            this.ColumnSgst.MinimumWidth = 20;
            this.ColumnSgst.Name = "ColumnSgst";
            this.ColumnSgst.Width = 60;
            // 
            // ColumnIgst
            // 
            this.ColumnIgst.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnIgst.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColumnIgst.FillWeight = 60F;
            this.ColumnIgst.HeaderText = "IGST";
            this.ColumnIgst.Increment = 1.0D;
            this.ColumnIgst.MinimumWidth = 20;
            this.ColumnIgst.Name = "ColumnIgst";
            this.ColumnIgst.Width = 60;
            // 
            // ColumnCess
            // 
            this.ColumnCess.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnCess.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColumnCess.FillWeight = 60F;
            this.ColumnCess.HeaderText = "CESS";
            this.ColumnCess.Increment = 1.0D;
            this.ColumnCess.MinimumWidth = 20;
            this.ColumnCess.Name = "ColumnCess";
            this.ColumnCess.Resizable = DataGridViewTriState.False;
            this.ColumnCess.Width = 60;
            // 
            // ColumnNetAmt
            // 
            this.ColumnNetAmt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnNetAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNetAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnNetAmt.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColumnNetAmt.DisplayFormat = "#####,###.00";
            this.ColumnNetAmt.FillWeight = 35F;
            this.ColumnNetAmt.HeaderText = "Net.Amt";
            this.ColumnNetAmt.Increment = 1.0D;
            this.ColumnNetAmt.MaxValue = 99999999D;
            this.ColumnNetAmt.MinimumWidth = 20;
            this.ColumnNetAmt.MinValue = -99999999D;
            this.ColumnNetAmt.Name = "ColumnNetAmt";
            this.ColumnNetAmt.ReadOnly = true;
            this.ColumnNetAmt.Visible = false;
            // 
            // ColumnTaxAmt
            // 
            this.ColumnTaxAmt.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTaxAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnTaxAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnTaxAmt.DisplayFormat = "#####,###.00";
            this.ColumnTaxAmt.FillWeight = 60F;
            this.ColumnTaxAmt.HeaderText = "TaxAmt";
            this.ColumnTaxAmt.Increment = 1.0D;
            this.ColumnTaxAmt.MaxValue = 99999999D;
            this.ColumnTaxAmt.MinimumWidth = 60;
            this.ColumnTaxAmt.MinValue = -99999999D;
            this.ColumnTaxAmt.Name = "ColumnTaxAmt";
            this.ColumnTaxAmt.ReadOnly = true;
            this.ColumnTaxAmt.Resizable = DataGridViewTriState.True;
            this.ColumnTaxAmt.Visible = false;
            this.ColumnTaxAmt.Width = 60;
            // 
            // ColumnNB
            // 
            this.ColumnNB.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnNB.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnNB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = "0";
            this.ColumnNB.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColumnNB.DisplayFormat = "#####,###.00";
            this.ColumnNB.FillWeight = 25F;
            this.ColumnNB.HeaderText = "No.BarCd";
            this.ColumnNB.MaxValue = 99999999;
            this.ColumnNB.MinimumWidth = 25;
            this.ColumnNB.MinValue = 0;
            this.ColumnNB.Name = "ColumnNB";
            this.ColumnNB.ReadOnly = true;
            this.ColumnNB.Resizable = DataGridViewTriState.True;
            this.ColumnNB.Visible = false;
            this.ColumnNB.Width = 25;
            // 
            // ColumnTotal
            // 
            this.ColumnTotal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColumnTotal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColumnTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnTotal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnTotal.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColumnTotal.DisplayFormat = "#####,###.00";
            this.ColumnTotal.FillWeight = 70F;
            this.ColumnTotal.HeaderText = "Total";
            this.ColumnTotal.Increment = 1.0D;
            this.ColumnTotal.MaxValue = 99999999D;
            this.ColumnTotal.MinimumWidth = 70;
            this.ColumnTotal.MinValue = -99999999D;
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal.ReadOnly = true;
            this.ColumnTotal.Resizable = DataGridViewTriState.True;
            // 
            // ColumnTaxid
            // 
            this.ColumnTaxid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnTaxid.FillWeight = 40F;
            this.ColumnTaxid.HeaderText = "P.Taxid";
            this.ColumnTaxid.MinimumWidth = 40;
            this.ColumnTaxid.Name = "ColumnTaxid";
            this.ColumnTaxid.ReadOnly = true;
            this.ColumnTaxid.Visible = false;
            this.ColumnTaxid.Width = 40;
            // 
            // ColumnSTaxid
            // 
            this.ColumnSTaxid.HeaderText = "S.TaxId";
            this.ColumnSTaxid.Name = "ColumnSTaxid";
            this.ColumnSTaxid.ReadOnly = true;
            this.ColumnSTaxid.Visible = false;
            // 
            // ColumnBatchId
            // 
            this.ColumnBatchId.FillWeight = 5F;
            this.ColumnBatchId.HeaderText = "BatchId";
            this.ColumnBatchId.Name = "ColumnBatchId";
            this.ColumnBatchId.ReadOnly = true;
            this.ColumnBatchId.Visible = false;
            // 
            // ColumnSysno
            // 
            this.ColumnSysno.FillWeight = 5F;
            this.ColumnSysno.HeaderText = "sysno";
            this.ColumnSysno.Name = "ColumnSysno";
            this.ColumnSysno.ReadOnly = true;
            this.ColumnSysno.Visible = false;
            // 
            // ColumnChladjsysid
            // 
            this.ColumnChladjsysid.HeaderText = "Chladjsysid";
            this.ColumnChladjsysid.Name = "ColumnChladjsysid";
            this.ColumnChladjsysid.ReadOnly = true;
            this.ColumnChladjsysid.Visible = false;
            // 
            // ColumnId
            // 
            this.ColumnId.FillWeight = 5F;
            this.ColumnId.HeaderText = "id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Visible = false;
            // 
            // ColPSys
            // 
            this.ColPSys.HeaderText = "PSys";
            this.ColPSys.Name = "ColPSys";
            this.ColPSys.ReadOnly = true;
            this.ColPSys.Visible = false;
            // 
            // ColSType
            // 
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.ReadOnly = true;
            this.ColSType.Visible = false;
            // 
            // ColSlRtOn
            // 
            this.ColSlRtOn.FillWeight = 5F;
            this.ColSlRtOn.HeaderText = "SlRtOn";
            this.ColSlRtOn.Name = "ColSlRtOn";
            this.ColSlRtOn.ReadOnly = true;
            this.ColSlRtOn.Visible = false;
            // 
            // ColStkRtOn
            // 
            this.ColStkRtOn.FillWeight = 5F;
            this.ColStkRtOn.HeaderText = "StkRtOn";
            this.ColStkRtOn.Name = "ColStkRtOn";
            this.ColStkRtOn.ReadOnly = true;
            this.ColStkRtOn.Visible = false;
            // 
            // ColTrnRtOn
            // 
            this.ColTrnRtOn.FillWeight = 5F;
            this.ColTrnRtOn.HeaderText = "TrnRtOn";
            this.ColTrnRtOn.Name = "ColTrnRtOn";
            this.ColTrnRtOn.ReadOnly = true;
            this.ColTrnRtOn.Visible = false;
            // 
            // ColRt1RtOn
            // 
            this.ColRt1RtOn.FillWeight = 5F;
            this.ColRt1RtOn.HeaderText = "Rt1RtOn";
            this.ColRt1RtOn.Name = "ColRt1RtOn";
            this.ColRt1RtOn.ReadOnly = true;
            this.ColRt1RtOn.Visible = false;
            // 
            // ColRt2RtOn
            // 
            this.ColRt2RtOn.FillWeight = 5F;
            this.ColRt2RtOn.HeaderText = "Rt2RtOn";
            this.ColRt2RtOn.Name = "ColRt2RtOn";
            this.ColRt2RtOn.ReadOnly = true;
            this.ColRt2RtOn.Visible = false;
            // 
            // ColRt3RtOn
            // 
            this.ColRt3RtOn.HeaderText = "Rt3RtOn";
            this.ColRt3RtOn.Name = "ColRt3RtOn";
            this.ColRt3RtOn.ReadOnly = true;
            this.ColRt3RtOn.Visible = false;
            // 
            // ColSlRt
            // 
            this.ColSlRt.FillWeight = 5F;
            this.ColSlRt.HeaderText = "SlRt";
            this.ColSlRt.Name = "ColSlRt";
            this.ColSlRt.ReadOnly = true;
            this.ColSlRt.Visible = false;
            // 
            // ColStkRt
            // 
            this.ColStkRt.FillWeight = 5F;
            this.ColStkRt.HeaderText = "StkRt";
            this.ColStkRt.Name = "ColStkRt";
            this.ColStkRt.ReadOnly = true;
            this.ColStkRt.Visible = false;
            // 
            // ColTrnRt
            // 
            this.ColTrnRt.FillWeight = 35F;
            this.ColTrnRt.HeaderText = "P.T.S";
            this.ColTrnRt.MinimumWidth = 35;
            this.ColTrnRt.Name = "ColTrnRt";
            this.ColTrnRt.ReadOnly = true;
            this.ColTrnRt.Visible = false;
            // 
            // ColRt1Rt
            // 
            this.ColRt1Rt.FillWeight = 5F;
            this.ColRt1Rt.HeaderText = "Rt1Rt";
            this.ColRt1Rt.Name = "ColRt1Rt";
            this.ColRt1Rt.ReadOnly = true;
            this.ColRt1Rt.Visible = false;
            // 
            // ColRt2Rt
            // 
            this.ColRt2Rt.FillWeight = 5F;
            this.ColRt2Rt.HeaderText = "Rt2Rt";
            this.ColRt2Rt.Name = "ColRt2Rt";
            this.ColRt2Rt.ReadOnly = true;
            this.ColRt2Rt.Visible = false;
            // 
            // ColRt3Rt
            // 
            this.ColRt3Rt.HeaderText = "Rt3Rt";
            this.ColRt3Rt.Name = "ColRt3Rt";
            this.ColRt3Rt.ReadOnly = true;
            this.ColRt3Rt.Visible = false;
            // 
            // ColTxOnRt
            // 
            this.ColTxOnRt.FillWeight = 5F;
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.ReadOnly = true;
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxBfDis
            // 
            this.ColTxBfDis.FillWeight = 5F;
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.ReadOnly = true;
            this.ColTxBfDis.Visible = false;
            // 
            // ColTxOnQty
            // 
            this.ColTxOnQty.FillWeight = 5F;
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.ReadOnly = true;
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxRt
            // 
            this.ColTxRt.FillWeight = 5F;
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.ReadOnly = true;
            this.ColTxRt.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.FillWeight = 5F;
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.ReadOnly = true;
            this.ColTxAftDis.Visible = false;
            // 
            // ColGodwnId
            // 
            this.ColGodwnId.FillWeight = 5F;
            this.ColGodwnId.HeaderText = "GodwnId";
            this.ColGodwnId.Name = "ColGodwnId";
            this.ColGodwnId.ReadOnly = true;
            this.ColGodwnId.Visible = false;
            // 
            // ColIsSaleTax
            // 
            this.ColIsSaleTax.FillWeight = 5F;
            this.ColIsSaleTax.HeaderText = "IsSaleTax";
            this.ColIsSaleTax.Name = "ColIsSaleTax";
            this.ColIsSaleTax.ReadOnly = true;
            this.ColIsSaleTax.Visible = false;
            // 
            // ColSpldisamt
            // 
            this.ColSpldisamt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSpldisamt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSpldisamt.HeaderText = "spldisamt";
            this.ColSpldisamt.Increment = 1.0D;
            this.ColSpldisamt.Name = "ColSpldisamt";
            this.ColSpldisamt.ReadOnly = true;
            this.ColSpldisamt.Resizable = DataGridViewTriState.True;
            this.ColSpldisamt.Visible = false;
            // 
            // ColMatch
            // 
            this.ColMatch.FillWeight = 5F;
            this.ColMatch.HeaderText = "Mach";
            this.ColMatch.Name = "ColMatch";
            this.ColMatch.ReadOnly = true;
            this.ColMatch.Visible = false;
            // 
            // ColMfg
            // 
            this.ColMfg.FillWeight = 5F;
            this.ColMfg.HeaderText = "MFG";
            this.ColMfg.Name = "ColMfg";
            this.ColMfg.ReadOnly = true;
            this.ColMfg.Visible = false;
            // 
            // ColVat
            // 
            this.ColVat.FillWeight = 5F;
            this.ColVat.HeaderText = "VAT";
            this.ColVat.Name = "ColVat";
            this.ColVat.ReadOnly = true;
            this.ColVat.Visible = false;
            // 
            // ColumnStkGrpid
            // 
            this.ColumnStkGrpid.HeaderText = "StkGrpId";
            this.ColumnStkGrpid.Name = "ColumnStkGrpid";
            this.ColumnStkGrpid.ReadOnly = true;
            this.ColumnStkGrpid.Visible = false;
            //
            // panelChallan
            //
            this.panelChallan.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChallan.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChallan.Controls.Add(this.dgvChallanDtls);
            this.panelChallan.Controls.Add(this.dgvChallanInv);
            this.panelChallan.Controls.Add(this.panelChalnTop);
            this.panelChallan.Controls.Add(this.panelChalnDown);
            this.panelChallan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChallan.Location = new System.Drawing.Point(0, 0);
            this.panelChallan.Name = "panelChallan";
            this.panelChallan.Size = new System.Drawing.Size(1028, 302);
            this.panelChallan.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChallan.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelChallan.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelChallan.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChallan.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChallan.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChallan.Style.GradientAngle = 90;
            this.panelChallan.TabIndex = 225;
            this.panelChallan.Visible = false;
            this.panelChallan.VisibleChanged += new System.EventHandler(this.panelChallan_VisibleChanged);
            // 
            // dgvChallanDtls
            // 
            this.dgvChallanDtls.AllowUserToAddRows = false;
            this.dgvChallanDtls.AllowUserToDeleteRows = false;
            this.dgvChallanDtls.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            this.dgvChallanDtls.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvChallanDtls.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChallanDtls.Columns.AddRange(new DataGridViewColumn[] {
                this.ColChalDtlsCheck});
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.WrapMode = DataGridViewTriState.False;
            this.dgvChallanDtls.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvChallanDtls.Dock = DockStyle.Fill;
            this.dgvChallanDtls.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvChallanDtls.Location = new System.Drawing.Point(411, 19);
            this.dgvChallanDtls.Name = "dgvChallanDtls";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.dgvChallanDtls.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvChallanDtls.RowHeadersVisible = false;
            this.dgvChallanDtls.Size = new System.Drawing.Size(617, 264);
            this.dgvChallanDtls.TabIndex = 1;
            this.dgvChallanDtls.CellClick += new DataGridViewCellEventHandler(this.dgvChallanDtls_CellClick);
            // 
            // ColChalDtlsCheck
            // 
            this.ColChalDtlsCheck.FalseValue = "0";
            this.ColChalDtlsCheck.HeaderText = "Select";
            this.ColChalDtlsCheck.Name = "ColChalDtlsCheck";
            this.ColChalDtlsCheck.TrueValue = "1";
            this.ColChalDtlsCheck.Width = 45;
            // 
            // dgvChallanInv
            // 
            this.dgvChallanInv.AllowUserToAddRows = false;
            this.dgvChallanInv.AllowUserToDeleteRows = false;
            this.dgvChallanInv.AllowUserToResizeRows = false;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            this.dgvChallanInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvChallanInv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChallanInv.Columns.AddRange(new DataGridViewColumn[] {
                this.ColChalCheck});
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.WrapMode = DataGridViewTriState.False;
            this.dgvChallanInv.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvChallanInv.Dock = DockStyle.Left;
            this.dgvChallanInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvChallanInv.Location = new System.Drawing.Point(0, 19);
            this.dgvChallanInv.Name = "dgvChallanInv";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.dgvChallanInv.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvChallanInv.RowHeadersVisible = false;
            this.dgvChallanInv.Size = new System.Drawing.Size(411, 264);
            this.dgvChallanInv.TabIndex = 0;
            this.dgvChallanInv.CellClick += new DataGridViewCellEventHandler(this.dgvChallanInv_CellClick);
            this.dgvChallanInv.CellContentClick += new DataGridViewCellEventHandler(this.dgvChallanInv_CellContentClick);
            this.dgvChallanInv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgvChallanInv_RowPostPaint);
            // 
            // ColChalCheck
            // 
            this.ColChalCheck.FalseValue = "0";
            this.ColChalCheck.HeaderText = "Select";
            this.ColChalCheck.Name = "ColChalCheck";
            this.ColChalCheck.TrueValue = "1";
            this.ColChalCheck.Width = 45;
            // 
            // panelChalnTop
            // 
            this.panelChalnTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChalnTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChalnTop.Dock = DockStyle.Top;
            this.panelChalnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelChalnTop.Location = new System.Drawing.Point(0, 0);
            this.panelChalnTop.Name = "panelChalnTop";
            this.panelChalnTop.Size = new System.Drawing.Size(1028, 19);
            this.panelChalnTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChalnTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelChalnTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelChalnTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChalnTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChalnTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChalnTop.Style.GradientAngle = 90;
            this.panelChalnTop.TabIndex = 2;
            this.panelChalnTop.Text = "Challan Details";
            // 
            // panelChalnDown
            // 
            this.panelChalnDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChalnDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChalnDown.Controls.Add(this.btnChalItemAdd);
            this.panelChalnDown.Controls.Add(this.btnChalItemCancel);
            this.panelChalnDown.Dock = DockStyle.Bottom;
            this.panelChalnDown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelChalnDown.Location = new System.Drawing.Point(0, 283);
            this.panelChalnDown.Name = "panelChalnDown";
            this.panelChalnDown.Size = new System.Drawing.Size(1028, 19);
            this.panelChalnDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelChalnDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelChalnDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChalnDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChalnDown.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelChalnDown.Style.GradientAngle = 90;
            this.panelChalnDown.TabIndex = 3;
            // 
            // btnChalItemAdd
            // 
            this.btnChalItemAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChalItemAdd.CallBasePaintBackground = true;
            this.btnChalItemAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnChalItemAdd.Dock = DockStyle.Right;
            this.btnChalItemAdd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnChalItemAdd.Location = new System.Drawing.Point(920, 0);
            this.btnChalItemAdd.Name = "btnChalItemAdd";
            this.btnChalItemAdd.Size = new System.Drawing.Size(54, 19);
            this.btnChalItemAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChalItemAdd.TabIndex = 10026;
            this.btnChalItemAdd.Text = "&Add";
            this.btnChalItemAdd.Click += new System.EventHandler(this.btnChalItemAdd_Click);
            // 
            // btnChalItemCancel
            // 
            this.btnChalItemCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChalItemCancel.CallBasePaintBackground = true;
            this.btnChalItemCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnChalItemCancel.Dock = DockStyle.Right;
            this.btnChalItemCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnChalItemCancel.Location = new System.Drawing.Point(974, 0);
            this.btnChalItemCancel.Name = "btnChalItemCancel";
            this.btnChalItemCancel.Size = new System.Drawing.Size(54, 19);
            this.btnChalItemCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChalItemCancel.TabIndex = 10027;
            this.btnChalItemCancel.Text = "&Cancel";
            this.btnChalItemCancel.Click += new System.EventHandler(this.btnChalItemCancel_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.lblMsg);
            this.panelBtn.Controls.Add(this.btnNext);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.btn_Print);
            this.panelBtn.Controls.Add(this.BtnSavePrint);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Controls.Add(this.btnPrevious);
            this.panelBtn.Controls.Add(this.btnReplmnt);
            this.panelBtn.Controls.Add(this.btnAnalysis);
            this.panelBtn.Controls.Add(this.btnRateChklist);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 465);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1028, 22);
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
            this.lblMsg.Dock = DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(171, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(314, 22);
            this.lblMsg.TabIndex = 104;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.CallBasePaintBackground = true;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnNext.Dock = DockStyle.Left;
            this.btnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(114, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(57, 22);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnNext.TabIndex = 103;
            this.btnNext.Text = "&Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.BtnFind.Dock = DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFind.Location = new System.Drawing.Point(485, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(57, 22);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BtnFind.TabIndex = 8;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Print.CallBasePaintBackground = true;
            this.btn_Print.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Print.Dock = DockStyle.Right;
            this.btn_Print.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Location = new System.Drawing.Point(542, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btn_Print.Size = new System.Drawing.Size(57, 22);
            this.btn_Print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
            this.BtnSavePrint.Dock = DockStyle.Right;
            this.BtnSavePrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSavePrint.Location = new System.Drawing.Point(599, 0);
            this.BtnSavePrint.Name = "BtnSavePrint";
            this.BtnSavePrint.Size = new System.Drawing.Size(104, 22);
            this.BtnSavePrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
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
            this.BtnSaveNew.Dock = DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnSaveNew.Location = new System.Drawing.Point(703, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(126, 22);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BtnSaveNew.TabIndex = 27;
            this.BtnSaveNew.Text = "&Transfer To Sale";
            this.BtnSaveNew.Visible = false;
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.Btn_Cancel.Dock = DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(829, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(57, 22);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Btn_Cancel.TabIndex = 39;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrevious.CallBasePaintBackground = true;
            this.btnPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnPrevious.Dock = DockStyle.Left;
            this.btnPrevious.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrevious.Location = new System.Drawing.Point(57, 0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(57, 22);
            this.btnPrevious.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnPrevious.TabIndex = 102;
            this.btnPrevious.Text = "Pre&v";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnReplmnt
            // 
            this.btnReplmnt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReplmnt.AllowDrop = true;
            this.btnReplmnt.CallBasePaintBackground = true;
            this.btnReplmnt.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnReplmnt.Dock = DockStyle.Left;
            this.btnReplmnt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReplmnt.ForeColor = System.Drawing.Color.Green;
            this.btnReplmnt.Location = new System.Drawing.Point(0, 0);
            this.btnReplmnt.Name = "btnReplmnt";
            this.btnReplmnt.Size = new System.Drawing.Size(57, 22);
            this.btnReplmnt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnReplmnt.TabIndex = 105;
            this.btnReplmnt.Text = "C&laims";
            this.btnReplmnt.Click += new System.EventHandler(this.btnReplmnt_Click);
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAnalysis.AllowDrop = true;
            this.btnAnalysis.CallBasePaintBackground = true;
            this.btnAnalysis.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAnalysis.Dock = DockStyle.Right;
            this.btnAnalysis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnalysis.Location = new System.Drawing.Point(886, 0);
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.Size = new System.Drawing.Size(62, 22);
            this.btnAnalysis.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnAnalysis.TabIndex = 106;
            this.btnAnalysis.Text = "&Margin";
            this.btnAnalysis.Visible = false;
            this.btnAnalysis.Click += new System.EventHandler(this.btnAnalysis_Click);
            // 
            // btnRateChklist
            // 
            this.btnRateChklist.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRateChklist.AllowDrop = true;
            this.btnRateChklist.CallBasePaintBackground = true;
            this.btnRateChklist.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnRateChklist.Dock = DockStyle.Right;
            this.btnRateChklist.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRateChklist.Location = new System.Drawing.Point(948, 0);
            this.btnRateChklist.Name = "btnRateChklist";
            this.btnRateChklist.Size = new System.Drawing.Size(80, 22);
            this.btnRateChklist.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnRateChklist.TabIndex = 107;
            this.btnRateChklist.Text = "Rate Check";
            this.btnRateChklist.Visible = false;
            this.btnRateChklist.Click += new System.EventHandler(this.btnRateChklist_Click);
            // 
            // panelNote
            // 
            this.panelNote.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelNote.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelNote.Controls.Add(this.panel_InTaxGrid);
            this.panelNote.Controls.Add(this.panelDetails);
            this.panelNote.Controls.Add(this.panelEx1);
            this.panelNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNote.Location = new System.Drawing.Point(0, 389);
            this.panelNote.Name = "panelNote";
            this.panelNote.Size = new System.Drawing.Size(1028, 76);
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
            this.panel_InTaxGrid.Location = new System.Drawing.Point(0, 149);
            this.panel_InTaxGrid.Name = "panel_InTaxGrid";
            this.panel_InTaxGrid.Size = new System.Drawing.Size(746, 10);
            this.panel_InTaxGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_InTaxGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_InTaxGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_InTaxGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_InTaxGrid.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panel_InTaxGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_InTaxGrid.Style.GradientAngle = 90;
            this.panel_InTaxGrid.TabIndex = 30;
            this.panel_InTaxGrid.Visible = false;
            // 
            // DGV_InvTax
            // 
            this.DGV_InvTax.AllowUserToAddRows = false;
            this.DGV_InvTax.AllowUserToOrderColumns = true;
            this.DGV_InvTax.AllowUserToResizeRows = false;
            this.DGV_InvTax.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTax.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_InvTax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.True;
            this.DGV_InvTax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.DGV_InvTax.Columns.AddRange(new DataGridViewColumn[] {
                this.CTaxid,
                this.ColTaxType,
                this.ColDiscAmt,
                this.ColPrdVal,
                this.ColTaxVal,
                this.ColTotQnt,
                this.ColDrNote,
                this.ColCrNote,
                this.ColCgst,
                this.ColSgst,
                this.ColIgst,
                this.ColCess});
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.False;
            this.DGV_InvTax.DefaultCellStyle = dataGridViewCellStyle25;
            this.DGV_InvTax.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.DGV_InvTax.Location = new System.Drawing.Point(27, 64);
            this.DGV_InvTax.Name = "DGV_InvTax";
        }
    }
}
