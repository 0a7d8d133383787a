using System;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {

        /// <summary>
        /// Names the controls that the other parts create but do not set up, and wires the
        /// handlers written for them that no other part wires.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.ColBillDate.Name = "ColBillDate";
            this.ColDel.Name = "ColDel";
            this.ColumnCess.Name = "ColumnCess";
            this.ColumnCgst.Name = "ColumnCgst";
            this.ColumnDiscAmt.Name = "ColumnDiscAmt";
            this.ColumnDiscAmt3.Name = "ColumnDiscAmt3";
            this.ColumnDiscp.Name = "ColumnDiscp";
            this.ColumnDiscp3.Name = "ColumnDiscp3";
            this.ColumnExDt.Name = "ColumnExDt";
            this.ColumnFree.Name = "ColumnFree";
            this.ColumnFree3.Name = "ColumnFree3";
            this.ColumnIgst.Name = "ColumnIgst";
            this.ColumnMRP.Name = "ColumnMRP";
            this.ColumnMRP3.Name = "ColumnMRP3";
            this.ColumnNB.Name = "ColumnNB";
            this.ColumnNB3.Name = "ColumnNB3";
            this.ColumnNetAmt.Name = "ColumnNetAmt";
            this.ColumnPRate.Name = "ColumnPRate";
            this.ColumnPRate3.Name = "ColumnPRate3";
            this.ColumnQnty.Name = "ColumnQnty";
            this.ColumnQnty3.Name = "ColumnQnty3";
            this.ColumnRate1.Name = "ColumnRate1";
            this.ColumnRate2.Name = "ColumnRate2";
            this.ColumnRate3.Name = "ColumnRate3";
            this.ColumnReRate.Name = "ColumnReRate";
            this.ColumnReRate3.Name = "ColumnReRate3";
            this.ColumnSDisc.Name = "ColumnSDisc";
            this.ColumnSgst.Name = "ColumnSgst";
            this.ColumnSqAmt.Name = "ColumnSqAmt";
            this.ColumnSqPer.Name = "ColumnSqPer";
            this.ColumnStkRate.Name = "ColumnStkRate";
            this.ColumnStkRate3.Name = "ColumnStkRate3";
            this.ColumnTaxAmt.Name = "ColumnTaxAmt";
            this.ColumnTotal.Name = "ColumnTotal";
            this.ColumnTotal3.Name = "ColumnTotal3";
            this.ColumnTrRate.Name = "ColumnTrRate";
            this.ColumnTrRate3.Name = "ColumnTrRate3";
            this.DGV_Invoice.Name = "DGV_Invoice";
            this.DGV_Purchase.Name = "DGV_Purchase";
            this.DgvStype.Name = "DgvStype";
            this.Dt_InputC.Name = "Dt_InputC";
            this.PanelFind.Name = "PanelFind";
            this.PanelPart.Name = "PanelPart";
            this.PanelParty.Name = "PanelParty";
            this.cmPur2Sale.Name = "cmPur2Sale";
            this.cmbTransAc.Name = "cmbTransAc";
            this.colInvChk.Name = "colInvChk";
            this.colShF.Name = "colShF";
            this.colShq.Name = "colShq";
            this.groupPanel1.Name = "groupPanel1";
            this.labelPurAmt.Name = "labelPurAmt";
            this.labelX10.Name = "labelX10";
            this.labelX11.Name = "labelX11";
            this.labelX18.Name = "labelX18";
            this.labelX8.Name = "labelX8";
            this.labelX9.Name = "labelX9";
            this.panelEx1.Name = "panelEx1";
            this.panelEx3.Name = "panelEx3";
            this.panelEx4.Name = "panelEx4";
            this.panelEx5.Name = "panelEx5";
            this.panelEx6.Name = "panelEx6";
            this.refreshDataToolStripMenuItem.Name = "refreshDataToolStripMenuItem";
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.tsmCP2S.Name = "tsmCP2S";
            this.txtAdjustment.Name = "txtAdjustment";
            this.txtCrAmt.Name = "txtCrAmt";
            this.txtCrNote.Name = "txtCrNote";
            this.txtDfltPrintFlile.Name = "txtDfltPrintFlile";
            this.txtDisc.Name = "txtDisc";
            this.txtDiscp.Name = "txtDiscp";
            this.txtDrAmt.Name = "txtDrAmt";
            this.txtDrNote.Name = "txtDrNote";
            this.txtFind.Name = "txtFind";
            this.txtLrDt.Name = "txtLrDt";
            this.txtLrNo.Name = "txtLrNo";
            this.txtNoCase.Name = "txtNoCase";
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtPurAmt.Name = "txtPurAmt";
            this.txtTrnsName.Name = "txtTrnsName";
            this.txtWayBilNo.Name = "txtWayBilNo";
            this.txtsubtotal.Name = "txtsubtotal";
            this.txttot.Name = "txttot";
            this.DGV_Invoice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellContentClick);
            this.DGV_Invoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Invoice_CellDoubleClick);
            this.DGV_Invoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_Invoice_KeyDown);
            // The invoice list of the find panel, with its Check and Delete columns, laid out as in
            // PurchaseReturn; the load hides the Delete column by name.
            this.colInvChk.FalseValue = "0";
            this.colInvChk.HeaderText = "Check";
            this.colInvChk.TrueValue = "1";
            this.ColDel.HeaderText = "Delete";
            this.ColDel.Text = "Delete";
            this.DGV_Invoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colInvChk, this.ColDel });
            this.DGV_Invoice.AllowUserToAddRows = false;
            this.DGV_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Controls.Add(this.DGV_Invoice);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelFind.Controls.Add(this.panelEx4);
            this.PanelFind.Controls.Add(this.groupPanel1);
            this.PanelFind.Visible = false;
            this.DGV_Purchase.SelectionChanged += new System.EventHandler(this.DGV_Purchase_SelectionChanged);
            this.PanelFind.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            this.PanelParty.VisibleChanged += new System.EventHandler(this.PanelParty_VisibleChanged);
            // The party list and the new-party panel, laid out as in PurchaseReturn: PanelParty holds them and
            // stays hidden until the party box lists or a party is made.
            this.PanelPart.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtOtherLic, this.txtSrin, this.txtTin, this.dblDisc, this.txtPhNo, this.txtTwnCty, this.txtAddrr2, this.txtAddrr1, this.txtSuplName });
            this.PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPart.Visible = false;
            this.DgvParty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelParty.Controls.AddRange(new System.Windows.Forms.Control[] { this.PanelPart, this.DgvParty, this.PanelPButton });
            this.PanelParty.Location = new System.Drawing.Point(3, 26);
            this.PanelParty.Size = new System.Drawing.Size(339, 23);
            this.PanelParty.Visible = false;
            this.cmbTransAc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTransAc_KeyPress);
            this.groupPanel1.DoubleClick += new System.EventHandler(this.groupPanel1_DoubleClick);
            this.labelPurAmt.DoubleClick += new System.EventHandler(this.labelPurAmt_DoubleClick);
            this.labelX10.DoubleClick += new System.EventHandler(this.labelX10_DoubleClick);
            this.refreshDataToolStripMenuItem.Click += new System.EventHandler(this.refreshDataToolStripMenuItem_Click);
            this.tsmCP2S.Click += new System.EventHandler(this.tsmCP2S_Click);
            this.txtCrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCrAmt_KeyPress);
            this.txtDfltPrintFlile.Leave += new System.EventHandler(this.txtDfltPrintFlile_Leave);
            this.txtDiscp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscp_KeyPress);
            this.txtDrAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrAmt_KeyPress);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtLrDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLrDt_KeyPress);
            this.txtLrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLrNo_KeyPress);
            this.txtNoCase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoCase_KeyPress);
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            this.txtNote.Leave += new System.EventHandler(this.txtNote_Leave);
            this.txtSys.DoubleClick += new System.EventHandler(this.txtSys_DoubleClick);
            this.txtSys.Leave += new System.EventHandler(this.txtSys_Leave);
            this.txtTransAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransAmt_KeyPress);
            this.txtTrnsName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrnsName_KeyPress);
            this.txtTypeOfGoods.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTypeOfGoods_KeyPress);
            this.txtWayBilNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWayBilNo_KeyPress);
            this.txtsubtotal.ValueChanged += new System.EventHandler(this.txtsubtotal_ValueChanged);
            this.txttot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttot_KeyPress);
            this.txttot.ValueChanged += new System.EventHandler(this.txttot_ValueChanged);
        }
    }
}
