namespace Fenlevio.Entry
{
    partial class LabourBill
    {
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
        #region Windows Form Designer generated code

        private DevComponents.DotNetBar.PanelEx paneltop;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Lic1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_TIN1;
        private System.Windows.Forms.TextBox txtPartyName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcash;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpan;
        private DevComponents.DotNetBar.Controls.TextBoxX txttown;
        private DevComponents.DotNetBar.Controls.TextBoxX txtadd;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.Editors.DoubleInput txttot;
        private DevComponents.Editors.DoubleInput txtdsc;
        private DevComponents.DotNetBar.Controls.TextBoxX txttras;
        private System.Windows.Forms.Panel PanelFind;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLabourDtl;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnote;
        private DevComponents.Editors.IntegerInput txtrt;
        private DevComponents.DotNetBar.PanelEx panelgrid;
        private DevComponents.DotNetBar.PanelEx panelend;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvLabour;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbcrd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbill;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtInvDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtJobDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColParticulars;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSysno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSysrec;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cdt;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        #endregion
    }
}
