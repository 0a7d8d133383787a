namespace Fenlevio.Entry
{
    public partial class GarmentPos
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVSaleInv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStype;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColType;
        private DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn ColExDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSize;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRateVar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActualRt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColClStk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStkRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrnRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRate2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLocBatchid;
    }
}
