using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlTypes;
using DevComponents.AdvTree;
using DevComponents.Editors;
using System.Data.Common;
using System.Drawing;
using MySql.Data.MySqlClient;
using System.Xml.Serialization;


namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        /// <summary>
        /// Column order set here fixes each cell's index; hidden columns still hold row values.
        /// </summary>
        private void InitializeComponentPart2()
        {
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
            // 
            // DGV_Sale
            // 
            this.DGV_Sale.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Sale.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColH1,
            this.ColForm6,
            this.ColLocRec,
            this.ColSlNo,
            this.ColHsncode,
            this.ColBarcd,
            this.ColUnit,
            this.ColBox,
            this.ColPrd,
            this.ColCase,
            this.ColLoose,
            this.ColQnty,
            this.ColFree,
            this.ColRate,
            this.ColDisc,
            this.ColAmount,
            this.ColSMan,
            this.ColMark,
            this.ColSchDAmt,
            this.ColSDisc,
            this.ColBatchID,
            this.ColSType,
            this.ColSysPrd,
            this.ColMfgID,
            this.ColStkGrpId,
            this.ColBatchNo,
            this.ColTaxid,
            this.colSsysid,
            this.ColMRP,
            this.ColStkRate,
            this.ColTrnRate,
            this.ColRate1,
            this.ColRate2,
            this.ColPrate,
            this.ColDiscAmt,
            this.ColTxBfDis,
            this.ColTxOnRt,
            this.ColTxOnQty,
            this.ColTxRt,
            this.ColRQ,
            this.ColTdAmt,
            this.ColSdamt,
            this.ColTaxamt,
            this.ColTax,
            this.ColClStk,
            this.ColExDt,
            this.ColTxAftDis,
            this.ColRateVar,
            this.ColActualRt,
            this.ColType,
            this.ColSysno,
            this.ColBatchid1,
            this.ColQntyClone,
            this.ColPacking,
            this.ColPrdCode,
            this.ColRemarks,
            this.ColBrnId,
            this.ColSlmnId});
            this.DGV_Sale.ContextMenuStrip = this.cmStype;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Sale.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Sale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Sale.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_Sale.Location = new System.Drawing.Point(0, 0);
            this.DGV_Sale.Name = "DGV_Sale";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Sale.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Sale.RowHeadersVisible = false;
            this.DGV_Sale.RowHeadersWidth = 15;
            this.DGV_Sale.RowTemplate.Height = 25;
            this.DGV_Sale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGV_Sale.Size = new System.Drawing.Size(403, 443);
            this.DGV_Sale.TabIndex = 3;
            this.DGV_Sale.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEndEdit);
            this.DGV_Sale.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellEnter);
            this.DGV_Sale.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Sale_CellValueChanged);
            this.DGV_Sale.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_Sale_RowPostPaint);
            this.DGV_Sale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Sale_KeyDown);
            this.DGV_Sale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV_Sale_MouseDown);
            // 
            // ColH1
            // 
            this.ColH1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColH1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle4.NullValue = "0";
            this.ColH1.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColH1.HeaderText = "H1";
            this.ColH1.MaxValue = 10;
            this.ColH1.MinValue = 0;
            this.ColH1.Name = "ColH1";
            this.ColH1.Visible = false;
            // 
            // ColForm6
            // 
            this.ColForm6.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColForm6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle5.NullValue = "0";
            this.ColForm6.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColForm6.HeaderText = "Form6";
            this.ColForm6.MaxValue = 10;
            this.ColForm6.MinValue = 0;
            this.ColForm6.Name = "ColForm6";
            this.ColForm6.Visible = false;
            // 
            // ColLocRec
            // 
            this.ColLocRec.HeaderText = "LocRec";
            this.ColLocRec.Name = "ColLocRec";
            this.ColLocRec.Visible = false;
            // 
            // ColSlNo
            // 
            this.ColSlNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSlNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColSlNo.FillWeight = 35F;
            this.ColSlNo.HeaderText = "SL.";
            this.ColSlNo.MinimumWidth = 35;
            this.ColSlNo.Name = "ColSlNo";
            this.ColSlNo.ReadOnly = true;
            this.ColSlNo.Width = 35;
            // 
            // ColHsncode
            // 
            this.ColHsncode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColHsncode.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColHsncode.FillWeight = 50F;
            this.ColHsncode.HeaderText = "HSN";
            this.ColHsncode.Name = "ColHsncode";
            this.ColHsncode.Width = 50;
            // 
            // ColBarcd
            // 
            this.ColBarcd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColBarcd.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColBarcd.FillWeight = 75F;
            this.ColBarcd.HeaderText = "BARCODE";
            this.ColBarcd.MinimumWidth = 75;
            this.ColBarcd.Name = "ColBarcd";
            this.ColBarcd.ReadOnly = true;
            this.ColBarcd.Width = 75;
            // 
            // ColUnit
            // 
            this.ColUnit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColUnit.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColUnit.DisplayFormat = "#####";
            this.ColUnit.FillWeight = 40F;
            this.ColUnit.HeaderText = "UNIT";
            this.ColUnit.Increment = 0D;
            this.ColUnit.MaxValue = 99999D;
            this.ColUnit.MinValue = 0D;
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.Visible = false;
            this.ColUnit.Width = 40;
            // 
            // ColBox
            // 
            this.ColBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColBox.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColBox.DisplayFormat = "#####";
            this.ColBox.FillWeight = 40F;
            this.ColBox.HeaderText = "BOX";
            this.ColBox.Increment = 0D;
            this.ColBox.MaxValue = 99999D;
            this.ColBox.MinValue = 0D;
            this.ColBox.Name = "ColBox";
            this.ColBox.Width = 40;
            // 
            // ColPrd
            // 
            this.ColPrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColPrd.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColPrd.FillWeight = 120F;
            this.ColPrd.HeaderText = "PRODUCT";
            this.ColPrd.Name = "ColPrd";
            this.ColPrd.ReadOnly = true;
            // 
            // ColCase
            // 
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
            // 
            // ColLoose
            // 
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
            // 
            // ColQnty
            // 
            this.ColQnty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColQnty.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColQnty.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQnty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQnty.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColQnty.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColQnty.DisplayFormat = "#####,###.00000";
            this.ColQnty.FillWeight = 40F;
            this.ColQnty.HeaderText = "QTY";
            this.ColQnty.Increment = 0D;
            this.ColQnty.MaxValue = 99999999D;
            this.ColQnty.MinValue = 0D;
            this.ColQnty.Name = "ColQnty";
            this.ColQnty.ReadOnly = true;
            this.ColQnty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQnty.Width = 40;
            // 
            // ColFree
            // 
            this.ColFree.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColFree.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColFree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColFree.DisplayFormat = "#####,###.00000";
            this.ColFree.FillWeight = 40F;
            this.ColFree.HeaderText = "FREE";
            this.ColFree.Increment = 0D;
            this.ColFree.MaxValue = 99999999D;
            this.ColFree.MinValue = 0D;
            this.ColFree.Name = "ColFree";
            this.ColFree.Visible = false;
            this.ColFree.Width = 40;
            // 
            // ColRate
            // 
            this.ColRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColRate.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColRate.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColRate.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle11.NullValue = null;
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColRate.DisplayFormat = "#####,###.00";
            this.ColRate.FillWeight = 55F;
            this.ColRate.HeaderText = "RATE";
            this.ColRate.Increment = 0D;
            this.ColRate.MaxValue = 9999999D;
            this.ColRate.MinValue = 0D;
            this.ColRate.Name = "ColRate";
            this.ColRate.ReadOnly = true;
            this.ColRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRate.Width = 55;
            // 
            // ColDisc
            // 
            this.ColDisc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDisc.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColDisc.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDisc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColDisc.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.Format = "N2";
            this.ColDisc.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColDisc.DisplayFormat = "##.00";
            this.ColDisc.FillWeight = 55F;
            this.ColDisc.HeaderText = "DISC%";
            this.ColDisc.Increment = 0D;
            this.ColDisc.MaxValue = 99.99D;
            this.ColDisc.MinValue = -99.99D;
            this.ColDisc.Name = "ColDisc";
            this.ColDisc.ReadOnly = true;
            this.ColDisc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDisc.Width = 55;
            // 
            // ColAmount
            // 
            this.ColAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAmount.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColAmount.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColAmount.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle13.Format = "N2";
            this.ColAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColAmount.DisplayFormat = "#####,###.00";
            this.ColAmount.FillWeight = 65F;
            this.ColAmount.HeaderText = "TOTAL";
            this.ColAmount.Increment = 0D;
            this.ColAmount.MaxValue = 99999999D;
            this.ColAmount.MinValue = -99999999D;
            this.ColAmount.Name = "ColAmount";
            this.ColAmount.ReadOnly = true;
            this.ColAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAmount.Width = 65;
            // 
            // ColSMan
            // 
            this.ColSMan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColSMan.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColSMan.FillWeight = 50F;
            this.ColSMan.HeaderText = "S.MAN";
            this.ColSMan.Name = "ColSMan";
            this.ColSMan.ReadOnly = true;
            this.ColSMan.Width = 50;
            // 
            // ColMark
            // 
            this.ColMark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMark.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColMark.FillWeight = 40F;
            this.ColMark.HeaderText = "MARK";
            this.ColMark.Name = "ColMark";
            this.ColMark.Width = 40;
            // 
            // ColSchDAmt
            // 
            this.ColSchDAmt.FillWeight = 5F;
            this.ColSchDAmt.HeaderText = "SdAmt";
            this.ColSchDAmt.Name = "ColSchDAmt";
            this.ColSchDAmt.Visible = false;
            // 
            // ColSDisc
            // 
            this.ColSDisc.FillWeight = 5F;
            this.ColSDisc.HeaderText = "SdDisP";
            this.ColSDisc.Name = "ColSDisc";
            this.ColSDisc.Visible = false;
            // 
            // ColBatchID
            // 
            this.ColBatchID.FillWeight = 5F;
            this.ColBatchID.HeaderText = "BatchId";
            this.ColBatchID.Name = "ColBatchID";
            this.ColBatchID.Visible = false;
            // 
            // ColSType
            // 
            this.ColSType.FillWeight = 5F;
            this.ColSType.HeaderText = "SType";
            this.ColSType.Name = "ColSType";
            this.ColSType.Visible = false;
            // 
            // ColSysPrd
            // 
            this.ColSysPrd.FillWeight = 5F;
            this.ColSysPrd.HeaderText = "SysPrd";
            this.ColSysPrd.Name = "ColSysPrd";
            this.ColSysPrd.Visible = false;
            // 
            // ColMfgID
            // 
            this.ColMfgID.FillWeight = 5F;
            this.ColMfgID.HeaderText = "MfgID";
            this.ColMfgID.Name = "ColMfgID";
            this.ColMfgID.Visible = false;
            // 
            // ColStkGrpId
            // 
            this.ColStkGrpId.FillWeight = 5F;
            this.ColStkGrpId.HeaderText = "StkGrpId";
            this.ColStkGrpId.Name = "ColStkGrpId";
            this.ColStkGrpId.Visible = false;
            // 
            // ColBatchNo
            // 
            this.ColBatchNo.FillWeight = 5F;
            this.ColBatchNo.HeaderText = "BatchNo";
            this.ColBatchNo.Name = "ColBatchNo";
            this.ColBatchNo.Visible = false;
            // 
            // ColTaxid
            // 
            this.ColTaxid.FillWeight = 5F;
            this.ColTaxid.HeaderText = "TaxId";
            this.ColTaxid.Name = "ColTaxid";
            this.ColTaxid.Visible = false;
            // 
            // colSsysid
            // 
            this.colSsysid.FillWeight = 5F;
            this.colSsysid.HeaderText = "Ssysid";
            this.colSsysid.Name = "colSsysid";
            this.colSsysid.Visible = false;
            // 
            // ColMRP
            // 
            this.ColMRP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.HeaderText = "MRP";
            this.ColMRP.Increment = 0D;
            this.ColMRP.MaxValue = 9999999D;
            this.ColMRP.MinValue = 0D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.ReadOnly = true;
            this.ColMRP.Visible = false;
            this.ColMRP.Width = 55;
            // 
            // ColStkRate
            // 
            this.ColStkRate.HeaderText = "StkRate";
            this.ColStkRate.Name = "ColStkRate";
            this.ColStkRate.Visible = false;
            // 
            // ColTrnRate
            // 
            this.ColTrnRate.HeaderText = "TrnRate";
            this.ColTrnRate.Name = "ColTrnRate";
            this.ColTrnRate.Visible = false;
            // 
            // ColRate1
            // 
            this.ColRate1.HeaderText = "Rate1";
            this.ColRate1.Name = "ColRate1";
            this.ColRate1.Visible = false;
            // 
            // ColRate2
            // 
            this.ColRate2.HeaderText = "Rate2";
            this.ColRate2.Name = "ColRate2";
            this.ColRate2.Visible = false;
            // 
            // ColPrate
            // 
            this.ColPrate.HeaderText = "Prate";
            this.ColPrate.Name = "ColPrate";
            this.ColPrate.Visible = false;
            // 
            // ColDiscAmt
            // 
            this.ColDiscAmt.HeaderText = "DiscAmt";
            this.ColDiscAmt.Name = "ColDiscAmt";
            this.ColDiscAmt.Visible = false;
            // 
            // ColTxBfDis
            // 
            this.ColTxBfDis.HeaderText = "TxBfDis";
            this.ColTxBfDis.Name = "ColTxBfDis";
            this.ColTxBfDis.Visible = false;
            // 
            // ColTxOnRt
            // 
            this.ColTxOnRt.HeaderText = "TxOnRt";
            this.ColTxOnRt.Name = "ColTxOnRt";
            this.ColTxOnRt.Visible = false;
            // 
            // ColTxOnQty
            // 
            this.ColTxOnQty.HeaderText = "TxOnQty";
            this.ColTxOnQty.Name = "ColTxOnQty";
            this.ColTxOnQty.Visible = false;
            // 
            // ColTxRt
            // 
            this.ColTxRt.HeaderText = "TxRt";
            this.ColTxRt.Name = "ColTxRt";
            this.ColTxRt.Visible = false;
            // 
            // ColRQ
            // 
            this.ColRQ.HeaderText = "RQ";
            this.ColRQ.Name = "ColRQ";
            this.ColRQ.Visible = false;
            // 
            // ColTdAmt
            // 
            this.ColTdAmt.HeaderText = "TdAmt";
            this.ColTdAmt.Name = "ColTdAmt";
            this.ColTdAmt.Visible = false;
            // 
            // ColSdamt
            // 
            this.ColSdamt.HeaderText = "Sdamt";
            this.ColSdamt.Name = "ColSdamt";
            this.ColSdamt.Visible = false;
            // 
            // ColTaxamt
            // 
            this.ColTaxamt.HeaderText = "Taxamt";
            this.ColTaxamt.Name = "ColTaxamt";
            this.ColTaxamt.Visible = false;
            // 
            // ColTax
            // 
            this.ColTax.HeaderText = "Tax Desc";
            this.ColTax.Name = "ColTax";
            this.ColTax.Visible = false;
            // 
            // ColClStk
            // 
            this.ColClStk.HeaderText = "ClStk";
            this.ColClStk.Name = "ColClStk";
            this.ColClStk.Visible = false;
            // 
            // ColExDt
            // 
            this.ColExDt.HeaderText = "ExDt";
            this.ColExDt.Name = "ColExDt";
            this.ColExDt.Visible = false;
            // 
            // ColTxAftDis
            // 
            this.ColTxAftDis.HeaderText = "TxAftDis";
            this.ColTxAftDis.Name = "ColTxAftDis";
            this.ColTxAftDis.Visible = false;
            // 
            // ColRateVar
            // 
            this.ColRateVar.HeaderText = "RateVar";
            this.ColRateVar.Name = "ColRateVar";
            this.ColRateVar.Visible = false;
            // 
            // ColActualRt
            // 
            this.ColActualRt.HeaderText = "ActualRt";
            this.ColActualRt.Name = "ColActualRt";
            this.ColActualRt.Visible = false;
            // 
            // ColType
            // 
            this.ColType.HeaderText = "Type";
            this.ColType.Name = "ColType";
            this.ColType.Visible = false;
            // 
            // ColSysno
            // 
            this.ColSysno.FillWeight = 5F;
            this.ColSysno.HeaderText = "sysno";
            this.ColSysno.Name = "ColSysno";
            this.ColSysno.Visible = false;
            // 
            // ColBatchid1
            // 
            this.ColBatchid1.HeaderText = "batchid1";
            this.ColBatchid1.Name = "ColBatchid1";
            this.ColBatchid1.Visible = false;
            // 
            // ColQntyClone
            // 
            this.ColQntyClone.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColQntyClone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColQntyClone.DisplayFormat = "#####,###.00000";
            this.ColQntyClone.HeaderText = "QntyClone";
            this.ColQntyClone.Increment = 0D;
            this.ColQntyClone.MaxValue = 99999999D;
            this.ColQntyClone.MinValue = 0D;
            this.ColQntyClone.Name = "ColQntyClone";
            this.ColQntyClone.Visible = false;
            // 
            // ColPacking
            // 
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.Visible = false;
            // 
            // ColPrdCode
            // 
            this.ColPrdCode.HeaderText = "PrdCode";
            this.ColPrdCode.Name = "ColPrdCode";
            this.ColPrdCode.Visible = false;
            // 
            // ColRemarks
            // 
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.Visible = false;
            // 
            // ColBrnId
            // 
            this.ColBrnId.HeaderText = "BrnId";
            this.ColBrnId.Name = "ColBrnId";
            this.ColBrnId.Visible = false;
            // 
            // ColSlmnId
            // 
            this.ColSlmnId.HeaderText = "SlmnId";
            this.ColSlmnId.Name = "ColSlmnId";
            this.ColSlmnId.Visible = false;
            // 
            // cmStype
            // 
            this.cmStype.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuUpld,
            this.toolStripMenuItem1,
            this.downloadBarcodeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.billPreviewToolStripMenuItem,
            this.toolStripMenuItem5,
            this.updateToolStripMenuItem});
            this.cmStype.Name = "cmUpdatePrd";
            this.cmStype.ShowImageMargin = false;
            this.cmStype.ShowItemToolTips = false;
            this.cmStype.Size = new System.Drawing.Size(170, 110);
            // 
            // MnuUpld
            // 
            this.MnuUpld.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MnuUpld.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.MnuUpld.Name = "MnuUpld";
            this.MnuUpld.Size = new System.Drawing.Size(169, 22);
            this.MnuUpld.Text = "Upload Sales Data";
            this.MnuUpld.Click += new System.EventHandler(this.MnuUpld_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 6);
            // 
            // downloadBarcodeToolStripMenuItem
            // 
            this.downloadBarcodeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.downloadBarcodeToolStripMenuItem.Name = "downloadBarcodeToolStripMenuItem";
            this.downloadBarcodeToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.downloadBarcodeToolStripMenuItem.Text = "Download Barcode";
            this.downloadBarcodeToolStripMenuItem.Click += new System.EventHandler(this.downloadBarcodeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(166, 6);
            // 
            // billPreviewToolStripMenuItem
            // 
            this.billPreviewToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.billPreviewToolStripMenuItem.Name = "billPreviewToolStripMenuItem";
            this.billPreviewToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.billPreviewToolStripMenuItem.Text = "Bill Preview";
            this.billPreviewToolStripMenuItem.Click += new System.EventHandler(this.billPreviewToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(166, 6);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.updateToolStripMenuItem.Text = "Update Product Code";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBtn.Controls.Add(this.labelPrate);
            this.panelBtn.Controls.Add(this.chkServer);
            this.panelBtn.Controls.Add(this.lblSlMn);
            this.panelBtn.Controls.Add(this.lblTotQty);
            this.panelBtn.Controls.Add(this.txtTotalTax);
            this.panelBtn.Controls.Add(this.panelEnd2);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Location = new System.Drawing.Point(0, 443);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(403, 23);
            this.panelBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 220;
            // 
            // labelPrate
            // 
            this.labelPrate.BackColor = System.Drawing.Color.Transparent;
            this.labelPrate.BackgroundStyle.Class = "";
            this.labelPrate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelPrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.labelPrate.Location = new System.Drawing.Point(64, 0);
            this.labelPrate.Name = "labelPrate";
            this.labelPrate.Size = new System.Drawing.Size(157, 23);
            this.labelPrate.TabIndex = 10034;
            // 
            // chkServer
            // 
            this.chkServer.BackgroundStyle.Class = "";
            this.chkServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkServer.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkServer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkServer.Location = new System.Drawing.Point(0, 0);
            this.chkServer.Name = "chkServer";
            this.chkServer.Size = new System.Drawing.Size(64, 23);
            this.chkServer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkServer.TabIndex = 224;
            this.chkServer.Text = "Server";
            this.chkServer.Visible = false;
            this.chkServer.CheckedChanged += new System.EventHandler(this.chkServer_CheckedChanged);
            // 
            // lblSlMn
            // 
            this.lblSlMn.BackgroundStyle.Class = "";
            this.lblSlMn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSlMn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSlMn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlMn.Location = new System.Drawing.Point(0, 0);
            this.lblSlMn.Name = "lblSlMn";
            this.lblSlMn.Size = new System.Drawing.Size(221, 23);
            this.lblSlMn.TabIndex = 227;
            // 
            // lblTotQty
            // 
            this.lblTotQty.BackgroundStyle.Class = "";
            this.lblTotQty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotQty.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotQty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotQty.Location = new System.Drawing.Point(221, 0);
            this.lblTotQty.Name = "lblTotQty";
            this.lblTotQty.Size = new System.Drawing.Size(153, 23);
            this.lblTotQty.TabIndex = 225;
            this.lblTotQty.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTotQty.DoubleClick += new System.EventHandler(this.lblTotQty_DoubleClick);
            // 
            // txtTotalTax
            // 
            this.txtTotalTax.BackColor = System.Drawing.Color.White;
            this.txtTotalTax.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTotalTax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotalTax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTotalTax.DisabledBackColor = System.Drawing.Color.White;
            this.txtTotalTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTotalTax.Increment = 1;
            this.txtTotalTax.Location = new System.Drawing.Point(374, 0);
            this.txtTotalTax.MinValue = 0;
            this.txtTotalTax.Name = "txtTotalTax";
            this.txtTotalTax.ShowUpDown = true;
            this.txtTotalTax.Size = new System.Drawing.Size(19, 20);
            this.txtTotalTax.TabIndex = 10033;
            this.txtTotalTax.Visible = false;
            // 
            // panelEnd2
            // 
            this.panelEnd2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEnd2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEnd2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEnd2.Location = new System.Drawing.Point(393, 0);
            this.panelEnd2.Name = "panelEnd2";
            this.panelEnd2.Size = new System.Drawing.Size(10, 23);
            this.panelEnd2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEnd2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEnd2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEnd2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEnd2.Style.BorderWidth = 0;
            this.panelEnd2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEnd2.Style.GradientAngle = 90;
            this.panelEnd2.TabIndex = 226;
            this.panelEnd2.Text = " ";
            // 
            // panelLT
            // 
            this.panelLT.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelLT.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelLT.Controls.Add(this.txtBarcdPrd);
            this.panelLT.Controls.Add(this.txtMrk);
            this.panelLT.Controls.Add(this.textBoxX5);
            this.panelLT.Controls.Add(this.textBoxX4);
            this.panelLT.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLT.Location = new System.Drawing.Point(0, 0);
            this.panelLT.Name = "panelLT";
            this.panelLT.Size = new System.Drawing.Size(403, 28);
            this.panelLT.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelLT.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelLT.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelLT.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelLT.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelLT.Style.GradientAngle = 90;
            this.panelLT.TabIndex = 0;
            // 
            // txtBarcdPrd
            // 
            this.txtBarcdPrd.Border.Class = "TextBoxBorder";
            this.txtBarcdPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBarcdPrd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcdPrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcdPrd.FocusHighlightEnabled = true;
            this.txtBarcdPrd.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcdPrd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtBarcdPrd.Location = new System.Drawing.Point(0, 0);
            this.txtBarcdPrd.Name = "txtBarcdPrd";
            this.txtBarcdPrd.Size = new System.Drawing.Size(292, 29);
            this.txtBarcdPrd.TabIndex = 0;
            this.txtBarcdPrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtBarcdPrd.WatermarkColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txtBarcdPrd.WatermarkText = "Scan Barcode /Item Id";
            this.txtBarcdPrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcdPrd_KeyDown);
            this.txtBarcdPrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcdPrd_KeyPress);
            // 
            // txtMrk
            // 
            this.txtMrk.Border.Class = "TextBoxBorder";
            this.txtMrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMrk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMrk.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMrk.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMrk.Location = new System.Drawing.Point(292, 0);
            this.txtMrk.Name = "txtMrk";
            this.txtMrk.Size = new System.Drawing.Size(82, 32);
            this.txtMrk.TabIndex = 7;
            this.txtMrk.WatermarkText = "Mark";
            this.txtMrk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMrk_KeyPress);
            this.txtMrk.Leave += new System.EventHandler(this.txtMrk_Leave);
            this.txtMrk.MouseEnter += new System.EventHandler(this.txtMrk_MouseEnter);
            // 
            // textBoxX5
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX5.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX5.Location = new System.Drawing.Point(374, 0);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(16, 32);
            this.textBoxX5.TabIndex = 9;
            this.textBoxX5.Visible = false;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX4.Location = new System.Drawing.Point(390, 0);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(13, 32);
            this.textBoxX4.TabIndex = 8;
            this.textBoxX4.Visible = false;
            // 
            // panelM
            // 
            this.panelM.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelM.Controls.Add(this.panelMB);
            this.panelM.Controls.Add(this.panelMM);
            this.panelM.Controls.Add(this.panelMT);
            this.panelM.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelM.Location = new System.Drawing.Point(403, 0);
            this.panelM.Name = "panelM";
            this.panelM.Size = new System.Drawing.Size(196, 494);
            this.panelM.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelM.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelM.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelM.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelM.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelM.Style.GradientAngle = 90;
            this.panelM.TabIndex = 1;
            this.panelM.Text = "panelEx2";
            // 
            // panelMB
            // 
            this.panelMB.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMB.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMB.Controls.Add(this.panelMBR);
            this.panelMB.Controls.Add(this.panelMBL);
            this.panelMB.Controls.Add(this.panelMBT);
            this.panelMB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMB.Location = new System.Drawing.Point(0, 241);
            this.panelMB.Name = "panelMB";
            this.panelMB.Size = new System.Drawing.Size(196, 253);
            this.panelMB.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMB.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMB.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMB.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMB.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMB.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMB.Style.GradientAngle = 90;
            this.panelMB.TabIndex = 3;
            this.panelMB.Text = "panelEx7";
            // 
            // panelMBR
            // 
            this.panelMBR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMBR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMBR.Controls.Add(this.BtnCancel);
            this.panelMBR.Controls.Add(this.BtnCrdt);
            this.panelMBR.Controls.Add(this.BtnCs2Crd);
            this.panelMBR.Controls.Add(this.BtnCard);
            this.panelMBR.Controls.Add(this.BtnCash);
            this.panelMBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMBR.Location = new System.Drawing.Point(78, 49);
            this.panelMBR.Name = "panelMBR";
            this.panelMBR.Size = new System.Drawing.Size(118, 204);
            this.panelMBR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMBR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMBR.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMBR.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMBR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMBR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMBR.Style.GradientAngle = 90;
            this.panelMBR.TabIndex = 2;
            this.panelMBR.Text = "panelEx3";
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.BackColor = System.Drawing.Color.Red;
            this.BtnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCancel.CallBasePaintBackground = true;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnCancel.Font = new System.Drawing.Font("Impact", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnCancel.Location = new System.Drawing.Point(0, 160);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(118, 44);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "Cance&l";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnCrdt
            // 
            this.BtnCrdt.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCrdt.CallBasePaintBackground = true;
            this.BtnCrdt.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCrdt.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCrdt.Font = new System.Drawing.Font("Impact", 15.75F);
            this.BtnCrdt.Location = new System.Drawing.Point(0, 120);
            this.BtnCrdt.Name = "BtnCrdt";
            this.BtnCrdt.Size = new System.Drawing.Size(118, 40);
            this.BtnCrdt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCrdt.TabIndex = 3;
            this.BtnCrdt.Text = "C&redit";
            this.BtnCrdt.Click += new System.EventHandler(this.BtnCrdt_Click);
            // 
            // BtnCs2Crd
            // 
            this.BtnCs2Crd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCs2Crd.CallBasePaintBackground = true;
            this.BtnCs2Crd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCs2Crd.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCs2Crd.Font = new System.Drawing.Font("Impact", 15.75F);
            this.BtnCs2Crd.Location = new System.Drawing.Point(0, 80);
            this.BtnCs2Crd.Name = "BtnCs2Crd";
            this.BtnCs2Crd.Size = new System.Drawing.Size(118, 40);
            this.BtnCs2Crd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCs2Crd.TabIndex = 2;
            this.BtnCs2Crd.Text = "Cash 2 Card";
            this.BtnCs2Crd.Click += new System.EventHandler(this.BtnCs2Crd_Click);
            // 
            // BtnCard
            // 
            this.BtnCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCard.CallBasePaintBackground = true;
            this.BtnCard.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCard.Font = new System.Drawing.Font("Impact", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCard.Location = new System.Drawing.Point(0, 40);
            this.BtnCard.Name = "BtnCard";
            this.BtnCard.Size = new System.Drawing.Size(118, 40);
            this.BtnCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCard.TabIndex = 1;
            this.BtnCard.Text = "Car&d";
            this.BtnCard.Click += new System.EventHandler(this.BtnCard_Click);
            // 
            // BtnCash
            // 
            this.BtnCash.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCash.CallBasePaintBackground = true;
            this.BtnCash.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCash.Font = new System.Drawing.Font("Impact", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnCash.Location = new System.Drawing.Point(0, 0);
            this.BtnCash.Name = "BtnCash";
            this.BtnCash.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.BtnCash.Size = new System.Drawing.Size(118, 40);
            this.BtnCash.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.BtnCash.TabIndex = 7;
            this.BtnCash.Text = "Cas&h";
            this.BtnCash.Click += new System.EventHandler(this.BtnCash_Click);
            // 
            // panelMBL
            // 
            this.panelMBL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMBL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMBL.Controls.Add(this.Btn5);
            this.panelMBL.Controls.Add(this.Btn10);
            this.panelMBL.Controls.Add(this.Btn20);
            this.panelMBL.Controls.Add(this.Btn50);
            this.panelMBL.Controls.Add(this.Btn100);
            this.panelMBL.Controls.Add(this.Btn500);
            this.panelMBL.Controls.Add(this.Btn1000);
            this.panelMBL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMBL.Location = new System.Drawing.Point(0, 49);
            this.panelMBL.Name = "panelMBL";
            this.panelMBL.Size = new System.Drawing.Size(78, 204);
            this.panelMBL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMBL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMBL.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMBL.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMBL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMBL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMBL.Style.GradientAngle = 90;
            this.panelMBL.TabIndex = 1;
            this.panelMBL.Text = "panelEx2";
            // 
            // Btn5
            // 
            this.Btn5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn5.CallBasePaintBackground = true;
            this.Btn5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn5.ForeColor = System.Drawing.Color.Blue;
            this.Btn5.Location = new System.Drawing.Point(0, 185);
        }
    }
}
