namespace Fenlevio.Entry
{
    partial class PhPosChallan
    {
        private DevComponents.DotNetBar.Controls.TextBoxX txtBarcdPrd;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_Sale;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColUnit;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColQnty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSType;
    }
}
