namespace Fenlevio.Reports
{
    public partial class CounterCheckOut : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnInvoicePrint;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSales;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcard;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcrd;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcash;
        private DevComponents.DotNetBar.PanelEx panelCl;
        private DevComponents.Editors.DoubleInput txtCashTot;
        private DevComponents.Editors.DoubleInput txtSchmeCrTot;
        private DevComponents.Editors.DoubleInput txtCardTot;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX lblmsg;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.PanelEx panelTopRight;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUpldData;
        private DevComponents.DotNetBar.PanelEx PanelUsr;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVusr;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelectP;
        private DevComponents.DotNetBar.PanelEx PanelPeOrdTop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.PanelEx panelPtyDown;
        private DevComponents.DotNetBar.ButtonX btnPrintUsr;
        private DevComponents.DotNetBar.ButtonX btnPrntClose;
        private DevComponents.DotNetBar.PanelEx panelPataint;
        private DevComponents.DotNetBar.PanelEx panelPt1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUrnNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPataintName;
        private DevComponents.DotNetBar.PanelEx panelPbtn;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPatient;
        private DevComponents.DotNetBar.ButtonX btnPPreview;
        private DevComponents.DotNetBar.ButtonX btnCancelTrn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillName;
        private DevComponents.DotNetBar.PanelEx panelPTop;
        private DevComponents.DotNetBar.LabelX labPMsr;
        private DevComponents.DotNetBar.ButtonX btnPtopClose;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem userWiseSaleDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem dateWiseStocksToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem machineWiseSaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem pataintWiseSaleDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChallan;
        private DevComponents.DotNetBar.ButtonX btnInvTranDtls;
        private DevComponents.DotNetBar.ButtonX btnBillwisePrint;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChk;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn ColStatus;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPatient;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDoctorName;
        private DevComponents.DotNetBar.PanelEx panelModify;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.ButtonX BtnSaveTrn;
        private DevComponents.DotNetBar.ButtonX BtnTran;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.PanelEx panelSetTax;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTranType;
        private DevComponents.Editors.ComboItem CmbCredit;
        private DevComponents.Editors.ComboItem CmbCash;
        private DevComponents.Editors.ComboItem CmbCard;
        private DevComponents.Editors.ComboItem CmbUpi;
        private DevComponents.DotNetBar.PanelEx panelTaxGripTop;
        private DevComponents.DotNetBar.ButtonX btnTaxGridClose;
        private DevComponents.DotNetBar.PanelEx panelRight;
        private DevComponents.DotNetBar.PanelEx panelSaleDetails;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSaleDtls;
        private DevComponents.DotNetBar.PanelEx panelPrevSaleDtl;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPrevSaleDtls;
        private DevComponents.DotNetBar.PanelEx panel;
        private DevComponents.DotNetBar.ButtonX btnScmDtlClose;
        private DevComponents.DotNetBar.PanelEx panelSchemeMob;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSchemeMob;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelOtp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOpt;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX lblScmBillNo;
        private DevComponents.DotNetBar.LabelX lblScmBillDate;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX lblScmBillAmt;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput txtdscScheme;
        private DevComponents.Editors.DoubleInput dblSchmDiscAmt;
        private System.Drawing.Point dragposition;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
