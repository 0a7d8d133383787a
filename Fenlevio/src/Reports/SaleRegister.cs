/*
 * Declares the controls of a Windows Forms window, using DotNetBar and standard WinForms types:
 * two date editors, checkboxes, numeric total boxes, several grids, buttons, text boxes, a combo
 * box, nested panels and a context menu made of items and separators. The fields are only declared
 * here; nothing in this code assigns them, lays them out or attaches event handlers to them. The
 * Dispose override releases the components container only during an explicit dispose, and always
 * passes control on to the base Form cleanup.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;


namespace Fenlevio.Reports
{
    public partial class SaleRegister : Form
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.PanelEx panelEnd;
        private DevComponents.DotNetBar.LabelX labelX7;
        /// <summary>
        /// MskTDt and MskFDt are DateTimeInput editors, so each holds a single date value rather
        /// than free text.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskTDt;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MskFDt;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.Controls.DataGridViewX DgvSales;
        /// <summary>
        /// chkcard, chkcrd and chkcash are independent CheckBoxX controls, as is chkChallan further
        /// down, so any number of them can be checked at the same time.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcard;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcrd;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkcash;
        private DevComponents.DotNetBar.PanelEx panelCl;
        /// <summary>
        /// txtCashTot, txtCrTot and txtCardTot, along with txtUpiTot below, are DoubleInput
        /// editors, which hold a double value instead of a string.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtCashTot;
        private DevComponents.Editors.DoubleInput txtCrTot;
        private DevComponents.Editors.DoubleInput txtCardTot;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX lblmsg;
        private DevComponents.DotNetBar.ButtonX btn_Print;
        private DevComponents.DotNetBar.PanelEx panelTopRight;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comUsrs;
        private DevComponents.DotNetBar.PanelEx PanelUsr;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGVusr;
        /// <summary>
        /// ColSelectP is a standalone checkbox column; it only appears in a grid after it has been
        /// added to that grid's Columns collection.
        /// </summary>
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
        private DevComponents.DotNetBar.ButtonX btnPClose;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillName;
        private DevComponents.DotNetBar.PanelEx panelPTop;
        private DevComponents.DotNetBar.LabelX labPMsr;
        private DevComponents.DotNetBar.ButtonX btnPtopClose;
        /// <summary>
        /// contextMenuStrip1 groups the ToolStripMenuItem and ToolStripSeparator fields that
        /// follow; the separators are dividers and have no click behaviour of their own.
        /// </summary>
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
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColChk;
        private DevComponents.DotNetBar.ButtonX btnInvTranDtls;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSaleDtls;
        private DevComponents.DotNetBar.LabelX lblSaleTot;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrch;
        private DevComponents.DotNetBar.ButtonX btnDateWise;
        private DevComponents.DotNetBar.ButtonX btnInvoicePrint;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowGraph;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput txtUpiTot;
        /// <summary>
        /// Point is a value type, so assigning dragposition copies its X and Y, and until it is set
        /// it defaults to (0, 0).
        /// </summary>
        private System.Drawing.Point dragposition;

        protected override void Dispose(bool disposing)
        {
            // disposing is true for a call from Dispose() and false for a call from a finalizer,
            // where managed objects must not be touched; the null check stops a
            // NullReferenceException when there is no container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whether or not the branch above was taken, so the Form still
            // releases its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
