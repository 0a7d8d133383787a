using System.Windows.Forms;

namespace Fenlevio.Entry
{
    partial class PhPosChallan
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhPosChallan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ColRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 55F;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Increment = 0;
            this.ColRate.MaxValue = 9999999D;
            this.ColRate.MinValue = 0;
            this.ColRate.Name = "ColRate";
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.Width = 55;
            this.ColQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColQnty.DisplayFormat = "#####.####";
            this.ColQnty.FillWeight = 50F;
            this.ColQnty.HeaderText = "Qty";
            this.ColQnty.Increment = 0;
            this.ColQnty.MaxValue = 99999999D;
            this.ColQnty.MinValue = 0;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.ReadOnly = true;
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQnty.Width = 50;
            this.ColFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColFree.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColFree.DisplayFormat = "#####,###.####";
            this.ColFree.FillWeight = 40F;
            this.ColFree.HeaderText = "FREE";
            this.ColFree.Increment = 0;
            this.ColFree.MaxValue = 99999999D;
            this.ColFree.MinValue = 0;
            this.ColFree.Name = "ColFree";
            this.ColFree.Visible = false;
            this.ColFree.Width = 40;
            this.ColDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDisc.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDisc.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle10.Format = "N2";
            this.ColDisc.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.FillWeight = 45F;
            this.ColDisc.HeaderText = "Disc%";
            this.ColDisc.Increment = 0;
            this.ColDisc.MaxValue = 99.99D;
            this.ColDisc.MinValue = -99.99D;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.ReadOnly = true;
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Width = 45;
            this.ColAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle11.Format = "N2";
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColAmount.DisplayFormat = "#####,###.00";
            this.ColAmount.FillWeight = 65F;
            this.ColAmount.HeaderText = "Total";
            this.ColAmount.Increment = 0;
            this.ColAmount.MaxValue = 99999999D;
            this.ColAmount.MinValue = -99999999D;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.Width = 65;
            this.ColSMan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSMan.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColSMan.FillWeight = 70F;
            this.ColSMan.HeaderText = "S MAN";
            this.ColSMan.Name = "ColSMan";
            this.ColSMan.ReadOnly = true;
            this.ColSMan.Width = 70;
            this.ColMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMark.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColMark.FillWeight = 70F;
            this.ColMark.HeaderText = "MARK";
            this.ColMark.Name = "ColMark";
            this.ColMark.Width = 70;
            // ColSchDAmt
            this.ColSchDAmt.FillWeight = 5F;
            this.ColSchDAmt.HeaderText = "SdAmt";
            this.ColSchDAmt.Name = "ColSchDAmt";
            this.ColSchDAmt.Visible = false;
            // ColSDisc
            this.ColSDisc.FillWeight = 5F;
            this.ColSDisc.HeaderText = "SdDisP";
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Visible = false;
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
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Name = "ColStkRate";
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
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Visible = false;
            // ColDiscAmt
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColDiscAmt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Visible = false;
            // ColTxBfDis
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColTxBfDis.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // ColTxOnRt
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColTxOnRt.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // ColTxOnQty
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColTxOnQty.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // ColTxRt
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // ColRQ
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Visible = false;
            // ColTdAmt
            this.ColTdAmt.HeaderText = "TdAmt";
            this.ColTdAmt.Name = "ColTdAmt";
            this.ColTdAmt.Visible = false;
            // ColSdamt
            this.ColSdamt.HeaderText = "Sdamt";
            this.ColSdamt.Name = "ColSdamt";
            this.ColSdamt.Visible = false;
            // ColTaxamt
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.Format = "######.00";
            this.ColTaxamt.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.Visible = false;
            // ColTax
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTax.DefaultCellStyle = dataGridViewCellStyle27;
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
            this.ColQntyClone.Increment = 0;
            this.ColQntyClone.MaxValue = 99999999D;
            this.ColQntyClone.MinValue = 0;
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
            // cmStype
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.billPreviewToolStripMenuItem,
            this.columnsSettingToolStripMenuItem,
            this.tolstripSalesOnRetRate,
            this.toolStripMenuItem4,
            this.cmenuSales,
            this.cmenuSalesReturn,
            this.cmenuDefective,
            this.toolStripMenuItem6,
            this.cmJioMoney});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.ShowItemToolTips = false;
            this.cmStype.Size = new System.Drawing.Size(143, 170);
            // billPreviewToolStripMenuItem
            this.billPreviewToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.billPreviewToolStripMenuItem.Name = "billPreviewToolStripMenuItem";
            this.billPreviewToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.billPreviewToolStripMenuItem.Text = "Bill Preview Off";
            this.billPreviewToolStripMenuItem.Click += new System.EventHandler(this.billPreviewToolStripMenuItem_Click);
            // columnsSettingToolStripMenuItem
            this.columnsSettingToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.columnsSettingToolStripMenuItem.Name = "columnsSettingToolStripMenuItem";
            this.columnsSettingToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.columnsSettingToolStripMenuItem.Text = "Columns Setting";
            this.columnsSettingToolStripMenuItem.Click += new System.EventHandler(this.columnsSettingToolStripMenuItem_Click);
            // tolstripSalesOnRetRate
            this.tolstripSalesOnRetRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tolstripSalesOnRetRate.ForeColor = System.Drawing.Color.Black;
            this.tolstripSalesOnRetRate.Name = "tolstripSalesOnRetRate";
            this.tolstripSalesOnRetRate.Size = new System.Drawing.Size(142, 22);
            this.tolstripSalesOnRetRate.Text = "Sales On ";
            this.tolstripSalesOnRetRate.Click += new System.EventHandler(this.tolstripSalesOnRetRate_Click);
            // toolStripMenuItem4
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(139, 6);
            // cmenuSales
            this.cmenuSales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuSales.Name = "cmenuSales";
            this.cmenuSales.Size = new System.Drawing.Size(142, 22);
            this.cmenuSales.Text = "Sales";
            this.cmenuSales.Click += new System.EventHandler(this.cmenuSales_Click);
            // cmenuSalesReturn
            this.cmenuSalesReturn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuSalesReturn.Name = "cmenuSalesReturn";
            this.cmenuSalesReturn.Size = new System.Drawing.Size(142, 22);
            this.cmenuSalesReturn.Text = "Sales Return";
            this.cmenuSalesReturn.Click += new System.EventHandler(this.cmenuSalesReturn_Click);
            // cmenuDefective
            this.cmenuDefective.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmenuDefective.Name = "cmenuDefective";
            this.cmenuDefective.Size = new System.Drawing.Size(142, 22);
            this.cmenuDefective.Text = "Defective";
            // toolStripMenuItem6
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(139, 6);
            // cmJioMoney
            this.cmJioMoney.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmJioMoney.ForeColor = System.Drawing.Color.Fuchsia;
            this.cmJioMoney.Name = "cmJioMoney";
            this.cmJioMoney.Size = new System.Drawing.Size(142, 22);
            this.cmJioMoney.Text = "Jio Money";
            this.cmJioMoney.Click += new System.EventHandler(this.cmJioMoney_Click);
            // panelClstk
            this.panelClstk.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelClstk.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelClstk.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelClstk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelClstk.Location = new System.Drawing.Point(0, 386);
            this.panelClstk.Name = "panelClstk";
            this.panelClstk.Size = new System.Drawing.Size(232, 33);
            this.panelClstk.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelClstk.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.panelClstk.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.panelClstk.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelClstk.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelClstk.Style.ForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.panelClstk.Style.GradientAngle = 90;
            this.panelClstk.TabIndex = 10036;
            // panelBtn
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.txtBillFormatName);
            this.panelBtn.Controls.Add(this.txtCurDt);
            this.panelBtn.Controls.Add(this.txtTotalTax);
            this.panelBtn.Controls.Add(this.lblSlMn);
            this.panelBtn.Controls.Add(this.lblTotQty);
            this.panelBtn.Controls.Add(this.panelEnd2);
            this.panelBtn.Controls.Add(this.chkServer);
            this.panelBtn.Controls.Add(this.panelPrate);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 419);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(232, 22);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelBtn.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 220;
            // txtBillFormatName
            this.txtBillFormatName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtBillFormatName.Location = new System.Drawing.Point(155, 0);
            this.txtBillFormatName.Name = "txtBillFormatName";
            this.txtBillFormatName.Size = new System.Drawing.Size(57, 20);
            this.txtBillFormatName.TabIndex = 10038;
            this.txtBillFormatName.Visible = false;
            this.txtBillFormatName.Leave += new System.EventHandler(this.txtBillFormatName_Leave);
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
            this.txtCurDt.Location = new System.Drawing.Point(64, 0);
            this.txtCurDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.ClearButtonVisible = true;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtCurDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCurDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtCurDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtCurDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtCurDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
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
            // txtTotalTax
            this.txtTotalTax.BackColor = System.Drawing.Color.White;
            this.txtTotalTax.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTotalTax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotalTax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTotalTax.DisabledBackColor = System.Drawing.Color.White;
            this.txtTotalTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalTax.Increment = 1D;
            this.txtTotalTax.Location = new System.Drawing.Point(-15, 0);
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
            this.lblSlMn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlMn.Location = new System.Drawing.Point(64, 0);
            this.lblSlMn.Name = "lblSlMn";
            this.lblSlMn.Size = new System.Drawing.Size(0, 22);
            this.lblSlMn.TabIndex = 227;
            // lblTotQty
            this.lblTotQty.BackgroundStyle.Class = "";
            this.lblTotQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotQty.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotQty.Location = new System.Drawing.Point(4, 0);
            this.lblTotQty.Name = "lblTotQty";
            this.lblTotQty.Size = new System.Drawing.Size(126, 22);
            this.lblTotQty.TabIndex = 225;
            this.lblTotQty.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTotQty.DoubleClick += new System.EventHandler(this.lblTotQty_DoubleClick);
            // panelEnd2
            this.panelEnd2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEnd2.Location = new System.Drawing.Point(130, 0);
            this.panelEnd2.Name = "panelEnd2";
            this.panelEnd2.Size = new System.Drawing.Size(10, 22);
            this.panelEnd2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEnd2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEnd2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEnd2.Style.BorderWidth = 0;
            this.panelEnd2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelEnd2.Style.GradientAngle = 90;
            this.panelEnd2.TabIndex = 226;
            this.panelEnd2.Text = " ";
            // chkServer
            this.chkServer.BackgroundStyle.Class = "";
            this.chkServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkServer.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkServer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkServer.Location = new System.Drawing.Point(0, 0);
            this.chkServer.Name = "chkServer";
            this.chkServer.Size = new System.Drawing.Size(64, 22);
            this.chkServer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkServer.TabIndex = 224;
            this.chkServer.Text = "Server";
            this.chkServer.Visible = false;
            this.chkServer.CheckedChanged += new System.EventHandler(this.chkServer_CheckedChanged);
            // panelPrate
            this.panelPrate.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPrate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPrate.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPrate.Location = new System.Drawing.Point(140, 0);
            this.panelPrate.Name = "panelPrate";
            this.panelPrate.Size = new System.Drawing.Size(92, 22);
            this.panelPrate.Style.Alignment = System.Drawing.StringAlignment.Far;
            this.panelPrate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.panelPrate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.panelPrate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelPrate.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelPrate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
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
            this.panelLT.Size = new System.Drawing.Size(232, 28);
            this.panelLT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelLT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelLT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelLT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelLT.Style.GradientAngle = 90;
            this.panelLT.TabIndex = 0;
            // txtBarcdPrd
            this.txtBarcdPrd.Border.Class = "TextBoxBorder";
            this.txtBarcdPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdPrd.CharacterCasing = CharacterCasing.Upper;
            this.txtBarcdPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcdPrd.FocusHighlightEnabled = true;
            this.txtBarcdPrd.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcdPrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtBarcdPrd.Location = new System.Drawing.Point(0, 0);
            this.txtBarcdPrd.Name = "txtBarcdPrd";
            this.txtBarcdPrd.Size = new System.Drawing.Size(121, 29);
            this.txtBarcdPrd.TabIndex = 0;
            this.txtBarcdPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtBarcdPrd.WatermarkColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txtBarcdPrd.WatermarkText = "Scan Barcode /Item Id";
            this.txtBarcdPrd.TextChanged += new System.EventHandler(this.txtBarcdPrd_TextChanged);
            this.txtBarcdPrd.Enter += new System.EventHandler(this.txtBarcdPrd_Enter);
            this.txtBarcdPrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcdPrd_KeyDown);
            this.txtBarcdPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcdPrd_KeyPress);
            // txtMrk
            this.txtMrk.Border.Class = "TextBoxBorder";
            this.txtMrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMrk.CharacterCasing = CharacterCasing.Upper;
            this.txtMrk.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMrk.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMrk.Location = new System.Drawing.Point(121, 0);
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
            this.textBoxX5.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX5.Location = new System.Drawing.Point(203, 0);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(16, 32);
            this.textBoxX5.TabIndex = 9;
            this.textBoxX5.Visible = false;
            // textBoxX4
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX4.Location = new System.Drawing.Point(219, 0);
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
            this.panelM.Controls.Add(this.panelSrchParty);
            this.panelM.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelM.Location = new System.Drawing.Point(232, 0);
            this.panelM.Name = "panelM";
            this.panelM.Size = new System.Drawing.Size(273, 469);
            this.panelM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelM.Style.GradientAngle = 90;
            this.panelM.TabIndex = 1;
            this.panelM.Text = "panelEx2";
            // panelMB
            this.panelMB.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMB.Controls.Add(this.panelMBT);
            this.panelMB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMB.Location = new System.Drawing.Point(0, 437);
            this.panelMB.Name = "panelMB";
            this.panelMB.Size = new System.Drawing.Size(273, 32);
            this.panelMB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMB.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelMB.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelMB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelMB.Style.GradientAngle = 90;
            this.panelMB.TabIndex = 3;
            // panelMBT
            this.panelMBT.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMBT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMBT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMBT.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMBT.Location = new System.Drawing.Point(0, 0);
            this.panelMBT.Name = "panelMBT";
            this.panelMBT.Size = new System.Drawing.Size(273, 32);
            this.panelMBT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMBT.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelMBT.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelMBT.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMBT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMBT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelMBT.Style.GradientAngle = 90;
            this.panelMBT.TabIndex = 1;
            this.panelMBT.Text = "Save &&  Print [F4]";
            this.panelMBT.Click += new System.EventHandler(this.panelEx1_Click);
            this.panelMBT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMBT_MouseDown);
            // panelMM
            this.panelMM.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMM.Controls.Add(this.panelCntrl);
            this.panelMM.Controls.Add(this.panelMobNo);
            this.panelMM.Controls.Add(this.panelMMT);
            this.panelMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMM.Location = new System.Drawing.Point(0, 224);
            this.panelMM.Name = "panelMM";
            this.panelMM.Size = new System.Drawing.Size(273, 245);
            this.panelMM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelMM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelMM.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelMM.Style.GradientAngle = 90;
            this.panelMM.TabIndex = 4;
            // panelCntrl
            this.panelCntrl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCntrl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCntrl.Controls.Add(this.Customergrd);
            this.panelCntrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCntrl.Location = new System.Drawing.Point(0, 220);
            this.panelCntrl.Name = "panelCntrl";
            this.panelCntrl.Size = new System.Drawing.Size(273, 262);
            this.panelCntrl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCntrl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelCntrl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelCntrl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCntrl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelCntrl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelCntrl.Style.GradientAngle = 90;
            this.panelCntrl.TabIndex = 10023;
            // Customergrd
            this.Customergrd.AllowUserToAddRows = false;
            this.Customergrd.AllowUserToDeleteRows = false;
            this.Customergrd.AllowUserToResizeColumns = false;
            this.Customergrd.AllowUserToResizeRows = false;
            this.Customergrd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Customergrd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Customergrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Customergrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Customergrd.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Customergrd.DefaultCellStyle = dataGridViewCellStyle2;
            this.Customergrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Customergrd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.Customergrd.Location = new System.Drawing.Point(0, 0);
            this.Customergrd.MultiSelect = false;
            this.Customergrd.Name = "Customergrd";
            this.Customergrd.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Customergrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Customergrd.RowHeadersVisible = false;
            this.Customergrd.RowHeadersWidth = 6;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.Customergrd.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Customergrd.Size = new System.Drawing.Size(273, 262);
            this.Customergrd.TabIndex = 10023;
            this.Customergrd.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Customergrd_CellContentDoubleClick);
            this.Customergrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Customergrd_KeyPress);
            // panelMobNo
            this.panelMobNo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMobNo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMobNo.Controls.Add(this.txtAdvanceAmt);
            this.panelMobNo.Controls.Add(this.txtParty);
            this.panelMobNo.Controls.Add(this.txt_ContactNo);
            this.panelMobNo.Controls.Add(this.txtDoctorName);
            this.panelMobNo.Controls.Add(this.txtReceiveAmt);
            this.panelMobNo.Controls.Add(this.txtBillingName);
            this.panelMobNo.Controls.Add(this.txtCustAddr);
            this.panelMobNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMobNo.Location = new System.Drawing.Point(0, 45);
            this.panelMobNo.Name = "panelMobNo";
            this.panelMobNo.Size = new System.Drawing.Size(273, 175);
            this.panelMobNo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMobNo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelMobNo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelMobNo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMobNo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelMobNo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panelMobNo.Style.GradientAngle = 90;
            this.panelMobNo.TabIndex = 214;
            // txtAdvanceAmt
            this.txtAdvanceAmt.BackColor = System.Drawing.Color.White;
            this.txtAdvanceAmt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtAdvanceAmt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdvanceAmt.ButtonCustom.Text = "No";
            this.txtAdvanceAmt.ButtonCustom2.Text = "Ok";
            this.txtAdvanceAmt.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtAdvanceAmt.DisabledBackColor = System.Drawing.Color.White;
            this.txtAdvanceAmt.DisplayFormat = "#####,###.00";
            this.txtAdvanceAmt.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAdvanceAmt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAdvanceAmt.FocusHighlightEnabled = true;
            this.txtAdvanceAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.txtAdvanceAmt.ForeColor = System.Drawing.Color.DarkRed;
            this.txtAdvanceAmt.Increment = 1D;
            this.txtAdvanceAmt.Location = new System.Drawing.Point(0, 139);
            this.txtAdvanceAmt.MaxValue = 50000D;
            this.txtAdvanceAmt.MinValue = -50000D;
            this.txtAdvanceAmt.Name = "txtAdvanceAmt";
            this.txtAdvanceAmt.Size = new System.Drawing.Size(273, 35);
            this.txtAdvanceAmt.TabIndex = 10021;
            this.txtAdvanceAmt.WatermarkColor = System.Drawing.Color.Silver;
            this.txtAdvanceAmt.WatermarkText = "Advance Amount";
            // txtParty
            this.txtParty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtParty.Border.Class = "TextBoxBorder";
            this.txtParty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtParty.ButtonCustom.Text = "OK";
            this.txtParty.CharacterCasing = CharacterCasing.Upper;
            this.txtParty.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtParty.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtParty.FocusHighlightEnabled = true;
            this.txtParty.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParty.ForeColor = System.Drawing.Color.Blue;
            this.txtParty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtParty.Location = new System.Drawing.Point(0, 149);
            this.txtParty.MaxLength = 50;
            this.txtParty.Name = "txtParty";
            this.txtParty.Size = new System.Drawing.Size(273, 26);
            this.txtParty.TabIndex = 3;
            this.txtParty.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocused;
            this.txtParty.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.txtParty.WatermarkText = "Customer Name";
            this.txtParty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPosCustName_KeyDown);
            this.txtParty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtParty_KeyPress);
        }
    }
}
