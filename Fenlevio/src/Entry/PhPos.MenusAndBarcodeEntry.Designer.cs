namespace Fenlevio.Entry
{
    public partial class PhPos 
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhPos));
            System.Windows.Forms.DataGridViewCellStyle CellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle CellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            // ColSize
            CellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSize.DefaultCellStyle = CellStyle1;
            this.ColSize.FillWeight = 40F;
            this.ColSize.HeaderText = "Size";
            this.ColSize.MinimumWidth = 40;
            this.ColSize.Name = "ColSize";
            this.ColSize.ReadOnly = true;
            this.ColSize.Width = 40;
            // ColMRP
            this.ColMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMRP.DefaultCellStyle = CellStyle5;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.HeaderText = "MRP";
            this.ColMRP.Increment = 0D;
            this.ColMRP.MaxValue = 9999999D;
            this.ColMRP.MinValue = 0D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.ReadOnly = true;
            this.ColMRP.Visible = false;
            this.ColMRP.Width = 55;
            // ColCase
            this.ColCase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCase.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCase.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColCase.DisplayFormat = "#####";
            this.ColCase.FillWeight = 40F;
            this.ColCase.HeaderText = "CASE";
            this.ColCase.Increment = 0D;
            this.ColCase.MaxValue = 99999D;
            this.ColCase.MinValue = 0D;
            this.ColCase.Name = "ColCase";
            this.ColCase.Visible = false;
            this.ColCase.Width = 40;
            // ColLoose
            this.ColLoose.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColLoose.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColLoose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColLoose.DisplayFormat = "#####";
            this.ColLoose.FillWeight = 40F;
            this.ColLoose.HeaderText = "LOOSE";
            this.ColLoose.Increment = 0D;
            this.ColLoose.MaxValue = 99999D;
            this.ColLoose.MinValue = 0D;
            this.ColLoose.Name = "ColLoose";
            this.ColLoose.Visible = false;
            this.ColLoose.Width = 40;
            // ColRate
            this.ColRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColRate.MinimumWidth = 40;
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            CellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            CellStyle2.NullValue = null;
            this.ColRate.DefaultCellStyle = CellStyle2;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 55F;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Increment = 0D;
            this.ColRate.MaxValue = 9999999D;
            this.ColRate.MinValue = 0D;
            this.ColRate.Name = "ColRate";
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.Width = 55;
            // ColQnty
            this.ColQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            CellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColQnty.DefaultCellStyle = CellStyle3;
            this.ColQnty.DisplayFormat = "#####.####";
            this.ColQnty.FillWeight = 50F;
            this.ColQnty.HeaderText = "Qty";
            this.ColQnty.Increment = 0D;
            this.ColQnty.MaxValue = 99999999D;
            this.ColQnty.MinValue = 0D;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.ReadOnly = true;
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQnty.Width = 50;
            // ColFree
            this.ColFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColFree.DefaultCellStyle = CellStyle4;
            this.ColFree.DisplayFormat = "#####,###.####";
            this.ColFree.FillWeight = 40F;
            this.ColFree.HeaderText = "FREE";
            this.ColFree.Increment = 0D;
            this.ColFree.MaxValue = 99999999D;
            this.ColFree.MinValue = 0D;
            this.ColFree.Name = "ColFree";
            this.ColFree.Visible = false;
            this.ColFree.Width = 40;
            // ColDisc
            this.ColDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDisc.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDisc.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            CellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            CellStyle6.Format = "N2";
            this.ColDisc.DefaultCellStyle = CellStyle6;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.FillWeight = 45F;
            this.ColDisc.HeaderText = "Disc%";
            this.ColDisc.Increment = 0D;
            this.ColDisc.MaxValue = 99.99D;
            this.ColDisc.MinValue = -99.99D;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.ReadOnly = true;
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Width = 45;
            // ColAmount
            this.ColAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            CellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            CellStyle7.Format = "N2";
            this.ColAmount.DefaultCellStyle = CellStyle7;
            this.ColAmount.DisplayFormat = "#####,###.00";
            this.ColAmount.FillWeight = 65F;
            this.ColAmount.HeaderText = "Total";
            this.ColAmount.Increment = 0D;
            this.ColAmount.MaxValue = 99999999D;
            this.ColAmount.MinValue = -99999999D;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.Width = 65;
            // ColSMan
            this.ColSMan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            CellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSMan.DefaultCellStyle = CellStyle8;
            this.ColSMan.FillWeight = 70F;
            this.ColSMan.HeaderText = "S MAN";
            this.ColSMan.Name = "ColSMan";
            this.ColSMan.ReadOnly = true;
            this.ColSMan.Width = 70;
            // ColMark
            this.ColMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            CellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMark.DefaultCellStyle = CellStyle9;
            this.ColMark.FillWeight = 70F;
            this.ColMark.HeaderText = "MARK";
            this.ColMark.Name = "ColMark";
            this.ColMark.Width = 70;
            // ColSDisc
            this.ColSDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSDisc.FillWeight = 5F;
            this.ColSDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSDisc.DefaultCellStyle = CellStyle10;
            this.ColSDisc.HeaderText = "SdDisP";
            this.ColSDisc.Increment = 1D;
            this.ColSDisc.MinimumWidth = 50;
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSDisc.Visible = false;
            this.ColSDisc.Width = 50;
            // ColSchDAmt
            this.ColSchDAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSchDAmt.FillWeight = 5F;
            this.ColSchDAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSchDAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSchDAmt.DefaultCellStyle = CellStyle11;
            this.ColSchDAmt.HeaderText = "SdAmt";
            this.ColSchDAmt.Increment = 1D;
            this.ColSchDAmt.MinimumWidth = 50;
            this.ColSchDAmt.Name = "ColSchDAmt";
            this.ColSchDAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSchDAmt.Visible = false;
            this.ColSchDAmt.Width = 50;
            // ColSplDisAmt
            this.ColSplDisAmt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSplDisAmt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSplDisAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSplDisAmt.DefaultCellStyle = CellStyle12;
            this.ColSplDisAmt.HeaderText = "SplDisAmt";
            this.ColSplDisAmt.Increment = 1D;
            this.ColSplDisAmt.MinimumWidth = 50;
            this.ColSplDisAmt.Name = "ColSplDisAmt";
            this.ColSplDisAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSplDisAmt.Visible = false;
            this.ColSplDisAmt.Width = 50;
            // ColBatchID
            this.ColBatchID.FillWeight = 5F;
            this.ColBatchID.HeaderText = "BatchId";
            this.ColBatchID.Name = "ColBatchID";
            this.ColBatchID.Visible = false;
            // ColSType
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            // ColSysPrd
            this.ColSysPrd.FillWeight = 5F;
            this.ColSysPrd.HeaderText = "SysPrd";
            this.ColSysPrd.Name = "ColSysPrd";
            this.ColSysPrd.Visible = false;
            // ColMfgID
            this.ColMfgID.FillWeight = 5F;
            this.ColMfgID.HeaderText = "MfgID";
            this.ColMfgID.Name = "ColMfgID";
            this.ColMfgID.Visible = false;
            // ColStkGrpId
            this.ColStkGrpId.FillWeight = 5F;
            this.ColStkGrpId.HeaderText = "StkGrpId";
            this.ColStkGrpId.Name = "ColStkGrpId";
            this.ColStkGrpId.Visible = false;
            // ColTaxid
            this.ColTaxid.FillWeight = 5F;
            this.ColTaxid.HeaderText = "TaxId";
            this.ColTaxid.Name = "ColTaxid";
            this.ColTaxid.Visible = false;
            // colSsysid
            this.colSsysid.FillWeight = 5F;
            this.colSsysid.HeaderText = "Ssysid";
            this.colSsysid.Name = "colSsysid";
            this.colSsysid.Visible = false;
            // ColStkRate
            this.ColStkRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColStkRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Increment = 1D;
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColStkRate.Visible = false;
            // ColTrnRate
            this.ColTrnRate.HeaderText = "TrnRate";
            this.ColTrnRate.Name = "ColTrnRate";
            this.ColTrnRate.Visible = false;
            // ColRate1
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Visible = false;
            // ColRate2
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Visible = false;
            // ColPrate
            this.ColPrate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Increment = 1D;
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPrate.Visible = false;
            // ColDiscAmt
            CellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColDiscAmt.DefaultCellStyle = CellStyle13;
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Visible = false;
            // ColTxBfDis
            CellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColTxBfDis.DefaultCellStyle = CellStyle14;
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // ColTxOnRt
            CellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColTxOnRt.DefaultCellStyle = CellStyle15;
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // ColTxOnQty
            CellStyle16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColTxOnQty.DefaultCellStyle = CellStyle16;
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // ColTxRt
            this.ColTxRt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTxRt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Increment = 1D;
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTxRt.Visible = false;
            // ColRQ
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Visible = false;
            // ColTdAmt
            this.ColTdAmt.HeaderText = "TdAmt";
            this.ColTdAmt.Name = "ColTdAmt";
            this.ColTdAmt.Visible = false;
            // ColTaxamt
            CellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            CellStyle17.Format = "######.00";
            this.ColTaxamt.DefaultCellStyle = CellStyle17;
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.Visible = false;
            // ColTax
            CellStyle18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTax.DefaultCellStyle = CellStyle18;
            this.ColTax.HeaderText = "Tax Desc";
            this.ColTax.Name = "ColTax";
            this.ColTax.Visible = false;
            // ColClStk
            this.ColClStk.HeaderText = "ClStk";
            this.ColClStk.Name = "ColClStk";
            this.ColClStk.Visible = false;
            // ColTxAftDis
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // ColRateVar
            this.ColRateVar.HeaderText = "RateVar";
            this.ColRateVar.Name = "ColRateVar";
            this.ColRateVar.Visible = false;
            // ColActualRt
            this.ColActualRt.HeaderText = "ActualRt";
            this.ColActualRt.Name = "ColActualRt";
            this.ColActualRt.Visible = false;
            // ColType
            this.ColType.HeaderText = "Type";
            this.ColType.Name = "ColType";
            this.ColType.Visible = false;
            // ColSysno
            this.ColSysno.FillWeight = 5F;
            this.ColSysno.HeaderText = "sysno";
            this.ColSysno.Name = "ColSysno";
            this.ColSysno.Visible = false;
            // ColBatchid1
            this.ColBatchid1.HeaderText = "batchid1";
            this.ColBatchid1.Name = "ColBatchid1";
            this.ColBatchid1.Visible = false;
            // ColQntyClone
            this.ColQntyClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQntyClone.DisplayFormat = "#####,###.00000";
            this.ColQntyClone.HeaderText = "QntyClone";
            this.ColQntyClone.Increment = 0D;
            this.ColQntyClone.MaxValue = 99999999D;
            this.ColQntyClone.MinValue = 0D;
            this.ColQntyClone.Name = "ColQntyClone";
            this.ColQntyClone.Visible = false;
            // ColRemarks
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Visible = false;
            // ColBrnId
            this.ColBrnId.HeaderText = "BrnId";
            this.ColBrnId.Name = "ColBrnId";
            this.ColBrnId.Visible = false;
            // ColSlmnId
            this.ColSlmnId.HeaderText = "SlmnId";
            this.ColSlmnId.Name = "ColSlmnId";
            this.ColSlmnId.Visible = false;
            // ColLocRec
            this.ColLocRec.HeaderText = "LocRec";
            this.ColLocRec.Name = "ColLocRec";
            this.ColLocRec.Visible = false;
            // ColSchQty
            this.ColSchQty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSchQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSchQty.HeaderText = "SchQty";
            this.ColSchQty.Name = "ColSchQty";
            this.ColSchQty.Visible = false;
            // ColSchFree
            this.ColSchFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSchFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColSchFree.HeaderText = "SchFree";
            this.ColSchFree.Name = "ColSchFree";
            this.ColSchFree.Visible = false;
            // ColMargin
            this.ColMargin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            CellStyle19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            CellStyle19.ForeColor = System.Drawing.Color.Green;
            this.ColMargin.DefaultCellStyle = CellStyle19;
            this.ColMargin.HeaderText = "Margin";
            this.ColMargin.Increment = 1D;
            this.ColMargin.Name = "ColMargin";
            this.ColMargin.Visible = false;
            // cmStype
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.billPreviewToolStripMenuItem,
            this.columnsSettingToolStripMenuItem,
            this.toolStripMenuItem7,
            this.tolstripSalesOnRetRate,
            this.toolStripMenuItem4,
            this.cmenuSales,
            this.cmenuSalesReturn,
            this.cmenuDefective,
            this.toolStripMenuItem6,
            this.cmJioMoney,
            this.customerReminderToolStripMenuItem,
            this.returnBarcodeToolStripMenuItem});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.ShowItemToolTips = false;
            this.cmStype.Size = new System.Drawing.Size(164, 236);
            // billPreviewToolStripMenuItem
            this.billPreviewToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.billPreviewToolStripMenuItem.Name = "billPreviewToolStripMenuItem";
            this.billPreviewToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.billPreviewToolStripMenuItem.Text = "Bill Preview Off";
            this.billPreviewToolStripMenuItem.Click += new System.EventHandler(this.billPreviewToolStripMenuItem_Click);
            // columnsSettingToolStripMenuItem
            this.columnsSettingToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.columnsSettingToolStripMenuItem.Name = "columnsSettingToolStripMenuItem";
            this.columnsSettingToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.columnsSettingToolStripMenuItem.Text = "Columns Setting";
            this.columnsSettingToolStripMenuItem.Click += new System.EventHandler(this.columnsSettingToolStripMenuItem_Click);
            // toolStripMenuItem7
            this.toolStripMenuItem7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(163, 22);
            this.toolStripMenuItem7.Text = "Restore Lost Data";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // tolstripSalesOnRetRate
            this.tolstripSalesOnRetRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tolstripSalesOnRetRate.ForeColor = System.Drawing.Color.Black;
            this.tolstripSalesOnRetRate.Name = "tolstripSalesOnRetRate";
            this.tolstripSalesOnRetRate.Size = new System.Drawing.Size(163, 22);
            this.tolstripSalesOnRetRate.Text = "Sales On ";
            this.tolstripSalesOnRetRate.Click += new System.EventHandler(this.tolstripSalesOnRetRate_Click);
            // toolStripMenuItem4
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 6);
            // cmenuSales
            this.cmenuSales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuSales.Name = "cmenuSales";
            this.cmenuSales.Size = new System.Drawing.Size(163, 22);
            this.cmenuSales.Text = "Sales";
            this.cmenuSales.Click += new System.EventHandler(this.cmenuSales_Click);
            // cmenuSalesReturn
            this.cmenuSalesReturn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuSalesReturn.Name = "cmenuSalesReturn";
            this.cmenuSalesReturn.Size = new System.Drawing.Size(163, 22);
            this.cmenuSalesReturn.Text = "Sales Return";
            this.cmenuSalesReturn.Click += new System.EventHandler(this.cmenuSalesReturn_Click);
            // cmenuDefective
            this.cmenuDefective.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuDefective.Name = "cmenuDefective";
            this.cmenuDefective.Size = new System.Drawing.Size(163, 22);
            this.cmenuDefective.Text = "Defective";
            // toolStripMenuItem6
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(160, 6);
            // cmJioMoney
            this.cmJioMoney.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmJioMoney.ForeColor = System.Drawing.Color.Fuchsia;
            this.cmJioMoney.Name = "cmJioMoney";
            this.cmJioMoney.Size = new System.Drawing.Size(163, 22);
            this.cmJioMoney.Text = "Jio Money";
            this.cmJioMoney.Click += new System.EventHandler(this.cmJioMoney_Click);
            // customerReminderToolStripMenuItem
            this.customerReminderToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.customerReminderToolStripMenuItem.Name = "customerReminderToolStripMenuItem";
            this.customerReminderToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.customerReminderToolStripMenuItem.Text = "Customer Reminder";
            this.customerReminderToolStripMenuItem.Click += new System.EventHandler(this.customerReminderToolStripMenuItem_Click);
            // returnBarcodeToolStripMenuItem
            this.returnBarcodeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.returnBarcodeToolStripMenuItem.Name = "returnBarcodeToolStripMenuItem";
            this.returnBarcodeToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.returnBarcodeToolStripMenuItem.Text = "Return Barcode";
            this.returnBarcodeToolStripMenuItem.Click += new System.EventHandler(this.returnBarcodeToolStripMenuItem_Click);
            // panelClstk
            this.panelClstk.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClstk.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClstk.Controls.Add(this.lblMarginAmt);
            this.panelClstk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelClstk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClstk.Location = new System.Drawing.Point(0, 650);
            this.panelClstk.Name = "panelClstk";
            this.panelClstk.Size = new System.Drawing.Size(402, 33);
            this.panelClstk.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClstk.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.panelClstk.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.panelClstk.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelClstk.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelClstk.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.panelClstk.Style.GradientAngle = 90;
            this.panelClstk.TabIndex = 10036;
            // lblMarginAmt
            this.lblMarginAmt.AutoSize = true;
            this.lblMarginAmt.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMarginAmt.ForeColor = System.Drawing.Color.Green;
            this.lblMarginAmt.Location = new System.Drawing.Point(347, 0);
            this.lblMarginAmt.Name = "lblMarginAmt";
            this.lblMarginAmt.Size = new System.Drawing.Size(55, 24);
            this.lblMarginAmt.TabIndex = 5;
            this.lblMarginAmt.Text = "Days";
            this.lblMarginAmt.Visible = false;
            // panelBtn
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.txtTotalTax);
            this.panelBtn.Controls.Add(this.lblSlMn);
            this.panelBtn.Controls.Add(this.panelEnd2);
            this.panelBtn.Controls.Add(this.chkServer);
            this.panelBtn.Controls.Add(this.lblTotQty);
            this.panelBtn.Controls.Add(this.txtCurDt);
            this.panelBtn.Controls.Add(this.txtBillFormatName);
            this.panelBtn.Controls.Add(this.lblInvdt);
            this.panelBtn.Controls.Add(this.panelPrate);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 683);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(402, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 220;
            // txtTotalTax
            this.txtTotalTax.BackColor = System.Drawing.Color.White;
            this.txtTotalTax.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTotalTax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotalTax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTotalTax.DisabledBackColor = System.Drawing.Color.White;
            this.txtTotalTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalTax.Increment = 1D;
            this.txtTotalTax.Location = new System.Drawing.Point(247, 0);
            this.txtTotalTax.MinValue = 0D;
            this.txtTotalTax.Name = "txtTotalTax";
            this.txtTotalTax.ShowUpDown = true;
            this.txtTotalTax.Size = new System.Drawing.Size(19, 20);
            this.txtTotalTax.TabIndex = 10033;
            this.txtTotalTax.Visible = false;
            // lblSlMn
            this.lblSlMn.BackgroundStyle.Class = "";
            this.lblSlMn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSlMn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSlMn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSlMn.Location = new System.Drawing.Point(275, 0);
            this.lblSlMn.Name = "lblSlMn";
            this.lblSlMn.Size = new System.Drawing.Size(0, 0);
            this.lblSlMn.TabIndex = 227;
            // panelEnd2
            this.panelEnd2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEnd2.Location = new System.Drawing.Point(266, 0);
            this.panelEnd2.Name = "panelEnd2";
            this.panelEnd2.Size = new System.Drawing.Size(10, 0);
            this.panelEnd2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd2.Style.BorderWidth = 0;
            this.panelEnd2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd2.Style.GradientAngle = 90;
            this.panelEnd2.TabIndex = 226;
            this.panelEnd2.Text = " ";
            // chkServer
            this.chkServer.BackgroundStyle.Class = "";
            this.chkServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkServer.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkServer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkServer.Location = new System.Drawing.Point(211, 0);
            this.chkServer.Name = "chkServer";
            this.chkServer.Size = new System.Drawing.Size(64, 0);
            this.chkServer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkServer.TabIndex = 224;
            this.chkServer.Text = "Server";
            this.chkServer.Visible = false;
            this.chkServer.CheckedChanged += new System.EventHandler(this.chkServer_CheckedChanged);
            // lblTotQty
            this.lblTotQty.BackgroundStyle.Class = "";
            this.lblTotQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotQty.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotQty.Location = new System.Drawing.Point(276, 0);
            this.lblTotQty.Name = "lblTotQty";
            this.lblTotQty.Size = new System.Drawing.Size(126, 0);
            this.lblTotQty.TabIndex = 225;
            this.lblTotQty.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTotQty.DoubleClick += new System.EventHandler(this.lblTotQty_DoubleClick);
            // txtCurDt
            this.txtCurDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtCurDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtCurDt.ButtonCustom.Image")));
            this.txtCurDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtCurDt.ButtonDropDown.Visible = true;
            this.txtCurDt.CustomFormat = "dd/MM/yyyy";
            this.txtCurDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCurDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCurDt.FocusHighlightEnabled = true;
            this.txtCurDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurDt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.txtCurDt.Location = new System.Drawing.Point(120, 0);
            this.txtCurDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.ClearButtonVisible = true;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCurDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtCurDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.TodayButtonVisible = true;
            this.txtCurDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtCurDt.Name = "txtCurDt";
            this.txtCurDt.Size = new System.Drawing.Size(91, 21);
            this.txtCurDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtCurDt.TabIndex = 10036;
            this.txtCurDt.Value = new System.DateTime(2012, 3, 13, 0, 0, 0, 0);
            this.txtCurDt.Visible = false;
            // txtBillFormatName
            this.txtBillFormatName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBillFormatName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillFormatName.Location = new System.Drawing.Point(71, 0);
            this.txtBillFormatName.Name = "txtBillFormatName";
            this.txtBillFormatName.Size = new System.Drawing.Size(49, 22);
            this.txtBillFormatName.TabIndex = 10038;
            this.txtBillFormatName.Visible = false;
            this.txtBillFormatName.Leave += new System.EventHandler(this.txtBillFormatName_Leave);
            // lblInvdt
            this.lblInvdt.BackgroundStyle.Class = "";
            this.lblInvdt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvdt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInvdt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvdt.Location = new System.Drawing.Point(0, 0);
            this.lblInvdt.Name = "lblInvdt";
            this.lblInvdt.Size = new System.Drawing.Size(71, 0);
            this.lblInvdt.TabIndex = 10039;
            this.lblInvdt.TextAlignment = System.Drawing.StringAlignment.Far;
            // panelPrate
            this.panelPrate.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrate.Location = new System.Drawing.Point(0, 0);
            this.panelPrate.Name = "panelPrate";
            this.panelPrate.Size = new System.Drawing.Size(402, 22);
            this.panelPrate.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.panelPrate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.panelPrate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.panelPrate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelPrate.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelPrate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelPrate.Style.GradientAngle = 90;
            this.panelPrate.TabIndex = 10035;
            // panelLT
            this.panelLT.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLT.Controls.Add(this.txtBarcdPrd);
            this.panelLT.Controls.Add(this.txtMrk);
            this.panelLT.Controls.Add(this.textBoxX5);
            this.panelLT.Controls.Add(this.textBoxX4);
            this.panelLT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLT.Location = new System.Drawing.Point(0, 0);
            this.panelLT.Name = "panelLT";
            this.panelLT.Size = new System.Drawing.Size(402, 28);
            this.panelLT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLT.Style.GradientAngle = 90;
            this.panelLT.TabIndex = 0;
            // txtBarcdPrd
            this.txtBarcdPrd.Border.Class = "TextBoxBorder";
            this.txtBarcdPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcdPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcdPrd.FocusHighlightEnabled = true;
            this.txtBarcdPrd.Font = new System.Drawing.Font("Arial", 14.25F);
            this.txtBarcdPrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtBarcdPrd.Location = new System.Drawing.Point(0, 0);
            this.txtBarcdPrd.Name = "txtBarcdPrd";
            this.txtBarcdPrd.Size = new System.Drawing.Size(291, 29);
            this.txtBarcdPrd.TabIndex = 0;
            this.txtBarcdPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarcdPrd.WatermarkColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txtBarcdPrd.WatermarkText = "Scan Barcode / Products Name";
            this.txtBarcdPrd.TextChanged += new System.EventHandler(this.txtBarcdPrd_TextChanged);
            this.txtBarcdPrd.Enter += new System.EventHandler(this.txtBarcdPrd_Enter);
            this.txtBarcdPrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcdPrd_KeyDown);
            this.txtBarcdPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcdPrd_KeyPress);
            // txtMrk
            this.txtMrk.Border.Class = "TextBoxBorder";
            this.txtMrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMrk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMrk.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMrk.Font = new System.Drawing.Font("Arial", 15.75F);
            this.txtMrk.Location = new System.Drawing.Point(291, 0);
            this.txtMrk.Name = "txtMrk";
            this.txtMrk.Size = new System.Drawing.Size(82, 32);
            this.txtMrk.TabIndex = 7;
            this.txtMrk.WatermarkText = "Mark";
            this.txtMrk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMrk_KeyPress);
            this.txtMrk.MouseEnter += new System.EventHandler(this.txtMrk_MouseEnter);
            // textBoxX5
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX5.Font = new System.Drawing.Font("Arial", 15.75F);
            this.textBoxX5.Location = new System.Drawing.Point(373, 0);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(16, 32);
            this.textBoxX5.TabIndex = 9;
            this.textBoxX5.Visible = false;
            // textBoxX4
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX4.Font = new System.Drawing.Font("Arial", 15.75F);
            this.textBoxX4.Location = new System.Drawing.Point(389, 0);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(13, 32);
            this.textBoxX4.TabIndex = 8;
            this.textBoxX4.Visible = false;
            // panelM
            this.panelM.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelM.Controls.Add(this.panelMB);
            this.panelM.Controls.Add(this.panelMM);
            this.panelM.Controls.Add(this.panelMT);
            this.panelM.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelM.Location = new System.Drawing.Point(402, 0);
            this.panelM.Name = "panelM";
            this.panelM.Size = new System.Drawing.Size(221, 733);
            this.panelM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelM.Style.GradientAngle = 90;
            this.panelM.TabIndex = 1;
            this.panelM.Text = "panelEx2";
            // panelMB
            this.panelMB.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMB.Controls.Add(this.panelMBR);
            this.panelMB.Controls.Add(this.panelMBL);
            this.panelMB.Controls.Add(this.panelMBT);
            this.panelMB.Controls.Add(this.panelBillNo);
            this.panelMB.Controls.Add(this.panelCardAmt);
            this.panelMB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMB.Location = new System.Drawing.Point(0, 481);
            this.panelMB.Name = "panelMB";
            this.panelMB.Size = new System.Drawing.Size(221, 252);
            this.panelMB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMB.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMB.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMB.Style.GradientAngle = 90;
            this.panelMB.TabIndex = 3;
            // panelMBR
            this.panelMBR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMBR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMBR.Controls.Add(this.BtnCancel);
            this.panelMBR.Controls.Add(this.BtnCrdt);
            this.panelMBR.Controls.Add(this.btnUpi);
            this.panelMBR.Controls.Add(this.BtnCard);
            this.panelMBR.Controls.Add(this.BtnCash);
            this.panelMBR.Controls.Add(this.BtnSwitchInv);
            this.panelMBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMBR.Location = new System.Drawing.Point(125, 54);
            this.panelMBR.Name = "panelMBR";
            this.panelMBR.Size = new System.Drawing.Size(96, 171);
            this.panelMBR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMBR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMBR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMBR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMBR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMBR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMBR.Style.GradientAngle = 90;
            this.panelMBR.TabIndex = 2;
            this.panelMBR.Text = "panelEx3";
            // BtnCancel
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.BackColor = System.Drawing.Color.Red;
            this.BtnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCancel.CallBasePaintBackground = true;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
