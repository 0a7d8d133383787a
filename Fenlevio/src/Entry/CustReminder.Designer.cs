using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class CustReminder: Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.panelTR = new DevComponents.DotNetBar.PanelEx();
            this.lblPurSys = new DevComponents.DotNetBar.LabelX();
            this.cmbSaletype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.cmbcrd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.panelTC = new DevComponents.DotNetBar.PanelEx();
            this.txtReceDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtBillNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBillDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelTL = new DevComponents.DotNetBar.PanelEx();
            this.txtPartyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTinPanLi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTownCity = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmsGrdClm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmUpdatePrd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnUpdatePrd = new System.Windows.Forms.ToolStripMenuItem();
            this.panelGrd = new DevComponents.DotNetBar.PanelEx();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.DGV_Prd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.DgvBatch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_prdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelTax = new DevComponents.DotNetBar.PanelEx();
            this.cmbTax = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnTaxOk = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelTaxEnd = new DevComponents.DotNetBar.PanelEx();
            this.PanelSize = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_SizeD = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnType3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnMRP3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnStkRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTrRate3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnFree3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscp3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscAmt3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTotal3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB3 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnMark3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxid3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBatchId3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxAmt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSysno3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTaxType3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPSys3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSType3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.DGV_PurOrd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColumnSysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnHsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExDt = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColumnPRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnReRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnStkRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTrRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnRate2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnFree = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscp = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnSDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnDiscAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNetAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnNB = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColumnTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStkgrpid = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColumnBatchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrdId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1RtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2RtOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt1Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRt2Rt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxBfDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxAftDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTdAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColPOSysrec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmStype = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.CustClmSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_SendEmail = new DevComponents.DotNetBar.ButtonX();
            this.btn_Print = new DevComponents.DotNetBar.ButtonX();
            this.panelNote = new DevComponents.DotNetBar.PanelEx();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txttot = new DevComponents.Editors.DoubleInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.PanelFind = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_PurOrdF = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Dt_InputC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmAddNewCom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAddProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmNewPrd = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_StockInfo = new DevComponents.DotNetBar.PanelEx();
            this.PanelStkTop = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.numRate2 = new DevComponents.Editors.DoubleInput();
            this.numRate1 = new DevComponents.Editors.DoubleInput();
            this.exPanFormula = new DevComponents.DotNetBar.ExpandablePanel();
            this.panel_RateOn = new DevComponents.DotNetBar.PanelEx();
            this.grpBox_Rate2 = new System.Windows.Forms.GroupBox();
            this.txtR2Rt = new DevComponents.Editors.DoubleInput();
            this.cmbR2Rt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.grpBox_Rate1 = new System.Windows.Forms.GroupBox();
            this.txtR1Rt = new DevComponents.Editors.DoubleInput();
            this.cmbR1Rt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.grpBox_TrRate = new System.Windows.Forms.GroupBox();
            this.txtTrnRt = new DevComponents.Editors.DoubleInput();
            this.cmbTrRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.grpBox_StkRate = new System.Windows.Forms.GroupBox();
            this.txtStkrt = new DevComponents.Editors.DoubleInput();
            this.cmbStkRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.grpBox_SaleRate = new System.Windows.Forms.GroupBox();
            this.txtSlrt = new DevComponents.Editors.DoubleInput();
            this.cmbSRt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.citemPur = new DevComponents.Editors.ComboItem();
            this.citemMRP = new DevComponents.Editors.ComboItem();
            this.numOpStk = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.numTrRate = new DevComponents.Editors.DoubleInput();
            this.numMrp = new DevComponents.Editors.DoubleInput();
            this.numStkRate = new DevComponents.Editors.DoubleInput();
            this.numSaleRate = new DevComponents.Editors.DoubleInput();
            this.numPRate = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.panel_Check = new DevComponents.DotNetBar.PanelEx();
            this.chkKeepStk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTaxBDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAlwDisc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtUnit = new DevComponents.Editors.IntegerInput();
            this.txtBox = new DevComponents.Editors.IntegerInput();
            this.txtSRack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CmbGrpName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbMFName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtUBarcode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelStkButton = new DevComponents.DotNetBar.PanelEx();
            this.btnSavePrd = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.PanelCompany = new DevComponents.DotNetBar.PanelEx();
            this.txtCompany = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSaveCompany = new DevComponents.DotNetBar.ButtonX();
            this.btn_CancelComp = new DevComponents.DotNetBar.ButtonX();
            this.command1 = new DevComponents.DotNetBar.Command(this.components);
            this.PanelPendingOrd = new DevComponents.DotNetBar.PanelEx();
            this.DGVOrdPend = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ColAlDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnQnty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTaxAftDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxbfDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Coltaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBatchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSelectP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPacking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColBox = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCase = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColLoose = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColFree = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDiscAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNetAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxamt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColAmount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSdamt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTdAmnt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSysno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSysrec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSsysid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRateVar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActualRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColClStk = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColExDt = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRQ = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColPrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRate2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQntyClone = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColBatchid1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelPeOrdTop = new DevComponents.DotNetBar.PanelEx();
            this.btn_CheckAll = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PanelPBut = new DevComponents.DotNetBar.PanelEx();
            this.btnOKorder = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanelChkLDgv = new DevComponents.DotNetBar.PanelEx();
            this.chklPrdLis = new System.Windows.Forms.CheckedListBox();
            this.panelClmSetting = new DevComponents.DotNetBar.PanelEx();
            this.btnClmSetClose = new DevComponents.DotNetBar.ButtonX();
            this.panelTop.SuspendLayout();
            this.panelTR.SuspendLayout();
            this.panelTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDt)).BeginInit();
            this.panelTL.SuspendLayout();
            this.cmsGrdClm.SuspendLayout();
            this.cmUpdatePrd.SuspendLayout();
            this.panelGrd.SuspendLayout();
            this.PanelPrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBatch)).BeginInit();
            this.panelTax.SuspendLayout();
            this.PanelSize.SuspendLayout();
            this.panelEx9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_SizeD)).BeginInit();
            this.panelEx10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PurOrd)).BeginInit();
            this.cmStype.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.panelNote.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txttot)).BeginInit();
            this.PanelFind.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_PurOrdF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dt_InputC)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            this.cmAddNewCom.SuspendLayout();
            this.cmAddProduct.SuspendLayout();
            this.Panel_StockInfo.SuspendLayout();
            this.PanelStkTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRate1)).BeginInit();
            this.exPanFormula.SuspendLayout();
            this.panel_RateOn.SuspendLayout();
            this.grpBox_Rate2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtR2Rt)).BeginInit();
            this.grpBox_Rate1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtR1Rt)).BeginInit();
            this.grpBox_TrRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrnRt)).BeginInit();
            this.grpBox_StkRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStkrt)).BeginInit();
            this.grpBox_SaleRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOpStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTrRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMrp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStkRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPRate)).BeginInit();
            this.panel_Check.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBox)).BeginInit();
            this.PanelStkButton.SuspendLayout();
            this.PanelCompany.SuspendLayout();
            this.PanelPendingOrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVOrdPend)).BeginInit();
            this.PanelPeOrdTop.SuspendLayout();
            this.PanelPBut.SuspendLayout();
            this.PanelChkLDgv.SuspendLayout();
            this.panelClmSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTop.Controls.Add(this.panelTR);
            this.panelTop.Controls.Add(this.panelTC);
            this.panelTop.Controls.Add(this.panelTL);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1028, 75);
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            this.panelTop.TabIndex = 0;
            // 
            // panelTR
            // 
            this.panelTR.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTR.Controls.Add(this.lblPurSys);
            this.panelTR.Controls.Add(this.cmbSaletype);
            this.panelTR.Controls.Add(this.cmbcrd);
            this.panelTR.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTR.Location = new System.Drawing.Point(346, 0);
            this.panelTR.Name = "panelTR";
            this.panelTR.Size = new System.Drawing.Size(87, 75);
            this.panelTR.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTR.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTR.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTR.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTR.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTR.Style.GradientAngle = 90;
            this.panelTR.TabIndex = 3;
            this.panelTR.Visible = false;
            // 
            // lblPurSys
            // 
            this.lblPurSys.BackgroundStyle.Class = "";
            this.lblPurSys.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPurSys.Location = new System.Drawing.Point(156, 27);
            this.lblPurSys.Name = "lblPurSys";
            this.lblPurSys.Size = new System.Drawing.Size(51, 10);
            this.lblPurSys.TabIndex = 85;
            // 
            // cmbSaletype
            // 
            this.cmbSaletype.DisplayMember = "Text";
            this.cmbSaletype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSaletype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaletype.ItemHeight = 14;
            this.cmbSaletype.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.cmbSaletype.Location = new System.Drawing.Point(6, 30);
            this.cmbSaletype.Name = "cmbSaletype";
            this.cmbSaletype.Size = new System.Drawing.Size(76, 20);
            this.cmbSaletype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSaletype.TabIndex = 84;
            this.cmbSaletype.Visible = false;
            this.cmbSaletype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbstype_KeyPress);
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Normal";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Against \'c\' form";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Without \'c\' Form";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "\'F\' form";
            // 
            // cmbcrd
            // 
            this.cmbcrd.DisplayMember = "Text";
            this.cmbcrd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbcrd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcrd.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cmbcrd.FocusHighlightEnabled = true;
            this.cmbcrd.ItemHeight = 14;
            this.cmbcrd.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem3,
            this.comboItem9});
            this.cmbcrd.Location = new System.Drawing.Point(6, 6);
            this.cmbcrd.Name = "cmbcrd";
            this.cmbcrd.Size = new System.Drawing.Size(76, 20);
            this.cmbcrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbcrd.TabIndex = 83;
            this.cmbcrd.Visible = false;
            this.cmbcrd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.cmbcrd.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cmbcrd.WatermarkText = "Cash/Credit";
            this.cmbcrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcrd_KeyPress);
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Credit";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Cash";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Transfer";
            // 
            // panelTC
            // 
            this.panelTC.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTC.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTC.Controls.Add(this.txtReceDt);
            this.panelTC.Controls.Add(this.labelX1);
            this.panelTC.Controls.Add(this.txtBillNo);
            this.panelTC.Controls.Add(this.txtBillDt);
            this.panelTC.Controls.Add(this.labelX4);
            this.panelTC.Controls.Add(this.labelX3);
            this.panelTC.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTC.Location = new System.Drawing.Point(849, 0);
            this.panelTC.Name = "panelTC";
            this.panelTC.Size = new System.Drawing.Size(179, 75);
            this.panelTC.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTC.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTC.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTC.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTC.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTC.Style.GradientAngle = 90;
            this.panelTC.TabIndex = 2;
            // 
            // txtReceDt
            // 
            this.txtReceDt.AntiAlias = true;
            this.txtReceDt.AutoAdvance = true;
            this.txtReceDt.AutoOffFreeTextEntry = true;
            this.txtReceDt.AutoSelectDate = true;
            this.txtReceDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtReceDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtReceDt.ButtonDropDown.Visible = true;
            this.txtReceDt.CustomFormat = "dd/MM/yyyy";
            this.txtReceDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtReceDt.FocusHighlightEnabled = true;
            this.txtReceDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.txtReceDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtReceDt.Location = new System.Drawing.Point(87, 50);
            this.txtReceDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.ClearButtonVisible = true;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtReceDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtReceDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtReceDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceDt.MonthCalendar.TodayButtonVisible = true;
            this.txtReceDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtReceDt.Name = "txtReceDt";
            this.txtReceDt.Size = new System.Drawing.Size(83, 21);
            this.txtReceDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtReceDt.TabIndex = 4;
            this.txtReceDt.Visible = false;
            this.txtReceDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceDt_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX1.Location = new System.Drawing.Point(10, 51);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 20);
            this.labelX1.TabIndex = 72;
            this.labelX1.Text = "Received on :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.Visible = false;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Border.Class = "TextBoxBorder";
            this.txtBillNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillNo.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtBillNo.FocusHighlightEnabled = true;
            this.txtBillNo.Location = new System.Drawing.Point(87, 5);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(83, 20);
            this.txtBillNo.TabIndex = 2;
            // 
            // txtBillDt
            // 
            this.txtBillDt.AntiAlias = true;
            this.txtBillDt.AutoAdvance = true;
            this.txtBillDt.AutoOffFreeTextEntry = true;
            this.txtBillDt.AutoSelectDate = true;
            this.txtBillDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBillDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtBillDt.ButtonDropDown.Visible = true;
            this.txtBillDt.CustomFormat = "dd/MM/yyyy";
            this.txtBillDt.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtBillDt.FocusHighlightEnabled = true;
            this.txtBillDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.txtBillDt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtBillDt.Location = new System.Drawing.Point(87, 24);
            this.txtBillDt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtBillDt.MonthCalendar.BackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.ClearButtonVisible = true;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtBillDt.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtBillDt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtBillDt.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBillDt.MonthCalendar.TodayButtonVisible = true;
            this.txtBillDt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtBillDt.Name = "txtBillDt";
            this.txtBillDt.Size = new System.Drawing.Size(83, 21);
            this.txtBillDt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtBillDt.TabIndex = 3;
            this.txtBillDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillDt_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX4.Location = new System.Drawing.Point(-8, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(91, 20);
            this.labelX4.TabIndex = 69;
            this.labelX4.Text = "Reminder No :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelX3.Location = new System.Drawing.Point(34, 23);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(49, 20);
            this.labelX3.TabIndex = 70;
            this.labelX3.Text = "Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelTL
            // 
            this.panelTL.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTL.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTL.Controls.Add(this.txtPartyName);
            this.panelTL.Controls.Add(this.txtTinPanLi);
            this.panelTL.Controls.Add(this.txtTownCity);
            this.panelTL.Controls.Add(this.txtAddress);
            this.panelTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTL.Location = new System.Drawing.Point(0, 0);
            this.panelTL.Name = "panelTL";
            this.panelTL.Size = new System.Drawing.Size(346, 75);
            this.panelTL.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTL.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTL.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelTL.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTL.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTL.Style.GradientAngle = 90;
            this.panelTL.TabIndex = 1;
            // 
            // txtPartyName
            // 
            this.txtPartyName.Border.Class = "TextBoxBorder";
            this.txtPartyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPartyName.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPartyName.FocusHighlightEnabled = true;
            this.txtPartyName.Location = new System.Drawing.Point(3, 4);
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(337, 20);
            this.txtPartyName.TabIndex = 202;
            this.txtPartyName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtPartyName.WatermarkText = "Party\'s Name";
            this.txtPartyName.DoubleClick += new System.EventHandler(this.txtPartyName_DoubleClick);
            this.txtPartyName.Enter += new System.EventHandler(this.txtPartyName_Enter);
            this.txtPartyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyName_KeyPress);
            // 
            // txtTinPanLi
            // 
            this.txtTinPanLi.BackColor = System.Drawing.Color.White;
            this.txtTinPanLi.Border.Class = "TextBoxBorder";
            this.txtTinPanLi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTinPanLi.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTinPanLi.FocusHighlightEnabled = true;
            this.txtTinPanLi.Location = new System.Drawing.Point(3, 69);
            this.txtTinPanLi.Name = "txtTinPanLi";
            this.txtTinPanLi.ReadOnly = true;
            this.txtTinPanLi.Size = new System.Drawing.Size(337, 20);
            this.txtTinPanLi.TabIndex = 201;
            this.txtTinPanLi.Visible = false;
            this.txtTinPanLi.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtTinPanLi.WatermarkFont = new System.Drawing.Font("Arial", 8.25F);
            this.txtTinPanLi.WatermarkText = "GSTIN";
            // 
            // txtTownCity
            // 
            this.txtTownCity.BackColor = System.Drawing.Color.White;
            this.txtTownCity.Border.Class = "TextBoxBorder";
            this.txtTownCity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTownCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTownCity.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTownCity.FocusHighlightEnabled = true;
            this.txtTownCity.Location = new System.Drawing.Point(3, 45);
            this.txtTownCity.MaxLength = 50;
            this.txtTownCity.Name = "txtTownCity";
            this.txtTownCity.Size = new System.Drawing.Size(336, 20);
            this.txtTownCity.TabIndex = 200;
            this.txtTownCity.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtTownCity.WatermarkText = "Town";
            this.txtTownCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTownCity_KeyPress);
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAddress.FocusHighlightEnabled = true;
            this.txtAddress.Location = new System.Drawing.Point(3, 24);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(337, 20);
            this.txtAddress.TabIndex = 100;
            this.txtAddress.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonFocus;
            this.txtAddress.WatermarkText = "Address ";
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            // 
            // cmsGrdClm
            // 
            this.cmsGrdClm.DropShadowEnabled = false;
            this.cmsGrdClm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmsGrdClm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.cancelToolStripMenuItem});
            this.cmsGrdClm.Name = "cmsGrdClm";
            this.cmsGrdClm.ShowImageMargin = false;
            this.cmsGrdClm.Size = new System.Drawing.Size(89, 48);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            // 
            // cmUpdatePrd
            // 
            this.cmUpdatePrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdatePrd});
            this.cmUpdatePrd.Name = "cmUpdatePrd";
            this.cmUpdatePrd.ShowImageMargin = false;
            this.cmUpdatePrd.Size = new System.Drawing.Size(90, 26);
            // 
            // btnUpdatePrd
            // 
            this.btnUpdatePrd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUpdatePrd.Name = "btnUpdatePrd";
            this.btnUpdatePrd.Size = new System.Drawing.Size(89, 22);
            this.btnUpdatePrd.Text = "Update";
            this.btnUpdatePrd.Click += new System.EventHandler(this.btnUpdatePrd_Click);
            // 
            // panelGrd
            // 
            this.panelGrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelGrd.Controls.Add(this.PanelPrd);
            this.panelGrd.Controls.Add(this.panelTax);
            this.panelGrd.Controls.Add(this.PanelSize);
            this.panelGrd.Controls.Add(this.DGV_PurOrd);
            this.panelGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrd.Location = new System.Drawing.Point(0, 75);
            this.panelGrd.Name = "panelGrd";
            this.panelGrd.Size = new System.Drawing.Size(1028, 381);
            this.panelGrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelGrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGrd.Style.GradientAngle = 90;
            this.panelGrd.TabIndex = 1;
            // 
            // PanelPrd
            // 
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Controls.Add(this.DGV_Prd);
            this.PanelPrd.Controls.Add(this.DgvBatch);
            this.PanelPrd.Controls.Add(this.txt_prdName);
            this.PanelPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelPrd.Location = new System.Drawing.Point(621, 0);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(407, 381);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.TabIndex = 224;
            this.PanelPrd.Text = "panelEx1";
            this.PanelPrd.Visible = false;
            // 
            // DGV_Prd
            // 
            this.DGV_Prd.AllowUserToAddRows = false;
            this.DGV_Prd.AllowUserToOrderColumns = true;
            this.DGV_Prd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Prd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
