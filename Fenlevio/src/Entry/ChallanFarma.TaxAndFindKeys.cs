/*
 * Handles tax selection, per-row tax recalculation, the find list and the crash-backup files for
 * the challan entry grid. Clicking a cell in DGVSaleInv records rowindx and colindx.
 * Double-clicking the tax cell opens panelTax, whose combo is rebound each time it gets focus.
 * btnTaxOk copies the chosen tax into the row and calls TaxCalculation. TaxCalculation calls
 * taxcal only when flgTax is set or a row value differs from the cached G-suffixed fields. Leaving
 * a cell on the recorded row writes dtChlPharma to a backup text file, and the find box filters
 * the SalesFind table in QblDs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OleDb;
using System.IO;
using Fenlevio;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using Fenlevio.Entry;
using System.Data.SQLite;
using CrystalDecisions.Windows.Forms;
using Ionic.Zip;
namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }



        /// <summary>
        /// A change of the sale selection recomputes the invoice totals through TaxCalcTot.
        /// </summary>
        private void cmbsale_SelectedIndexChanged(object sender, EventArgs e)
        {
            TaxCalcTot();
        }

        /// <summary>
        /// The combo is rebound on every Enter, so it reflects TaxDt and the current branch at that
        /// moment. Only rows with taxtype 2 are listed, sorted by description. The taxid value
        /// member is the key that btnTaxOk looks up.
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            DataView rpView = new DataView(GlobalDataTable.TaxDt);
            rpView.RowFilter = "taxtype=2 and brnid='" + GlobalClass.GlobalBrID + "'";
            rpView.Sort = "taxdesc";
            cmbTax.DataSource = rpView;
            cmbTax.ValueMember = "taxid";
            cmbTax.DisplayMember = "taxdesc";
        }

        /// <summary>
        /// A double-click on the tax cell opens the tax panel. Any other cell hides the panel and
        /// puts the current cell back at the rowindx and colindx recorded by DGVSaleInv_CellClick.
        /// Any exception in this handler is swallowed, so a failed lookup leaves the grid as it
        /// was.
        /// </summary>
        private void DGVSaleInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColTax"])
                    {
                        // Centres the panel on an assumed size of about 200 by 300. For example, a
                        // 1000 by 700 form places it at (400, 200).
                        panelTax.Location = new Point((this.Width - 200) / 2, (this.Height - 300) / 2);
                        panelTax.Visible = true;
                        panelTax.BringToFront();
                        cmbTax.Focus();
                    }
                    else
                    {
                        panelTax.Visible = false;
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    }
                    // This test runs after the branch above, so it sees the cell restored there.
                    // The remarks panel opens only when the recorded row's rate cell is current
                    // and notes are allowed.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColRate"])
                    {
                        if ((GlobalClass.AllowSaleAddNote == true))
                        {
                            PanelRemarks.Visible = true;
                            PanelRemarks.BringToFront();
                            PanelRemarks.Dock = DockStyle.Right;
                            PanelRemarks.Size = new System.Drawing.Size(400, 291);
                            txtRemks.Focus();
                            // A null remarks value makes ToString throw, and the catch turns that
                            // into an empty text box.
                            try
                            {
                                txtRemks.Text = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString();
                            }
                            catch { txtRemks.Text = ""; }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Finds the TaxDt row whose taxid matches the combo value, compared as quoted text. It
        /// copies that row's rate and its on-quantity, on-rate and after-discount flags into hidden
        /// cells of the current row.
        /// </summary>
        private void btnTaxOk_Click(object sender, EventArgs e)
        {
            DataRow[] drt;
            drt = GlobalDataTable.TaxDt.Select("taxid = '" + cmbTax.SelectedValue.ToString() + "'");
            DGVSaleInv.CurrentRow.Cells["ColTxRt"].Value = drt[0]["taxrt"].ToString();
            DGVSaleInv.CurrentRow.Cells["ColTxOnQty"].Value = drt[0]["txonqty"].ToString();
            DGVSaleInv.CurrentRow.Cells["ColTxOnRt"].Value = drt[0]["txonrt"].ToString();
            DGVSaleInv.CurrentRow.Cells["ColTxAftDis"].Value = drt[0]["txaftdisc"].ToString();
            // The comparison is textual: only "1" counts as after-discount. A value of "0", or any
            // other text, sets ColTxBfDis to "1", so the two cells always hold opposite flags.
            if (drt[0]["txaftdisc"].ToString() == 1.ToString())
            {
                DGVSaleInv.CurrentRow.Cells["ColTxBfDis"].Value = 0.ToString();
            }
            else
            {
                DGVSaleInv.CurrentRow.Cells["ColTxBfDis"].Value = 1.ToString();
            }

            DGVSaleInv.CurrentRow.Cells["Coltaxid"].Value = drt[0]["taxid"];
            DGVSaleInv.CurrentRow.Cells["ColTax"].Value = cmbTax.Text;
            // At this point the current cell is still ColTax, which is one of the cells
            // TaxCalculation accepts. The recalculation must therefore run before focus moves
            // below.
            TaxCalculation(DGVSaleInv.CurrentRow.Index);
            panelTax.Visible = false;
            // Moves focus to the next field to fill. With a zero rate and no type, focus goes to
            // ColType if visible, else to ColRate if visible, else it stays. With a zero rate and
            // a type set, it goes to ColRate. Otherwise it goes to ColQnty. colindx is updated
            // each time, so a later double-click restores the same cell.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
            {
                if (DGVSaleInv.Columns["ColType"].Visible == true)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                    colindx = DGVSaleInv.Columns["ColType"].Index;
                }
                else
                    if (DGVSaleInv.Columns["ColRate"].Visible == true)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
            }
            else
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
                else
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                }
            DGVSaleInv.Focus();
        }
        /// <summary>
        /// Clicking either date button re-runs Display with the current find text, so a new date
        /// range keeps the typed filter.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display(txtfind.Text.Trim());
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display(txtfind.Text.Trim());
        }

        /// <summary>
        /// Stores the clicked batch's server and local batch ids and product ids in form fields for
        /// later stock handling. Both stock labels get the same closing stock. The row index is
        /// kept in GlobalClass.SetRowIndex.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
            lblStock.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            lblStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvBatch.CurrentRow.Cells["Locsysprd"].Value.ToString();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }
        /// <summary>
        /// These coordinates are read by the double-click handler, by CellLeave, and when the
        /// current cell is restored.
        /// </summary>
        private void DGVSaleInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }
        /// <summary>
        /// Recomputes one row only when the current cell is one of the nine listed cells of that
        /// row; any other current cell makes this a no-op. Each value is read from the row's cells,
        /// and a null cell leaves its value at zero.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColTax"])
            {
                decimal qnty = 0;
                decimal clqty = 0;
                decimal free = 0;
                decimal totqty = 0;
                decimal rate = 0;
                decimal taxrte = 0;
                decimal mrp = 0;
                decimal discamt = 0;
                decimal Pdisc = 0;
                decimal Sdisc = 0;
                decimal Bdisc = 0;
                decimal rate2 = 0;
                decimal rate1 = 0;
                decimal trnrate = 0;
                decimal retnrate = 0;
                decimal PriceList = 0;
                decimal prate = 0;
                int txOnRt = 0;
                int txOnQty = 0;
                int TxBfDis = 0;
                int stype = 0;
                int styp = 0;
                decimal Unit = 0;
                if (DGVSaleInv.Rows[Rowindx].Cells["ColQnty"].Value != null)
                {
                    qnty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColQnty"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value != null)
                {
                    free = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value != null)
                {
                    Unit = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value);
                }
                // The total quantity adds paid and free quantity after converting each with
                // Qnty2Lose for the row's Unit. The sum is converted back with Lose2Qnty, so pack
                // and loose parts combine correctly.
                totqty = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(qnty, Unit) + GlobalClass.Qnty2Lose(free, Unit)), Unit);
                // Unlike the other cells, the discount cell is also skipped when it holds an empty
                // string.
                if (DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value.ToString() != "")
                {
                    Pdisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value != null)
                {
                    Sdisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value != null)
                {
                    rate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value != null)
                {
                    mrp = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value != null)
                {
                    trnrate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value != null)
                {
                    retnrate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value != null)
                {
                    rate1 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value != null)
                {
                    rate2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value != null)
                {
                    prate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value != null)
                {
                    discamt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value);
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
                    txOnRt = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value != null)
                {
                    txOnQty = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value != null)
                {
                    taxrte = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value != null)
                {
                    clqty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value);
                }
                // Chooses the price base from the SALEON setting. For example, "MRP" with an MRP
                // of 120 gives a PriceList of 120, while rate is still passed to taxcal
                // separately. A setting matching none of the six names leaves PriceList at 0.
                if (GlobalClass.SALEON == "Retail Rate")
                {
                    PriceList = rate;
                }
                else
                    if (GlobalClass.SALEON == "MRP")
                    {
                        PriceList = mrp;
                    }
                    else
                        if (GlobalClass.SALEON == "Transfer")
                        {
                            PriceList = retnrate;
                        }
                        else
                            if (GlobalClass.SALEON == "Stock")
                            {
                                PriceList = trnrate;
                            }
                            else
                                if (GlobalClass.SALEON == "Rate1")
                                {
                                    PriceList = rate1;
                                }
                                else
                                    if (GlobalClass.SALEON == "Rate2")
                                    {
                                        PriceList = rate2;
                                    }
                // styp is always 1 here. It is compared with ltInclG and passed to taxcal.
                styp = 1;
                // A bill discount is taken only when txtdsc is positive. Zero or a negative value
                // leaves Bdisc at 0.
                if (txtdsc.Value > 0)
                {
                    Bdisc = Convert.ToDecimal(txtdsc.Value);
                }

                // Skips recalculation when nothing has changed. If flgTax is 0 and every value,
                // such as a quantity of 5 against a qntyG of 5, equals its cached G field, taxcal
                // is not called.
                if (flgTax == 1 || qnty != qntyG || free != freeG || totqty != totQntyG || rate != rateG || mrp != MRPG || discamt != DiscAmtG || Pdisc != PdiscG || Sdisc != SdiscG || Bdisc != BdiscG || taxrte != TxRtG || txOnQty != TxOQtyG || txOnRt != TxORtG || TxBfDis != TxBfDisG || styp != ltInclG || stype != stypeG || Unit != UnitG)
                {
                    taxcal(qnty, totqty, rate, PriceList, discamt, Pdisc, Sdisc, Bdisc, taxrte, txOnQty, txOnRt, TxBfDis, styp, stype, Rowindx, Unit);
                    // After taxcal, the cache and flgTax are set back to zero. A later call then
                    // recalculates unless every value read is zero.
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
        /// When flag is not 2 and the cell left is on the recorded row, the master and transaction
        /// checks update dtChlPharma. The table is then saved to a backup file. For example, branch
        /// 3, year 7 and sale type 15 give ChallanPharma3715.txt.
        /// </summary>
        private void DGVSaleInv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!(flag == 2))
            {
                if (e.RowIndex == rowindx)
                {
                    CheckInvMast(dtChlPharma);
                    CheckInvTran(dtChlPharma);
                    GlobalClass.DtToBachUpTxtFile(dtChlPharma, "ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                }
            }
        }
        /// <summary>
        /// Return is marked handled so the grid does not move to the next row, and it loads the
        /// selected entry through FindSaleRowDtls. Every other key goes to the shared grid
        /// navigation helper, which also works with txtfind.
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
        /// Typing in the find box is passed to the shared helper, along with the result grid.
        /// </summary>
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvsale);
        }

        /// <summary>
        /// Key presses in the find box go to the shared helper, so navigation keys can act on
        /// dgvsale.
        /// </summary>
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtfind, dgvsale);
        }
        /// <summary>
        /// Deletes the challan backup file and the sale log file, named as in CellLeave. It then
        /// empties dtChlPharma and resets the form. File.Delete does nothing when a file is absent.
        /// </summary>
        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            dtChlPharma.Rows.Clear();
            Clear(true);
            BtnVisible();
        }
        /// <summary>
        /// Rebuilds the find list on each keystroke. Text columns match as a prefix, while the
        /// invoice amount, converted to a string, matches anywhere. For example, "12" matches Chlno
        /// 1205 and an amount of 3120, but not Chlno 512.
        /// </summary>
        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            TotAmtSum = 0;
            DataView rpView = new DataView(QblDs.Tables["SalesFind"]);
            // Single quotes are doubled so the text stays inside the RowFilter literal; O'Neil
            // becomes O''Neil.
            string ft = txtfind.Text.Trim().Replace("'", "''");
            // Sale type 15 adds a manufacturer filter and leaves invdt out of the searched
            // columns. Other types search invdt as well.
            if (SaleTypeV == 15)
            {
                if (rpView.Count > 0)
                {
                    // The selected manufacturer id is read in both branches, but it is used only
                    // when a specific manufacturer is chosen.
                    string myf = cmbMfgName.SelectedValue.ToString();
                    if (cmbMfgName.Text.Trim() == "-- All Manufacture --")
                    {

                        rpView.RowFilter = "Chlno like '" + ft + "%' or Sys like '" + ft + "%' or invno like '" + ft + "%' or Name like '" + ft + "%' or Town like '" + ft + "%' or addr1 like '" + ft + "%' or orderno like '" + ft + "%' or cacr like '" + ft + "%' or Convert([invamt],System.String) like '%" + ft + "%'";
                    }
                    else
                    {
                        // The manufacturer must match, and the text may match any of the listed
                        // columns.
                        rpView.RowFilter = "mfrid='" + myf + "' and (Chlno like '" + ft + "%' or Sys like '" + ft + "%' or invno like '" + ft + "%' or Name like '" + ft + "%' or Town like '" + ft + "%' or addr1 like '" + ft + "%' or orderno like '" + ft + "%' or cacr like '" + ft + "%' or Convert([invamt],System.String) like '%" + ft + "%')";

                    }
                }
            }
            else
            {
                // No filter is set when the table is empty, so the view is bound as it is.
                if (rpView.Count > 0)
                {
                    rpView.RowFilter = "Chlno like '" + ft + "%' or Sys like '" + ft + "%' or invno like '" + ft + "%' or invdt like '" + ft + "%' or Name like '" + ft + "%' or Town like '" + ft + "%' or addr1 like '" + ft + "%' or orderno like '" + ft + "%' or cacr like '" + ft + "%' or Convert([invamt],System.String) like '%" + ft + "%'";
                }
            }

            // TotAmtSum was zeroed above. The colouring helper returns the new total over the rows
            // now shown.
            dgvsale.DataSource = rpView;
            GlobalClass.showDgvSale(dgvsale, SaleTypeV, InvType);
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
            BtnVisible();
        }




        /// <summary>
        /// Marks the current row as defective return type 11 and highlights it. An empty grid only
        /// disables the menu item.
        /// </summary>
        private void defectiveReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGVSaleInv.Rows.Count == 0)
            {
                defectiveReturnToolStripMenuItem.Enabled = false;
            }
            else
            {
                StypeG = 11;
                decimal Unit = 0;
                if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
                {
                    Unit = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                }
                DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
                {
                    // Only a positive amount is negated, converting through loose units with the
                    // row's Unit. Running the command twice therefore keeps the amount negative
                    // rather than flipping it back.
                    DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(-1 * GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), Unit), Unit);
                }
                // Stock is recomputed after the sign change. The batch selection fields are then
                // cleared so the next row picks a batch again.
                StockCalc();
                BatchIDGlbOld = "";
                batchidGlobal = "";
                LocBatchidGlobal = "";
            }
        }

        /// <summary>
        /// Runs only when another screen has sent a transaction id. It clears the grid and backup
        /// files, recreates the backup and log tables, and loads the transaction by server or local
        /// id. The deleted file names use SaleTypeV before this handler updates it. In the server
        /// branch, SaleTypeV is set after disp_Sales; in the local branch, it is set before.
        /// </summary>
        private void ChallanFarma_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "")
            {
                DGVSaleInv.Rows.Clear();
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                dtChlPharma = new DataTable();
                dtLChlPharma = new DataTable();
                GlobalClass.BackUpSaleTable(dtChlPharma);
                GlobalClass.BackUpSaleTable(dtLChlPharma);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                if (GlobalClass.FromSrv == true)
                {
                    sysnoGlobal = GlobalClass.SendTrnSysId.ToString();
                    disp_Sales(sysnoGlobal, true);
                    SaleTypeV = GlobalClass.SendVcType;
                }
                else
                    if (GlobalClass.FromSrv == false)
                    {
                        locIdeGlobal = GlobalClass.SendTrnSysId.ToString();
                        SaleTypeV = GlobalClass.SendVcType;
                        disp_Sales(locIdeGlobal, false);
                    }
                panelgrid.Visible = true;
                paneltop.Visible = true;
                panelend.Visible = true;
                PanelFind.Visible = false;
                dgvsale.DataSource = null;
                dgvsale.Rows.Clear();
                // The send values are cleared, so a later visibility change does not reload the
                // same transaction.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }
            // These two assignments run on every visibility change, whether or not a transaction
            // was loaded.
            GlobalClass.Globalxyz = 0;
            GlobalClass.CurenPageName = this.Name;

        }

    }
}
