using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    partial class GarmentPos
    {
        /// <summary>
        /// Wires the handlers of this screen that no other part wires, to the same events as on the
        /// sibling screens PharmaPosGoods, UtilityInv and DoctPres.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.DgvBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellClick);
            this.DgvBatch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBatch_CellDoubleClick);
            this.txtProduct.TextChanged += new System.EventHandler(this.txtProduct_TextChanged);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
            this.txtProduct.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyUp);
            this.tSMI_Save.Click += new System.EventHandler(this.tSMI_Save_Click);
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.cancelToolStripMenuItem_Click);
            this.panelClmnSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmnSet_MouseDown);
            this.panelClmnSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmnSet_MouseMove);
            this.panelClmnSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmnSet_MouseUp);
            btnClmClose.Click += new EventHandler(btnClmClose_Click);
            DGVSaleInv.CellClick += new DataGridViewCellEventHandler(DGVSaleInv_CellClick);
            DGVSaleInv.CellContentClick += new DataGridViewCellEventHandler(DGVSaleInv_CellContentClick);
            DGVSaleInv.CellDoubleClick += new DataGridViewCellEventHandler(DGVSaleInv_CellDoubleClick);
            DGVSaleInv.CellEndEdit += new DataGridViewCellEventHandler(DGVSaleInv_CellEndEdit);
            DGVSaleInv.CellEnter += new DataGridViewCellEventHandler(DGVSaleInv_CellEnter);
            DGVSaleInv.CellLeave += new DataGridViewCellEventHandler(DGVSaleInv_CellLeave);
            DGVSaleInv.CellValidating += new DataGridViewCellValidatingEventHandler(DGVSaleInv_CellValidating);
            DGVSaleInv.CellValueChanged += new DataGridViewCellEventHandler(DGVSaleInv_CellValueChanged);
            DGVSaleInv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(DGVSaleInv_ColumnHeaderMouseClick);
            DGVSaleInv.RowEnter += new DataGridViewCellEventHandler(DGVSaleInv_RowEnter);
            DGVSaleInv.RowPostPaint += new DataGridViewRowPostPaintEventHandler(DGVSaleInv_RowPostPaint);
            DGVSaleInv.SelectionChanged += new EventHandler(DGVSaleInv_SelectionChanged);
            DGVSaleInv.KeyPress += new KeyPressEventHandler(DGVSaleInv_KeyPress);
            DGVSaleInv.KeyUp += new KeyEventHandler(DGVSaleInv_KeyUp);
            DGVSaleInv.MouseDown += new MouseEventHandler(DGVSaleInv_MouseDown);
            this.cmbcrd.SelectedIndexChanged += new System.EventHandler(this.cmbcrd_SelectedIndexChanged);
            this.cmbcrd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcrd_KeyPress);
            this.cmbsale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbsale_KeyDown);
            this.cmbsale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbsale_KeyPress);
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.txtfind.ButtonCustom2Click += new System.EventHandler(this.txtfind_ButtonCustom2Click);
            DGVSaleInv.MouseUp += new MouseEventHandler(DGVSaleInv_MouseUp);
            this.txtSRack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSRack_KeyPress);
            this.textBoxX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxX1_KeyPress);
            this.CmbMFName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbMFName_KeyPress);
            this.txtUBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUBarcode_KeyPress);
        }
    }
}
