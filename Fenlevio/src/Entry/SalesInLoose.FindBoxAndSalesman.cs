/*
 * Collects the current invoice row's quantities, rates, discounts and tax flags into form-level
 * fields, and keeps the row in step with dtSales when the user leaves a cell. It also runs the
 * find panel that filters saved sales, marks a row as a defective return, loads an invoice handed
 * over through GlobalClass.Send* when the form becomes visible, and handles picking a salesman.
 * Salesman picking spans several handlers that share gbstr, GlobStr, SelRowIndex and slmidGlobal.
 * txtSalesMan_Enter binds DgvSalesMan first, and the key handlers then move through that binding
 * and copy the chosen name and id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Does not compute tax itself. It only copies the row's inputs into the form fields ending
        /// in G, for code that reads those fields afterwards. If the grid's current cell is not one
        /// of the listed cells of row Rowindx, nothing changes and the fields keep their earlier
        /// values.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["Colsdamt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSdamt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColTax"])
            {
                // Every value starts at zero, so a cell whose Value is null counts as zero in the
                // fields that are assigned afterwards.
                decimal Qnty = 0, clStk = 0, free = 0, totQty = 0, rateNR = 0, rate = 0, mrp = 0, disc = 0, discAmt = 0, sdisc = 0, sdiscAmt = 0, dtot = 0, taxRt = 0, strkHSN = 0, trnsHSN = 0, rate1 = 0, rate2 = 0, prat = 0, unitqty = 0;
                int taxOnQty = 0, taxOnRt = 0, taxBfDis = 0, inclExcl = 0, sType = 0;
                if (DGVSaleInv.Rows[Rowindx].Cells["ColQnty"].Value != null) { Qnty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColQnty"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value != null) { free = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value != null) { unitqty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value); }
                // Free units are added to the billed quantity, so Qnty 10 and free 2 give totQty
                // 12.
                totQty = Qnty + free;
                if (DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value != null) { disc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value != null) { sdisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value != null) { rateNR = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value != null) { mrp = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value != null) { strkHSN = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value != null) { trnsHSN = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value != null) { rate1 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value != null) { rate2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value != null) { prat = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value); }

                if (DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value != null) { discAmt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColSDAmt"].Value != null) { sdiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDAmt"].Value); }

                if (DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value != null) { sType = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value); }//Sale Type

                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value != null) { taxBfDis = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value != null) { taxOnRt = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value != null) { taxOnQty = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value != null) { taxRt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value); }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value != null) { clStk = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value); }

                // taxOnRt picks which price the tax is based on. With 1, the global SALEON setting
                // chooses the column instead. A taxOnRt outside 1 to 6, or a SALEON matching none
                // of the strings, leaves rate at 0. For example, taxOnRt 2 with MRP 50 gives rate
                // 50.
                if (taxOnRt == 1)//Sales Rate
                {
                    if (GlobalClass.SALEON == "Retail Rate")
                    { rate = rateNR; }
                    else if (GlobalClass.SALEON == "MRP")
                    { rate = mrp; }
                    else if (GlobalClass.SALEON == "Transfer")
                    { rate = trnsHSN; }
                    else if (GlobalClass.SALEON == "Stock")
                    { rate = strkHSN; }
                    else if (GlobalClass.SALEON == "Rate1")
                    { rate = rate1; }
                    else if (GlobalClass.SALEON == "Rate2")
                    { rate = rate2; }
                }
                else if (taxOnRt == 2)//Mrp
                { rate = mrp; }
                else if (taxOnRt == 3)//PurchaseRate1
                { rate = prat; }
                else if (taxOnRt == 4)//Stock
                { rate = strkHSN; }
                else if (taxOnRt == 5)//Rate1
                { rate = rate1; }
                else if (taxOnRt == 6)//Rate2
                { rate = rate2; }

                // The combo index is shifted by one, so the first item gives 1 and no selection
                // (index -1) gives 0.
                inclExcl = cmbsale.SelectedIndex + 1;
                // Only a positive bill discount is taken over; zero or a negative value leaves
                // dtot at 0.
                if (txtdsc.Value > 0) { dtot = Convert.ToDecimal(txtdsc.Value); }

                //Assigning Global Values
                qntyG = Qnty; freeG = free; totQntyG = totQty; rateG = rate; MRPG = mrp; DiscAmtG = discAmt; PdiscG = disc; SdiscG = sdisc; BdiscG = dtot; TxRtG = taxRt; TxOQtyG = taxOnQty; TxORtG = taxOnRt; TxBfDisG = taxBfDis; ltInclG = inclExcl; StypeG = sType;
            }
        }
        /// <summary>
        /// Only edits in the row currently being worked on (rowindx) are pushed into dtSales, first
        /// through CheckInvMast and then through CheckInvTran. While flag is 2 the sync is skipped
        /// entirely.
        /// </summary>
        private void DGVSaleInv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (flag != 2)
            {
                if (e.RowIndex == rowindx)
                {
                    CheckInvMast(dtSales);
                    CheckInvTran(dtSales);
                }
            }
        }

        /// <summary>
        /// Enter opens the chosen sale through FindSaleRowDtls. Setting Handled stops the grid's
        /// own Enter handling, which would otherwise move to the next row first. Every other key
        /// goes to the shared find-grid handler together with txtfind.
        /// </summary>
        private void dgvsale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                FindSaleRowDtls(dgvsale);
            }
            else
                GlobalClass.Find_GridView_KeyDown(sender, e, txtfind, dgvsale);
        }

        /// <summary>
        /// Characters are screened by LockCharacter before the shared find logic sees them.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvsale);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtfind, dgvsale);
        }

        /// <summary>
        /// Discards the unsaved invoice by deleting both backup files. Each name is built from a
        /// prefix, branch id, accounting year and SaleTypeV, so GlobBrID 3, year 7 and type 15 give
        /// Sale3715.txt and SaleLog3715.txt. File.Delete raises nothing when the file itself is
        /// absent. dtSales is then emptied and the form reset.
        /// </summary>
        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            File.Delete(GlobalClass.ActualPathForBackUpFile("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            dtSales.Rows.Clear(); Clear(true); BtnVisible();
        }
        /// <summary>
        /// Each keystroke builds a new DataView over SalesFind, so filters never pile up. Text
        /// columns match by prefix, while invamt is converted to a string and matched anywhere. For
        /// example, "12" matches invno 123 and invamt 4120. When the view has no rows, no filter is
        /// set and the empty view is bound.
        /// </summary>
        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            TotAmtSum = 0;
            DataView dvSales = new DataView(QblDs.Tables["SalesFind"]);
            // Single quotes are doubled and wildcard and bracket characters bracketed, so the text
            // stays a valid literal inside the RowFilter string literals.
            string findTxt = GlobalClass.EscapeFilterValue(txtfind.Text.Trim());
            // Sale type 15 adds a manufacturer restriction and leaves invdt out of the searched
            // columns. Every other type searches invdt as well.
            if (SaleTypeV == 15 && dvSales.Count > 0)
            {
                string val = cmbMfgName.SelectedValue.ToString();
                // The "-- All Manufacture --" entry means no mfrid clause. Any other entry wraps
                // the text conditions in parentheses so that the mfrid AND applies to all of them.
                if (cmbMfgName.Text.Trim() == "-- All Manufacture --")
                { dvSales.RowFilter = "Sys like '" + findTxt + "%' or invno like '" + findTxt + "%' or Name like '" + findTxt + "%' or Town like '" + findTxt + "%' or cacr like '" + findTxt + "%' or Convert([invamt],System.String) like '%" + findTxt + "%'"; }
                else
                { dvSales.RowFilter = "mfrid='" + val + "' and (Sys like '" + findTxt + "%' or invno like '" + findTxt + "%' or Name like '" + findTxt + "%' or Town like '" + findTxt + "%' or cacr like '" + findTxt + "%' or Convert([invamt],System.String) like '%" + findTxt + "%')"; }
            }
            else if (dvSales.Count > 0)
                dvSales.RowFilter = "Sys like '" + findTxt + "%' or invno like '" + findTxt + "%' or invdt like '" + findTxt + "%' or Name like '" + findTxt + "%' or Town like '" + findTxt + "%' or cacr like '" + findTxt + "%' or Convert([invamt],System.String) like '%" + findTxt + "%'";
            // The grid is rebound and reformatted for the current sale type, and the buttons are
            // refreshed after every change.
            dgvsale.DataSource = dvSales; showDgvSale(dgvsale, SaleTypeV, InvType); BtnVisible();
        }

        /// <summary>
        /// An empty grid disables the menu item instead of marking anything. Otherwise the current
        /// row gets sale type 11, a pink background, and cleared batch ids.
        /// </summary>
        private void defectiveReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGVSaleInv.Rows.Count == 0)
            {
                defectiveReturnToolStripMenuItem.Enabled = false;
            }
            else
            {
                StypeG = 11;//Defctv Retrn
                decimal UntQty = 0;
                if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null) { UntQty = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value); }
                DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                // Only a positive amount is flipped, so clicking twice leaves an already negative
                // amount as it is. The value goes through Qnty2Lose with the row's unit quantity,
                // is negated, and comes back through Lose2Qnty.
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
                {
                    DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(-1 * GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), UntQty), UntQty);
                }
                BatchIDGlbOld = "";
                batchidGlobal = "";
            }
        }

        /// <summary>
        /// Runs only when another screen has left a system id in SendTrnSysId. The grid, backup
        /// files and sale and log tables are reset before DispSingleSaleInvSrv loads that invoice.
        /// SaleTypeV is taken from SendVcType only after the load, so the deleted file names and
        /// the load use the value it held before.
        /// </summary>
        private void SALE_INFORMATION_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "")
            {
                DGVSaleInv.Rows.Clear();
                File.Delete(GlobalClass.ActualPathForBackUpFile("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                dtSales = new DataTable(); dtLSales = new DataTable(); GlobalClass.BackUpSaleTable(dtSales); GlobalClass.BackUpSaleTable(dtLSales);
                dtLog = new System.Data.DataTable(); GlobalClass.LogTable(dtLog);
                sysnoGlobal = GlobalClass.SendTrnSysId.ToString();
                DispSingleSaleInvSrv(sysnoGlobal);
                SaleTypeV = GlobalClass.SendVcType;
                panelgrid.Visible = true; paneltop.Visible = true; panelend.Visible = true;
                PanelFind.Visible = false;
                dgvsale.DataSource = null;
                // The hand-over fields are cleared so that later visibility changes do not load
                // the same invoice again. CurenPageName is set on every visibility change.
                GlobalClass.SendIde = 0; GlobalClass.SendVcType = 0; GlobalClass.SendTrnSysId = ""; FlgDis = 1;
            }
            GlobalClass.CurenPageName = this.Name;
        }
        /// <summary>
        /// When flg is 1 and the category combo is hidden, a bill number is fetched on entry. The
        /// salesman list is then rebound, narrowed by prefix to any text already typed with single
        /// quotes doubled, or sorted by name when the box is empty.
        /// </summary>
        private void txtSalesMan_Enter(object sender, EventArgs e)
        {
            if (flg == 1 && cmbCatagory.Visible == false)
            {
                txtbill.Text = FetchLBillNo();
            }
            PanelParty.Visible = false;
            DataView dt = new DataView(GlobalDataTable.SalesMenDt);
            if (txtSalesMan.Text != "")
            {
                gbstr = txtSalesMan.Text.Trim();
                dt.RowFilter = "salesman like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                dt.Sort = "salesman";
            }
            DgvSalesMan.DataSource = dt;
            PanelSales.Visible = false;
            PanelSales.BringToFront();
            btnNewSM.Text = "&New SMan";
            btnEditSM.Text = "Ed&it";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;
            GlobalClass.DgvSMCustom(DgvSalesMan, false);
        }

        /// <summary>
        /// Returns early on an empty list so the row indexing below cannot fail. Up and Down move
        /// by one row and PageUp and PageDown by ten, each clamped to the range 0 to Count-1. The
        /// landed row's name is copied into the box, and its id into slmidGlobal when slmid is
        /// non-empty.
        /// </summary>
        private void txtSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvSalesMan.Rows.Count == 0) return;
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString().Trim();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                { slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString().Trim()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvSalesMan.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString().Trim();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                { slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString().Trim()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // For example, SelRowIndex 4 minus 10 is -6, which is clamped to 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex <= 0)
                {
                    SelRowIndex = 0;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString().Trim();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                { slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString().Trim()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // With 25 rows, SelRowIndex 20 plus 10 is 30, which is clamped to 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvSalesMan.Rows.Count)
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString().Trim();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                { slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString().Trim()); }
                GlobStr = "";
            }
        }
        /// <summary>
        /// gbstr accumulates typed characters for incremental search. Enter (13) either passes the
        /// choice to DgvSalesMan_KeyPress or, with an empty box, clears the name and moves to the
        /// invoice grid. Either way gbstr is reset afterwards.
        /// </summary>
        private void txtSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != 13)
            {
                gbstr += e.KeyChar.ToString();
                // Backspace (8) has already been appended, so two characters are dropped: the
                // backspace and the one before it. For example, "abc" plus backspace has length 4,
                // and keeping 2 gives "ab". Math.Max keeps a backspace on an empty buffer at
                // length 0.
                if (e.KeyChar == 8)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }
                // An emptied buffer unbinds the list and clears both the text and the salesman id.
                if (gbstr == "")
                {
                    DgvSalesMan.DataSource = null;
                    txtSalesMan.Text = "";
                    slmidGlobal = 0;
                }
                else
                {
                    // SearchText1 returns the buffer to keep and leaves the matched id in
                    // GlobalClass.GId, which is taken only when it is non-empty.
                    gbstr = GlobalClass.SearchText1(gbstr, GlobalDataTable.SalesMenDt, "salesman", txtSalesMan, DgvSalesMan, e, "slmid");
                    if (GlobalClass.GId != "")
                    {
                        slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    }
                }

            }
            if (e.KeyChar == 13)
            {
                if (txtSalesMan.Text != "")
                {
                    DgvSalesMan_KeyPress(sender, e);
                }
                else
                {
                    txtSaleMName.Text = "";
                    SaleInvGridFocus();
                }
                gbstr = "";
            }
        }
        /// <summary>
        /// Clearing the box resets both search buffers, so the next keystrokes start a fresh
        /// prefix.
        /// </summary>
        private void txtSalesMan_TextChanged(object sender, EventArgs e)
        {
            if (txtSalesMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }
        /// <summary>
        /// While the salesman name box is visible, keys navigate to txtSalesMan. Otherwise any key
        /// press adds a new sale row.
        /// </summary>
        private void txtInvDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtSaleMName.Visible == true)
                GlobalClass.navi(e, txtSalesMan);
            else
                AddNewSaleRow();
        }
        /// <summary>
        /// A double click on a selected data row takes that salesman. The code after the if block
        /// runs even for a header click (RowIndex -1): it enables the invoice grid and puts the
        /// cursor on the product name cell of rowindx.
        /// </summary>
        private void DgvSalesMan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && DgvSalesMan.CurrentRow.Selected == true)
            {
                int l = e.RowIndex;
                txtSalesMan.Text = DgvSalesMan.Rows[l].Cells["salesman"].Value.ToString().Trim();
                if (DgvSalesMan.Rows[l].Cells["slmid"].Value.ToString() != "")
                { slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[l].Cells["slmid"].Value.ToString().Trim()); }
                PanelSales.Visible = false;
                if (txtSalesMan.Text != "")
                {
                    // The id is looked up again in SalesMenDt, so the name shown is the one from
                    // the master table and not the grid cell's text.
                    DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                    slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString().Trim());
                    txtSalesMan.Text = dr[0]["salesman"].ToString().Trim();

                }
                else
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[l].Cells["slmid"].Value.ToString().Trim());
                    txtSalesMan.Text = DgvSalesMan.Rows[l].Cells["salesman"].Value.ToString().Trim();
                }
                txtSalesMan.SelectionStart = 0;
                // The selection length comes from GlobStr, which the key handlers set to empty, so
                // the caret usually ends at the start with nothing selected.
                txtSalesMan.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
            }
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }
    }
}
