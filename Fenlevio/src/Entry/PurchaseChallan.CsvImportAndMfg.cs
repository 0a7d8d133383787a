/*
 * Part of the purchase-challan form: it imports a supplier invoice CSV into the DGV_Purchase grid
 * and derives selling rates from per-row percentage settings, and it runs the manufacturer picker.
 * In the picker, dtLoginCompMfg caches the branch's MfgMast rows, and DgvMfg shows a filtered view
 * of that cache. The text box txtMfgName, the arrow and page keys and the grid's Enter and
 * double-click handlers all write the chosen id into mfgid. The picker relies on three pieces of
 * shared state: gbstr holds the typed search buffer, GlobStr is cleared by navigation, and
 * SelRowIndex tracks the highlighted row. LoginCompMfg must fill the cache before the other picker
 * handlers have rows to show.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        #region CSVFILE

        /// <summary>
        /// Copies one CSV row (dtindx) into grid row DgvIndx, then recomputes derived rates and
        /// colour warnings. Quantity, free, rate, MRP and discount are written as strings, and an
        /// empty source value becomes "0". When matched is true, the PACK column is left as it is.
        /// </summary>
        private void GetDataFCsvDt(DataTable dtPur, int dtindx, int DgvIndx, DataGridViewX DGV_Pur, bool matched)
        {
            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("QTY")].ToString() == "")
                DGV_Pur.Rows[DgvIndx].Cells["ColumnQnty"].Value = 0.ToString();
            else
                DGV_Pur.Rows[DgvIndx].Cells["ColumnQnty"].Value = dtPur.Rows[dtindx]["QTY"].ToString();

            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("FREE")].ToString() == "")
                DGV_Pur.Rows[DgvIndx].Cells["ColumnFree"].Value = 0.ToString();
            else
                DGV_Pur.Rows[DgvIndx].Cells["ColumnFree"].Value = dtPur.Rows[dtindx]["FREE"].ToString();

            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("RATE")].ToString() == "")
                DGV_Pur.Rows[DgvIndx].Cells["ColumnPRate"].Value = 0.ToString();
            else
                DGV_Pur.Rows[DgvIndx].Cells["ColumnPRate"].Value = dtPur.Rows[dtindx]["RATE"].ToString();

            if (dtPur.Rows[dtindx]["MRP"].ToString() == "")
                DGV_Pur.Rows[DgvIndx].Cells["ColumnMRP"].Value = 0.ToString();
            else
                DGV_Pur.Rows[DgvIndx].Cells["ColumnMRP"].Value = dtPur.Rows[dtindx]["MRP"].ToString();

            if (dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("DISC")].ToString() == "")
                DGV_Pur.Rows[DgvIndx].Cells["ColumnDiscp"].Value = 0.ToString();
            else
                DGV_Pur.Rows[DgvIndx].Cells["ColumnDiscp"].Value = dtPur.Rows[dtindx]["DISC"].ToString();

            string strEx = dtPur.Rows[dtindx].ItemArray[dtPur.Columns.IndexOf("EXPDT")].ToString();
            // Every '-' in the expiry text becomes '/', and no other reformatting or validation is
            // done.
            strEx = strEx.Replace('-', '/');
            DGV_Pur.Rows[DgvIndx].Cells["ColumnExDt"].Value = strEx;
            DGV_Pur.Rows[DgvIndx].Cells["ColumnPrdName"].Value = dtPur.Rows[dtindx]["PRODUCT"].ToString();
            // The batch number is stored in the ColumnType cell.
            DGV_Pur.Rows[DgvIndx].Cells["ColumnType"].Value = dtPur.Rows[dtindx]["BATCHNO"].ToString();
            if (!matched)
            {
                DGV_Pur.Rows[DgvIndx].Cells["ColPrdPack"].Value = dtPur.Rows[dtindx]["PACK"].ToString();
            }

            double allBaseRate = 0, allSaleRate = 0, allMRPRate = 0;
            double showSlRt = 0, showStkRt = 0, showTrnRt = 0, showRt1Rt = 0, showRt2Rt = 0;
            double SlRt = 0, StkRt = 0, TrnRt = 0, Rt1Rt = 0, Rt2Rt = 0;

            showSlRt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColSlRtOn"].Value);
            showStkRt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColStkRtOn"].Value);
            showTrnRt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColTrnRtOn"].Value);
            showRt1Rt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColRt1RtOn"].Value);
            showRt2Rt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColRt2RtOn"].Value);

            SlRt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColSlRt"].Value);
            StkRt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColStkRt"].Value);
            TrnRt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColTrnRt"].Value);
            Rt1Rt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColRt1Rt"].Value);
            Rt2Rt = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColRt2Rt"].Value);

            // These bases stay 0 when the cell is 0, and both the pink checks below and the
            // formulas then use 0.
            if (Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColumnPRate"].Value) != 0)
            {
                allBaseRate = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColumnPRate"].Value);
            }
            if (Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColumnMRP"].Value) != 0)
            {
                allMRPRate = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColumnMRP"].Value);
            }
            if (Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColumnReRate"].Value) != 0)
            {
                allSaleRate = Convert.ToDouble(((DataGridView)DGV_Purchase).Rows[DgvIndx].Cells["ColumnReRate"].Value);
            }

            // Mode 1 applies only while the purchase-rate cell is current. Example: PRate 100 with
            // SlRt 10 gives ReRate 100 + 100 × 0.10 = 110. A zero percentage leaves the target
            // cell unchanged.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnPRate"])
            {
                if (showSlRt == 1 && SlRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(allBaseRate + (allBaseRate * (SlRt / 100)));
                }


                if (showStkRt == 1 && StkRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(allBaseRate + (allBaseRate * (StkRt / 100)));
                }

                if (showTrnRt == 1 && TrnRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(allBaseRate + (allBaseRate * (TrnRt / 100)));
                }

                if (showRt1Rt == 1 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(allBaseRate + (allBaseRate * (Rt1Rt / 100)));
                }

                if (showRt2Rt == 1 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(allBaseRate + (allBaseRate * (Rt2Rt / 100)));
                }
            }

            // Mode 2 applies only while the MRP cell is current. Example: MRP 200 with StkRt 10
            // gives ColumnStkRate 200 − 20 = 180.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"])
            {
                if (showSlRt == 2 && SlRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(allMRPRate - (allMRPRate * (SlRt / 100)));
                }

                if (showStkRt == 2 && StkRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(allMRPRate - (allMRPRate * (StkRt / 100)));
                }

                if (showTrnRt == 2 && TrnRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(allMRPRate - (allMRPRate * (TrnRt / 100)));
                }

                if (showRt1Rt == 2 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(allMRPRate - (allMRPRate * (Rt1Rt / 100)));
                }

                if (showRt2Rt == 2 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(allMRPRate - (allMRPRate * (Rt2Rt / 100)));
                }
            }

            // Mode 3 applies only while the sale-rate cell is current, and it discounts from the
            // sale rate read before this block. With SlRt in mode 3, ReRate itself is overwritten.
            // Example: 150 with 10 becomes 135.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"])
            {
                if (showSlRt == 3 && SlRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Value = Convert.ToDouble(allSaleRate - (allSaleRate * (SlRt / 100)));
                }

                if (showStkRt == 3 && StkRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnStkRate"].Value = Convert.ToDouble(allSaleRate - (allSaleRate * (StkRt / 100)));
                }

                if (showTrnRt == 3 && TrnRt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnTrRate"].Value = Convert.ToDouble(allSaleRate - (allSaleRate * (TrnRt / 100)));
                }

                if (showRt1Rt == 3 && Rt1Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate1"].Value = Convert.ToDouble(allSaleRate - (allSaleRate * (Rt1Rt / 100)));
                }

                if (showRt2Rt == 3 && Rt2Rt != 0)
                {
                    DGV_Purchase.Rows[DgvIndx].Cells["ColumnRate2"].Value = Convert.ToDouble(allSaleRate - (allSaleRate * (Rt2Rt / 100)));
                }
            }

            // MRP turns pink when it is below the purchase rate. An MRP of 0 with any positive
            // rate also turns pink, because allMRPRate stays 0.
            if (allMRPRate < allBaseRate)
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnMRP"].Style.BackColor = Color.White;
            }

            // The sale rate turns pink when it is below the purchase rate, or when it is above a
            // non-zero MRP. Example: rate 100, MRP 120, sale 130 gives pink. With MRP 0, only the
            // first test applies.
            if (allSaleRate < allBaseRate || (allMRPRate < allSaleRate && allMRPRate != 0))
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
            }
            else
            {
                DGV_Purchase.Rows[DgvIndx].Cells["ColumnReRate"].Style.BackColor = Color.White;
            }
        }

        /// <summary>
        /// The import is rebuilt from scratch: the grid is cleared first, so rows from an earlier
        /// import or from manual entry are lost.
        /// </summary>
        private void txtInvFile_ButtonCustom2Click(object sender, EventArgs e)
        {
            DGV_Purchase.Rows.Clear();
            string filename = txtInvFile.Text.Trim();
            DataTable dtInvFile = new DataTable();

            // These are the column names handed to the CSV reader. GetDataFCsvDt later reads QTY,
            // FREE, RATE, MRP, DISC, EXPDT, PRODUCT, BATCHNO and PACK by these exact names.
            string[] filteredColumns = { "BillNo", "DATE", "SLNO", "PRODUCT", "PACK", "BATCHNO", "EXPDT", "MRP", "RATE", "QTY", "FREE", "DISC", "VAT", "MFG" };
            
            dtInvFile = GlobalClass.WriteCsvFileToDataTable(filename, filteredColumns);
            GetDataFromStockExpert(DGV_Purchase, dtInvFile);
            decimal dTotTxAmt = 0;
            // Sums taxcal over every grid row after the grid is filled, so the total reflects the
            // imported rows. The sum is put into txtDisc as a double.
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                dTotTxAmt = dTotTxAmt + taxcal(i);
            }

            txtDisc.Value = Convert.ToDouble(dTotTxAmt);
            txtDiscp.Focus();
            // Swaps the detail area for the invoice tax panel, and then addInvTax runs with the
            // tax panel showing.
            panel_InTaxGrid.Visible = true;
            panelDetails.Visible = false;
            DGV_Detail.Visible = false;
            addInvTax();
        }
        #endregion

        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current manufacturer id and stock-type selection under the "section"
            // settings keys. A null SelectedValue on CmbGrpName throws here.
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
            GlobalClass.SaveSetting("section", "PrdStkType", CmbGrpName.SelectedValue.ToString());
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid.
            if (DGV_Purchase.Rows.Count > 0)
            {
                DataGridViewRow row = new DataGridViewRow();
                DGV_Purchase.Rows.Insert(DGV_Purchase.CurrentRow.Index, row);
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index - 1].Cells["ColumnPrdName"];
                RowInsert = true;
            }
        }

        private void txtPrdSrchFGrid_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
        }

        private void txtPrdSrchFGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter runs the same grid search as the button.
            if (e.KeyChar == 13)
            {
                GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
            }
        }

        /// <summary>
        /// Resets the picker state. The search buffer and name are emptied, mfgid becomes 0 and
        /// FlgMfg becomes 1.
        /// </summary>
        private void ClearMfg()
        {
            gbstr = "";
            txtMfgName1.Text = "";
            mfgid = 0;
            FlgMfg = 1;
        }

        /// <summary>
        /// Rebuilds the manufacturer list from the cache, limited to the logged-in branch and
        /// sorted by name. The new view is bound only when gbstr equals GlobStr, and otherwise
        /// DgvMfg keeps its current source. The picker panel is always shown on top.
        /// </summary>
        public void showMfgPanel()
        {
            DataView dv1 = new DataView();
            DataView dv2 = new DataView(dtLoginCompMfg);
            dv2.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dt = dv2.ToTable();
            dv1 = new DataView(dt);

            if (dv1.Count > 0)
            {
                dv1.Sort = "MfgName asc";
            }

            if (gbstr == GlobStr)
            {
                DgvMfg.DataSource = dv1;
            }
            // Hides the bookkeeping columns so that only the name and any other remaining columns
            // are visible. This assumes the bound source has every listed column name, since a
            // missing name throws.
            if (DgvMfg.Columns.Count > 0)
            {
                DgvMfg.Columns["mfgid"].Visible = false;
                DgvMfg.Columns["divId"].Visible = false;
                DgvMfg.Columns["BRNID"].Visible = false;
                DgvMfg.Columns["CmpType"].Visible = false;
                DgvMfg.Columns["CompMess"].Visible = false;
                DgvMfg.Columns["BillDes"].Visible = false;
                DgvMfg.Columns["RICNT"].Visible = false;
                DgvMfg.Columns["TICNT"].Visible = false;
                DgvMfg.Columns["SICNT"].Visible = false;
                DgvMfg.Columns["RTCNT"].Visible = false;
                DgvMfg.Columns["shid"].Visible = false;
                DgvMfg.Columns["Show"].Visible = false;
                DgvMfg.Columns["disper"].Visible = false;
                DgvMfg.AllowUserToAddRows = false;
            }

            PanelMfg.Visible = false;
            PanelManufacture.Visible = true;
            DgvMfg.Visible = true;
            // The '&' makes the following letter the button's Alt-key mnemonic.
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;            
            PanelManufacture.BringToFront();
        }

        /// <summary>
        /// Queries MfgMast for the current branch with a parameterized command and fills
        /// dtLoginCompMfg. Fill adds to whatever rows the table already holds. The grid then shows
        /// either a name-prefix match on the text box contents or the whole list sorted by name.
        /// </summary>
        private void LoginCompMfg()
        {
            //show the saved companies for that login in txt mfg
            SqlDataAdapter da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid = @Brnid  order by MfgName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(dtLoginCompMfg);
            DataView dv = new DataView(dtLoginCompMfg);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                // Doubling single quotes keeps a name such as O'Neil from ending the filter string
                // early. The trailing % makes this a prefix match.
                dv.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dv.Count > 0)
                {
                    dv.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = dv;
        }

        /// <summary>
        /// Does the same filtering as LoginCompMfg, but from the cached table only, without a
        /// database round trip. The cache is first cut to the current branch.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
            DataView dv2 = new DataView(dtLoginCompMfg);
            DataView dv1 = new DataView();
            dv2.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dt = dv2.ToTable();
            dv1 = new DataView(dt);

            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dv1.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dv1.Count > 0)
                {
                    dv1.Sort = "MfgName";
                }
            }
            DgvMfg.DataSource = dv1;
        }

        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            // Each navigation branch moves SelRowIndex, highlights the row, copies its name into
            // the text box and its id into mfgid, and clears GlobStr. These branches index DgvMfg
            // directly, so they need at least one row.
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    // Math.Min also pulls the index back inside the list if it has shrunk since
                    // the last move. Example: index 8 with 5 rows left gives 4.
                    SelRowIndex = Math.Min(SelRowIndex - 1, DgvMfg.Rows.Count - 1);
                }
                else
                {
                    SelRowIndex = 0;
                }

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if ((SelRowIndex) < (DgvMfg.Rows.Count - 1))
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Moves up ten rows and stops at the top. Example: 15 becomes 5, and 7 becomes 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Moves down ten rows and stops at the last row. Example: 15 in a 20-row list
                // becomes 19.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvMfg.Rows.Count)
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();
            }
        }

        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These characters are special inside DataView LIKE filters, so swallowing them keeps
            // the prefix filters built from typed text valid.
            if (e.KeyChar == 91 || e.KeyChar == 93 || e.KeyChar == 37) // filter [ ] %   % in manufact
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    // showMfgPanel runs before gbstr is updated, so its gbstr == GlobStr check
                    // sees the buffer as it was before this key.
                    showMfgPanel();
                    // Backspace is appended first, then the last two characters are dropped: the
                    // backspace itself and the last real character. Example: "abc" becomes "ab".
                    // When only the backspace is present, the string becomes empty.
                    gbstr = gbstr + e.KeyChar.ToString();
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // SearchText1 gets the buffer, cache, column and grid, and its return value
                    // becomes the new buffer. A non-empty GlobalClass.GId afterwards is taken as
                    // the matched manufacturer id.
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    if (GlobalClass.GId != "")
                        mfgid = Convert.ToInt32(GlobalClass.GId);
                }

                // Enter is handed to the grid's Enter handler to confirm the choice, and the
                // search buffer is then reset for the next search.
                if (e.KeyChar == 13)
                {
                    DgvMfg_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }

        private void txtMfgName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box resets both search strings and shows the full branch list. Any
            // other text only makes the picker panel visible.
            if (txtMfgName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                showMfgPanel();
            }
            else
            {
                PanelManufacture.Visible = true;
            }
        }

        /// <summary>
        /// Double-clicking a selected row confirms it: the panels close, the id and name are taken
        /// from the clicked row, and focus moves to the barcode box. A double-click on a header
        /// gives RowIndex -1, which throws, and the empty catch then turns it into no action.
        /// </summary>
        private void DgvMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvMfg.CurrentRow.Selected == true)
                {
                    int dgvrowmfg = e.RowIndex;
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[dgvrowmfg].Cells["mfgid"].Value.ToString());
                    txtMfgName.Text = DgvMfg.Rows[dgvrowmfg].Cells["MfgName"].Value.ToString();
                    // Selects the first GlobStr.Length characters of the name. After navigation
                    // has cleared GlobStr, this selects nothing.
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Confirms the manufacturer on Enter. This handler is also called from
        /// txtMfgName_KeyPress, with the text box as sender.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                DataRow[] dr;
                try
                {
                    if (DgvMfg.CurrentRow.Selected == true)
                    {
                        int dgvrowmfg = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;
                        // With text present, the id already in mfgid, set while typing or
                        // navigating, is looked up in the cache, and the stored name replaces the
                        // typed text. With an empty box, the row last left in DgvMfg, taken from
                        // rowindexMgfGrd, is used instead.
                        if (txtMfgName.Text != "")
                        {
                            dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                                txtMfgName.Text = dr[0]["MfgName"].ToString();
                            }
                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[dgvrowmfg].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[dgvrowmfg].Cells["MfgName"].Value.ToString();
                        }
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // Resets the stock-type combo to its first entry before navi moves on from
                        // it.
                        CmbGrpName.SelectedIndex = 0;
                        GlobalClass.navi(e, CmbGrpName);
                    }
                }
                catch
                {
                    // On any exception, such as no current row, the same cache lookup by mfgid
                    // still sets the name. This path leaves the panels and the combo selection
                    // untouched.
                    dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (dr.Length > 0)
                    {
                        mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                        txtMfgName.Text = dr[0]["MfgName"].ToString();
                    }
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, CmbGrpName);
                }
            }
        }

        private void DgvMfg_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records the index of the row being left, and DgvMfg_KeyPress uses it when the name
            // box is empty.
            rowindexMgfGrd = e.RowIndex;
        }
    }
}
