namespace Fenlevio.Entry {
    public partial class Receipt : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private DevComponents.DotNetBar.PanelEx panelRecept;
        private System.Windows.Forms.Panel panelHead;
        private System.Windows.Forms.Panel panelTop;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.Panel panelBtn;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private System.Windows.Forms.Panel panelDgv;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CmbSelectX;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private System.Windows.Forms.ContextMenuStrip cntxMenuSort1;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private System.Windows.Forms.ToolStripMenuItem refreshDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem uploadDataToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvRecept;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX brnDelete;
        private System.Windows.Forms.ContextMenuStrip cmDifReceipt;
        private System.Windows.Forms.ToolStripMenuItem toolSaveBank;
        private System.Windows.Forms.Panel panelLegerDtls;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvXFind;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.Editors.DoubleInput dblPayment;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput dbDisc;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtremarks;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSalesMan;
        private DevComponents.DotNetBar.LabelX lblSman;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtVchNo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX LblXAdd1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFname;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox lblSysno;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskDate1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx PanelSalesMan;
        private DevComponents.DotNetBar.PanelEx PanelSales;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX lblMessage;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMessage;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSaleMName;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSalesMan;
        private DevComponents.DotNetBar.PanelEx PanelSMButton;
        private DevComponents.DotNetBar.ButtonX btnCancelSM;
        private DevComponents.DotNetBar.ButtonX btnNewSM;
        private DevComponents.DotNetBar.ButtonX btnEditSM;
        private System.Windows.Forms.Panel panel9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn NoDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColInvAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCumAmt;
    }
}
