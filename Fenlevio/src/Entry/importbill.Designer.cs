namespace Fenlevio.Entry
{
    public partial class importbill : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPrdFetch;
        private DevComponents.DotNetBar.PanelEx Panel_StockInfo;
        private DevComponents.DotNetBar.PanelEx PanelStkTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panel_Check;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkKeepStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTaxBDisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAlwDisc;
        private DevComponents.Editors.IntegerInput txtUnit;
        private DevComponents.Editors.IntegerInput txtBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSRack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbGrpName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUBarcode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPack;
        private DevComponents.DotNetBar.PanelEx PanelStkButton;
        private DevComponents.DotNetBar.ButtonX btnSavePrd;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.PanelEx panelPrdTop1;
        private DevComponents.DotNetBar.ButtonX btnPrdClose;
        private DevComponents.DotNetBar.ExpandablePanel exPanFormula;
        private DevComponents.DotNetBar.PanelEx panel_RateOn;
        private System.Windows.Forms.GroupBox grpBox_Rate2;
        private DevComponents.Editors.DoubleInput txtR2Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR2Rt;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private System.Windows.Forms.GroupBox grpBox_Rate1;
        private DevComponents.Editors.DoubleInput txtR1Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR1Rt;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem11;
        private System.Windows.Forms.GroupBox grpBox_TrRate;
        private DevComponents.Editors.DoubleInput txtTrnRt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTrRt;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private System.Windows.Forms.GroupBox grpBox_StkRate;
        private DevComponents.Editors.DoubleInput txtStkrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStkRt;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private System.Windows.Forms.GroupBox grpBox_SaleRate;
        private DevComponents.Editors.DoubleInput txtSlrt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSRt;
        private DevComponents.Editors.ComboItem citemPur;
        private DevComponents.Editors.ComboItem citemMRP;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox grpBox_Purch;
        private DevComponents.Editors.DoubleInput txtPurch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPRt;
        private DevComponents.Editors.ComboItem comboItem27;
        private System.Windows.Forms.GroupBox grpBox_Mrp;
        private DevComponents.Editors.DoubleInput txtMrp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMRt;
        private DevComponents.Editors.ComboItem comboFormlPur;
        private System.Windows.Forms.GroupBox grpBox_Rate3;
        private DevComponents.Editors.DoubleInput txtR3Rt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbR3Rt;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInvUpld;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvCust;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvprd;
        private DevComponents.DotNetBar.PanelEx PanelManufacture;
        private DevComponents.DotNetBar.PanelEx PanelMfg;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMfgName1;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvMfg;
        private DevComponents.DotNetBar.PanelEx PanelMButton;
        private DevComponents.DotNetBar.ButtonX btnNewMfg;
        private DevComponents.DotNetBar.ButtonX btnEditMfg;
        private DevComponents.DotNetBar.ButtonX btnMCancel;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.PanelEx panelSelectSupl;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSelectSupl;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnSuplClose;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.PanelEx panelBottom;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchSuplName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchPrdName;
        private DevComponents.DotNetBar.PanelEx panelPrdDown;
        private DevComponents.DotNetBar.PanelEx panelPrdSrchMfg;
        private DevComponents.DotNetBar.PanelEx panelPrdSrchTax;
        private DevComponents.DotNetBar.PanelEx panelPrdSrchRack;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbInvFormat;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHSNCode;
        private DevComponents.DotNetBar.PanelEx panelChallan;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvChallanDtls;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvChallanInv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChalCheck;
        private DevComponents.DotNetBar.PanelEx panelChalnTop;
        private DevComponents.DotNetBar.PanelEx panelChalnDown;
        private DevComponents.DotNetBar.ButtonX btnAddChallan;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChalDtlsCheck;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn clmChlanSysrec;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ClmBatchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPtaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSysPrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSlno;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmpack;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmHsn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChkBills;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSuplName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSuplTown;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSuplId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChalanBills;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSuplName;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
