namespace Fenlevio.Entry
{
    public partial class bankentry : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panelFormTop;
        private System.Windows.Forms.Panel panelDetails;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskDate1;
        private System.Windows.Forms.TextBox txtremarks;
        private DevComponents.Editors.DoubleInput dblDeposite;
        private DevComponents.Editors.DoubleInput dbBnkChrg;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX LblXAdd1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.Editors.DoubleInput dblWithdraw;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX brnDelete;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFname;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvParty;
        private DevComponents.DotNetBar.ButtonX btnprint;
        private System.Windows.Forms.TextBox txtVchNo;
        private System.Windows.Forms.ContextMenuStrip cntxMenuSort1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem dateWiseSortToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem refreshDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.LabelX lblmsg;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelBottom;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX lblSysno;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private System.Windows.Forms.Panel panel4;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvX1;
        private System.Windows.Forms.Panel panelFindTop;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private System.Windows.Forms.ContextMenuStrip cmDifBank;
        private System.Windows.Forms.ToolStripMenuItem toolSaveBank;
        private System.Windows.Forms.Panel panelLegerDtls;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvXFind;
        private DevComponents.DotNetBar.ButtonX btnChkPrint;
        private DevComponents.DotNetBar.PanelEx panelBillToBillTop;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn nodays;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColInvAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCumAmt;
        private DevComponents.DotNetBar.PanelEx panelGst;
        private DevComponents.DotNetBar.PanelEx panelGstTop;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvGst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTaxDescription;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHsn;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColActualAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCsgt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColIgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCess;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxrate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGst;
        private DevComponents.DotNetBar.LabelX labelX12;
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

        #region Windows Form Designer generated code
        #endregion
    }
}
