/*
 * Handles bill printing and keyboard-driven navigation for the order entry form. The print button
 * routes to a single-bill or a multi-bill path, depending on whether the find panel is showing.
 * Both paths look up print settings the same way. Each id from the '?'-separated ActiveBillIds
 * setting is matched against PrjSetDt for the current sale type. The first matching row's "paths"
 * value is passed to OrdPrintMax or SbillPrint, unless the rack option replaces it with
 * RackPrintPath. The remaining handlers drive the invoice grid, the product picker and the tax
 * panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using XL = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.Controls;
using Microsoft.Office.Interop.Excel;
using CrystalDecisions.Shared;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {

        /// <summary>
        /// Collects the checked rows of DgvOrdFind into two comma-separated lists. Rows whose
        /// LocIde is "0" add their OrdId to cmbstr, and all other rows add their LocIde to locstr.
        /// For example, checked rows (LocIde 0, OrdId 12), (LocIde 0, OrdId 15) and (LocIde 7) give
        /// cmbstr "12,15" and locstr "7". Both lists then go to OrdPrintMax together.
        /// </summary>
        private void MultiBillPrint()
        {
            // The str and str1 fields are replaced on every call with 9999 slots each. ColCnt1 and
            // ColCnt count how many slots have been filled.
            str1 = new string[9999];
            str = new string[9999];
            string locstr = "";
            string cmbstr = "";

            int ColCnt1 = 0;
            int ColCnt = 0;
            DataRow[] drprdset = null; int vrcnt = 0;
            for (int rcnt = 0; rcnt < DgvOrdFind.Rows.Count; rcnt++)
            {
                if (DgvOrdFind.Rows[rcnt].Cells["LocIde"].Value.ToString() == "0")
                {
                    // Rows whose ColSelect is still null are skipped before ToString is called on
                    // it.
                    if (DgvOrdFind.Rows[rcnt].Cells["ColSelect"].Value == null) { continue; }
                    // Only a check value of "1" counts as selected, and rows with an empty OrdId
                    // are left out of the list.
                    if (DgvOrdFind.Rows[rcnt].Cells["ColSelect"].Value.ToString() == "1" && DgvOrdFind.Rows[rcnt].Cells["OrdId"].Value.ToString() != "")
                    {
                        // The first id starts the list, so the result has no leading comma.
                        if (cmbstr == "") { cmbstr = DgvOrdFind.Rows[rcnt].Cells["OrdId"].Value.ToString(); }
                        else { cmbstr = cmbstr + "," + DgvOrdFind.Rows[rcnt].Cells["OrdId"].Value.ToString(); }
                        str[ColCnt1] = DgvOrdFind.Rows[rcnt].Cells["OrdId"].Value.ToString();

                        ColCnt1++;
                    }
                }
                else
                {
                    if (DgvOrdFind.Rows[rcnt].Cells["ColSelect"].Value == null) { continue; }
                    if (DgvOrdFind.Rows[rcnt].Cells["ColSelect"].Value.ToString() == "1" && DgvOrdFind.Rows[rcnt].Cells["LocIde"].Value.ToString() != "")
                    {
                        if (locstr == "") { locstr = DgvOrdFind.Rows[rcnt].Cells["LocIde"].Value.ToString(); }
                        else { locstr = locstr + "," + DgvOrdFind.Rows[rcnt].Cells["LocIde"].Value.ToString(); }
                        str1[ColCnt] = DgvOrdFind.Rows[rcnt].Cells["LocIde"].Value.ToString();
                        ColCnt++;
                    }
                }

            }
            // The setting defaults to "1" and is split on '?'. For example, "1?3" yields "1" and
            // then "3", and the ids are tried in that order.
            string[] strVal = GlobalClass.GetSetting("CompSet", "ActiveBillIds", "1").Split(new char[] { '?' });
            foreach (string strs in strVal)
            {
                // Matches the project setting row whose slid is this bill id and whose slno is the
                // current sale type.
                drprdset = GlobalDataTable.PrjSetDt.Select("slid = '" + strs + "' and slno='" + SaleTypeV + "'");
                vrcnt++;
                if (drprdset.Length > 0)
                {
                    // When ChkRack is ticked, RackPrintPath is used instead of the matched row's
                    // path.
                    if (ChkRack.Checked == false)
                    {
                        OrdPrintMax(drprdset[0]["paths"].ToString().Trim(), locstr, cmbstr);
                    }
                    else
                    {
                        OrdPrintMax(RackPrintPath, locstr, cmbstr);
                    }
                    // Stops after the first matching id, so at most one print call happens.
                    return;
                }
            }
            // Split always returns at least one element, so drprdset holds the last lookup's
            // result here. Sale types 15 and 16 fall back to the settings for slno '1' when
            // nothing matched their own type.
            if (drprdset.Length == 0 && (SaleTypeV == 16 || SaleTypeV == 15))
            {
                foreach (string strs in strVal)
                {
                    drprdset = GlobalDataTable.PrjSetDt.Select("slid = '" + strs + "' and slno='1'");
                    vrcnt++;
                    if (drprdset.Length > 0)
                    {
                        if (ChkRack.Checked == false)
                        {
                            OrdPrintMax(drprdset[0]["paths"].ToString().Trim(), locstr, cmbstr);
                        }
                        else
                        {
                            OrdPrintMax(RackPrintPath, locstr, cmbstr);
                        }
                        return;
                    }

                }
            }
        }
        /// <summary>
        /// Prints the bill through SbillPrint using the same path lookup as the multi-bill path. It
        /// does nothing but show a message when txtbill is empty.
        /// </summary>
        private void SingleBillPrint()
        {
            DataRow[] drprdset = null; int vrcnt = 0;

            if (txtbill.Text == "") { MessageBox.Show("Bill no not specified"); }
            else
            {
                string[] strVal = GlobalClass.GetSetting("CompSet", "ActiveBillIds", "1").Split(new char[] { '?' });
                foreach (string strs in strVal)
                {
                    drprdset = GlobalDataTable.PrjSetDt.Select("slid = '" + strs + "' and slno='" + SaleTypeV + "'");
                    vrcnt++;
                    if (drprdset.Length > 0)
                    {
                        if (ChkRack.Checked == false)
                        {
                            SbillPrint(drprdset[0]["paths"].ToString().Trim());
                        }
                        else
                        {
                            SbillPrint(RackPrintPath);
                        }
                        return;
                    }
                }

                // Same fallback to slno '1' for sale types 15 and 16 when no row matched the
                // current sale type.
                if (drprdset.Length == 0 && (SaleTypeV == 16 || SaleTypeV == 15))
                {
                    foreach (string strs in strVal)
                    {
                        drprdset = GlobalDataTable.PrjSetDt.Select("slid = '" + strs + "' and slno='1'");
                        vrcnt++;
                        if (drprdset.Length > 0)
                        {
                            if (ChkRack.Checked == false)
                            {
                                SbillPrint(drprdset[0]["paths"].ToString().Trim());
                            }
                            else
                            {
                                SbillPrint(RackPrintPath);
                            }
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Prints with RackPrintPath only when the RackOrdBillPrint flag is set. Otherwise it warns
        /// that bill print is not activated.
        /// </summary>
        private void OrderWithRackPrint()
        {

            if (RackOrdBillPrint)
            {
                SbillPrint(RackPrintPath);
            }
            else { MessageBox.Show("Bill print not activated\nProject setting error", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            return;
        }
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // A visible find panel means orders are being picked from DgvOrdFind, so the
            // multi-bill path is used.
            if (PanelFind.Visible == false)
            {
                SingleBillPrint();
            }
            else { MultiBillPrint(); }
        }
        /// <summary>
        /// Ctrl+N and Ctrl+E both rebind the manufacturer and stock group combos to the current
        /// branch, sorted by name. Ctrl+N then runs the new-product handler and Ctrl+E the
        /// update-product handler. Convert.ToChar works here because the Keys value for a letter
        /// equals its uppercase character code, for example Keys.N is 78, which is 'N'.
        /// </summary>
        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                DataView dvmfg = new DataView(GlobalDataTable.Manufacture);
                dvmfg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dvmfg.Sort = "MfgName"; ;
                CmbMFName.DataSource = dvmfg;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";
                DataView dv = new DataView(GlobalDataTable.StockGroupDt);
                dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                dv.Sort = "StkGrpName";
                CmbGrpName.DataSource = dv;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                toolStripMenuItem1_Click(sender, e);
            }
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                DataView dvmfg = new DataView(GlobalDataTable.Manufacture);
                dvmfg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dvmfg.Sort = "MfgName"; ;
                CmbMFName.DataSource = dvmfg;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";
                DataView dv = new DataView(GlobalDataTable.StockGroupDt);
                dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                dv.Sort = "StkGrpName";
                CmbGrpName.DataSource = dv;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                btnUpdatePrd_Click(sender, e);
            }
        }
        /// <summary>
        /// Copies the subtotal into txttot rounded to a whole number. Decimal.Round rounds halves
        /// to even, so 12.5 becomes 12 and 13.5 becomes 14.
        /// </summary>
        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value != 0 || txtsubtotal.Value == 0)
            {
                Decimal totsum = (Convert.ToDecimal(txtsubtotal.Value));
                txttot.Value = Convert.ToDouble(Decimal.Round(totsum));
            }
        }
        /// <summary>
        /// A right click toggles the caption between "Print Preview" and "&amp;Print". The
        /// ampersand gives the button an Alt+P shortcut.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Print Preview")
                {
                    btn_Print.Text = "Print Preview";
                }
                else { btn_Print.Text = "&Print"; }
            }
        }
        /// <summary>
        /// Tracks rowindx and colindx through the arrow keys while the current row is selected,
        /// then moves CurrentCell to match. Left stops at ColSlno and Right stops at ColAmount, and
        /// hidden cells in between are skipped. For example, with colindx 5, ColSlno at index 1 and
        /// column 4 hidden, Left moves to 4 and then on to 3. Any exception, such as having no
        /// current row, is swallowed by the empty catch.
        /// </summary>
        private void DGVOrdInv_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (DGVOrdInv.CurrentRow.Selected)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        // Up and Down are clamped to the first and last grid rows.
                        if (rowindx > 0)
                        {
                            rowindx = rowindx - 1;
                        }
                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        if (rowindx < DGVOrdInv.Rows.Count - 1)
                        {
                            rowindx = rowindx + 1;
                        }
                    }
                    if (e.KeyCode == Keys.Left)
                    {
                        colindx = colindx - 1;

                        // Reaching or passing ColSlno pins the index there and returns early, so
                        // the Ctrl+N check below is not reached on this path.
                        if (colindx <= DGVOrdInv.Columns["ColSlno"].Index)
                        {
                            colindx = DGVOrdInv.Columns["ColSlno"].Index;
                            DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        else
                        {
                            // Steps further left past each hidden cell until it reaches a visible
                            // one.
                            while (!DGVOrdInv.Rows[rowindx].Cells[colindx].Visible)
                            {
                                colindx = colindx - 1;
                            }

                        }

                    }
                    if (e.KeyCode == Keys.Right)
                    {
                        colindx = colindx + 1;

                        // Reaching or passing ColAmount pins the index there and returns early, in
                        // the same way as the left edge.
                        if (colindx >= DGVOrdInv.Columns["ColAmount"].Index)
                        {
                            colindx = DGVOrdInv.Columns["ColAmount"].Index;
                            DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells[colindx];
                            return;

                        }
                        else
                        {
                            while (!DGVOrdInv.Rows[rowindx].Cells[colindx].Visible)
                            {
                                colindx = colindx + 1;
                            }
                        }
                    }
                    // Applied after an Up or Down move, or after a Left or Right move that stayed
                    // inside the ColSlno–ColAmount range.
                    DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells[colindx];
                    // Ctrl+N inside the grid opens the new-product handler without rebinding the
                    // combos first.
                    if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
                    {
                        toolStripMenuItem1_Click(sender, e);
                    }
                }
            }
            catch
            {
            }
        }
        private void txt_TIN1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands the key press to GlobalClass.navi with txt_Lic1 as the next control.
            GlobalClass.navi(e, txt_Lic1);

        }
        private void txt_Lic1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter (character 13), txtbill is filled from FetchLBillNo(1, "") whatever txtpan
            // holds. Focus then goes to the order grid, and navi is called with txtSalesMan.
            if (e.KeyChar == 13)
            {
                if (txtpan.Text == null)
                {
                    txtbill.Text = FetchLBillNo(1, "");
                }
                else
                    txtbill.Text = FetchLBillNo(1, "");
                OrderGridFocus();
                GlobalClass.navi(e, txtSalesMan);
            }
        }
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSaveCompany);
        }

        private void OrderAdv_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape calls Clear(true).
            if (e.KeyCode == Keys.Escape)
            {
                Clear(true);
            }
            // Alt+T opens the tax panel only when the current invoice row already has a product
            // name.
            if (e.KeyCode == Keys.T && e.Alt)
            {
                if (DGVOrdInv.CurrentRow != null && DGVOrdInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    panelTax.Visible = true;
                    panelTax.BringToFront();
                    cmbTax.Focus();
                }
            }
        }

        /// <summary>
        /// Returns from the find view to the entry layout. It hides the find and picker panels,
        /// re-enables the invoice grid, unbinds DgvOrdFind and focuses the party name box.
        /// </summary>
        private void HideFindDgv()
        {
            PanelFind.Visible = false;

            panelgrid.Visible = true;
            paneltop.Visible = true;
            panelend.Visible = true;
            DGVOrdInv.Visible = true;
            PanelPrd.Visible = false;
            DGVOrdInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            PanelParty.Visible = false;
            DgvOrdFind.DataSource = null;
            txtPartyName.Focus();

        }
        /// <summary>
        /// On entering the invoice grid at the product name cell, with the picker closed, opens the
        /// product picker. The picker is filtered by name prefix and the current branch. Single
        /// quotes are doubled for the RowFilter literal, so "O'Neil" becomes "O''Neil".
        /// </summary>
        private void DGVOrdInv_Enter(object sender, EventArgs e)
        {
            try
            {
                if (DGVOrdInv.Rows.Count > 0)
                {
                    if (DGVOrdInv.CurrentCell == DGVOrdInv.CurrentRow.Cells["ColPrdName"])
                    {
                        if (PanelPrd.Visible != true)
                        {
                            DataView dv = new DataView(GlobalDataTable.stkprddt);
                            if (DGVOrdInv.CurrentRow.Cells["ColPrdName"].Value != null)
                            {
                                dv.RowFilter = "prdname like '" + DGVOrdInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                                txtProduct.Text = DGVOrdInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Trim();
                            }
                            else
                            {
                                // An empty cell filters by the gbstr prefix. When gbstr is empty
                                // the pattern is just '%', which lists every product in the
                                // branch.
                                dv.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }

                            // An empty gbstr also clears the search box.
                            if (gbstr == "")
                            {
                                txtProduct.Text = "";
                            }

                            // The invoice grid stays disabled while the picker is open.
                            PanelStkDtlB.Visible = false;
                            DGVOrdInv.Enabled = false;
                            PanelPrd.Visible = true;
                            DgvPrd.Visible = true;
                            DgvBatch.Visible = false;
                            PanelParty.Visible = false;
                            DgvPrd.BringToFront();
                            txtProduct.Focus();
                            DgvPrd.DataSource = dv;
                            // SetRowIndex is reset to 0 before GlobalClass.showPrdTableSales is
                            // called on the picker grids.
                            GlobalClass.SetRowIndex = 0;
                            GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                            // The first listed product fills the rack, manufacturer, tax group,
                            // remark and stock labels, and becomes prevPrd.
                            if (DgvPrd.Rows.Count > 0)
                            {
                                lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                                lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                                lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                                txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                                lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                                lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                                lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                                prevPrd = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                            }
                            else
                            {
                                // When no product matches, the picker is closed and the invoice
                                // grid is enabled again.
                                PanelPrd.Visible = false;
                                DgvPrd.Visible = false;
                                DGVOrdInv.Enabled = true;
                                PanelStkDtlB.Visible = true;
                            }
                            // Returning here ends the handler after the picker has been handled.
                            return;
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
