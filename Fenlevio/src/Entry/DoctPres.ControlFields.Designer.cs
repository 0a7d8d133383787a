namespace Fenlevio.Entry
{
    partial class DoctPres
    {
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.DotNetBar.PanelEx panelInvMast;
        private DevComponents.DotNetBar.PanelEx PanelParty;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVSaleInv;
        private DevComponents.DotNetBar.PanelEx PanelPrd;
        private DevComponents.DotNetBar.LabelX lblInvDiry;
        private DevComponents.DotNetBar.PanelEx PanelStkDtlB;
        private System.Windows.Forms.Panel PanelFind;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvsale;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfind;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGender;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSysrec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSysno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAlDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxOnRt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxAftDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxBfDis;
        private System.Windows.Forms.DataGridViewTextBoxColumn Coltaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStype;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPacking;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrdCode;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHsn;
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColExDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSize;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCase;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColLoose;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQnty;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColFree;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSDisc;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDiscAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTax;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColNetAmt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxamt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColAmount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSdamt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTdAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSsysid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRateVar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActualRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColClStk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTxRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrnRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRate2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQntyClone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSlNo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocRec;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocSysprd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocBatchid;
    }
}
