using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SearchPrd : Form
    {
        /// <summary>
        /// Lays out the tabs of the search window: product search with its supplier, favourite,
        /// local and all grids; invoices, sent invoices and handheld orders to download; the chat
        /// and support town trees; SMS history and sending; the Awacs user; contact us; online
        /// support; the admin (AMC) panel with customer support; and orders sent to suppliers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.DispBobl = new System.Windows.Forms.NotifyIcon(this.components);
            this.panelBg = new DevComponents.DotNetBar.PanelEx();
            this.tabItem7 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem8 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem9 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItemSentOrd = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelSrch2 = new DevComponents.DotNetBar.PanelEx();
            this.tabControl3 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvFav = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabFav = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabAll = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelSrch1 = new DevComponents.DotNetBar.PanelEx();
            this.dgvSprd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvProd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelSBtn = new DevComponents.DotNetBar.PanelEx();
            this.btnSrchChkPrd = new DevComponents.DotNetBar.ButtonX();
            this.tabItemScch = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabChatRoom = new DevComponents.DotNetBar.TabControlPanel();
            this.tabchat = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelExPda = new DevComponents.DotNetBar.PanelEx();
            this.btnPdaDwn = new DevComponents.DotNetBar.ButtonX();
            this.tabItemPda = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelExIBtn = new DevComponents.DotNetBar.PanelEx();
            this.btnIdwn = new DevComponents.DotNetBar.ButtonX();
            this.dgvInv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabItemInv = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelExOrdr = new DevComponents.DotNetBar.PanelEx();
            this.btnOdwn = new DevComponents.DotNetBar.ButtonX();
            this.tabItemOrd = new DevComponents.DotNetBar.TabItem(this.components);
            this.tv1 = new System.Windows.Forms.TreeView();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabSupports = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvLocal = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabLocal = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelProg = new DevComponents.DotNetBar.PanelEx();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.timerSearchFlg = new System.Windows.Forms.Timer(this.components);
            this.dgvAll = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.TimerDispInv = new System.Windows.Forms.Timer(this.components);
            this.CMenuInv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlPanel10 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabAwacs = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelAwacsUsrid = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAwacsPwd = new System.Windows.Forms.TextBox();
            this.txtAwacsUid = new System.Windows.Forms.TextBox();
            this.panelAwacsTop = new DevComponents.DotNetBar.PanelEx();
            this.btnAwacsUserSave = new DevComponents.DotNetBar.ButtonX();
            this.panelWebBroweser = new DevComponents.DotNetBar.PanelEx();
            this.tabControlPanel11 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItemSentInv = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgvSentInv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelSuplPrds = new DevComponents.DotNetBar.PanelEx();
            this.panelSentInvSrch = new DevComponents.DotNetBar.PanelEx();
            this.txtSentInvSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblSentInvMsg = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtInvDwn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblInvDwn = new DevComponents.DotNetBar.LabelX();
            this.panelDszIds = new DevComponents.DotNetBar.PanelEx();
            this.dgvIds = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblMsg = new DevComponents.DotNetBar.PanelEx();
            this.btnDeleteInv = new DevComponents.DotNetBar.ButtonX();
            this.tabControlPanel12 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItemContactUs = new DevComponents.DotNetBar.TabItem(this.components);
            this.expanelMsg1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtZipFilePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnMsg = new DevComponents.DotNetBar.ButtonX();
            this.btnSuptMsgClose = new DevComponents.DotNetBar.ButtonX();
            this.panelMsgCont = new DevComponents.DotNetBar.PanelEx();
            this.txtSuptMsg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnPdaDel = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.dgvPda = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.txtPdaInvDwn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPda = new DevComponents.DotNetBar.LabelX();
            this.btnSms = new DevComponents.DotNetBar.ButtonX();
            this.ClmChkSms = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblSmsBal = new DevComponents.DotNetBar.LabelX();
            this.clmIchk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.txtPartySrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.exPanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.tvOnline = new System.Windows.Forms.TreeView();
            this.btnDeleteSentInv = new DevComponents.DotNetBar.ButtonX();
            this.panelItemSrch = new System.Windows.Forms.Panel();
            this.txtItemSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSrchPrd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.clmPdachk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnOnlineGridSave = new DevComponents.DotNetBar.ButtonX();
            this.ChkOnline = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CntmFevorite = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToFevoriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromFevoriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelAmc = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveAmc = new DevComponents.DotNetBar.ButtonX();
            this.intNousr = new DevComponents.Editors.IntegerInput();
            this.txtAmcRefId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelAmcDbzId = new DevComponents.DotNetBar.PanelEx();
            this.txtdbzid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelDelInv = new DevComponents.DotNetBar.PanelEx();
            this.btnDelSentInv = new DevComponents.DotNetBar.ButtonX();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.tabControlPanel13 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItemSmsHist = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgvSmsHist = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelSmsHistRows = new DevComponents.DotNetBar.PanelEx();
            this.lblSmsHist = new DevComponents.DotNetBar.LabelX();
            this.panelSmsHistSrch = new DevComponents.DotNetBar.PanelEx();
            this.txtSmsHistSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelSms = new DevComponents.DotNetBar.PanelEx();
            this.panelSmsLink = new DevComponents.DotNetBar.PanelEx();
            this.txtsmslink1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelChkOnline = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.txtsmslink3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.txtsmslink2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnSmsSave = new DevComponents.DotNetBar.ButtonX();
            this.ColSelectPrd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.lblSmsMsg = new DevComponents.DotNetBar.LabelX();
            this.lobmobno = new DevComponents.DotNetBar.LabelX();
            this.txtSms = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSmsNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.btnSmsSend = new DevComponents.DotNetBar.ButtonX();
            this.txtYourEmailPwd = new System.Windows.Forms.TextBox();
            this.txtYourEmail = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControlPanel14 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabAdmin = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelAdmin = new DevComponents.DotNetBar.PanelEx();
            this.lblUsrPwd = new System.Windows.Forms.Label();
            this.lblUsrName = new System.Windows.Forms.Label();
            this.txtAmcUsrPwd = new System.Windows.Forms.TextBox();
            this.cmbAmcUsr = new System.Windows.Forms.ComboBox();
            this.txtAmcDbzid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbAmcNoOfUsr = new System.Windows.Forms.ComboBox();
            this.cmbAmcYear = new System.Windows.Forms.ComboBox();
            this.lblAmcNoOfUsr = new System.Windows.Forms.Label();
            this.lblAmcYear = new System.Windows.Forms.Label();
            this.lblAmcDbzId = new System.Windows.Forms.Label();
            this.lblAmcMsg = new System.Windows.Forms.Label();
            this.panelAmcBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnConnect = new DevComponents.DotNetBar.ButtonX();
            this.btnAmcLogout = new DevComponents.DotNetBar.ButtonX();
            this.btnAmcFind = new DevComponents.DotNetBar.ButtonX();
            this.PanelAmcFind = new DevComponents.DotNetBar.PanelEx();
            this.panelAmcDate = new DevComponents.DotNetBar.PanelEx();
            this.MskTDtAmc = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.MskFDtAmc = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dgvAmcFind = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblAmcUsrMsg = new System.Windows.Forms.Label();
            this.txtAmcUsrMsg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelCustSupp = new DevComponents.DotNetBar.PanelEx();
            this.panelEx13 = new DevComponents.DotNetBar.PanelEx();
            this.txtCustSrch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvSuppCust = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnCustSupp = new DevComponents.DotNetBar.ButtonX();
            this.dgvCheckCust = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblSuptMsg = new DevComponents.DotNetBar.LabelX();
            this.btnSuppCustClose = new DevComponents.DotNetBar.ButtonX();
            this.btnChkAll = new DevComponents.DotNetBar.ButtonX();
            this.txtSrchCustMsg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelCustMsg = new DevComponents.DotNetBar.PanelEx();
            this.panelCustOldMsg = new DevComponents.DotNetBar.PanelEx();
            this.txtCustMsg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelCustMsgDown = new DevComponents.DotNetBar.PanelEx();
            this.btnCustMsgSave = new DevComponents.DotNetBar.ButtonX();
            this.panelCustNameTown = new DevComponents.DotNetBar.PanelEx();
            this.btnCustMsgClose = new DevComponents.DotNetBar.ButtonX();
            this.lblCompName = new DevComponents.DotNetBar.LabelX();
            this.tabControlPanel15 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel16 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvOnlineSupport = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelOnlieMsg = new DevComponents.DotNetBar.PanelEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabOnlieSupport = new DevComponents.DotNetBar.TabItem(this.components);
            this.btnOnlineRefresh = new DevComponents.DotNetBar.ButtonX();
            this.numDays = new System.Windows.Forms.NumericUpDown();
            this.tabControlPanel17 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItemSntOrd = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelSentBack = new DevComponents.DotNetBar.TabControlPanel();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.PanelStockDetl = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblMfg = new DevComponents.DotNetBar.LabelX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblStock = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblRack = new DevComponents.DotNetBar.LabelX();
            this.PanelStkDtl2 = new DevComponents.DotNetBar.PanelEx();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblTaxP = new DevComponents.DotNetBar.LabelX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtPrdRemrk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DGV_Prd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_prdName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabControlPanel18 = new DevComponents.DotNetBar.TabControlPanel();
            this.DgvSendorders = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelOrdTop = new DevComponents.DotNetBar.PanelEx();
            this.btnsendordersave = new DevComponents.DotNetBar.PanelEx();
            this.panelEx16 = new DevComponents.DotNetBar.PanelEx();
            this.panelOrdSuplName = new DevComponents.DotNetBar.PanelEx();
            this.dgvOrdSuplSelect = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx17 = new DevComponents.DotNetBar.PanelEx();
            this.txtOrdSendSuplName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelSendSuplName = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveOrder = new DevComponents.DotNetBar.ButtonX();
            this.lblOrderno = new System.Windows.Forms.Label();
            this.txtorderdisp = new System.Windows.Forms.Label();
            this.lblOrdAmt = new System.Windows.Forms.Label();
            this.txtInvUpload = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnFindOrder = new DevComponents.DotNetBar.ButtonX();
            this.dgvMyOrdMst = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDbzrId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrddt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColQty = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColFree = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.ColToid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOrdClear = new DevComponents.DotNetBar.ButtonX();
            this.cMenuAddRowOrd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.LblCheck = new System.Windows.Forms.LinkLabel();
            this.lblChkMsg = new System.Windows.Forms.Label();
            this.connectSecondToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbLink = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.panelBg.SuspendLayout();
            this.panelProg.SuspendLayout();
            this.tabItemSentOrd.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelItemSrch.SuspendLayout();
            this.panelSrch2.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.tabControlPanel9.SuspendLayout();
            this.panelSrch1.SuspendLayout();
            this.panelSBtn.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelExIBtn.SuspendLayout();
            this.tabControlPanel11.SuspendLayout();
            this.panelSentInvSrch.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelDelInv.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelExPda.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panelExOrdr.SuspendLayout();
            this.tabChatRoom.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.exPanel1.SuspendLayout();
            this.panelDszIds.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel13.SuspendLayout();
            this.panelSmsHistSrch.SuspendLayout();
            this.panelEx9.SuspendLayout();
            this.panelEx10.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelSmsHistRows.SuspendLayout();
            this.panelSms.SuspendLayout();
            this.panelSmsLink.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.tabControlPanel10.SuspendLayout();
            this.panelAwacsTop.SuspendLayout();
            this.panelAwacsUsrid.SuspendLayout();
            this.tabControlPanel12.SuspendLayout();
            this.expanelMsg1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelMsgCont.SuspendLayout();
            this.panelAmc.SuspendLayout();
            this.panelAmcDbzId.SuspendLayout();
            this.tabControlPanel15.SuspendLayout();
            this.panelEx14.SuspendLayout();
            this.tabControlPanel14.SuspendLayout();
            this.panelAmcBottom.SuspendLayout();
            this.panelAdmin.SuspendLayout();
            this.PanelAmcFind.SuspendLayout();
            this.panelAmcDate.SuspendLayout();
            this.panelCustSupp.SuspendLayout();
            this.panelEx13.SuspendLayout();
            this.panelCustMsg.SuspendLayout();
            this.panelCustNameTown.SuspendLayout();
            this.panelCustMsgDown.SuspendLayout();
            this.tabControlPanel17.SuspendLayout();
            this.panelOrdTop.SuspendLayout();
            this.btnsendordersave.SuspendLayout();
            this.panelEx16.SuspendLayout();
            this.panelOrdSuplName.SuspendLayout();
            this.panelEx17.SuspendLayout();
            this.PanelPrd.SuspendLayout();
            this.PanelStockDetl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PanelStkDtl2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.CMenuInv.SuspendLayout();
            this.CntmFevorite.SuspendLayout();
            this.cMenuAddRowOrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSprd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAmcFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuppCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdSuplSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSendorders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMyOrdMst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabItemSentOrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDtAmc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDtAmc)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBg
            // 
            this.panelBg.Controls.Add(this.tabItemSentOrd);
            this.panelBg.Controls.Add(this.panelProg);
            this.panelBg.Controls.Add(this.lblCompName);
            this.panelBg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBg.Name = "panelBg";
            this.panelBg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelBg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelBg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelBg.Style.GradientAngle = 90;
            this.panelBg.TabIndex = 0;
            // 
            // lblCompName
            // 
            this.lblCompName.BackgroundStyle.Class = "";
            this.lblCompName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCompName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCompName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Size = new System.Drawing.Size(760, 22);
            this.lblCompName.Text = "";
            this.lblCompName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblCompName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblCompName_MouseDoubleClick);
            // 
            // panelProg
            // 
            this.panelProg.Controls.Add(this.progressBarX1);
            this.panelProg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelProg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelProg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProg.Name = "panelProg";
            this.panelProg.Size = new System.Drawing.Size(760, 22);
            this.panelProg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelProg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelProg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelProg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelProg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelProg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelProg.Style.GradientAngle = 90;
            this.panelProg.Visible = false;
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.progressBarX1.Visible = false;
            // 
            // tabItemSentOrd
            // 
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel17);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel14);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel15);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel12);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel10);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel13);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel1);
            this.tabItemSentOrd.Controls.Add(this.tabChatRoom);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel4);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel5);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel11);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel3);
            this.tabItemSentOrd.Controls.Add(this.tabControlPanel2);
            this.tabItemSentOrd.CanReorderTabs = true;
            this.tabItemSentOrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItemSentOrd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabItemSentOrd.Name = "tabItemSentOrd";
            this.tabItemSentOrd.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineWithNavigationBox;
            this.tabItemSentOrd.Tabs.Add(this.tabItemScch);
            this.tabItemSentOrd.Tabs.Add(this.tabItemInv);
            this.tabItemSentOrd.Tabs.Add(this.tabItemSentInv);
            this.tabItemSentOrd.Tabs.Add(this.tabItemPda);
            this.tabItemSentOrd.Tabs.Add(this.tabItemOrd);
            this.tabItemSentOrd.Tabs.Add(this.tabchat);
            this.tabItemSentOrd.Tabs.Add(this.tabSupports);
            this.tabItemSentOrd.Tabs.Add(this.tabItemSmsHist);
            this.tabItemSentOrd.Tabs.Add(this.tabAwacs);
            this.tabItemSentOrd.Tabs.Add(this.tabItemContactUs);
            this.tabItemSentOrd.Tabs.Add(this.tabOnlieSupport);
            this.tabItemSentOrd.Tabs.Add(this.tabAdmin);
            this.tabItemSentOrd.Tabs.Add(this.tabItemSntOrd);
            this.tabItemSentOrd.SelectedTabIndex = 0;
            this.tabItemSentOrd.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl2_SelectedTabChanged);
            this.tabItemSentOrd.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tabControl2_MouseDoubleClick);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panelSrch1);
            this.tabControlPanel2.Controls.Add(this.panelSrch2);
            this.tabControlPanel2.Controls.Add(this.panelEx2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabItem = this.tabItemScch;
            // 
            // tabItemScch
            // 
            this.tabItemScch.AttachedControl = this.tabControlPanel2;
            this.tabItemScch.Name = "tabItemScch";
            this.tabItemScch.Text = "Search";
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.txtSrchPrd);
            this.panelEx2.Controls.Add(this.panelItemSrch);
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(756, 26);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // panelItemSrch
            // 
            this.panelItemSrch.Controls.Add(this.txtItemSrch);
            this.panelItemSrch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelItemSrch.Name = "panelItemSrch";
            // 
            // txtItemSrch
            // 
            this.txtItemSrch.Border.Class = "TextBoxBorder";
            this.txtItemSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtItemSrch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemSrch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemSrch.Name = "txtItemSrch";
            this.txtItemSrch.WatermarkText = "Type a product name to search suppliers";
            this.txtItemSrch.TextChanged += new System.EventHandler(this.txtItemSrch_TextChanged);
            // 
            // txtSrchPrd
            // 
            this.txtSrchPrd.Border.Class = "TextBoxBorder";
            this.txtSrchPrd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtSrchPrd.Name = "txtSrchPrd";
            this.txtSrchPrd.Size = new System.Drawing.Size(150, 20);
            this.txtSrchPrd.Visible = false;
            // 
            // panelSrch2
            // 
            this.panelSrch2.Controls.Add(this.tabControl3);
            this.panelSrch2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSrch2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSrch2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSrch2.Name = "panelSrch2";
            this.panelSrch2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSrch2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSrch2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSrch2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSrch2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSrch2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSrch2.Style.GradientAngle = 90;
            this.panelSrch2.Visible = false;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabControlPanel9);
            this.tabControl3.Controls.Add(this.tabControlPanel6);
            this.tabControl3.Controls.Add(this.tabControlPanel8);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.Tabs.Add(this.tabFav);
            this.tabControl3.Tabs.Add(this.tabLocal);
            this.tabControl3.Tabs.Add(this.tabAll);
            this.tabControl3.SelectedTabIndex = 0;
            this.tabControl3.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl3_SelectedTabChanged);
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.dgvFav);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabItem = this.tabFav;
            // 
            // tabFav
            // 
            this.tabFav.AttachedControl = this.tabControlPanel8;
            this.tabFav.Name = "tabFav";
            this.tabFav.Text = "Favourite";
            // 
            // dgvFav
            // 
            this.dgvFav.AllowUserToAddRows = false;
            this.dgvFav.AllowUserToDeleteRows = false;
            this.dgvFav.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvFav.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFav.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvFav.Name = "dgvFav";
            this.dgvFav.ReadOnly = true;
            this.dgvFav.RowHeadersVisible = false;
            this.dgvFav.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFav.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFav_ColumnHeaderMouseClick);
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.dgvLocal);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabItem = this.tabLocal;
            // 
            // tabLocal
            // 
            this.tabLocal.AttachedControl = this.tabControlPanel6;
            this.tabLocal.Name = "tabLocal";
            this.tabLocal.Text = "Local";
            // 
            // dgvLocal
            // 
            this.dgvLocal.AllowUserToAddRows = false;
            this.dgvLocal.AllowUserToDeleteRows = false;
            this.dgvLocal.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvLocal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLocal.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvLocal.Name = "dgvLocal";
            this.dgvLocal.ReadOnly = true;
            this.dgvLocal.RowHeadersVisible = false;
            this.dgvLocal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLocal.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLocal_ColumnHeaderMouseClick);
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.Controls.Add(this.dgvAll);
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel9.Style.GradientAngle = 90;
            this.tabControlPanel9.TabItem = this.tabAll;
            // 
            // tabAll
            // 
            this.tabAll.AttachedControl = this.tabControlPanel9;
            this.tabAll.Name = "tabAll";
            this.tabAll.Text = "All";
            // 
            // dgvAll
            // 
            this.dgvAll.AllowUserToAddRows = false;
            this.dgvAll.AllowUserToDeleteRows = false;
            this.dgvAll.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAll.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvAll.Name = "dgvAll";
            this.dgvAll.ReadOnly = true;
            this.dgvAll.RowHeadersVisible = false;
            this.dgvAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAll.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAll_ColumnHeaderMouseClick);
            // 
            // panelSrch1
            // 
            this.panelSrch1.Controls.Add(this.dgvSprd);
            this.panelSrch1.Controls.Add(this.dgvProd);
            this.panelSrch1.Controls.Add(this.panelSBtn);
            this.panelSrch1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSrch1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSrch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSrch1.Name = "panelSrch1";
            this.panelSrch1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSrch1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSrch1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSrch1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSrch1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSrch1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSrch1.Style.GradientAngle = 90;
            this.panelSrch1.Visible = false;
            // 
            // panelSBtn
            // 
            this.panelSBtn.Controls.Add(this.btnSrchChkPrd);
            this.panelSBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSBtn.Name = "panelSBtn";
            this.panelSBtn.Size = new System.Drawing.Size(756, 24);
            this.panelSBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSBtn.Style.GradientAngle = 90;
            // 
            // btnSrchChkPrd
            // 
            this.btnSrchChkPrd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSrchChkPrd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSrchChkPrd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSrchChkPrd.Name = "btnSrchChkPrd";
            this.btnSrchChkPrd.Size = new System.Drawing.Size(120, 24);
            this.btnSrchChkPrd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSrchChkPrd.Text = "&Check Suppliers";
            this.btnSrchChkPrd.Click += new System.EventHandler(this.btnSrchChkPrd_Click);
            // 
            // dgvProd
            // 
            this.dgvProd.AllowUserToAddRows = false;
            this.dgvProd.AllowUserToDeleteRows = false;
            this.dgvProd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvProd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProd.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvProd.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvProd.Name = "dgvProd";
            this.dgvProd.ReadOnly = true;
            this.dgvProd.RowHeadersVisible = false;
            this.dgvProd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProd.Size = new System.Drawing.Size(360, 300);
            // 
            // dgvSprd
            // 
            this.dgvSprd.AllowUserToAddRows = false;
            this.dgvSprd.AllowUserToDeleteRows = false;
            this.dgvSprd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvSprd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSprd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.ColSelectPrd});
            this.dgvSprd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSprd.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvSprd.Name = "dgvSprd";
            this.dgvSprd.RowHeadersVisible = false;
            this.dgvSprd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSprd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSprd_CellClick);
            // 
            // ColSelectPrd
            // 
            this.ColSelectPrd.FalseValue = "0";
            this.ColSelectPrd.HeaderText = "";
            this.ColSelectPrd.Name = "ColSelectPrd";
            this.ColSelectPrd.TrueValue = "1";
            this.ColSelectPrd.Width = 25;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgvInv);
            this.tabControlPanel3.Controls.Add(this.panelExIBtn);
            this.tabControlPanel3.Controls.Add(this.panelEx4);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabItem = this.tabItemInv;
            // 
            // tabItemInv
            // 
            this.tabItemInv.AttachedControl = this.tabControlPanel3;
            this.tabItemInv.Name = "tabItemInv";
            this.tabItemInv.Text = "Invoice";
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.txtInvDwn);
            this.panelEx4.Controls.Add(this.lblInvDwn);
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(756, 24);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            // 
            // lblInvDwn
            // 
            this.lblInvDwn.BackgroundStyle.Class = "";
            this.lblInvDwn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInvDwn.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInvDwn.Name = "lblInvDwn";
            this.lblInvDwn.Size = new System.Drawing.Size(70, 24);
            this.lblInvDwn.Text = "Invoice :";
            // 
            // txtInvDwn
            // 
            this.txtInvDwn.Border.Class = "TextBoxBorder";
            this.txtInvDwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvDwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInvDwn.Name = "txtInvDwn";
            this.txtInvDwn.WatermarkText = "Search invoice";
            this.txtInvDwn.TextChanged += new System.EventHandler(this.txtInvDwn_TextChanged);
            // 
            // panelExIBtn
            // 
            this.panelExIBtn.Controls.Add(this.lblMsg);
            this.panelExIBtn.Controls.Add(this.btnDeleteInv);
            this.panelExIBtn.Controls.Add(this.btnIdwn);
            this.panelExIBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExIBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExIBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelExIBtn.Name = "panelExIBtn";
            this.panelExIBtn.Size = new System.Drawing.Size(756, 26);
            this.panelExIBtn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExIBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExIBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExIBtn.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExIBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExIBtn.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExIBtn.Style.GradientAngle = 90;
            // 
            // btnIdwn
            // 
            this.btnIdwn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnIdwn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnIdwn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnIdwn.Name = "btnIdwn";
            this.btnIdwn.Size = new System.Drawing.Size(90, 26);
            this.btnIdwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnIdwn.Text = "&Download";
            this.btnIdwn.Click += new System.EventHandler(this.btnIdwn_Click);
            // 
            // btnDeleteInv
            // 
            this.btnDeleteInv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteInv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteInv.Name = "btnDeleteInv";
            this.btnDeleteInv.Size = new System.Drawing.Size(90, 26);
            this.btnDeleteInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteInv.Text = "De&lete";
            this.btnDeleteInv.Click += new System.EventHandler(this.btnDeleteInv_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.CanvasColor = System.Drawing.SystemColors.Control;
            this.lblMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lblMsg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblMsg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lblMsg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblMsg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lblMsg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblMsg.Style.GradientAngle = 90;
            this.lblMsg.Text = "";
            this.lblMsg.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblMsg_MouseDoubleClick);
            // 
            // dgvInv
            // 
            this.dgvInv.AllowUserToAddRows = false;
            this.dgvInv.AllowUserToDeleteRows = false;
            this.dgvInv.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.clmIchk});
            this.dgvInv.ContextMenuStrip = this.CMenuInv;
            this.dgvInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInv.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvInv.Name = "dgvInv";
            this.dgvInv.RowHeadersVisible = false;
            this.dgvInv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInv_CellClick);
            this.dgvInv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInv_ColumnHeaderMouseClick);
            this.dgvInv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvInv_RowPostPaint);
            // 
            // clmIchk
            // 
            this.clmIchk.FalseValue = "0";
            this.clmIchk.HeaderText = "";
            this.clmIchk.Name = "clmIchk";
            this.clmIchk.TrueValue = "1";
            this.clmIchk.Width = 25;
            // 
            // CMenuInv
            // 
            this.CMenuInv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.refreshInvoiceToolStripMenuItem,
                this.connectSecondToolStripMenuItem});
            this.CMenuInv.Name = "CMenuInv";
            // 
            // refreshInvoiceToolStripMenuItem
            // 
            this.refreshInvoiceToolStripMenuItem.Name = "refreshInvoiceToolStripMenuItem";
            this.refreshInvoiceToolStripMenuItem.Text = "Refresh Invoice";
            this.refreshInvoiceToolStripMenuItem.Click += new System.EventHandler(this.refreshInvoiceToolStripMenuItem_Click);
            // 
            // connectSecondToolStripMenuItem
            // 
            this.connectSecondToolStripMenuItem.Name = "connectSecondToolStripMenuItem";
            this.connectSecondToolStripMenuItem.Text = "Connect Second";
            this.connectSecondToolStripMenuItem.Click += new System.EventHandler(this.connectSecondToolStripMenuItem_Click);
            // 
            // tabControlPanel11
            // 
            this.tabControlPanel11.Controls.Add(this.dgvSentInv);
            this.tabControlPanel11.Controls.Add(this.panelDelInv);
            this.tabControlPanel11.Controls.Add(this.panelEx3);
            this.tabControlPanel11.Controls.Add(this.panelSentInvSrch);
            this.tabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel11.Name = "tabControlPanel11";
            this.tabControlPanel11.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel11.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel11.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel11.Style.GradientAngle = 90;
            this.tabControlPanel11.TabItem = this.tabItemSentInv;
            // 
            // tabItemSentInv
            // 
            this.tabItemSentInv.AttachedControl = this.tabControlPanel11;
            this.tabItemSentInv.Name = "tabItemSentInv";
            this.tabItemSentInv.Text = "Sent Invoice";
            // 
            // panelSentInvSrch
            // 
            this.panelSentInvSrch.Controls.Add(this.txtSentInvSrch);
            this.panelSentInvSrch.Controls.Add(this.MskTDt);
            this.panelSentInvSrch.Controls.Add(this.labelX11);
            this.panelSentInvSrch.Controls.Add(this.MskFDt);
            this.panelSentInvSrch.Controls.Add(this.labelX6);
            this.panelSentInvSrch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSentInvSrch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSentInvSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSentInvSrch.Name = "panelSentInvSrch";
            this.panelSentInvSrch.Size = new System.Drawing.Size(756, 24);
            this.panelSentInvSrch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSentInvSrch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSentInvSrch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSentInvSrch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSentInvSrch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSentInvSrch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSentInvSrch.Style.GradientAngle = 90;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(45, 24);
            this.labelX6.Text = "From :";
            // 
            // MskFDt
            // 
            this.MskFDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDt.ButtonDropDown.Visible = true;
            this.MskFDt.CustomFormat = "dd/MM/yyyy";
            this.MskFDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDt.Name = "MskFDt";
            this.MskFDt.Size = new System.Drawing.Size(100, 24);
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(35, 24);
            this.labelX11.Text = "To :";
            // 
            // MskTDt
            // 
            this.MskTDt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDt.ButtonDropDown.Visible = true;
            this.MskTDt.CustomFormat = "dd/MM/yyyy";
            this.MskTDt.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDt.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDt.Name = "MskTDt";
            this.MskTDt.Size = new System.Drawing.Size(100, 24);
            // 
            // txtSentInvSrch
            // 
            this.txtSentInvSrch.Border.Class = "TextBoxBorder";
            this.txtSentInvSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSentInvSrch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSentInvSrch.Name = "txtSentInvSrch";
            this.txtSentInvSrch.WatermarkText = "Search sent invoice";
            this.txtSentInvSrch.TextChanged += new System.EventHandler(this.txtSentInvSrch_TextChanged);
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.lblSentInvMsg);
            this.panelEx3.Controls.Add(this.lblSmsBal);
            this.panelEx3.Controls.Add(this.btnDeleteSentInv);
            this.panelEx3.Controls.Add(this.btnSms);
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(756, 26);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            // 
            // btnSms
            // 
            this.btnSms.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSms.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSms.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSms.Name = "btnSms";
            this.btnSms.Size = new System.Drawing.Size(80, 26);
            this.btnSms.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSms.Text = "&SMS";
            this.btnSms.Click += new System.EventHandler(this.btnSms_Click);
            // 
            // btnDeleteSentInv
            // 
            this.btnDeleteSentInv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteSentInv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteSentInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteSentInv.Name = "btnDeleteSentInv";
            this.btnDeleteSentInv.Size = new System.Drawing.Size(80, 26);
            this.btnDeleteSentInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteSentInv.Text = "De&lete";
            this.btnDeleteSentInv.Click += new System.EventHandler(this.btnDeleteSentInv_Click);
            // 
            // lblSmsBal
            // 
            this.lblSmsBal.BackgroundStyle.Class = "";
            this.lblSmsBal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmsBal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSmsBal.Name = "lblSmsBal";
            this.lblSmsBal.Size = new System.Drawing.Size(120, 26);
            this.lblSmsBal.Text = "";
            // 
            // lblSentInvMsg
            // 
            this.lblSentInvMsg.BackgroundStyle.Class = "";
            this.lblSentInvMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSentInvMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSentInvMsg.Name = "lblSentInvMsg";
            this.lblSentInvMsg.Text = "";
            // 
            // panelDelInv
            // 
            this.panelDelInv.Controls.Add(this.btnDelSentInv);
            this.panelDelInv.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDelInv.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDelInv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDelInv.Name = "panelDelInv";
            this.panelDelInv.Size = new System.Drawing.Size(756, 26);
            this.panelDelInv.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDelInv.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDelInv.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDelInv.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDelInv.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDelInv.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDelInv.Style.GradientAngle = 90;
            this.panelDelInv.Visible = false;
            // 
            // btnDelSentInv
            // 
            this.btnDelSentInv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelSentInv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelSentInv.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelSentInv.Name = "btnDelSentInv";
            this.btnDelSentInv.Size = new System.Drawing.Size(140, 26);
            this.btnDelSentInv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelSentInv.Text = "Delete &Sent Invoices";
            this.btnDelSentInv.Click += new System.EventHandler(this.btnDelSentInv_Click);
            // 
            // dgvSentInv
            // 
            this.dgvSentInv.AllowUserToAddRows = false;
            this.dgvSentInv.AllowUserToDeleteRows = false;
            this.dgvSentInv.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvSentInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSentInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.ClmChkSms});
            this.dgvSentInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSentInv.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvSentInv.Name = "dgvSentInv";
            this.dgvSentInv.RowHeadersVisible = false;
            this.dgvSentInv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSentInv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSentInv_CellClick);
            this.dgvSentInv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSentInv_ColumnHeaderMouseClick);
            this.dgvSentInv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSentInv_RowPostPaint);
            // 
            // ClmChkSms
            // 
            this.ClmChkSms.FalseValue = "0";
            this.ClmChkSms.HeaderText = "";
            this.ClmChkSms.Name = "ClmChkSms";
            this.ClmChkSms.TrueValue = "1";
            this.ClmChkSms.Width = 25;
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.dgvPda);
            this.tabControlPanel5.Controls.Add(this.panelExPda);
            this.tabControlPanel5.Controls.Add(this.panelEx5);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabItem = this.tabItemPda;
            // 
            // tabItemPda
            // 
            this.tabItemPda.AttachedControl = this.tabControlPanel5;
            this.tabItemPda.Name = "tabItemPda";
            this.tabItemPda.Text = "Pda Order";
            // 
            // panelEx5
            // 
            this.panelEx5.Controls.Add(this.txtPdaInvDwn);
            this.panelEx5.Controls.Add(this.lblPda);
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(756, 24);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            // 
            // lblPda
            // 
            this.lblPda.BackgroundStyle.Class = "";
            this.lblPda.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPda.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPda.Name = "lblPda";
            this.lblPda.Size = new System.Drawing.Size(60, 24);
            this.lblPda.Text = "Pda :";
            this.lblPda.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblPda_MouseDoubleClick);
            // 
            // txtPdaInvDwn
            // 
            this.txtPdaInvDwn.Border.Class = "TextBoxBorder";
            this.txtPdaInvDwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPdaInvDwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPdaInvDwn.Name = "txtPdaInvDwn";
            this.txtPdaInvDwn.WatermarkText = "Search order";
            // 
            // panelExPda
            // 
            this.panelExPda.Controls.Add(this.buttonX1);
            this.panelExPda.Controls.Add(this.btnPdaDel);
            this.panelExPda.Controls.Add(this.btnPdaDwn);
            this.panelExPda.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExPda.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExPda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelExPda.Name = "panelExPda";
            this.panelExPda.Size = new System.Drawing.Size(756, 26);
            this.panelExPda.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExPda.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExPda.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExPda.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExPda.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExPda.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExPda.Style.GradientAngle = 90;
            // 
            // btnPdaDwn
            // 
            this.btnPdaDwn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPdaDwn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPdaDwn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPdaDwn.Name = "btnPdaDwn";
            this.btnPdaDwn.Size = new System.Drawing.Size(90, 26);
            this.btnPdaDwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPdaDwn.Text = "&Download";
            this.btnPdaDwn.Click += new System.EventHandler(this.btnPdaDwn_Click);
            // 
            // btnPdaDel
            // 
            this.btnPdaDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPdaDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPdaDel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPdaDel.Name = "btnPdaDel";
            this.btnPdaDel.Size = new System.Drawing.Size(90, 26);
            this.btnPdaDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPdaDel.Text = "De&lete";
            this.btnPdaDel.Click += new System.EventHandler(this.btnPdaDel_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(10, 26);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.Text = "";
            this.buttonX1.Visible = false;
            // 
            // dgvPda
            // 
            this.dgvPda.AllowUserToAddRows = false;
            this.dgvPda.AllowUserToDeleteRows = false;
            this.dgvPda.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvPda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.clmPdachk});
            this.dgvPda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPda.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvPda.Name = "dgvPda";
            this.dgvPda.RowHeadersVisible = false;
            this.dgvPda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPda.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPda_CellClick);
            this.dgvPda.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPda_ColumnHeaderMouseClick);
            this.dgvPda.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPda_RowPostPaint);
            // 
            // clmPdachk
            // 
            this.clmPdachk.FalseValue = "0";
            this.clmPdachk.HeaderText = "";
            this.clmPdachk.Name = "clmPdachk";
            this.clmPdachk.TrueValue = "1";
            this.clmPdachk.Width = 25;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.panelExOrdr);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabItem = this.tabItemOrd;
            // 
            // tabItemOrd
            // 
            this.tabItemOrd.AttachedControl = this.tabControlPanel4;
            this.tabItemOrd.Name = "tabItemOrd";
            this.tabItemOrd.Text = "Order";
            // 
            // panelExOrdr
            // 
            this.panelExOrdr.Controls.Add(this.btnOdwn);
            this.panelExOrdr.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExOrdr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExOrdr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelExOrdr.Name = "panelExOrdr";
            this.panelExOrdr.Size = new System.Drawing.Size(756, 26);
            this.panelExOrdr.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExOrdr.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelExOrdr.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExOrdr.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExOrdr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExOrdr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExOrdr.Style.GradientAngle = 90;
            // 
            // btnOdwn
            // 
            this.btnOdwn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOdwn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOdwn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOdwn.Name = "btnOdwn";
            this.btnOdwn.Size = new System.Drawing.Size(90, 26);
            this.btnOdwn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOdwn.Text = "&Download";
            // 
            // tabChatRoom
            // 
            this.tabChatRoom.Controls.Add(this.panelDszIds);
            this.tabChatRoom.Controls.Add(this.exPanel1);
            this.tabChatRoom.Controls.Add(this.panelEx6);
            this.tabChatRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabChatRoom.Name = "tabChatRoom";
            this.tabChatRoom.Padding = new System.Windows.Forms.Padding(1);
            this.tabChatRoom.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabChatRoom.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabChatRoom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabChatRoom.Style.GradientAngle = 90;
            this.tabChatRoom.TabItem = this.tabchat;
            // 
            // tabchat
            // 
            this.tabchat.AttachedControl = this.tabChatRoom;
            this.tabchat.Name = "tabchat";
            this.tabchat.Text = "Chat";
            // 
            // panelEx6
            // 
            this.panelEx6.Controls.Add(this.btnOnlineGridSave);
            this.panelEx6.Controls.Add(this.txtPartySrch);
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(756, 24);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            // 
            // txtPartySrch
            // 
            this.txtPartySrch.Border.Class = "TextBoxBorder";
            this.txtPartySrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartySrch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPartySrch.Name = "txtPartySrch";
            this.txtPartySrch.WatermarkText = "Search party";
            this.txtPartySrch.TextChanged += new System.EventHandler(this.txtPartySrch_TextChanged);
            // 
            // btnOnlineGridSave
            // 
            this.btnOnlineGridSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOnlineGridSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOnlineGridSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOnlineGridSave.Name = "btnOnlineGridSave";
            this.btnOnlineGridSave.Size = new System.Drawing.Size(70, 24);
            this.btnOnlineGridSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOnlineGridSave.Text = "&Save";
            this.btnOnlineGridSave.Visible = false;
            this.btnOnlineGridSave.Click += new System.EventHandler(this.btnOnlineGridSave_Click);
            // 
            // exPanel1
            // 
            this.exPanel1.Controls.Add(this.tvOnline);
            this.exPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.exPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.exPanel1.Name = "exPanel1";
            this.exPanel1.Size = new System.Drawing.Size(200, 300);
            this.exPanel1.TitleText = "Towns";
            // 
            // tvOnline
            // 
            this.tvOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvOnline.Name = "tvOnline";
            this.tvOnline.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvOnline_NodeMouseClick);
            // 
            // panelDszIds
            // 
            this.panelDszIds.Controls.Add(this.dgvIds);
            this.panelDszIds.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDszIds.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDszIds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDszIds.Name = "panelDszIds";
            this.panelDszIds.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDszIds.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDszIds.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelDszIds.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDszIds.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDszIds.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDszIds.Style.GradientAngle = 90;
            // 
            // dgvIds
            // 
            this.dgvIds.AllowUserToAddRows = false;
            this.dgvIds.AllowUserToDeleteRows = false;
            this.dgvIds.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvIds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.ChkOnline});
            this.dgvIds.ContextMenuStrip = this.CntmFevorite;
            this.dgvIds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIds.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvIds.Name = "dgvIds";
            this.dgvIds.RowHeadersVisible = false;
            this.dgvIds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIds.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvIds_CellBeginEdit);
            this.dgvIds.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIds_CellContentClick);
            this.dgvIds.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIds_CellEndEdit);
            // 
            // ChkOnline
            // 
            this.ChkOnline.FalseValue = "0";
            this.ChkOnline.HeaderText = "";
            this.ChkOnline.Name = "ChkOnline";
            this.ChkOnline.TrueValue = "1";
            this.ChkOnline.Width = 25;
            // 
            // CntmFevorite
            // 
            this.CntmFevorite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.addToFevoriteToolStripMenuItem,
                this.removeFromFevoriteToolStripMenuItem});
            this.CntmFevorite.Name = "CntmFevorite";
            // 
            // addToFevoriteToolStripMenuItem
            // 
            this.addToFevoriteToolStripMenuItem.Name = "addToFevoriteToolStripMenuItem";
            this.addToFevoriteToolStripMenuItem.Text = "Add To Favourite";
            this.addToFevoriteToolStripMenuItem.Click += new System.EventHandler(this.addToFevoriteToolStripMenuItem_Click);
            // 
            // removeFromFevoriteToolStripMenuItem
            // 
            this.removeFromFevoriteToolStripMenuItem.Name = "removeFromFevoriteToolStripMenuItem";
            this.removeFromFevoriteToolStripMenuItem.Text = "Remove From Favourite";
            this.removeFromFevoriteToolStripMenuItem.Click += new System.EventHandler(this.removeFromFevoriteToolStripMenuItem_Click);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.tv1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.tabSupports;
            // 
            // tabSupports
            // 
            this.tabSupports.AttachedControl = this.tabControlPanel1;
            this.tabSupports.Name = "tabSupports";
            this.tabSupports.Text = "Supports";
            // 
            // tv1
            // 
            this.tv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv1.Name = "tv1";
            // 
            // tabControlPanel13
            // 
            this.tabControlPanel13.Controls.Add(this.panelSms);
            this.tabControlPanel13.Controls.Add(this.dgvSmsHist);
            this.tabControlPanel13.Controls.Add(this.panelSmsHistRows);
            this.tabControlPanel13.Controls.Add(this.panelEx9);
            this.tabControlPanel13.Controls.Add(this.panelSmsHistSrch);
            this.tabControlPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel13.Name = "tabControlPanel13";
            this.tabControlPanel13.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel13.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel13.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel13.Style.GradientAngle = 90;
            this.tabControlPanel13.TabItem = this.tabItemSmsHist;
            // 
            // tabItemSmsHist
            // 
            this.tabItemSmsHist.AttachedControl = this.tabControlPanel13;
            this.tabItemSmsHist.Name = "tabItemSmsHist";
            this.tabItemSmsHist.Text = "Sms History";
            // 
            // panelSmsHistSrch
            // 
            this.panelSmsHistSrch.Controls.Add(this.txtSmsHistSrch);
            this.panelSmsHistSrch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSmsHistSrch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSmsHistSrch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSmsHistSrch.Name = "panelSmsHistSrch";
            this.panelSmsHistSrch.Size = new System.Drawing.Size(756, 24);
            this.panelSmsHistSrch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSmsHistSrch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSmsHistSrch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSmsHistSrch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSmsHistSrch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSmsHistSrch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSmsHistSrch.Style.GradientAngle = 90;
            // 
            // txtSmsHistSrch
            // 
            this.txtSmsHistSrch.Border.Class = "TextBoxBorder";
            this.txtSmsHistSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSmsHistSrch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSmsHistSrch.Name = "txtSmsHistSrch";
            this.txtSmsHistSrch.WatermarkText = "Search sms";
            this.txtSmsHistSrch.TextChanged += new System.EventHandler(this.txtSmsHistSrch_TextChanged);
            // 
            // panelEx9
            // 
            this.panelEx9.Controls.Add(this.panelEx11);
            this.panelEx9.Controls.Add(this.panelEx10);
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(756, 70);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            // 
            // panelEx10
            // 
            this.panelEx10.Controls.Add(this.txtSms);
            this.panelEx10.Controls.Add(this.lblSmsMsg);
            this.panelEx10.Controls.Add(this.txtSmsNo);
            this.panelEx10.Controls.Add(this.lobmobno);
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            // 
            // lobmobno
            // 
            this.lobmobno.BackgroundStyle.Class = "";
            this.lobmobno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lobmobno.Location = new System.Drawing.Point(4, 4);
            this.lobmobno.Name = "lobmobno";
            this.lobmobno.Size = new System.Drawing.Size(75, 20);
            this.lobmobno.Text = "Mobile No :";
            // 
            // txtSmsNo
            // 
            this.txtSmsNo.Border.Class = "TextBoxBorder";
            this.txtSmsNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSmsNo.Location = new System.Drawing.Point(82, 4);
            this.txtSmsNo.Name = "txtSmsNo";
            this.txtSmsNo.Size = new System.Drawing.Size(300, 20);
            this.txtSmsNo.WatermarkText = "Mobile numbers, separated by commas";
            // 
            // lblSmsMsg
            // 
            this.lblSmsMsg.BackgroundStyle.Class = "";
            this.lblSmsMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmsMsg.Location = new System.Drawing.Point(4, 28);
            this.lblSmsMsg.Name = "lblSmsMsg";
            this.lblSmsMsg.Size = new System.Drawing.Size(75, 20);
            this.lblSmsMsg.Text = "Message :";
            // 
            // txtSms
            // 
            this.txtSms.Border.Class = "TextBoxBorder";
            this.txtSms.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSms.Location = new System.Drawing.Point(82, 28);
            this.txtSms.Multiline = true;
            this.txtSms.Name = "txtSms";
            this.txtSms.Size = new System.Drawing.Size(560, 36);
            // 
            // panelEx11
            // 
            this.panelEx11.Controls.Add(this.btnSmsSend);
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(100, 70);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx11.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.DoubleClick += new System.EventHandler(this.panelEx11_DoubleClick);
            // 
            // btnSmsSend
            // 
            this.btnSmsSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSmsSend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSmsSend.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSmsSend.Name = "btnSmsSend";
            this.btnSmsSend.Size = new System.Drawing.Size(100, 26);
            this.btnSmsSend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSmsSend.Text = "Se&nd";
            this.btnSmsSend.Click += new System.EventHandler(this.btnSmsSend_Click);
            // 
            // panelSmsHistRows
            // 
            this.panelSmsHistRows.Controls.Add(this.lblSmsHist);
            this.panelSmsHistRows.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSmsHistRows.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSmsHistRows.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSmsHistRows.Name = "panelSmsHistRows";
            this.panelSmsHistRows.Size = new System.Drawing.Size(756, 22);
            this.panelSmsHistRows.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSmsHistRows.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSmsHistRows.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSmsHistRows.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSmsHistRows.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSmsHistRows.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSmsHistRows.Style.GradientAngle = 90;
            // 
            // lblSmsHist
            // 
            this.lblSmsHist.BackgroundStyle.Class = "";
            this.lblSmsHist.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSmsHist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSmsHist.Name = "lblSmsHist";
            this.lblSmsHist.Text = "";
            // 
            // dgvSmsHist
            // 
            this.dgvSmsHist.AllowUserToAddRows = false;
            this.dgvSmsHist.AllowUserToDeleteRows = false;
            this.dgvSmsHist.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvSmsHist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSmsHist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewCheckBoxColumn1});
            this.dgvSmsHist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSmsHist.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvSmsHist.Name = "dgvSmsHist";
            this.dgvSmsHist.RowHeadersVisible = false;
            this.dgvSmsHist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSmsHist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSmsHist_CellClick);
            this.dgvSmsHist.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSmsHist_RowPostPaint);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // panelSms
            // 
            this.panelSms.Controls.Add(this.panelSmsLink);
            this.panelSms.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSms.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSms.Location = new System.Drawing.Point(120, 30);
            this.panelSms.Name = "panelSms";
            this.panelSms.Size = new System.Drawing.Size(470, 170);
            this.panelSms.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSms.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSms.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSms.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSms.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSms.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSms.Style.GradientAngle = 90;
            this.panelSms.Visible = false;
            this.panelSms.VisibleChanged += new System.EventHandler(this.panelSms_VisibleChanged);
            // 
            // panelSmsLink
            // 
            this.panelSmsLink.Controls.Add(this.btnSmsSave);
            this.panelSmsLink.Controls.Add(this.panelChkOnline);
            this.panelSmsLink.Controls.Add(this.cmbLink);
            this.panelSmsLink.Controls.Add(this.panelEx8);
            this.panelSmsLink.Controls.Add(this.panelEx7);
            this.panelSmsLink.Controls.Add(this.txtsmslink1);
            this.panelSmsLink.Controls.Add(this.labelX1);
            this.panelSmsLink.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSmsLink.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSmsLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSmsLink.Name = "panelSmsLink";
            this.panelSmsLink.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSmsLink.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSmsLink.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSmsLink.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSmsLink.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSmsLink.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSmsLink.Style.GradientAngle = 90;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(4, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 20);
            this.labelX1.Text = "Link 1 :";
            // 
            // txtsmslink1
            // 
            this.txtsmslink1.Border.Class = "TextBoxBorder";
            this.txtsmslink1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsmslink1.Location = new System.Drawing.Point(68, 6);
            this.txtsmslink1.Name = "txtsmslink1";
            this.txtsmslink1.Size = new System.Drawing.Size(390, 20);
            // 
            // panelEx7
            // 
            this.panelEx7.Controls.Add(this.txtsmslink2);
            this.panelEx7.Controls.Add(this.labelX4);
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Location = new System.Drawing.Point(0, 30);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(466, 26);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(64, 26);
            this.labelX4.Text = "Link 2 :";
            // 
            // txtsmslink2
            // 
            this.txtsmslink2.Border.Class = "TextBoxBorder";
            this.txtsmslink2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsmslink2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtsmslink2.Name = "txtsmslink2";
            // 
            // panelEx8
            // 
            this.panelEx8.Controls.Add(this.txtsmslink3);
            this.panelEx8.Controls.Add(this.labelX7);
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Location = new System.Drawing.Point(0, 58);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(466, 26);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(64, 26);
            this.labelX7.Text = "Link 3 :";
            // 
            // txtsmslink3
            // 
            this.txtsmslink3.Border.Class = "TextBoxBorder";
            this.txtsmslink3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsmslink3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtsmslink3.Name = "txtsmslink3";
            // 
            // cmbLink
            // 
            this.cmbLink.DisplayMember = "Text";
            this.cmbLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLink.FormattingEnabled = true;
            this.cmbLink.Items.AddRange(new object[] {
                this.comboItem3,
                this.comboItem9});
            this.cmbLink.Location = new System.Drawing.Point(68, 90);
            this.cmbLink.Name = "cmbLink";
            this.cmbLink.Size = new System.Drawing.Size(200, 20);
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Sender Id 1";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Sender Id 2";
            // 
            // panelChkOnline
            // 
            this.panelChkOnline.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelChkOnline.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelChkOnline.Location = new System.Drawing.Point(280, 90);
            this.panelChkOnline.Name = "panelChkOnline";
            this.panelChkOnline.Size = new System.Drawing.Size(80, 20);
            this.panelChkOnline.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelChkOnline.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelChkOnline.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelChkOnline.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelChkOnline.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelChkOnline.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelChkOnline.Style.GradientAngle = 90;
            this.panelChkOnline.Text = "Online";
            this.panelChkOnline.DoubleClick += new System.EventHandler(this.panelChkOnline_DoubleClick);
            // 
            // btnSmsSave
            // 
            this.btnSmsSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSmsSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSmsSave.Location = new System.Drawing.Point(370, 88);
            this.btnSmsSave.Name = "btnSmsSave";
            this.btnSmsSave.Size = new System.Drawing.Size(88, 24);
            this.btnSmsSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSmsSave.Text = "Sa&ve";
            this.btnSmsSave.Click += new System.EventHandler(this.btnSmsSave_Click);
            // 
            // tabControlPanel10
            // 
            this.tabControlPanel10.Controls.Add(this.panelWebBroweser);
            this.tabControlPanel10.Controls.Add(this.panelAwacsUsrid);
            this.tabControlPanel10.Controls.Add(this.panelAwacsTop);
            this.tabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel10.Name = "tabControlPanel10";
            this.tabControlPanel10.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel10.Style.GradientAngle = 90;
            this.tabControlPanel10.TabItem = this.tabAwacs;
            // 
            // tabAwacs
            // 
            this.tabAwacs.AttachedControl = this.tabControlPanel10;
            this.tabAwacs.Name = "tabAwacs";
            this.tabAwacs.Text = "Awacs";
            // 
            // panelAwacsTop
            // 
            this.panelAwacsTop.Controls.Add(this.btnAwacsUserSave);
            this.panelAwacsTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAwacsTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAwacsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAwacsTop.Name = "panelAwacsTop";
            this.panelAwacsTop.Size = new System.Drawing.Size(756, 26);
            this.panelAwacsTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAwacsTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAwacsTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAwacsTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAwacsTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAwacsTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAwacsTop.Style.GradientAngle = 90;
            // 
            // btnAwacsUserSave
            // 
            this.btnAwacsUserSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAwacsUserSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAwacsUserSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAwacsUserSave.Name = "btnAwacsUserSave";
            this.btnAwacsUserSave.Size = new System.Drawing.Size(80, 26);
            this.btnAwacsUserSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAwacsUserSave.Text = "&Save";
            this.btnAwacsUserSave.Click += new System.EventHandler(this.btnAwacsUserSave_Click);
            // 
            // panelAwacsUsrid
            // 
            this.panelAwacsUsrid.Controls.Add(this.txtYourEmailPwd);
            this.panelAwacsUsrid.Controls.Add(this.label4);
            this.panelAwacsUsrid.Controls.Add(this.txtYourEmail);
            this.panelAwacsUsrid.Controls.Add(this.label3);
            this.panelAwacsUsrid.Controls.Add(this.txtAwacsPwd);
            this.panelAwacsUsrid.Controls.Add(this.label2);
            this.panelAwacsUsrid.Controls.Add(this.txtAwacsUid);
            this.panelAwacsUsrid.Controls.Add(this.label1);
            this.panelAwacsUsrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAwacsUsrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAwacsUsrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAwacsUsrid.Name = "panelAwacsUsrid";
            this.panelAwacsUsrid.Size = new System.Drawing.Size(756, 110);
            this.panelAwacsUsrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAwacsUsrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAwacsUsrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAwacsUsrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAwacsUsrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAwacsUsrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAwacsUsrid.Style.GradientAngle = 90;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.Text = "User Id :";
            // 
            // txtAwacsUid
            // 
            this.txtAwacsUid.Location = new System.Drawing.Point(104, 8);
            this.txtAwacsUid.Name = "txtAwacsUid";
            this.txtAwacsUid.Size = new System.Drawing.Size(200, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.Text = "Password :";
            // 
            // txtAwacsPwd
            // 
            this.txtAwacsPwd.Location = new System.Drawing.Point(104, 34);
            this.txtAwacsPwd.Name = "txtAwacsPwd";
            this.txtAwacsPwd.PasswordChar = '*';
            this.txtAwacsPwd.Size = new System.Drawing.Size(200, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(320, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 16);
            this.label3.Text = "Your E-mail :";
            // 
            // txtYourEmail
            // 
            this.txtYourEmail.Location = new System.Drawing.Point(416, 8);
            this.txtYourEmail.Name = "txtYourEmail";
            this.txtYourEmail.Size = new System.Drawing.Size(220, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(320, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 16);
            this.label4.Text = "Password :";
            // 
            // txtYourEmailPwd
            // 
            this.txtYourEmailPwd.Location = new System.Drawing.Point(416, 34);
            this.txtYourEmailPwd.Name = "txtYourEmailPwd";
            this.txtYourEmailPwd.PasswordChar = '*';
            this.txtYourEmailPwd.Size = new System.Drawing.Size(220, 20);
            // 
            // panelWebBroweser
            // 
            this.panelWebBroweser.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelWebBroweser.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelWebBroweser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWebBroweser.Name = "panelWebBroweser";
            this.panelWebBroweser.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelWebBroweser.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelWebBroweser.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelWebBroweser.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelWebBroweser.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelWebBroweser.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelWebBroweser.Style.GradientAngle = 90;
            // 
            // tabControlPanel12
            // 
            this.tabControlPanel12.Controls.Add(this.panelAmc);
            this.tabControlPanel12.Controls.Add(this.expanelMsg1);
            this.tabControlPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel12.Name = "tabControlPanel12";
            this.tabControlPanel12.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel12.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel12.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel12.Style.GradientAngle = 90;
            this.tabControlPanel12.TabItem = this.tabItemContactUs;
            // 
            // tabItemContactUs
            // 
            this.tabItemContactUs.AttachedControl = this.tabControlPanel12;
            this.tabItemContactUs.Name = "tabItemContactUs";
            this.tabItemContactUs.Text = "Contact Us";
            // 
            // expanelMsg1
            // 
            this.expanelMsg1.Controls.Add(this.panelMsgCont);
            this.expanelMsg1.Controls.Add(this.panelEx1);
            this.expanelMsg1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expanelMsg1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expanelMsg1.Name = "expanelMsg1";
            this.expanelMsg1.Size = new System.Drawing.Size(756, 200);
            this.expanelMsg1.TitleText = "Support Message";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.btnSuptMsgClose);
            this.panelEx1.Controls.Add(this.btnMsg);
            this.panelEx1.Controls.Add(this.txtZipFilePath);
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(756, 26);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // txtZipFilePath
            // 
            this.txtZipFilePath.Border.Class = "TextBoxBorder";
            this.txtZipFilePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZipFilePath.ButtonCustom.Text = "...";
            this.txtZipFilePath.ButtonCustom.Visible = true;
            this.txtZipFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZipFilePath.Name = "txtZipFilePath";
            this.txtZipFilePath.WatermarkText = "Attach a file";
            this.txtZipFilePath.ButtonCustomClick += new System.EventHandler(this.txtZipFilePath_ButtonCustomClick);
            // 
            // btnMsg
            // 
            this.btnMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMsg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMsg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMsg.Name = "btnMsg";
            this.btnMsg.Size = new System.Drawing.Size(80, 26);
            this.btnMsg.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMsg.Text = "&Send";
            this.btnMsg.Click += new System.EventHandler(this.btnMsg_Click);
            // 
            // btnSuptMsgClose
            // 
            this.btnSuptMsgClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSuptMsgClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSuptMsgClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSuptMsgClose.Name = "btnSuptMsgClose";
            this.btnSuptMsgClose.Size = new System.Drawing.Size(80, 26);
            this.btnSuptMsgClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSuptMsgClose.Text = "&Clear";
            this.btnSuptMsgClose.Click += new System.EventHandler(this.btnSuptMsgClose_Click);
            // 
            // panelMsgCont
            // 
            this.panelMsgCont.Controls.Add(this.txtSuptMsg);
            this.panelMsgCont.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMsgCont.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelMsgCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMsgCont.Name = "panelMsgCont";
            this.panelMsgCont.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMsgCont.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMsgCont.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMsgCont.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelMsgCont.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMsgCont.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMsgCont.Style.GradientAngle = 90;
            // 
            // txtSuptMsg
            // 
            this.txtSuptMsg.Border.Class = "TextBoxBorder";
            this.txtSuptMsg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSuptMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSuptMsg.Multiline = true;
            this.txtSuptMsg.Name = "txtSuptMsg";
            this.txtSuptMsg.WatermarkText = "Write your message";
            // 
            // panelAmc
            // 
            this.panelAmc.Controls.Add(this.btnSaveAmc);
            this.panelAmc.Controls.Add(this.panelAmcDbzId);
            this.panelAmc.Controls.Add(this.intNousr);
            this.panelAmc.Controls.Add(this.txtAmcRefId);
            this.panelAmc.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAmc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAmc.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAmc.Name = "panelAmc";
            this.panelAmc.Size = new System.Drawing.Size(756, 60);
            this.panelAmc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAmc.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAmc.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAmc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAmc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAmc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAmc.Style.GradientAngle = 90;
            this.panelAmc.Visible = false;
            // 
            // txtAmcRefId
            // 
            this.txtAmcRefId.Border.Class = "TextBoxBorder";
            this.txtAmcRefId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmcRefId.Location = new System.Drawing.Point(8, 6);
            this.txtAmcRefId.Name = "txtAmcRefId";
            this.txtAmcRefId.Size = new System.Drawing.Size(200, 20);
            this.txtAmcRefId.WatermarkText = "Reference Id";
            // 
            // intNousr
            // 
            this.intNousr.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intNousr.Location = new System.Drawing.Point(216, 6);
            this.intNousr.MinValue = 1;
            this.intNousr.Name = "intNousr";
            this.intNousr.ShowUpDown = true;
            this.intNousr.Size = new System.Drawing.Size(80, 20);
            this.intNousr.Value = 1;
            // 
            // panelAmcDbzId
            // 
            this.panelAmcDbzId.Controls.Add(this.txtdbzid);
            this.panelAmcDbzId.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAmcDbzId.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAmcDbzId.Location = new System.Drawing.Point(304, 4);
            this.panelAmcDbzId.Name = "panelAmcDbzId";
            this.panelAmcDbzId.Size = new System.Drawing.Size(210, 24);
            this.panelAmcDbzId.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAmcDbzId.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAmcDbzId.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAmcDbzId.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAmcDbzId.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAmcDbzId.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAmcDbzId.Style.GradientAngle = 90;
            // 
            // txtdbzid
            // 
            this.txtdbzid.Border.Class = "TextBoxBorder";
            this.txtdbzid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdbzid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtdbzid.Name = "txtdbzid";
            this.txtdbzid.WatermarkText = "Id";
            // 
            // btnSaveAmc
            // 
            this.btnSaveAmc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveAmc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveAmc.Location = new System.Drawing.Point(522, 4);
            this.btnSaveAmc.Name = "btnSaveAmc";
            this.btnSaveAmc.Size = new System.Drawing.Size(80, 24);
            this.btnSaveAmc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveAmc.Text = "Sa&ve";
            this.btnSaveAmc.Click += new System.EventHandler(this.btnSaveAmc_Click);
            // 
            // tabControlPanel15
            // 
            this.tabControlPanel15.Controls.Add(this.dgvOnlineSupport);
            this.tabControlPanel15.Controls.Add(this.panelOnlieMsg);
            this.tabControlPanel15.Controls.Add(this.panelEx14);
            this.tabControlPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel15.Name = "tabControlPanel15";
            this.tabControlPanel15.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel15.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel15.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel15.Style.GradientAngle = 90;
            this.tabControlPanel15.TabItem = this.tabOnlieSupport;
            // 
            // tabOnlieSupport
            // 
            this.tabOnlieSupport.AttachedControl = this.tabControlPanel15;
            this.tabOnlieSupport.Name = "tabOnlieSupport";
            this.tabOnlieSupport.Text = "Online Support";
            this.tabOnlieSupport.Visible = false;
            // 
            // panelEx14
            // 
            this.panelEx14.Controls.Add(this.btnOnlineRefresh);
            this.panelEx14.Controls.Add(this.numDays);
            this.panelEx14.Controls.Add(this.labelX5);
            this.panelEx14.Controls.Add(this.textBoxX1);
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(756, 24);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx14.Style.GradientAngle = 90;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.WatermarkText = "Search";
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(45, 24);
            this.labelX5.Text = "Days :";
            // 
            // numDays
            // 
            this.numDays.Dock = System.Windows.Forms.DockStyle.Right;
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(50, 24);
            this.numDays.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // btnOnlineRefresh
            // 
            this.btnOnlineRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOnlineRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOnlineRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOnlineRefresh.Name = "btnOnlineRefresh";
            this.btnOnlineRefresh.Size = new System.Drawing.Size(80, 24);
            this.btnOnlineRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOnlineRefresh.Text = "&Refresh";
            this.btnOnlineRefresh.Click += new System.EventHandler(this.btnOnlineRefresh_Click);
            // 
            // panelOnlieMsg
            // 
            this.panelOnlieMsg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOnlieMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOnlieMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOnlieMsg.Name = "panelOnlieMsg";
            this.panelOnlieMsg.Size = new System.Drawing.Size(756, 22);
            this.panelOnlieMsg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOnlieMsg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelOnlieMsg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelOnlieMsg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOnlieMsg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOnlieMsg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOnlieMsg.Style.GradientAngle = 90;
            // 
            // dgvOnlineSupport
            // 
            this.dgvOnlineSupport.AllowUserToAddRows = false;
            this.dgvOnlineSupport.AllowUserToDeleteRows = false;
            this.dgvOnlineSupport.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvOnlineSupport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOnlineSupport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOnlineSupport.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvOnlineSupport.Name = "dgvOnlineSupport";
            this.dgvOnlineSupport.ReadOnly = true;
            this.dgvOnlineSupport.RowHeadersVisible = false;
            this.dgvOnlineSupport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOnlineSupport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOnlineSupport_CellDoubleClick);
            // 
            // tabControlPanel14
            // 
            this.tabControlPanel14.Controls.Add(this.panelCustMsg);
            this.tabControlPanel14.Controls.Add(this.panelCustSupp);
            this.tabControlPanel14.Controls.Add(this.PanelAmcFind);
            this.tabControlPanel14.Controls.Add(this.panelAdmin);
            this.tabControlPanel14.Controls.Add(this.panelAmcBottom);
            this.tabControlPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel14.Name = "tabControlPanel14";
            this.tabControlPanel14.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel14.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel14.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel14.Style.GradientAngle = 90;
            this.tabControlPanel14.TabItem = this.tabAdmin;
            // 
            // tabAdmin
            // 
            this.tabAdmin.AttachedControl = this.tabControlPanel14;
            this.tabAdmin.Name = "tabAdmin";
            this.tabAdmin.Text = "Admin";
            this.tabAdmin.Visible = false;
            // 
            // panelAmcBottom
            // 
            this.panelAmcBottom.Controls.Add(this.btnChkAll);
            this.panelAmcBottom.Controls.Add(this.btnCustSupp);
            this.panelAmcBottom.Controls.Add(this.btnAmcFind);
            this.panelAmcBottom.Controls.Add(this.btnAmcLogout);
            this.panelAmcBottom.Controls.Add(this.btnConnect);
            this.panelAmcBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAmcBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAmcBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAmcBottom.Name = "panelAmcBottom";
            this.panelAmcBottom.Size = new System.Drawing.Size(756, 26);
            this.panelAmcBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAmcBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAmcBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAmcBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAmcBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAmcBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAmcBottom.Style.GradientAngle = 90;
            this.panelAmcBottom.DoubleClick += new System.EventHandler(this.panelAmcBottom_DoubleClick);
            // 
            // btnConnect
            // 
            this.btnConnect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConnect.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(80, 26);
            this.btnConnect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConnect.Text = "&Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnAmcLogout
            // 
            this.btnAmcLogout.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAmcLogout.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAmcLogout.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAmcLogout.Name = "btnAmcLogout";
            this.btnAmcLogout.Size = new System.Drawing.Size(80, 26);
            this.btnAmcLogout.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAmcLogout.Text = "Log&out";
            this.btnAmcLogout.Visible = false;
            this.btnAmcLogout.Click += new System.EventHandler(this.btnAmcLogout_Click);
            // 
            // btnAmcFind
            // 
            this.btnAmcFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAmcFind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAmcFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAmcFind.Name = "btnAmcFind";
            this.btnAmcFind.Size = new System.Drawing.Size(80, 26);
            this.btnAmcFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAmcFind.Text = "&Find";
            this.btnAmcFind.Visible = false;
            this.btnAmcFind.Click += new System.EventHandler(this.btnAmcFind_Click);
            this.btnAmcFind.VisibleChanged += new System.EventHandler(this.btnAmcFind_VisibleChanged);
            // 
            // btnCustSupp
            // 
            this.btnCustSupp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCustSupp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCustSupp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCustSupp.Name = "btnCustSupp";
            this.btnCustSupp.Size = new System.Drawing.Size(120, 26);
            this.btnCustSupp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCustSupp.Text = "Customer &Support";
            this.btnCustSupp.Click += new System.EventHandler(this.btnCustSupp_Click);
            // 
            // btnChkAll
            // 
            this.btnChkAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChkAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChkAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnChkAll.Name = "btnChkAll";
            this.btnChkAll.Size = new System.Drawing.Size(80, 26);
            this.btnChkAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChkAll.Text = "Chec&k All";
            this.btnChkAll.Visible = false;
            this.btnChkAll.Click += new System.EventHandler(this.btnChkAll_Click);
            // 
            // panelAdmin
            // 
            this.panelAdmin.Controls.Add(this.lblAmcMsg);
            this.panelAdmin.Controls.Add(this.txtAmcUsrMsg);
            this.panelAdmin.Controls.Add(this.lblAmcUsrMsg);
            this.panelAdmin.Controls.Add(this.cmbAmcNoOfUsr);
            this.panelAdmin.Controls.Add(this.lblAmcNoOfUsr);
            this.panelAdmin.Controls.Add(this.cmbAmcYear);
            this.panelAdmin.Controls.Add(this.lblAmcYear);
            this.panelAdmin.Controls.Add(this.lblChkMsg);
            this.panelAdmin.Controls.Add(this.LblCheck);
            this.panelAdmin.Controls.Add(this.txtAmcDbzid);
            this.panelAdmin.Controls.Add(this.lblAmcDbzId);
            this.panelAdmin.Controls.Add(this.txtAmcUsrPwd);
            this.panelAdmin.Controls.Add(this.lblUsrPwd);
            this.panelAdmin.Controls.Add(this.cmbAmcUsr);
            this.panelAdmin.Controls.Add(this.lblUsrName);
            this.panelAdmin.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAdmin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAdmin.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAdmin.Name = "panelAdmin";
            this.panelAdmin.Size = new System.Drawing.Size(756, 150);
            this.panelAdmin.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAdmin.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAdmin.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAdmin.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAdmin.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAdmin.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAdmin.Style.GradientAngle = 90;
            this.panelAdmin.Click += new System.EventHandler(this.panelAdmin_Click);
            // 
            // lblUsrName
            // 
            this.lblUsrName.Location = new System.Drawing.Point(8, 10);
            this.lblUsrName.Name = "lblUsrName";
            this.lblUsrName.Size = new System.Drawing.Size(90, 16);
            this.lblUsrName.Text = "User :";
            // 
            // cmbAmcUsr
            // 
            this.cmbAmcUsr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmcUsr.FormattingEnabled = true;
            this.cmbAmcUsr.Location = new System.Drawing.Point(104, 8);
            this.cmbAmcUsr.Name = "cmbAmcUsr";
            this.cmbAmcUsr.Size = new System.Drawing.Size(200, 21);
            // 
            // lblUsrPwd
            // 
            this.lblUsrPwd.Location = new System.Drawing.Point(8, 36);
            this.lblUsrPwd.Name = "lblUsrPwd";
            this.lblUsrPwd.Size = new System.Drawing.Size(90, 16);
            this.lblUsrPwd.Text = "Password :";
            // 
            // txtAmcUsrPwd
            // 
            this.txtAmcUsrPwd.Location = new System.Drawing.Point(104, 34);
            this.txtAmcUsrPwd.Name = "txtAmcUsrPwd";
            this.txtAmcUsrPwd.PasswordChar = '*';
            this.txtAmcUsrPwd.Size = new System.Drawing.Size(200, 20);
            this.txtAmcUsrPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmcUsrPwd_KeyPress);
            // 
            // lblAmcDbzId
            // 
            this.lblAmcDbzId.Location = new System.Drawing.Point(8, 10);
            this.lblAmcDbzId.Name = "lblAmcDbzId";
            this.lblAmcDbzId.Size = new System.Drawing.Size(90, 16);
            this.lblAmcDbzId.Text = "Id :";
            this.lblAmcDbzId.Visible = false;
            // 
            // txtAmcDbzid
            // 
            this.txtAmcDbzid.Border.Class = "TextBoxBorder";
            this.txtAmcDbzid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmcDbzid.Location = new System.Drawing.Point(104, 8);
            this.txtAmcDbzid.Name = "txtAmcDbzid";
            this.txtAmcDbzid.Size = new System.Drawing.Size(200, 20);
            this.txtAmcDbzid.Visible = false;
            this.txtAmcDbzid.VisibleChanged += new System.EventHandler(this.txtAmcDbzid_VisibleChanged);
            // 
            // LblCheck
            // 
            this.LblCheck.Location = new System.Drawing.Point(312, 10);
            this.LblCheck.Name = "LblCheck";
            this.LblCheck.Size = new System.Drawing.Size(60, 16);
            this.LblCheck.Text = "Check";
            this.LblCheck.Visible = false;
            this.LblCheck.Click += new System.EventHandler(this.LblCheck_Click);
            this.LblCheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblCheck_LinkClicked);
            // 
            // lblChkMsg
            // 
            this.lblChkMsg.Location = new System.Drawing.Point(380, 10);
            this.lblChkMsg.Name = "lblChkMsg";
            this.lblChkMsg.Size = new System.Drawing.Size(360, 16);
            this.lblChkMsg.Text = "";
            // 
            // lblAmcYear
            // 
            this.lblAmcYear.Location = new System.Drawing.Point(8, 36);
            this.lblAmcYear.Name = "lblAmcYear";
            this.lblAmcYear.Size = new System.Drawing.Size(90, 16);
            this.lblAmcYear.Text = "Amc Year :";
            this.lblAmcYear.Visible = false;
            // 
            // cmbAmcYear
            // 
            this.cmbAmcYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmcYear.FormattingEnabled = true;
            this.cmbAmcYear.Location = new System.Drawing.Point(104, 34);
            this.cmbAmcYear.Name = "cmbAmcYear";
            this.cmbAmcYear.Size = new System.Drawing.Size(100, 21);
            this.cmbAmcYear.Visible = false;
            // 
            // lblAmcNoOfUsr
            // 
            this.lblAmcNoOfUsr.Location = new System.Drawing.Point(8, 62);
            this.lblAmcNoOfUsr.Name = "lblAmcNoOfUsr";
            this.lblAmcNoOfUsr.Size = new System.Drawing.Size(90, 16);
            this.lblAmcNoOfUsr.Text = "No. of Users :";
            this.lblAmcNoOfUsr.Visible = false;
            // 
            // cmbAmcNoOfUsr
            // 
            this.cmbAmcNoOfUsr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmcNoOfUsr.FormattingEnabled = true;
            this.cmbAmcNoOfUsr.Location = new System.Drawing.Point(104, 60);
            this.cmbAmcNoOfUsr.Name = "cmbAmcNoOfUsr";
            this.cmbAmcNoOfUsr.Size = new System.Drawing.Size(100, 21);
            this.cmbAmcNoOfUsr.Visible = false;
            // 
            // lblAmcUsrMsg
            // 
            this.lblAmcUsrMsg.Location = new System.Drawing.Point(8, 88);
            this.lblAmcUsrMsg.Name = "lblAmcUsrMsg";
            this.lblAmcUsrMsg.Size = new System.Drawing.Size(90, 16);
            this.lblAmcUsrMsg.Text = "Message :";
            this.lblAmcUsrMsg.Visible = false;
            // 
            // txtAmcUsrMsg
            // 
            this.txtAmcUsrMsg.Border.Class = "TextBoxBorder";
            this.txtAmcUsrMsg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAmcUsrMsg.Location = new System.Drawing.Point(104, 86);
            this.txtAmcUsrMsg.Name = "txtAmcUsrMsg";
            this.txtAmcUsrMsg.Size = new System.Drawing.Size(400, 20);
            this.txtAmcUsrMsg.Visible = false;
            // 
            // lblAmcMsg
            // 
            this.lblAmcMsg.Location = new System.Drawing.Point(8, 120);
            this.lblAmcMsg.Name = "lblAmcMsg";
            this.lblAmcMsg.Size = new System.Drawing.Size(600, 16);
            this.lblAmcMsg.Text = "";
            // 
            // PanelAmcFind
            // 
            this.PanelAmcFind.Controls.Add(this.dgvAmcFind);
            this.PanelAmcFind.Controls.Add(this.panelAmcDate);
            this.PanelAmcFind.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelAmcFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelAmcFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelAmcFind.Name = "PanelAmcFind";
            this.PanelAmcFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelAmcFind.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelAmcFind.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelAmcFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelAmcFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelAmcFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelAmcFind.Style.GradientAngle = 90;
            this.PanelAmcFind.Visible = false;
            // 
            // panelAmcDate
            // 
            this.panelAmcDate.Controls.Add(this.MskTDtAmc);
            this.panelAmcDate.Controls.Add(this.labelX3);
            this.panelAmcDate.Controls.Add(this.MskFDtAmc);
            this.panelAmcDate.Controls.Add(this.labelX2);
            this.panelAmcDate.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAmcDate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelAmcDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAmcDate.Name = "panelAmcDate";
            this.panelAmcDate.Size = new System.Drawing.Size(756, 24);
            this.panelAmcDate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelAmcDate.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelAmcDate.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelAmcDate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelAmcDate.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelAmcDate.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAmcDate.Style.GradientAngle = 90;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(45, 24);
            this.labelX2.Text = "From :";
            // 
            // MskFDtAmc
            // 
            this.MskFDtAmc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskFDtAmc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskFDtAmc.ButtonDropDown.Visible = true;
            this.MskFDtAmc.CustomFormat = "dd/MM/yyyy";
            this.MskFDtAmc.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskFDtAmc.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskFDtAmc.Name = "MskFDtAmc";
            this.MskFDtAmc.Size = new System.Drawing.Size(100, 24);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(35, 24);
            this.labelX3.Text = "To :";
            // 
            // MskTDtAmc
            // 
            this.MskTDtAmc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MskTDtAmc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MskTDtAmc.ButtonDropDown.Visible = true;
            this.MskTDtAmc.CustomFormat = "dd/MM/yyyy";
            this.MskTDtAmc.Dock = System.Windows.Forms.DockStyle.Left;
            this.MskTDtAmc.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.MskTDtAmc.Name = "MskTDtAmc";
            this.MskTDtAmc.Size = new System.Drawing.Size(100, 24);
            // 
            // dgvAmcFind
            // 
            this.dgvAmcFind.AllowUserToAddRows = false;
            this.dgvAmcFind.AllowUserToDeleteRows = false;
            this.dgvAmcFind.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvAmcFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAmcFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAmcFind.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvAmcFind.Name = "dgvAmcFind";
            this.dgvAmcFind.ReadOnly = true;
            this.dgvAmcFind.RowHeadersVisible = false;
            this.dgvAmcFind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAmcFind.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAmcFind_CellContentClick);
            // 
            // panelCustSupp
            // 
            this.panelCustSupp.Controls.Add(this.dgvSuppCust);
            this.panelCustSupp.Controls.Add(this.dgvCheckCust);
            this.panelCustSupp.Controls.Add(this.panelEx13);
            this.panelCustSupp.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCustSupp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCustSupp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCustSupp.Name = "panelCustSupp";
            this.panelCustSupp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCustSupp.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCustSupp.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCustSupp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCustSupp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCustSupp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCustSupp.Style.GradientAngle = 90;
            this.panelCustSupp.Visible = false;
            this.panelCustSupp.VisibleChanged += new System.EventHandler(this.panelCustSupp_VisibleChanged);
            // 
            // panelEx13
            // 
            this.panelEx13.Controls.Add(this.btnSuppCustClose);
            this.panelEx13.Controls.Add(this.lblSuptMsg);
            this.panelEx13.Controls.Add(this.txtSrchCustMsg);
            this.panelEx13.Controls.Add(this.txtCustSrch);
            this.panelEx13.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx13.Name = "panelEx13";
            this.panelEx13.Size = new System.Drawing.Size(756, 24);
            this.panelEx13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx13.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx13.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx13.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx13.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx13.Style.GradientAngle = 90;
            // 
            // txtCustSrch
            // 
            this.txtCustSrch.Border.Class = "TextBoxBorder";
            this.txtCustSrch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustSrch.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCustSrch.Name = "txtCustSrch";
            this.txtCustSrch.Size = new System.Drawing.Size(220, 24);
            this.txtCustSrch.WatermarkText = "Search customer";
            this.txtCustSrch.TextChanged += new System.EventHandler(this.txtCustSrch_TextChanged);
            // 
            // txtSrchCustMsg
            // 
            this.txtSrchCustMsg.Border.Class = "TextBoxBorder";
            this.txtSrchCustMsg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSrchCustMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSrchCustMsg.Name = "txtSrchCustMsg";
            this.txtSrchCustMsg.Size = new System.Drawing.Size(220, 24);
            this.txtSrchCustMsg.WatermarkText = "Search complaint";
            this.txtSrchCustMsg.TextChanged += new System.EventHandler(this.txtSrchCustMsg_TextChanged);
            // 
            // lblSuptMsg
            // 
            this.lblSuptMsg.BackgroundStyle.Class = "";
            this.lblSuptMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSuptMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSuptMsg.Name = "lblSuptMsg";
            this.lblSuptMsg.Text = "";
            // 
            // btnSuppCustClose
            // 
            this.btnSuppCustClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSuppCustClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSuppCustClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSuppCustClose.Name = "btnSuppCustClose";
            this.btnSuppCustClose.Size = new System.Drawing.Size(24, 24);
            this.btnSuppCustClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSuppCustClose.Text = "X";
            this.btnSuppCustClose.Click += new System.EventHandler(this.btnSuppCustClose_Click);
            // 
            // dgvCheckCust
            // 
            this.dgvCheckCust.AllowUserToAddRows = false;
            this.dgvCheckCust.AllowUserToDeleteRows = false;
            this.dgvCheckCust.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvCheckCust.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheckCust.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvCheckCust.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvCheckCust.Name = "dgvCheckCust";
            this.dgvCheckCust.ReadOnly = true;
            this.dgvCheckCust.RowHeadersVisible = false;
            this.dgvCheckCust.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckCust.Size = new System.Drawing.Size(756, 150);
            this.dgvCheckCust.Visible = false;
            this.dgvCheckCust.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCheckCust_CellDoubleClick);
            this.dgvCheckCust.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCheckCust_CellFormatting);
            // 
            // dgvSuppCust
            // 
            this.dgvSuppCust.AllowUserToAddRows = false;
            this.dgvSuppCust.AllowUserToDeleteRows = false;
            this.dgvSuppCust.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvSuppCust.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSuppCust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSuppCust.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvSuppCust.Name = "dgvSuppCust";
            this.dgvSuppCust.ReadOnly = true;
            this.dgvSuppCust.RowHeadersVisible = false;
            this.dgvSuppCust.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSuppCust.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSuppCust_CellDoubleClick);
            // 
            // panelCustMsg
            // 
            this.panelCustMsg.Controls.Add(this.txtCustMsg);
            this.panelCustMsg.Controls.Add(this.panelCustMsgDown);
            this.panelCustMsg.Controls.Add(this.panelCustOldMsg);
            this.panelCustMsg.Controls.Add(this.panelCustNameTown);
            this.panelCustMsg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCustMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCustMsg.Location = new System.Drawing.Point(150, 40);
            this.panelCustMsg.Name = "panelCustMsg";
            this.panelCustMsg.Size = new System.Drawing.Size(430, 230);
            this.panelCustMsg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCustMsg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCustMsg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCustMsg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCustMsg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCustMsg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCustMsg.Style.GradientAngle = 90;
            this.panelCustMsg.Visible = false;
            // 
            // panelCustNameTown
            // 
            this.panelCustNameTown.Controls.Add(this.btnCustMsgClose);
            this.panelCustNameTown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCustNameTown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCustNameTown.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCustNameTown.Name = "panelCustNameTown";
            this.panelCustNameTown.Size = new System.Drawing.Size(430, 24);
            this.panelCustNameTown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCustNameTown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCustNameTown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCustNameTown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCustNameTown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCustNameTown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCustNameTown.Style.GradientAngle = 90;
            this.panelCustNameTown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelCustNameTown_MouseDown);
            this.panelCustNameTown.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelCustNameTown_MouseMove);
            this.panelCustNameTown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelCustNameTown_MouseUp);
            // 
            // btnCustMsgClose
            // 
            this.btnCustMsgClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCustMsgClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCustMsgClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCustMsgClose.Name = "btnCustMsgClose";
            this.btnCustMsgClose.Size = new System.Drawing.Size(24, 24);
            this.btnCustMsgClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCustMsgClose.Text = "X";
            this.btnCustMsgClose.Click += new System.EventHandler(this.btnCustMsgClose_Click);
            // 
            // panelCustOldMsg
            // 
            this.panelCustOldMsg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCustOldMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCustOldMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCustOldMsg.Name = "panelCustOldMsg";
            this.panelCustOldMsg.Size = new System.Drawing.Size(430, 60);
            this.panelCustOldMsg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCustOldMsg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCustOldMsg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCustOldMsg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCustOldMsg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCustOldMsg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCustOldMsg.Style.GradientAngle = 90;
            // 
            // panelCustMsgDown
            // 
            this.panelCustMsgDown.Controls.Add(this.btnCustMsgSave);
            this.panelCustMsgDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelCustMsgDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelCustMsgDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCustMsgDown.Name = "panelCustMsgDown";
            this.panelCustMsgDown.Size = new System.Drawing.Size(430, 26);
            this.panelCustMsgDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelCustMsgDown.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelCustMsgDown.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelCustMsgDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelCustMsgDown.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelCustMsgDown.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelCustMsgDown.Style.GradientAngle = 90;
            // 
            // btnCustMsgSave
            // 
            this.btnCustMsgSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCustMsgSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCustMsgSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCustMsgSave.Name = "btnCustMsgSave";
            this.btnCustMsgSave.Size = new System.Drawing.Size(80, 26);
            this.btnCustMsgSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCustMsgSave.Text = "&Save";
            this.btnCustMsgSave.Click += new System.EventHandler(this.btnCustMsgSave_Click);
            // 
            // txtCustMsg
            // 
            this.txtCustMsg.Border.Class = "TextBoxBorder";
            this.txtCustMsg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCustMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustMsg.Multiline = true;
            this.txtCustMsg.Name = "txtCustMsg";
            this.txtCustMsg.WatermarkText = "Message";
            // 
            // tabControlPanel17
            // 
            this.tabControlPanel17.Controls.Add(this.PanelPrd);
            this.tabControlPanel17.Controls.Add(this.dgvMyOrdMst);
            this.tabControlPanel17.Controls.Add(this.DgvSendorders);
            this.tabControlPanel17.Controls.Add(this.panelEx16);
            this.tabControlPanel17.Controls.Add(this.btnsendordersave);
            this.tabControlPanel17.Controls.Add(this.panelOrdTop);
            this.tabControlPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel17.Name = "tabControlPanel17";
            this.tabControlPanel17.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel17.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel17.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel17.Style.GradientAngle = 90;
            this.tabControlPanel17.TabItem = this.tabItemSntOrd;
            // 
            // tabItemSntOrd
            // 
            this.tabItemSntOrd.AttachedControl = this.tabControlPanel17;
            this.tabItemSntOrd.Name = "tabItemSntOrd";
            this.tabItemSntOrd.Text = "Send Order";
            // 
            // panelOrdTop
            // 
            this.panelOrdTop.Controls.Add(this.btnOrdClear);
            this.panelOrdTop.Controls.Add(this.btnFindOrder);
            this.panelOrdTop.Controls.Add(this.txtInvUpload);
            this.panelOrdTop.Controls.Add(this.lblOrdAmt);
            this.panelOrdTop.Controls.Add(this.panelSendSuplName);
            this.panelOrdTop.Controls.Add(this.txtorderdisp);
            this.panelOrdTop.Controls.Add(this.lblOrderno);
            this.panelOrdTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOrdTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOrdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOrdTop.Name = "panelOrdTop";
            this.panelOrdTop.Size = new System.Drawing.Size(756, 26);
            this.panelOrdTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOrdTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelOrdTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelOrdTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOrdTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOrdTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOrdTop.Style.GradientAngle = 90;
            // 
            // lblOrderno
            // 
            this.lblOrderno.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOrderno.Name = "lblOrderno";
            this.lblOrderno.Size = new System.Drawing.Size(60, 26);
            this.lblOrderno.Text = "Order No :";
            this.lblOrderno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtorderdisp
            // 
            this.txtorderdisp.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtorderdisp.Name = "txtorderdisp";
            this.txtorderdisp.Size = new System.Drawing.Size(60, 26);
            this.txtorderdisp.Text = "";
            this.txtorderdisp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSendSuplName
            // 
            this.panelSendSuplName.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSendSuplName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSendSuplName.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSendSuplName.Name = "panelSendSuplName";
            this.panelSendSuplName.Size = new System.Drawing.Size(260, 26);
            this.panelSendSuplName.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSendSuplName.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSendSuplName.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSendSuplName.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSendSuplName.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSendSuplName.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSendSuplName.Style.GradientAngle = 90;
            // 
            // lblOrdAmt
            // 
            this.lblOrdAmt.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblOrdAmt.Name = "lblOrdAmt";
            this.lblOrdAmt.Size = new System.Drawing.Size(140, 26);
            this.lblOrdAmt.Text = "Order Amount :";
            this.lblOrdAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInvUpload
            // 
            this.txtInvUpload.Border.Class = "TextBoxBorder";
            this.txtInvUpload.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvUpload.ButtonCustom.Text = "...";
            this.txtInvUpload.ButtonCustom.Visible = true;
            this.txtInvUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInvUpload.Name = "txtInvUpload";
            this.txtInvUpload.WatermarkText = "Upload order file";
            this.txtInvUpload.ButtonCustomClick += new System.EventHandler(this.txtInvUpload_ButtonCustomClick);
            // 
            // btnFindOrder
            // 
            this.btnFindOrder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFindOrder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFindOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFindOrder.Name = "btnFindOrder";
            this.btnFindOrder.Size = new System.Drawing.Size(70, 26);
            this.btnFindOrder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFindOrder.Text = "&Find";
            this.btnFindOrder.Click += new System.EventHandler(this.btnFindOrder_Click);
            // 
            // btnOrdClear
            // 
            this.btnOrdClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrdClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrdClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOrdClear.Name = "btnOrdClear";
            this.btnOrdClear.Size = new System.Drawing.Size(70, 26);
            this.btnOrdClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOrdClear.Text = "C&lear";
            this.btnOrdClear.Click += new System.EventHandler(this.btnOrdClear_Click);
            // 
            // btnsendordersave
            // 
            this.btnsendordersave.Controls.Add(this.btnSaveOrder);
            this.btnsendordersave.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnsendordersave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsendordersave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnsendordersave.Name = "btnsendordersave";
            this.btnsendordersave.Size = new System.Drawing.Size(756, 26);
            this.btnsendordersave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnsendordersave.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.btnsendordersave.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.btnsendordersave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnsendordersave.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnsendordersave.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.btnsendordersave.Style.GradientAngle = 90;
            // 
            // btnSaveOrder
            // 
            this.btnSaveOrder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveOrder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaveOrder.Name = "btnSaveOrder";
            this.btnSaveOrder.Size = new System.Drawing.Size(100, 26);
            this.btnSaveOrder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveOrder.Text = "&Send Order";
            this.btnSaveOrder.Click += new System.EventHandler(this.btnSaveOrder_Click);
            // 
            // panelEx16
            // 
            this.panelEx16.Controls.Add(this.panelSuplPrds);
            this.panelEx16.Controls.Add(this.panelOrdSuplName);
            this.panelEx16.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx16.Name = "panelEx16";
            this.panelEx16.Size = new System.Drawing.Size(260, 300);
            this.panelEx16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx16.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx16.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx16.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx16.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx16.Style.GradientAngle = 90;
            // 
            // panelOrdSuplName
            // 
            this.panelOrdSuplName.Controls.Add(this.dgvOrdSuplSelect);
            this.panelOrdSuplName.Controls.Add(this.panelEx17);
            this.panelOrdSuplName.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelOrdSuplName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelOrdSuplName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOrdSuplName.Name = "panelOrdSuplName";
            this.panelOrdSuplName.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelOrdSuplName.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelOrdSuplName.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelOrdSuplName.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelOrdSuplName.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelOrdSuplName.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelOrdSuplName.Style.GradientAngle = 90;
            this.panelOrdSuplName.Visible = false;
            // 
            // panelEx17
            // 
            this.panelEx17.Controls.Add(this.txtOrdSendSuplName);
            this.panelEx17.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx17.Name = "panelEx17";
            this.panelEx17.Size = new System.Drawing.Size(260, 24);
            this.panelEx17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx17.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx17.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx17.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx17.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx17.Style.GradientAngle = 90;
            // 
            // txtOrdSendSuplName
            // 
            this.txtOrdSendSuplName.Border.Class = "TextBoxBorder";
            this.txtOrdSendSuplName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOrdSendSuplName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrdSendSuplName.Name = "txtOrdSendSuplName";
            this.txtOrdSendSuplName.WatermarkText = "Supplier name";
            this.txtOrdSendSuplName.TextChanged += new System.EventHandler(this.txtOrdSendSuplName_TextChanged);
            this.txtOrdSendSuplName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrdSendSuplName_KeyDown);
            this.txtOrdSendSuplName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrdSendSuplName_KeyPress);
            // 
            // dgvOrdSuplSelect
            // 
            this.dgvOrdSuplSelect.AllowUserToAddRows = false;
            this.dgvOrdSuplSelect.AllowUserToDeleteRows = false;
            this.dgvOrdSuplSelect.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvOrdSuplSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrdSuplSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrdSuplSelect.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvOrdSuplSelect.Name = "dgvOrdSuplSelect";
            this.dgvOrdSuplSelect.ReadOnly = true;
            this.dgvOrdSuplSelect.RowHeadersVisible = false;
            this.dgvOrdSuplSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrdSuplSelect.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrdSuplSelect_CellContentClick);
            // 
            // panelSuplPrds
            // 
            this.panelSuplPrds.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSuplPrds.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelSuplPrds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSuplPrds.Name = "panelSuplPrds";
            this.panelSuplPrds.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSuplPrds.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSuplPrds.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelSuplPrds.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSuplPrds.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSuplPrds.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSuplPrds.Style.GradientAngle = 90;
            this.panelSuplPrds.Visible = false;
            // 
            // DgvSendorders
            // 
            this.DgvSendorders.AllowUserToAddRows = true;
            this.DgvSendorders.AllowUserToDeleteRows = false;
            this.DgvSendorders.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DgvSendorders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSendorders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colSlno,
                this.ColDbzrId,
                this.ColSysprd,
                this.ColOrddt,
                this.ColPrdName,
                this.ColPrdPack,
                this.ColRate,
                this.ColQty,
                this.ColFree,
                this.ColToid,
                this.ColOrdNo,
                this.ColStkPos,
                this.ColIde});
            this.DgvSendorders.ContextMenuStrip = this.cMenuAddRowOrd;
            this.DgvSendorders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvSendorders.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DgvSendorders.Name = "DgvSendorders";
            this.DgvSendorders.RowHeadersVisible = false;
            this.DgvSendorders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvSendorders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvSendorders.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSendorders_CellEndEdit);
            this.DgvSendorders.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgvSendorders_KeyPress);
            this.DgvSendorders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DgvSendorders_KeyUp);
            this.DgvSendorders.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DgvSendorders_RowPostPaint);
            this.DgvSendorders.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvOrdPrd_RowsAdded);
            // 
            // colSlno
            // 
            this.colSlno.HeaderText = "Sl No";
            this.colSlno.Name = "colSlno";
            this.colSlno.ReadOnly = true;
            this.colSlno.Width = 40;
            // 
            // ColDbzrId
            // 
            this.ColDbzrId.HeaderText = "DbzrId";
            this.ColDbzrId.Name = "ColDbzrId";
            this.ColDbzrId.ReadOnly = true;
            this.ColDbzrId.Visible = false;
            this.ColDbzrId.Width = 60;
            // 
            // ColSysprd
            // 
            this.ColSysprd.HeaderText = "Sysprd";
            this.ColSysprd.Name = "ColSysprd";
            this.ColSysprd.ReadOnly = true;
            this.ColSysprd.Visible = false;
            this.ColSysprd.Width = 60;
            // 
            // ColOrddt
            // 
            this.ColOrddt.HeaderText = "Order Date";
            this.ColOrddt.Name = "ColOrddt";
            this.ColOrddt.ReadOnly = true;
            this.ColOrddt.Visible = false;
            this.ColOrddt.Width = 80;
            // 
            // ColPrdName
            // 
            this.ColPrdName.HeaderText = "Product";
            this.ColPrdName.Name = "ColPrdName";
            this.ColPrdName.ReadOnly = true;
            this.ColPrdName.Width = 220;
            // 
            // ColPrdPack
            // 
            this.ColPrdPack.HeaderText = "Pack";
            this.ColPrdPack.Name = "ColPrdPack";
            this.ColPrdPack.ReadOnly = true;
            this.ColPrdPack.Width = 70;
            // 
            // ColRate
            // 
            this.ColRate.HeaderText = "Rate";
            this.ColRate.Name = "ColRate";
            this.ColRate.Width = 70;
            // 
            // ColQty
            // 
            this.ColQty.HeaderText = "Qty";
            this.ColQty.Name = "ColQty";
            this.ColQty.Width = 60;
            // 
            // ColFree
            // 
            this.ColFree.HeaderText = "Free";
            this.ColFree.Name = "ColFree";
            this.ColFree.Width = 60;
            // 
            // ColToid
            // 
            this.ColToid.HeaderText = "Toid";
            this.ColToid.Name = "ColToid";
            this.ColToid.ReadOnly = true;
            this.ColToid.Visible = false;
            this.ColToid.Width = 60;
            // 
            // ColOrdNo
            // 
            this.ColOrdNo.HeaderText = "Order No";
            this.ColOrdNo.Name = "ColOrdNo";
            this.ColOrdNo.ReadOnly = true;
            this.ColOrdNo.Visible = false;
            this.ColOrdNo.Width = 60;
            // 
            // ColStkPos
            // 
            this.ColStkPos.HeaderText = "Stock";
            this.ColStkPos.Name = "ColStkPos";
            this.ColStkPos.ReadOnly = true;
            this.ColStkPos.Width = 70;
            // 
            // ColIde
            // 
            this.ColIde.HeaderText = "Ide";
            this.ColIde.Name = "ColIde";
            this.ColIde.ReadOnly = true;
            this.ColIde.Visible = false;
            this.ColIde.Width = 60;
            // 
            // dgvMyOrdMst
            // 
            this.dgvMyOrdMst.AllowUserToAddRows = false;
            this.dgvMyOrdMst.AllowUserToDeleteRows = false;
            this.dgvMyOrdMst.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvMyOrdMst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMyOrdMst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMyOrdMst.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvMyOrdMst.Name = "dgvMyOrdMst";
            this.dgvMyOrdMst.ReadOnly = true;
            this.dgvMyOrdMst.RowHeadersVisible = false;
            this.dgvMyOrdMst.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMyOrdMst.Visible = false;
            this.dgvMyOrdMst.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMyOrdMst_CellDoubleClick);
            this.dgvMyOrdMst.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvMyOrdMst_RowPostPaint);
            this.dgvMyOrdMst.VisibleChanged += new System.EventHandler(this.dgvMyOrdMst_VisibleChanged);
            // 
            // cMenuAddRowOrd
            // 
            this.cMenuAddRowOrd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem2});
            this.cMenuAddRowOrd.Name = "cMenuAddRowOrd";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Add Product";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // PanelPrd
            // 
            this.PanelPrd.Controls.Add(this.DGV_Prd);
            this.PanelPrd.Controls.Add(this.PanelStkDtl2);
            this.PanelPrd.Controls.Add(this.PanelStockDetl);
            this.PanelPrd.Controls.Add(this.txt_prdName);
            this.PanelPrd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelPrd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelPrd.Location = new System.Drawing.Point(200, 30);
            this.PanelPrd.Name = "PanelPrd";
            this.PanelPrd.Size = new System.Drawing.Size(440, 260);
            this.PanelPrd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelPrd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelPrd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelPrd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelPrd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelPrd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelPrd.Style.GradientAngle = 90;
            this.PanelPrd.Visible = false;
            // 
            // txt_prdName
            // 
            this.txt_prdName.Border.Class = "TextBoxBorder";
            this.txt_prdName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_prdName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_prdName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_prdName.Name = "txt_prdName";
            this.txt_prdName.WatermarkText = "Product name";
            this.txt_prdName.Enter += new System.EventHandler(this.txt_prdName_Enter);
            this.txt_prdName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_prdName_KeyDown);
            this.txt_prdName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_prdName_KeyPress);
            this.txt_prdName.TextChanged += new System.EventHandler(this.txt_prdName_TextChanged);
            // 
            // PanelStockDetl
            // 
            this.PanelStockDetl.Controls.Add(this.panel3);
            this.PanelStockDetl.Controls.Add(this.panel5);
            this.PanelStockDetl.Controls.Add(this.panel4);
            this.PanelStockDetl.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStockDetl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStockDetl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStockDetl.Name = "PanelStockDetl";
            this.PanelStockDetl.Size = new System.Drawing.Size(440, 22);
            this.PanelStockDetl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStockDetl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelStockDetl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelStockDetl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStockDetl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStockDetl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStockDetl.Style.GradientAngle = 90;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblMfg);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            // 
            // lblMfg
            // 
            this.lblMfg.BackgroundStyle.Class = "";
            this.lblMfg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Text = "";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblStock);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(120, 22);
            // 
            // lblStock
            // 
            this.lblStock.BackgroundStyle.Class = "";
            this.lblStock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Name = "lblStock";
            this.lblStock.Text = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblRack);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(80, 22);
            // 
            // lblRack
            // 
            this.lblRack.BackgroundStyle.Class = "";
            this.lblRack.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRack.Name = "lblRack";
            this.lblRack.Text = "";
            // 
            // PanelStkDtl2
            // 
            this.PanelStkDtl2.Controls.Add(this.panel7);
            this.PanelStkDtl2.Controls.Add(this.panel6);
            this.PanelStkDtl2.Controls.Add(this.panel8);
            this.PanelStkDtl2.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelStkDtl2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelStkDtl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelStkDtl2.Name = "PanelStkDtl2";
            this.PanelStkDtl2.Size = new System.Drawing.Size(440, 40);
            this.PanelStkDtl2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelStkDtl2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelStkDtl2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelStkDtl2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelStkDtl2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelStkDtl2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelStkDtl2.Style.GradientAngle = 90;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtPrdRemrk);
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            // 
            // txtPrdRemrk
            // 
            this.txtPrdRemrk.Border.Class = "TextBoxBorder";
            this.txtPrdRemrk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrdRemrk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrdRemrk.Multiline = true;
            this.txtPrdRemrk.Name = "txtPrdRemrk";
            this.txtPrdRemrk.ReadOnly = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblTaxP);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(80, 40);
            // 
            // lblTaxP
            // 
            this.lblTaxP.BackgroundStyle.Class = "";
            this.lblTaxP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTaxP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaxP.Name = "lblTaxP";
            this.lblTaxP.Text = "";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.labelX13);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(60, 40);
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Name = "labelX13";
            this.labelX13.Text = "";
            // 
            // DGV_Prd
            // 
            this.DGV_Prd.AllowUserToAddRows = false;
            this.DGV_Prd.AllowUserToDeleteRows = false;
            this.DGV_Prd.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.DGV_Prd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Prd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Prd.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.DGV_Prd.Name = "DGV_Prd";
            this.DGV_Prd.ReadOnly = true;
            this.DGV_Prd.RowHeadersVisible = false;
            this.DGV_Prd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_Prd.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_Prd_CellFormatting);
            // 
            // DispBobl
            // 
            this.DispBobl.Icon = System.Drawing.SystemIcons.Application;
            this.DispBobl.Text = "Search";
            this.DispBobl.Visible = true;
            this.DispBobl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DispBobl_MouseClick);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerSearchFlg
            // 
            this.timerSearchFlg.Interval = 500;
            this.timerSearchFlg.Tick += new System.EventHandler(this.timerSearchFlg_Tick);
            // 
            // TimerDispInv
            // 
            this.TimerDispInv.Interval = 1000;
            // 
            // SearchPrd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.KeyPreview = true;
            this.Name = "SearchPrd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Search";
            this.Controls.Add(this.panelBg);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchPrd_FormClosing);
            this.Load += new System.EventHandler(this.SearchPrd_Load);
            this.Shown += new System.EventHandler(this.SearchPrd_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SearchPrd_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSprd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSentInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSmsHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnlineSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAmcFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuppCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrdSuplSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSendorders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMyOrdMst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Prd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabItemSentOrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskFDtAmc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MskTDtAmc)).EndInit();
            this.CMenuInv.ResumeLayout(false);
            this.CntmFevorite.ResumeLayout(false);
            this.cMenuAddRowOrd.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.PanelStkDtl2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.PanelStockDetl.ResumeLayout(false);
            this.PanelPrd.ResumeLayout(false);
            this.panelEx17.ResumeLayout(false);
            this.panelOrdSuplName.ResumeLayout(false);
            this.panelEx16.ResumeLayout(false);
            this.btnsendordersave.ResumeLayout(false);
            this.panelOrdTop.ResumeLayout(false);
            this.tabControlPanel17.ResumeLayout(false);
            this.panelCustMsgDown.ResumeLayout(false);
            this.panelCustNameTown.ResumeLayout(false);
            this.panelCustMsg.ResumeLayout(false);
            this.panelEx13.ResumeLayout(false);
            this.panelCustSupp.ResumeLayout(false);
            this.panelAmcDate.ResumeLayout(false);
            this.PanelAmcFind.ResumeLayout(false);
            this.panelAdmin.ResumeLayout(false);
            this.panelAmcBottom.ResumeLayout(false);
            this.tabControlPanel14.ResumeLayout(false);
            this.panelEx14.ResumeLayout(false);
            this.tabControlPanel15.ResumeLayout(false);
            this.panelAmcDbzId.ResumeLayout(false);
            this.panelAmc.ResumeLayout(false);
            this.panelMsgCont.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.expanelMsg1.ResumeLayout(false);
            this.tabControlPanel12.ResumeLayout(false);
            this.panelAwacsUsrid.ResumeLayout(false);
            this.panelAwacsTop.ResumeLayout(false);
            this.tabControlPanel10.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelSmsLink.ResumeLayout(false);
            this.panelSms.ResumeLayout(false);
            this.panelSmsHistRows.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelEx10.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            this.panelSmsHistSrch.ResumeLayout(false);
            this.tabControlPanel13.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panelDszIds.ResumeLayout(false);
            this.exPanel1.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.tabChatRoom.ResumeLayout(false);
            this.panelExOrdr.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panelExPda.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.panelDelInv.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelSentInvSrch.ResumeLayout(false);
            this.tabControlPanel11.ResumeLayout(false);
            this.panelExIBtn.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panelSBtn.ResumeLayout(false);
            this.panelSrch1.ResumeLayout(false);
            this.tabControlPanel9.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.panelSrch2.ResumeLayout(false);
            this.panelItemSrch.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabItemSentOrd.ResumeLayout(false);
            this.panelProg.ResumeLayout(false);
            this.panelBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
