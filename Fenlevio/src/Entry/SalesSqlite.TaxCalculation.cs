/*
 * Runs part of the sales invoice form: per-row tax recalculation, backup of the entry table on
 * cell leave, searching saved invoices in the find panel, marking a row as a defective return,
 * loading an invoice handed over through GlobalClass, and the salesman picker. TaxCalculation
 * reads the row's cells into locals and picks a rate by GlobalClass.SALEON. It calls taxcal only
 * when flgTax is 1 or an input differs from its cached G field, then zeroes those caches. The
 * salesman picker works in steps: txtSalesMan_Enter fills DgvSalesMan from
 * GlobalDataTable.SalesMenDt, the key handlers move SelRowIndex and copy the row into txtSalesMan
 * and slmidGlobal, and the double-click handler closes the panel and returns focus to the invoice
 * grid. The handlers share form fields such as rowindx, SelRowIndex, gbstr, GlobStr, slmidGlobal,
 * SaleTypeV and dtSales.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using Ionic.Zip;
using DevComponents.AdvTree;
using JioMoneyWinSDK;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : System.Windows.Forms.Form
    {
        #region//New Changes

        private void TaxCalculation(int Rowindx)
        {
            // CurCell names the column that holds focus, found by comparing cell objects. Focus in
            // another column or another row leaves it empty, and then the whole calculation below
            // is skipped.
            string CurCell = "";
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColRate"])
            {
                CurCell = "Rate";
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDisc"])
            {
                CurCell = "Discount";
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColMRP"])
            {
                CurCell = "MRP";
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColQnty"])
            {
                CurCell = "Quantity";
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"])
            {
                CurCell = "SDisc";
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColFree"])
            {
                CurCell = "Free";
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"])
            {
                CurCell = "DiscAmt";
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColAmount"])
            {
                CurCell = "Amount";
            }
            else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColTax"])
            {
                CurCell = "Tax";
            }


            // Each non-empty value CurCell can take passes this test, so in effect it only screens
            // out the empty case.
            if (CurCell == "Rate" || CurCell == "Quantity" || CurCell == "Free" || CurCell == "MRP" || CurCell == "Discount" || CurCell == "SDisc" || CurCell == "DiscAmt" || CurCell=="Amount" || CurCell=="Tax")
            {
                #region//Decimal

                // Every input starts at zero, so a null cell acts as 0 both in the change test and
                // in taxcal.
                decimal Qty = 0;
                decimal FreeQty = 0;
                decimal TotQty = 0;
                decimal Rate = 0;
                decimal calRate = 0;
                decimal MRP = 0;
                decimal Disc = 0;
                decimal Sdisc = 0;
                decimal Bdisc = 0;
                decimal StkRate = 0;
                decimal TrnRate = 0;
                decimal Rate1 = 0;
                decimal Rate2 = 0;
                decimal Prate = 0;
                decimal DiscAmt = 0;
                decimal TxRt = 0;
                decimal CloQty = 0;
                decimal unit = 0;
                // Type codes and tax flags are read as integers from their row columns. ltIncl
                // comes from the sale combo box instead.
                int TxOQty = 0;
                int TxORt = 0;
                int TxBfDis = 0;
                int ltIncl = 0;
                int stype = 0;

                #endregion

                #region//Convert Into Value Variable

                // Only null cells are skipped here. ColDisc is the only cell that also skips an
                // empty string before Convert is applied.
                if (DGVSaleInv.Rows[Rowindx].Cells["ColQnty"].Value != null)
                {
                    Qty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColQnty"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value != null)
                {
                    FreeQty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value != null)
                {
                    unit = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value);
                }

                // TotQty adds sold and free quantities in loose units: each is turned into loose
                // units with Qnty2Lose against the ColUnit value, the two are summed, and the sum
                // is turned back with Lose2Qnty.
                TotQty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Qty, unit) + GlobalClass.Qnty2Lose(FreeQty, unit), unit);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value.ToString() != "")
                {
                    Disc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value);
                }

                if (DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value != null)
                {
                    Sdisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value != null)
                {
                    Rate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value != null)
                {
                    MRP = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value != null)
                {
                    StkRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value != null)
                {
                    TrnRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value != null)
                {
                    Rate1 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value != null)
                {
                    Rate2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value != null)
                {
                    Prate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value != null)
                {
                    DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value != null)
                {
                    stype = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value != null)
                {
                    TxBfDis = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value != null)
                {
                    TxORt = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value != null)
                {
                    TxOQty = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value != null)
                {
                    TxRt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value != null)
                {
                    CloQty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value);
                }

                #endregion

                #region//Sale Rate

                // calRate takes whichever stored price column the SALEON setting names. Any other
                // setting leaves calRate at 0, while the row's own Rate is still passed to taxcal
                // separately.
                if (GlobalClass.SALEON == "Retail Rate")
                {
                    calRate = Rate;
                }
                else if (GlobalClass.SALEON == "MRP")
                {
                    calRate = MRP;
                }
                else if (GlobalClass.SALEON == "Transfer")
                {
                    calRate = TrnRate;
                }
                else if (GlobalClass.SALEON == "Stock")
                {
                    calRate = StkRate;
                }
                else if (GlobalClass.SALEON == "Rate1")
                {
                    calRate = Rate1;
                }
                else if (GlobalClass.SALEON == "Rate2")
                {
                    calRate = Rate2;
                }

                #endregion

                // The combo's zero-based index becomes 1-based here, so the first entry gives 1,
                // and no selection (SelectedIndex -1) gives 0.
                ltIncl = cmbsale.SelectedIndex + 1;

                #region//Bill Discount

                // Only a positive bill discount is used. A zero or negative value leaves Bdisc at
                // 0.
                if (txtdsc.Value > 0)
                {
                    Bdisc = Convert.ToDecimal(txtdsc.Value);
                }

                #endregion

                // The recalculation is skipped when flgTax is not 1 and every input matches the
                // value cached in its G field. Re-entering a cell without changing anything
                // therefore does no work.
                if (flgTax == 1 || Qty != qntyG || FreeQty != freeG || TotQty != totQntyG || Rate != rateG || MRP != MRPG || DiscAmt != DiscAmtG || Disc != PdiscG || Sdisc != SdiscG || Bdisc != BdiscG || TxRt != TxRtG || TxOQty != TxOQtyG || TxORt != TxORtG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || unit != UnitG)
                {
                    taxcal(Qty, TotQty, Rate, calRate, DiscAmt, Disc, Sdisc, Bdisc, TxRt, TxOQty, TxORt, TxBfDis, ltIncl, stype, Rowindx, unit);
                    // After taxcal, the cached fields compared above and flgTax are zeroed, with
                    // the exception of UnitG.
                    qntyG = 0;
                    freeG = 0;
                    totQntyG = 0;
                    rateG = 0;
                    MRPG = 0;
                    DiscAmtG = 0;
                    PdiscG = 0;
                    SdiscG = 0;
                    BdiscG = 0;
                    TxRtG = 0;
                    TxOQtyG = 0;
                    TxORtG = 0;
                    TxBfDisG = 0;
                    ltInclG = 0;
                    stypeG = 0;
                    flgTax = 0;
                }
            }
        }

        /// <summary>
        /// Unless flag is 2, leaving any cell in the row held by rowindx runs CheckInvMast and
        /// CheckInvTran on dtSales and then writes dtSales to a backup text file. The file name
        /// joins "Sale", branch id, accounting year and sale type, so BrID 3, AcYear 7 and
        /// SaleTypeV 15 give "Sale3715.txt". The Trim calls on the literals change nothing.
        /// </summary>
        private void DGVSaleInv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (flag != 2)
            {
                if (e.RowIndex == rowindx)
                {
                    CheckInvMast(dtSales);
                    CheckInvTran(dtSales);
                    GlobalClass.DtToBachUpTxtFile(dtSales, "Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                }
            }
        }

        /// <summary>
        /// Enter is marked handled and opens the highlighted invoice through FindSaleRowDtls. Every
        /// other key goes to the shared find-grid handler together with txtfind.
        /// </summary>
        private void dgvsale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                FindSaleRowDtls(dgvsale);
            }
            else
            {
                GlobalClass.Find_GridView_KeyDown(sender, e, txtfind, dgvsale);
            }
        }

        /// <summary>
        /// LockCharacter sees the keystroke first, then the shared find-textbox handler applies it
        /// to dgvsale.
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
        /// Discards the entry in progress. It deletes the Sale and SaleLog backup files for the
        /// current branch, year and sale type, empties dtSales, resets the form with Clear(true)
        /// and refreshes the buttons. File.Delete raises no error for a file that does not exist,
        /// so this works whether or not a backup was ever written.
        /// </summary>
        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            File.Delete(GlobalClass.ActualPathForBackUpFile("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            dtSales.Rows.Clear();
            Clear(true);
            BtnVisible();
        }

        /// <summary>
        /// Refilters the SalesFind table on each change of text. Text columns match the typed text
        /// as a prefix, while invamt is converted to a string and matched anywhere, so typing "12"
        /// finds invno "1205" and also an amount of 3120.50. An empty table gets no filter.
        /// TotAmtSum is zeroed first, then recomputed by FindGridRowColour over the rebound grid.
        /// </summary>
        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            TotAmtSum = 0;
            DataView dv2 = new DataView(QblDs.Tables["SalesFind"]);
            // Sale type 15 leaves invdt out of the search. When the manufacturer combo is not on
            // its "-- All Manufacture --" entry, rows are also limited to the selected mfrid.
            if (SaleTypeV == 15 && dv2.Count > 0)
            {
                // cmbMfgName needs a selected value here, because it is read before the check for
                // the All entry.
                String m = cmbMfgName.SelectedValue.ToString();
                if (cmbMfgName.Text.Trim() == "-- All Manufacture --")
                {
                    dv2.RowFilter = "Sys like '" + txtfind.Text.Trim() + "%' or invno like '" + txtfind.Text.Trim() + "%' or Name like '" + txtfind.Text.Trim() + "%' or Town like '" + txtfind.Text.Trim() + "%' or cacr like '" + txtfind.Text.Trim() + "%' or Convert([invamt],System.String) like '%" + txtfind.Text.Trim() + "%'";
                }
                else
                {
                    dv2.RowFilter = "mfrid='" + m + "' and (Sys like '" + txtfind.Text.Trim() + "%' or invno like '" + txtfind.Text.Trim() + "%' or Name like '" + txtfind.Text.Trim() + "%' or Town like '" + txtfind.Text.Trim() + "%' or cacr like '" + txtfind.Text.Trim() + "%' or Convert([invamt],System.String) like '%" + txtfind.Text.Trim() + "%')";
                }
            }
            else if (dv2.Count > 0)
            {
                dv2.RowFilter = "Sys like '" + txtfind.Text.Trim() + "%' or invno like '" + txtfind.Text.Trim() + "%' or invdt like '" + txtfind.Text.Trim() + "%' or Name like '" + txtfind.Text.Trim() + "%' or Town like '" + txtfind.Text.Trim() + "%' or cacr like '" + txtfind.Text.Trim() + "%' or Convert([invamt],System.String) like '%" + txtfind.Text.Trim() + "%'";
            }
            dgvsale.DataSource = dv2;
            GlobalClass.showDgvSale(dgvsale, SaleTypeV, InvType);
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
            BtnVisible();
        }

        /// <summary>
        /// With an empty invoice grid the menu item is disabled instead. Otherwise the current row
        /// gets type code 11 in ColStype and a tinted background. A positive ColAmount is negated
        /// on its way through the loose-unit conversions with the row's unit, while zero or
        /// negative amounts are left as they are. Stock is then recalculated and the three batch
        /// ids are reset to "0".
        /// </summary>
        private void defectiveReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGVSaleInv.Rows.Count == 0)
            {
                defectiveReturnToolStripMenuItem.Enabled = false;
            }
            else
            {
                // StypeG is a form field, so it stays at 11 after this handler returns.
                StypeG = 11;
                decimal unitSl3 = 0;
                if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
                {
                    unitSl3 = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                }
                DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;

                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value)>0)
                {
                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(-1 * GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), unitSl3),unitSl3);
                }
                StockCalc();
                BatchIDGlbOld = "0";
                batchidGlobal = "0";
                LocBatchidGlobal = "0";
            }
        }

        /// <summary>
        /// Runs on every visibility change. When another screen has put a transaction id in
        /// SendTrnSysId, the current entry and its backup files are dropped, fresh dtSales,
        /// dtLSales and dtLog tables are built, and that invoice is displayed from the server or
        /// from the local store.
        /// </summary>
        private void SALE_INFORMATION_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "")
            {
                DGVSaleInv.Rows.Clear();
                // These backup file names use SaleTypeV as it was before SendVcType replaces it
                // further down.
                File.Delete(GlobalClass.ActualPathForBackUpFile("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                dtSales = new System.Data.DataTable();
                dtLSales = new System.Data.DataTable();
                GlobalClass.BackUpSaleTable(dtSales);
                GlobalClass.BackUpSaleTable(dtLSales);
                dtLog = new System.Data.DataTable();
                GlobalClass.LogTable(dtLog);
                // The server branch sets SaleTypeV after DispSingleSaleInvSrv runs, while the
                // local branch sets it before DispSingleSaleInvLoc runs.
                if (GlobalClass.FromSrv)
                {
                    sysnoGlobal = GlobalClass.SendTrnSysId.ToString();
                    DispSingleSaleInvSrv();
                    SaleTypeV = GlobalClass.SendVcType;
                }
                else if (!GlobalClass.FromSrv)
                {
                    locIdeGlobal = GlobalClass.SendTrnSysId.ToString();
                    SaleTypeV = GlobalClass.SendVcType;
                    DispSingleSaleInvLoc();
                }
                panelgrid.Visible = true;
                paneltop.Visible = true;
                panelend.Visible = true;
                PanelFind.Visible = false;
                dgvsale.DataSource = null;
                dgvsale.Rows.Clear();
                // Clearing the hand-over values stops the next visibility change from loading the
                // same invoice again.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }
            // The current page name is recorded whether the form is being shown or hidden.
            GlobalClass.CurenPageName = this.Name;
        }

        /// <summary>
        /// In new-entry mode (flg 1) with the category combo hidden, the next bill number is
        /// fetched first. The salesman list is then prefix-filtered on the typed text, or shown
        /// whole and sorted by name when the box is empty. Any exception is swallowed, which leaves
        /// the list panel as it was.
        /// </summary>
        private void txtSalesMan_Enter(object sender, EventArgs e)
        {
            if (flg == 1 && !cmbCatagory.Visible)
            {
                txtbill.Text = FetchLBillNo();
            }
            PanelParty.Visible = false;
            DataView viewdt = new DataView(GlobalDataTable.SalesMenDt);
            try
            {
                if (txtSalesMan.Text != "")
                {

                    gbstr = txtSalesMan.Text.Trim();
                    // Single quotes are doubled so that a name such as D'S becomes D''S and does
                    // not end the filter's string literal early.
                    viewdt.RowFilter = "salesman like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    viewdt.Sort = "salesman";
                }
                DgvSalesMan.DataSource = viewdt;
                PanelSales.Visible = false;
                PanelSalesMan.Visible = true;
                PanelSales.BringToFront();
                DgvSalesMan.Visible = true;
                btnNewSM.Text = "&New SMan";
                btnEditSM.Text = "&Edit";
                btnNewSM.Enabled = true;
                btnEditSM.Enabled = true;
                GlobalClass.DgvSMCustom(DgvSalesMan, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Up and Down move one row, and PageUp (Prior) and PageDown (Next) move ten, kept inside
        /// the first and last row. Each move selects the row, copies its name and non-empty slmid
        /// into txtSalesMan and slmidGlobal, and clears GlobStr. DgvSalesMan must hold at least one
        /// row for the indexing to succeed.
        /// </summary>
        private void txtSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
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
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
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
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";

            }

            else if (e.KeyCode == Keys.Prior)
            {
                // From row 4, PageUp gives -6. Because the if-body is empty, only results at or
                // below zero are corrected, here to 0.
                SelRowIndex -= 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Next)
            {
                // With 25 rows at row 20, PageDown gives 30, which is clamped to row 24.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvSalesMan.Rows.Count)
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";

            }
        }

        /// <summary>
        /// Builds gbstr from typed keys for the incremental search, leaving Enter out. Enter with
        /// text present hands over to DgvSalesMan_KeyPress, and Enter in an empty box moves on to
        /// the invoice grid. In both cases gbstr is then cleared.
        /// </summary>
        private void txtSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != (char)13)
            {
                gbstr += e.KeyChar.ToString();
                // Backspace has just been appended as a character, so two characters are cut: "Ra"
                // plus backspace is three characters long and becomes "R". Math.Max stops the
                // length from going below zero.
                if (e.KeyChar == (char)8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                // SearchText1 returns the search string to keep. A non-empty GId from it becomes
                // the chosen salesman id.
                gbstr = GlobalClass.SearchText1(gbstr, GlobalDataTable.SalesMenDt, "salesman", txtSalesMan, DgvSalesMan, e, "slmid");
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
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
                    SaleInvGridFocus();
                }
                gbstr = "";
            }
        }

        /// <summary>
        /// Emptying the box resets both search buffers and hides the list, so the next search
        /// starts fresh.
        /// </summary>
        private void txtSalesMan_TextChanged(object sender, EventArgs e)
        {
            if (txtSalesMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelSalesMan.Visible = false;
            }
        }

        private void txtInvDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSalesMan);
        }

        /// <summary>
        /// A double-click on a selected row takes its salesman, hides the panels and, when the name
        /// is non-empty, looks the id up again in SalesMenDt to take the stored name. The local
        /// SelRowIndex hides the field of the same name, so the field is reached through this. The
        /// closing steps after the try block run even if an exception was swallowed.
        /// </summary>
        private void DgvSalesMan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvSalesMan.CurrentRow.Selected == true)
                {
                    int SelRowIndex = e.RowIndex;
                    txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                    if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                    {
                        slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                    }
                    PanelSales.Visible = false;
                    PanelSalesMan.Visible = false;
                    if (txtSalesMan.Text != "")
                    {
                        // If no row matches the id, result[0] throws, the catch swallows it, and
                        // the rest of the try is skipped.
                        DataRow[] result = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                        slmidGlobal = Convert.ToInt32(result[0]["slmid"].ToString());
                        txtSalesMan.Text = result[0]["salesman"].ToString();
                    }
                    else
                    {
                        slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                        txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                    }
                    txtSalesMan.SelectionStart = 0;
                    // Selects as many leading characters of the box as GlobStr holds.
                    txtSalesMan.SelectionLength = GlobStr.Length;
                    this.SelRowIndex = 0;
                }
            }
            catch
            {
            }
            PanelSalesMan.Visible = false;
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            // Because AllowUserToAddRows was just set, the last row is the grid's new-row
            // placeholder. Focus therefore lands on its product name cell, ready for the next
            // line.
            rowindx = DGVSaleInv.Rows.Count - 1;
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }

        #endregion
    }
}
