namespace Fenlevio.LoginFrm
{
    partial class MenuForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Drawing.Point dragposition;

        private System.Windows.Forms.ToolStripStatusLabel StatusLblXY;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ItemContainer itemContainer9;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
        private DevComponents.DotNetBar.ItemContainer itemContainer10;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ItemContainer itemContainer11;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ItemPanel itemPanel4;
        private DevComponents.DotNetBar.ExpandablePanel QPanel;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel5;
        private DevComponents.DotNetBar.ItemPanel itemPanel5;
        internal DevComponents.DotNetBar.TabControl tabControl1;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ItemContainer itemContainer20;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.PanelEx panelEntry;
        private System.Windows.Forms.LinkLabel lblBankGrid;
        private System.Windows.Forms.LinkLabel lblLbrBill;
        private System.Windows.Forms.LinkLabel lblPayment;
        private System.Windows.Forms.LinkLabel lblPur;
        private System.Windows.Forms.LinkLabel lblSale;
        private System.Windows.Forms.LinkLabel lblReceipt;
        private System.Windows.Forms.LinkLabel lblCashBook;
        private System.Windows.Forms.LinkLabel LblBank;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel4;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel3;
        private DevComponents.DotNetBar.PanelEx panelAdmin;
        private System.Windows.Forms.LinkLabel lblPrdMast;
        private System.Windows.Forms.LinkLabel lblPtyMast;
        private System.Windows.Forms.LinkLabel lblFMast;
        private DevComponents.DotNetBar.PanelEx panelRpt;
        private System.Windows.Forms.LinkLabel lblPtyLeg;
        private System.Windows.Forms.LinkLabel lblStkStmt;
        private System.Windows.Forms.LinkLabel lblGenLeg;
        private System.Windows.Forms.LinkLabel lblOrderEntry;
        private System.Windows.Forms.NotifyIcon DispBobl;
        private System.Windows.Forms.Timer timerBaloon;
        private System.Windows.Forms.LinkLabel lblPurOrderEntry;
        private System.Windows.Forms.Timer timerUpdApplication;
        private System.Windows.Forms.LinkLabel lblPurReturn;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.PanelEx panelBkp;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.ButtonX btnClose1;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.PanelEx panelDate;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private System.Windows.Forms.LinkLabel lblSalesAnalysis;
        private DevComponents.DotNetBar.PanelEx panelUtl;
        private System.Windows.Forms.LinkLabel lnkUpdate;
        private System.Windows.Forms.LinkLabel lblRefresh;
        private System.Windows.Forms.ContextMenuStrip cMenu1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnPreview;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem supportsRequestToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBatchBarcode;
        private DevComponents.DotNetBar.PanelEx panelChangeRate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChngBarcdRate;
        private DevComponents.DotNetBar.PanelEx panelTopBarcdRate;
        private DevComponents.DotNetBar.ButtonX btnRateClose;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.ButtonX btnSaveRate;
        private DevComponents.DotNetBar.ButtonX btnCancelRate;
        private DevComponents.DotNetBar.PanelEx panelNewRate;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelOldRate;
        private DevComponents.DotNetBar.LabelX lblOldRate;
        private DevComponents.Editors.DoubleInput dblNewRate;
        private DevComponents.Editors.DoubleInput dblOldRate;
        private System.Windows.Forms.LinkLabel linkKOT;
        private System.Windows.Forms.LinkLabel linkBarCodePrint;
        private System.Windows.Forms.LinkLabel lblPos;
        private System.Windows.Forms.LinkLabel lblTaxInfo;
        private System.Windows.Forms.LinkLabel lblStkGroup;
        private System.Windows.Forms.LinkLabel lblChngPwd;
        private DevComponents.DotNetBar.PanelEx PanelUsr;
        private DevComponents.DotNetBar.PanelEx PanelPeOrdTop;
        private DevComponents.DotNetBar.PanelEx panelPtyDown;
        private DevComponents.DotNetBar.ButtonX btnPrintUsr;
        private DevComponents.DotNetBar.ButtonX btnPrntClose;
        private DevComponents.DotNetBar.PanelEx pnlUsrSales;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVusr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDgvSrch;
        private System.Windows.Forms.LinkLabel lblJournalEntry;
        private System.Windows.Forms.LinkLabel lblStockAdj;
        private System.Windows.Forms.LinkLabel lblSingleSale;
        private System.Windows.Forms.LinkLabel lblPurChalan;
        private System.Windows.Forms.LinkLabel lblPurRtnAllPrty;
        private DevComponents.DotNetBar.PanelEx palenRadio;
        private System.Windows.Forms.RadioButton radioAllSupplier;
        private System.Windows.Forms.RadioButton radioSelectSupplier;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectP;
        private System.Windows.Forms.LinkLabel lblLocalSales;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.LinkLabel lblPrdAnalysis;
        private DevComponents.DotNetBar.PanelEx panelDown;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.LinkLabel lblBillToBill;
        private System.Windows.Forms.LinkLabel linkSaleOnline;
        private System.Windows.Forms.CheckBox chkSaleManIndv;
        private System.Windows.Forms.ToolStripMenuItem cmenuIndex;
        private DevComponents.DotNetBar.PanelEx panelDashBoard;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput mskToDtRpt;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput mskFrmDtRpt;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelChat;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.LinkLabel lnkShortExp;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.ToolStripMenuItem notepadToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX btnDashBoardClose;
        private System.Windows.Forms.ToolStripMenuItem downloadFormatsToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkGoodsIssueF;
        internal System.Windows.Forms.MainMenu mnuMenu;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

    }
}
