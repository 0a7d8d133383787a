/*
 * Handlers on the sales invoice form cover a tax picker for invoice lines, row recalculation, a
 * searchable list of saved sales, batch selection, marking a line as a defective return, loading a
 * transaction handed over through GlobalClass, and a salesman lookup. DGVSaleInv_CellClick records
 * the clicked row and column in rowindx and colindx. The double-click, tax-confirm and cell-leave
 * handlers read those fields to put the current cell back or to decide whether to check the row.
 * Search results come from the QblDs "SalesFind" table, which txtfind_TextChanged filters through
 * a DataView and binds to dgvsale. The date-box buttons empty that table and run the search again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Data.SQLite;
using System.Net.NetworkInformation;
using System.Linq;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;
using Fenlevio.Properties;
using Fenlevio.LoginFrm;
using Ionic.Zip;
using System.IO;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Saving here only persists the column choices through SaveClmSetting; the checklist panel
        /// is not hidden by this handler.
        /// </summary>
        private void tSMI_Save_Click(object sender, EventArgs e)
        {

            SaveClmSetting();
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancel hides the column checklist panel without calling SaveClmSetting, so changes
            // made in it are not persisted.
            PanelChkLDgv.Visible = false;
        }

        private void cmbsale_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double-click on the tax cell opens the tax picker. A double-click anywhere else hides
        /// the picker and moves the current cell back to the last position recorded by
        /// DGVSaleInv_CellClick.
        /// </summary>
        private void DGVSaleInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells[ColTax.Name])
                {
                    // Centres the picker for a panel of about 200 by 300, so a 1000 by 700 form
                    // places it at (400, 200).
                    panelTax.Location = new Point((this.Width - 200) / 2, (this.Height - 300) / 2);
                    panelTax.Visible = true;
                    panelTax.BringToFront();
                    cmbTax.Focus();
                }
                else
                {
                    panelTax.Visible = false;
                    // rowindx is -1 after a header click, so the restore is skipped and no row is
                    // indexed with a negative value.
                    if (rowindx >= 0)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    }
                }
                if (rowindx >= 0)
                {
                    // After the restore, reaching the rate cell opens the remarks side panel, but
                    // only when GlobalClass.AllowSaleAddNote allows line notes.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells[ColRate.Name])
                    {
                        if (GlobalClass.AllowSaleAddNote)
                        {
                            PanelRemarks.Visible = true;
                            PanelRemarks.BringToFront();
                            PanelRemarks.Dock = DockStyle.Right;
                            PanelRemarks.Size = new Size(400, 291);
                            txtRemks.Focus();
                            try
                            {
                                // A line with no remark has a null Value, and calling ToString on
                                // it throws; the catch turns that case into an empty text box.
                                txtRemks.Text = DGVSaleInv.Rows[rowindx].Cells[ColRemarks.Name].Value.ToString().Trim();
                            }
                            catch
                            {
                                txtRemks.Text = "";
                            }
                        }
                    }
                }
                // RowTaxAndFormula runs on every double-click while the grid has rows, whichever
                // branch was taken above.
                RowTaxAndFormula();
            }
        }

        private void btnTaxOk_Click(object sender, EventArgs e)
        {
            // The tax row is looked up by the combo's selected taxid. If no row matches,
            // rowCheck[0] throws IndexOutOfRangeException, and a null SelectedValue throws before
            // the lookup.
            DataRow[] rowCheck = GlobalDataTable.TaxDt.Select("taxid = '" + cmbTax.SelectedValue.ToString() + "'");

            DGVSaleInv.CurrentRow.Cells[ColTxRt.Name].Value = rowCheck[0]["taxrt"].ToString().Trim();
            DGVSaleInv.CurrentRow.Cells[ColTxOnQty.Name].Value = rowCheck[0]["txonqty"].ToString().Trim();
            DGVSaleInv.CurrentRow.Cells[ColTxOnRt.Name].Value = rowCheck[0]["txonrt"].ToString().Trim();
            DGVSaleInv.CurrentRow.Cells[ColTxAftDis.Name].Value = rowCheck[0]["txaftdisc"].ToString().Trim();
            // The before-discount flag is the opposite of txaftdisc: "1" stores "0", and any other
            // text, including an untrimmed " 1", stores "1".
            if (rowCheck[0]["txaftdisc"].ToString() == "1")
            {
                DGVSaleInv.CurrentRow.Cells[ColTxBfDis.Name].Value = "0";
            }
            else
            {
                DGVSaleInv.CurrentRow.Cells[ColTxBfDis.Name].Value = "1";
            }
            // Both the tax id and the display text are written, so the hidden id and the visible
            // name stay paired for the row.
            DGVSaleInv.CurrentRow.Cells[Coltaxid.Name].Value = rowCheck[0]["taxid"];
            DGVSaleInv.CurrentRow.Cells[ColTax.Name].Value = cmbTax.Text;
            // ColTax is one of the cells TaxCalculation accepts, so the recalculation runs while
            // the tax cell is still current; the panel is hidden only after it.
            TaxCalculation(DGVSaleInv.CurrentRow.Index);
            panelTax.Visible = false;
            // Focus moves on to the next needed field. With rate 0 and no type it goes to type, or
            // to rate if type is hidden; with rate 0 and a type it goes to rate; otherwise it goes
            // to quantity. Convert turns null cells into 0 and "", so empty cells count as unset.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells[ColRate.Name].Value) == 0 && Convert.ToString(DGVSaleInv.CurrentRow.Cells[ColType.Name].Value) == "")
            {
                if (DGVSaleInv.Columns["ColType"].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells[ColType.Name];
                    // colindx is kept in step with the new current cell so later restores in the
                    // double-click handler land here.
                    colindx = DGVSaleInv.Columns[ColType.Name].Index;
                }
                else if (DGVSaleInv.Columns["ColRate"].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells[ColRate.Name];
                    colindx = DGVSaleInv.Columns[ColRate.Name].Index;
                }
            }
            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells[ColRate.Name].Value) == 0 && Convert.ToString(DGVSaleInv.CurrentRow.Cells[ColType.Name].Value) != "")
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells[ColRate.Name];
                colindx = DGVSaleInv.Columns[ColRate.Name].Index;
            }
            else
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells[ColQnty.Name];
                colindx = DGVSaleInv.Columns[ColQnty.Name].Index;
            }
            DGVSaleInv.Focus();
        }
        /// <summary>
        /// Changing the from-date empties both the service table and the find table before the
        /// search, so rows from the old range do not remain.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }

        private void FindSalesData()
        {
            // All search refreshes go through Display with the trimmed find text.
            Display(txtfind.Text.Trim());
        }
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each value comes from the clicked batch row; a null cell in batchid, ClStk or sysprd
            // throws on ToString.
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString().Trim();
            lblStock.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString().Trim();
            // The same closing stock is shown on two labels.
            lblStockB.Text = DgvBatch.CurrentRow.Cells["ClStk"].Value.ToString().Trim();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString().Trim();
            txtProduct.Focus();
            // The selected batch row index is stored in GlobalClass so that other code can return
            // to it.
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }
        private void DGVSaleInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the position is recorded here. The double-click, tax-confirm and cell-leave
            // handlers rely on these two fields, and both are -1 when a header is clicked.
            colindx = e.ColumnIndex;
            rowindx = e.RowIndex;
        }
        private void TaxCalculation(int Rowindx)
        {
            // Recalculation runs only when the current cell is one that changes the line amount:
            // rate, scheme discount amount, discount, MRP, quantity, special discount, free,
            // discount amount, amount or tax. Focus on any other cell leaves the globals
            // untouched.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells[ColRate.Name] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["Colsdamt"] ||
                 DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells[ColDisc.Name] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells[ColMRP.Name] ||
                  DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells[ColQnty.Name] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells[ColSDisc.Name] ||
                   DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells[ColFree.Name] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells[ColDiscAmt.Name] ||
                    DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSdamt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells[ColAmount.Name] ||
                    DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells[ColTax.Name])
            {
                decimal qnty = 0, clsStk = 0, inType = 0, fQnty = 0, totQnty = 0, disc = 0, sDisc = 0, discAmt = 0, freeValue = 0, txRt = 0, dr = 0, mrp = 0, qty = 0, rt = 0, rtStk = 0, rtTrn = 0, rt1 = 0, rt2 = 0, pRate = 0;
                int stype = 0, vtype = 0, TxBfDis = 0, TxOnRt = 0, TxOnQty = 0;
                // Each read defaults to 0 when the cell is null. A DBNull or empty-text value is
                // not null, though, and Convert.ToDecimal throws on it.
                if (DGVSaleInv.Rows[Rowindx].Cells[ColQnty.Name].Value != null)
                {
                    qnty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColQnty.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColFree.Name].Value != null)
                {
                    fQnty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColFree.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColUnit.Name].Value != null)
                {
                    inType = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColUnit.Name].Value);
                }
                // Free units add to the billed quantity, so 10 billed plus 2 free gives 12.
                totQnty = qnty + fQnty;
                if (DGVSaleInv.Rows[Rowindx].Cells[ColDisc.Name].Value != null)
                {
                    disc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColDisc.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColSDisc.Name].Value != null)
                {
                    sDisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColSDisc.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColRate.Name].Value != null)
                {
                    rt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColRate.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColMRP.Name].Value != null)
                {
                    mrp = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColMRP.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColStkRate.Name].Value != null)
                {
                    rtStk = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColStkRate.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColTrnRate.Name].Value != null)
                {
                    rtTrn = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColTrnRate.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColRate1.Name].Value != null)
                {
                    rt1 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColRate1.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColRate2.Name].Value != null)
                {
                    rt2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColRate2.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColPrate.Name].Value != null)
                {
                    pRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColPrate.Name].Value);
                }

                if (DGVSaleInv.Rows[Rowindx].Cells[ColDiscAmt.Name].Value != null)
                {
                    discAmt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColDiscAmt.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColSDAmt"].Value != null)
                {
                    freeValue = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDAmt"].Value);
                }
                // *******************  Tax Setting as per formula

                if (DGVSaleInv.Rows[Rowindx].Cells[ColStype.Name].Value != null)
                {
                    stype = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells[ColStype.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColTxBfDis.Name].Value != null)
                {
                    TxBfDis = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells[ColTxBfDis.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColTxOnRt.Name].Value != null)
                {
                    TxOnRt = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells[ColTxOnRt.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColTxOnQty.Name].Value != null)
                {
                    TxOnQty = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells[ColTxOnQty.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColTxRt.Name].Value != null)
                {
                    txRt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColTxRt.Name].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells[ColClStk.Name].Value != null)
                {
                    clsStk = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells[ColClStk.Name].Value);
                }
                // The tax base is chosen by ColTxOnRt. Value 1 follows the GlobalClass.SALEON
                // setting, 2 uses MRP, 3 the ColPrate rate, 4 the stock rate, 5 Rate1 and 6 Rate2.
                // Any other value, or a SALEON text not listed, leaves the base at 0.
                if (TxOnRt == 1)
                {
                    if (GlobalClass.SALEON == "Retail Rate")
                    {
                        qty = rt;
                    }
                    else if (GlobalClass.SALEON == "MRP")
                    {
                        qty = mrp;
                    }
                    else if (GlobalClass.SALEON == "Transfer")
                    {
                        qty = rtTrn;
                    }
                    else if (GlobalClass.SALEON == "Stock")
                    {
                        qty = rtStk;
                    }
                    else if (GlobalClass.SALEON == "Rate1")
                    {
                        qty = rt1;
                    }
                    else if (GlobalClass.SALEON == "Rate2")
                    {
                        qty = rt2;
                    }
                }
                else if (TxOnRt == 2)
                {
                    qty = mrp;
                }
                else if (TxOnRt == 3)
                {
                    qty = pRate;
                }
                else if (TxOnRt == 4)
                {
                    qty = rtStk;
                }
                else if (TxOnRt == 5)
                {
                    qty = rt1;
                }
                else if (TxOnRt == 6)
                {
                    qty = rt2;
                }
                // The sale type number is one above the combo index: index 0 gives 1, and no
                // selection (-1) gives 0.
                vtype = cmbsale.SelectedIndex + 1;
                // The bill-level discount is taken only when positive; zero or negative leaves dr
                // at 0.
                if (txtdsc.Value > 0)
                {
                    dr = Convert.ToDecimal(txtdsc.Value);
                }
                // The shared row globals are zeroed at the end of every accepted call, so the next
                // row starts from a clean state.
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
                StypeG = 0;
            }
        }

        private void DGVSaleInv_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing is checked while flag is 2.
            if (flag != 2)
            {
                // Only leaving a cell in the row last clicked triggers the checks, which compare
                // dtSales with the grid.
                if (e.RowIndex == rowindx)
                {
                    // The master check runs before the line check.
                    CheckInvMast(dtSales);
                    CheckInvTran(dtSales);
                }
            }
        }

        private void dgvsale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking Enter as handled stops the grid from moving down a row before the
                // selected sale's details are opened.
                e.Handled = true;
                FindSaleRowDtls(dgvsale);
            }
            else
                GlobalClass.Find_GridView_KeyDown(sender, e, txtfind, dgvsale);
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter filters the key first, then the find logic works on whatever remains
            // of the key press.
            GlobalClass.LockCharacter(e);
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvsale);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtfind, dgvsale);
        }

        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            string filePathLog, LogfilePathLog;
            // The backup file names combine branch, accounting year and sale type, so only the
            // files for this form's current sale type are deleted. File.Delete does not throw when
            // the file is already absent.
            filePathLog = GlobalClass.ActualPathForBackUpFile("Sale" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt");
            File.Delete(filePathLog);
            LogfilePathLog = GlobalClass.ActualPathForBackUpFile("SaleLog" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt");
            File.Delete(LogfilePathLog);
            // After the backup files are removed, the in-memory rows, the form fields and the
            // button states are reset to match.
            dtSales.Rows.Clear();
            Clear(true);
            BtnVisible();
        }

        private void txtfind_TextChanged(object sender, EventArgs e)
        {
            // The running total is reset on every change of the find text.
            TotAmtSum = 0;
            DataView dataView1 = new DataView(QblDs.Tables["SalesFind"]);
            // Single quotes are doubled for the RowFilter literal, so O'Neil is matched as O''Neil
            // rather than ending the string.
            string findText = txtfind.Text.Trim().Replace("'", "''");
            // Sale type 15 adds a manufacturer filter. A row must match the manufacturer as well
            // as one of the search fields.
            if ((SaleTypeV == 15) && (dataView1.Count > 0))
            {
                // The selected manufacturer id is read before the "all" check, so a null
                // SelectedValue throws here even when all manufacturers are chosen.
                string mfr = cmbMfgName.SelectedValue.ToString();
                if (cmbMfgName.Text.Trim() == "-- All Manufacture --")
                {
                    // Text fields match on a prefix. The amount is compared as text with a leading
                    // wildcard, so "50" matches 1500. This branch does not search the invoice
                    // date.
                    dataView1.RowFilter = "Sys like '" + findText + "%' or invno like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%' or Convert([invamt],System.String) like '%" + findText + "%'";
                }
                else
                {
                    // The parentheses make the manufacturer condition apply to every search field,
                    // not only to the first.
                    dataView1.RowFilter = "mfrid='" + mfr + "' and (Sys like '" + findText + "%' or invno like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%' or Convert([invamt],System.String) like '%" + findText + "%')";
                }
            }
            else if (dataView1.Count > 0)
            {
                dataView1.RowFilter = "Sys like '" + findText + "%' or invno like '" + findText + "%' or invdt like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%' or Convert([invamt],System.String) like '%" + findText + "%'";
            }
            // A new view is bound on every keystroke, and showDgvSale reapplies column layout for
            // the sale and invoice type.
            dgvsale.DataSource = dataView1;
            showDgvSale(dgvsale, SaleTypeV, InvType);
            BtnVisible();
        }
        private void defectiveReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no lines, the menu item is disabled instead of marking anything.
            if (DGVSaleInv.Rows.Count == 0)
            {
                defectiveReturnToolStripMenuItem.Enabled = false;
            }
            else
            {
                // Sale type 11 marks the line as a defective return, and the row is shown in pink.
                StypeG = 11;
                decimal unitValue = 0;
                if (DGVSaleInv.CurrentRow.Cells[ColUnit.Name].Value != null)
                {
                    unitValue = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells[ColUnit.Name].Value);

                }
                DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                // The amount is negated only while positive, so marking the same line twice does
                // not flip it back. The value is converted with Qnty2Lose using the unit value,
                // multiplied by -1, then converted back with Lose2Qnty.
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
                {
                    DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty((new decimal(-1) * GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), unitValue)), unitValue);
                }
                // The remembered batch ids are cleared so the next line does not reuse this batch.
                BatchIDGlbOld = "";
                batchidGlobal = "";
            }
        }

        private void SALE_INFORMATION_VisibleChanged(object sender, EventArgs e)
        {
            // A non-empty GlobalClass.SendTrnSysId is how another screen asks this form to open a
            // transaction. The hand-off values are cleared further down so later visibility
            // changes do not load it again.
            if (GlobalClass.SendTrnSysId != "")
            {
                DGVSaleInv.Rows.Clear();
                string filePathLog;
                string filePatKh;
                // These file names use the SaleTypeV held before it is overwritten from
                // GlobalClass.SendVcType below.
                filePathLog = GlobalClass.ActualPathForBackUpFile("Sale" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt");
                File.Delete(filePathLog);
                filePatKh = GlobalClass.ActualPathForBackUpFile("SaleLog" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt");
                File.Delete(filePatKh);
                // Fresh tables get their columns from BackUpSaleTable and LogTable before the
                // transaction is displayed.
                dtSales = new DataTable();
                dtLSales = new DataTable();
                GlobalClass.BackUpSaleTable(dtSales);
                GlobalClass.BackUpSaleTable(dtLSales);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                sysnoGlobal = GlobalClass.SendTrnSysId.ToString();
                // The transaction is displayed before SaleTypeV is set from the hand-off value.
                DispSingleSaleInvSrv(sysnoGlobal);
                SaleTypeV = GlobalClass.SendVcType;
                panelgrid.Visible = true;
                paneltop.Visible = true;
                panelend.Visible = true;
                // The entry panels are shown and the find panel is hidden, with its grid unbound.
                PanelFind.Visible = false;
                dgvsale.DataSource = null;
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }
            // The current page name is recorded on every visibility change, not only when a
            // transaction is loaded.
            GlobalClass.CurenPageName = this.Name;
        }

        private void txtSalesMan_Enter(object sender, EventArgs e)
        {
            // The salesman list is fetched again through a Login instance on each entry to the
            // box.
            LoginFrm.Login wn = new LoginFrm.Login();
            wn.FetchSalesMen();
            // A bill number is fetched only when flg is 1 and the category combo is hidden.
            if (flg == 1 && cmbCatagory.Visible == false)
            {
                txtbill.Text = FetchLBillNo();
            }
            PanelParty.Visible = false;
            DataView dvLg = new DataView(GlobalDataTable.SalesMenDt);
            // Typed text filters names by prefix; an empty box shows the full list sorted by name.
            if (txtSalesMan.Text != "")
            {
                gbstr = txtSalesMan.Text.Trim();
                dvLg.RowFilter = "salesman like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                dvLg.Sort = "salesman";
            }
            DgvSalesMan.DataSource = dvLg;

            PanelSalesMan.Visible = true;
            PanelSales.BringToFront();
            btnNewSM.Text = "&Add";
            btnEditSM.Text = "Ed&it";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;
            // The salesman grid is styled by GlobalClass.DgvSMCustom once the add and edit buttons
            // are reset.
            GlobalClass.DgvSMCustom(DgvSalesMan,true);

        }
    }
}
