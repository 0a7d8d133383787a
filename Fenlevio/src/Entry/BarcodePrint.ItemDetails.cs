/*
 * Looks up products by barcode, loads their label lines into the transfer and item-detail grids,
 * and expands reprint counts into rows for the barcode report. Typing in txtBarCodeFind filters
 * GlobalDataTable.ProductSale by barcode prefix into DgvBarCD, and the arrow and page keys move
 * SelRowIndex through that list, copying the chosen barcode into the text box. Enter then resolves
 * the barcode to a batch id and passes it to DisplayTrans on the transfer tab or to Display11 on
 * the item-details tab. DisplayTrans keeps DGV_InvTrn and the shared QblDs "BarcodePrint" table in
 * step. AddRePrint later reads that table row by row alongside DGV_InvDetails, so ClearGrid
 * empties both together. The handlers share gbstr, GlobStr, SelRowIndex and RePritQnt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Adds label lines to DGV_InvTrn and the shared BarcodePrint table, or raises the reprint
        /// count of a batch already loaded. It returns true only when at least one new grid row was
        /// added. A non-empty Batchid loads that one batch; otherwise a sysno other than "" or "0"
        /// loads every line of that invoice. With both empty nothing is fetched and the result is
        /// false, and the increment path also returns false.
        /// </summary>
        public Boolean DisplayTrans(string Batchid, string sysno)
        {
            DGV_InvTrn.AllowUserToAddRows = false;
            Boolean result = false;
            DataTable dttemp = new DataTable();
            string strselect = "";
            // The shared table records what is already loaded, so a match here means the batch was
            // scanned before and only its count changes.
            DataRow[] drow = QblDs.Tables["BarcodePrint"].Select("Batchid = '" + Batchid + "'");
            if (drow.Length > 0)
            {
                foreach (DataGridViewRow row1 in DGV_InvTrn.Rows)
                {
                    if (row1.Cells["ColumnBatchId2"].Value.ToString().Equals(Batchid))
                    {
                        // Grid and table both end at the old count plus one, e.g. ReQty 2 becomes
                        // 3 in each; the grid value is computed from the table before the table is
                        // written.
                        row1.Cells["ColumnReQnty2"].Value = (Convert.ToDouble(drow[0]["ReQty"]) + 1);
                        drow[0]["ReQty"] = (Convert.ToDouble(drow[0]["ReQty"]) + 1);
                    }
                }
            }
            else
            {
                // Batchid takes priority, so sysno is used only when no batch id is passed.
                if (Batchid != "")
                {
                    // Single-batch query: the row comes back with qty '0', ReQty 1, NB '1' and
                    // stype '0', and is limited to the current branch and accounting year.
                    strselect = "select '0' as slno,batchinfo.barcode, mfgname,batchinfo.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, batchinfo.retrate,batchinfo.batchno, '' as sys, batchinfo.saldis as discount, batchinfo.size, @company as Company, stockinfo.prdpack,'0' as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,'' as sysno,'' as sysrec,'' as mark,'1' as NB,'0' as stype,batchinfo.stkrate,batchinfo.clstk,1 as ReQty from batchinfo, stockinfo, mfgmast where  batchinfo.batchid=@batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and batchinfo.brnid = @brnid and batchinfo.acyear=@acyear";
                    SqlDataAdapter da = new SqlDataAdapter(strselect,GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@company", "" + GlobalClass.CompanyName);
                    da.SelectCommand.Parameters.AddWithValue("@batchid", Batchid);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                    // The first fill appends to the shared table that later feeds the print rows;
                    // the second runs the query again into dttemp, which drives the grid loop
                    // below.
                    da.Fill(QblDs.Tables["BarcodePrint"]);
                    da.Fill(dttemp);
                }
                else if (sysno != "" && sysno != "0")
                {
                    // Invoice query: takes quantity, rates, discount, remarks and source type from
                    // the invoice lines, ordered by their serial number, with the same branch and
                    // year limits.
                    strselect = "select invtran.slno,batchinfo.barcode, mfgname,invtran.mrp,prdname,batchinfo.sysprd, stockinfo.mfgid, invtran.retrate,invtran.batchno, invmaster.sys, invtran.disper as discount, batchinfo.size, '" + ("" + GlobalClass.CompanyName).Replace("'", "''") + "' Company, stockinfo.prdpack,invtran.qty as qty,batchinfo.batchid,stockinfo.unqbarcd,batchinfo.prate,invtran.sysno,invtran.sysrec,invtran.remarks as mark,invtran.sqper as NB,invtran.stype,batchinfo.stkrate,batchinfo.clstk,1 as ReQty from batchinfo, stockinfo, invmaster, invtran, mfgmast where invmaster.sysno = '" + sysno.Replace("'", "''") + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and batchinfo.brnid = '" + GlobalClass.GlobalBrID + "' and batchinfo.acyear='" + GlobalClass.GlobalAcYear + "' order by invtran.slno";
                    // The shared table is passed along, and the returned table becomes dttemp for
                    // the grid loop.
                    dttemp = GlobalClass.FindDataServerF(strselect, GlobalClass.fldsD, QblDs.Tables["BarcodePrint"], 1);
                }
                // Columns are found by name in dttemp, so both queries must return these column
                // names.
                for (int i = 0; i < dttemp.Rows.Count; i++)
                {
                    DGV_InvTrn.Rows.Add();
                    index = DGV_InvTrn.Rows.Count - 1;
                    // The serial number is the row count after the add, so the third row shows
                    // "3".
                    DGV_InvTrn.Rows[index].Cells["ColSlno2"].Value = Convert.ToInt32(DGV_InvTrn.Rows.Count).ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnSysprd2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("sysprd")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnPrdName2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("prdname")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnPrdCode2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("unqbarcd")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnType2"].Value = GlobalClass.RetriveText(dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("batchno")].ToString());
                    DGV_InvTrn.Rows[index].Cells["ColumnMRP2"].Value = Convert.ToDouble(dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("mrp")].ToString());
                    DGV_InvTrn.Rows[index].Cells["ColumnReRate2"].Value = Convert.ToDouble(dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("retrate")].ToString());
                    // The quantity column takes closing stock, not the invoice quantity; a
                    // double-click on the reprint header copies this figure into the reprint
                    // column.
                    DGV_InvTrn.Rows[index].Cells["ColumnQnty2"].Value = Convert.ToDouble(dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("clstk")].ToString());
                    // Each new line starts with a reprint count of 1, matching the ReQty of 1 that
                    // both queries return.
                    DGV_InvTrn.Rows[index].Cells["ColumnReQnty2"].Value = "1";
                    DGV_InvTrn.Rows[index].Cells["ColumnDiscp2"].Value = Convert.ToDouble(dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("discount")].ToString());
                    DGV_InvTrn.Rows[index].Cells["ColumnBatchId2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("batchid")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnSysno2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("sysno")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnId2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("sysrec")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColPrdPack2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("prdpack")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnSize2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("size")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnMark2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("mark")].ToString();
                    // A blank NB falls back to "1" as text; any other value is stored as an
                    // integer.
                    if (dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("NB")].ToString() != "")
                    {
                        DGV_InvTrn.Rows[index].Cells["ColumnNB2"].Value = Convert.ToInt32(dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("NB")].ToString());
                    }
                    else
                    {
                        DGV_InvTrn.Rows[index].Cells["ColumnNB2"].Value = 1.ToString();
                    }
                    DGV_InvTrn.Rows[index].Cells["ColumnBarcode2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("barcode")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnPRate2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("prate")].ToString();
                    DGV_InvTrn.Rows[index].Cells["ColumnStkRate2"].Value = dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("stkrate")].ToString();
                    // Lines with source type 4 are shown yellow. Single-batch loads carry stype
                    // '0', so they stay white.
                    if (dttemp.Rows[i].ItemArray[dttemp.Columns.IndexOf("stype")].ToString() == 4.ToString())
                    {
                        DGV_InvTrn.Rows[index].DefaultCellStyle.BackColor = Color.Yellow;
                    }
                    else
                    {
                        DGV_InvTrn.Rows[index].DefaultCellStyle.BackColor = Color.White;
                    }
                    // This is set inside the loop, so an empty dttemp leaves the result false.
                    result = true;
                }
            }
            DGV_InvTrn.AllowUserToAddRows = false;
            return result;
        }

        /// <summary>
        /// Moves the highlighted row of DgvBarCD with the arrow and page keys, keeps SelRowIndex
        /// between 0 and the last row, and copies that row's barcode into txtBarCD. Up on row 0
        /// stays at 0, and Down on the last row stays there.
        /// </summary>
        private void txtBarCD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                // Both Selected and CurrentCell are set, so the grid highlights the row and
                // scrolls it into view.
                DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                DgvBarCD.CurrentCell = DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                txtBarCD.Text = DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                // GlobStr is cleared after each move; DgvBarCD_KeyPress uses its length for the
                // text selection.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvBarCD.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvBarCD.Rows.Count - 1;
                }
                DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                DgvBarCD.CurrentCell = DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                txtBarCD.Text = DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp goes back ten rows or to the top: index 14 becomes 4, and index 7 becomes
                // 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                DgvBarCD.CurrentCell = DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                txtBarCD.Text = DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown adds ten and clamps: with 5 rows, index 2 becomes 12 and then 4. An
                // empty list clamps to -1, and the row lookup throws.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvBarCD.Rows.Count)
                {
                    SelRowIndex = DgvBarCD.Rows.Count - 1;
                }
                DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                DgvBarCD.CurrentCell = DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                txtBarCD.Text = DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
        }

        /// <summary>
        /// Enter handler used by the grid and by txtBarCodeFind. The two tab names differ, so at
        /// most one branch runs. On the transfer tab the txtBarCD barcode is matched exactly within
        /// this branch and its batch goes to DisplayTrans; on the item-details tab txtBarCodeFind
        /// is matched across the branches in Brnids and its batch goes to Display11.
        /// </summary>
        private void DgvBarCD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (tabControl1.SelectedTab.Name == "tabTransfer")
                {
                    try
                    {
                        if (txtBarCD.Text != "")
                        {
                            // With no matching barcode, dr[0] throws and the empty catch swallows
                            // it, leaving the text box as it was.
                            DataRow[] dr = GlobalDataTable.ProductSale.Select("Barcode = '" + txtBarCD.Text + "' and brnid='" + GlobalClass.GlobalBrID + "'");
                            GlobalbatchID = dr[0]["BatchId"].ToString();
                            DisplayTrans(GlobalbatchID, "");
                            // After the add, the box, batch id and search text are reset so the
                            // next scan starts fresh.
                            txtBarCD.Text = "";
                            GlobalbatchID = "";
                            gbstr = "";
                        }
                        txtBarCD.SelectionStart = 0;
                        txtBarCD.SelectionLength = GlobStr.Length;
                        // SelRowIndex returns to the top, so the arrow keys start from the first
                        // row of the next list.
                        SelRowIndex = 0;
                    }
                    catch { }
                }
                if (tabControl1.SelectedTab.Name == "tabIDetails")
                {
                    try
                    {
                        if (txtBarCodeFind.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.ProductSale.Select("Barcode = '" + txtBarCodeFind.Text + "' and brnid in (" + GlobalClass.Brnids + ")");
                            // This branch checks for a match first, so an unknown barcode is
                            // ignored without an exception.
                            if (dr.Length > 0)
                            {
                                GlobalbatchID = dr[0]["BatchId"].ToString();
                                Display11(0.ToString(), GlobalbatchID);
                                txtBarCodeFind.Text = "";
                                GlobalbatchID = "";
                                gbstr = "";
                            }
                        }
                        txtBarCD.SelectionStart = 0;
                        txtBarCD.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Moves the cursor through DGV_InvTrn on Enter. On the remarks column, or when the grid
        /// has no rows, focus moves to the save button instead.
        /// </summary>
        private void DGV_InvTrn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DGV_InvTrn.CurrentRow != null && DGV_InvTrn.CurrentCell == DGV_InvTrn.CurrentRow.Cells["ColumnMark2"])
                {
                    btnSavePr.Focus();
                }
                else if (this.DGV_InvTrn.Rows.Count > 0)
                {
                    if (this.DGV_InvTrn.CurrentCell.Selected == true)
                    {
                        Int32 no = DGV_InvTrn.Rows.Count, n = DGV_InvTrn.Columns.Count;
                        Int32 cc = this.DGV_InvTrn.CurrentRow.Cells.IndexOf(this.DGV_InvTrn.CurrentCell);
                        Int32 rr = this.DGV_InvTrn.CurrentRow.Index;
                        if (cc < n)
                        {
                            // cc is the current cell's position in its row, and n - 3 picks the
                            // third column from the end by position, e.g. 7 in a 10-column grid,
                            // so column order matters here.
                            if (cc == n - 3 && DGV_InvTrn.CurrentRow.Cells["ColumnReQnty2"].Value != null)
                            {
                                // On the last row rr + 1 is out of range, so the catch moves focus
                                // to the save button. On any other row the cursor goes to the MRP
                                // cell of the current row.
                                if (rr == no - 1)
                                {
                                    try { DGV_InvTrn.CurrentCell = this.DGV_InvTrn.Rows[rr + 1].Cells["ColumnMRP2"]; }
                                    catch { btnSavePr.Focus(); return; }
                                }
                                else { DGV_InvTrn.CurrentCell = this.DGV_InvTrn.Rows[rr].Cells["ColumnMRP2"]; }
                                this.DGV_InvTrn.Focus();
                            }
                            else if ((cc == n - 3) && DGV_InvTrn.CurrentRow.Cells["ColumnReQnty2"].Value == null)
                            {
                                // An empty reprint quantity keeps the cursor on that column until
                                // a value is entered.
                                DGV_InvTrn.CurrentCell = this.DGV_InvTrn.Rows[rr].Cells["ColumnReQnty2"];
                            }
                            else
                            {
                                // Otherwise the next visible cell to the right is chosen, skipping
                                // hidden columns, on the row above. On the first row rr - 1 is -1,
                                // so the catch repeats the search on the current row.
                                try
                                {
                                    while (DGV_InvTrn.Rows[rr - 1].Cells[cc + 1].Visible == false)
                                    {
                                        cc++;
                                    }
                                    if (DGV_InvTrn.Rows[rr - 1].Cells[cc + 1].Visible == true)
                                    {
                                        this.DGV_InvTrn.CurrentCell = this.DGV_InvTrn.Rows[rr - 1].Cells[cc + 1];
                                    }
                                }
                                catch
                                {
                                    while (DGV_InvTrn.Rows[rr].Cells[cc + 1].Visible == false)
                                    {
                                        cc++;
                                    }
                                    if (DGV_InvTrn.Rows[rr].Cells[cc + 1].Visible == true)
                                    {
                                        this.DGV_InvTrn.CurrentCell = this.DGV_InvTrn.Rows[rr].Cells[cc + 1];
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    btnSavePr.Focus();
                }
            }
        }

        #region ItemDetails

        /// <summary>
        /// Same navigation as txtBarCD_KeyDown, but the chosen barcode is written to
        /// txtBarCodeFind.
        /// </summary>
        private void txtBarCodeFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                DgvBarCD.CurrentCell = DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                txtBarCodeFind.Text = DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvBarCD.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvBarCD.Rows.Count - 1;
                }
                DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                DgvBarCD.CurrentCell = DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                txtBarCodeFind.Text = DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                DgvBarCD.CurrentCell = DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                txtBarCodeFind.Text = DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvBarCD.Rows.Count)
                {
                    SelRowIndex = DgvBarCD.Rows.Count - 1;
                }
                DgvBarCD.Rows[SelRowIndex].Cells["prdname"].Selected = true;
                DgvBarCD.CurrentCell = DgvBarCD.Rows[SelRowIndex].Cells["prdname"];
                txtBarCodeFind.Text = DgvBarCD.Rows[SelRowIndex].Cells["barcode"].Value.ToString();
                GlobStr = "";
            }
        }

        /// <summary>
        /// Barcode type-ahead: gbstr holds the characters actually typed, while the box shows the
        /// first matching barcode with the completed tail selected.
        /// </summary>
        private void txtBarCodeFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                gbstr += e.KeyChar.ToString();

                // The backspace character has already been appended, so two characters go: "AB"
                // plus backspace becomes "A". Math.Max stops the length going below zero.
                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dv = new DataView(GlobalDataTable.ProductSale);
                dv.RowFilter = "Barcode like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' and brnid in(" + GlobalClass.Brnids + ")";
                // A key that leaves no match is dropped, so gbstr stays a prefix with at least one
                // hit; "ABX" with no match returns to "AB", and the list is left as it was.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DgvBarCD.DataSource = dv;
                    txtBarCodeFind.Text = DgvBarCD.Rows[0].Cells["barcode"].Value.ToString();
                }
                // Marking the key handled stops it from being typed into the box, so the text
                // comes only from the grid.
                e.Handled = true;

                // The selection starts after the typed part, e.g. gbstr "AB" and text "AB1234"
                // select "1234".
                txtBarCodeFind.SelectionStart = gbstr.Length;

                if (txtBarCodeFind.Text.Length > gbstr.Length)
                {
                    txtBarCodeFind.SelectionLength = txtBarCodeFind.Text.Length - gbstr.Length;
                }
                else
                {
                    txtBarCodeFind.SelectionLength = gbstr.Length;
                }
            }
            if (e.KeyChar == 13)
            {
                // Enter is passed to the grid handler, which checks the active tab.
                DgvBarCD_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// GlobStr is cleared only when the box is emptied, so the selection length taken from it
        /// becomes zero.
        /// </summary>
        private void txtBarCodeFind_TextChanged(object sender, EventArgs e)
        {
            if (txtBarCodeFind.Text == "")
            {
                GlobStr = "";
            }
        }
        #endregion

        /// <summary>
        /// When the party box has text, gbstr is set to that text trimmed; any exception returns
        /// quietly.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView(GlobalDataTable.FMasterPurchase);
                if (txtPartyName.Text != "")
                {
                    gbstr = txtPartyName.Text.Trim();
                    dv.RowFilter = "Name like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
                }
                else
                {
                    dv.Sort = "Name";
                }
            }
            catch { return; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearGrid();
        }

        /// <summary>
        /// Resets RePritQnt so the next header double-click fills quantities again. It empties
        /// DGV_InvDetails and the shared BarcodePrint table together, because AddRePrint pairs
        /// their rows by position.
        /// </summary>
        private void ClearGrid()
        {
            RePritQnt = false;
            DGV_InvDetails.Rows.Clear();
            txtBarCodeFind.Text = "";
            txtBarCodeFind.Focus();
            QblDs.Tables["BarcodePrint"].Rows.Clear();
        }

        /// <summary>
        /// The button text chooses the action: "&amp;Print" saves the details and clears the
        /// screen, "Preview" builds dtPrint and shows it with the BarcodePrint report, and any
        /// other text does nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (btnPrint.Text == "&Print")
            {
                SaveDetails();
                ClearGrid();
            }
            else if (btnPrint.Text == "Preview")
            {
                AddRePrint();
                GlobalClass.PrintPreview(dtPrint, "BarcodePrint.rpt");
            }
        }

        /// <summary>
        /// Builds dtPrint with one row per label: a grid row with reprint quantity 3 yields three
        /// identical copies of table row i. Rows with a null or non-positive quantity are skipped.
        /// Grid row i and table row i must describe the same line.
        /// </summary>
        private void AddRePrint()
        {
            // Clone copies only the column layout, so dtPrint starts empty each time.
            dtPrint = QblDs.Tables["BarcodePrint"].Clone();
            dtPrint.Rows.Clear();

            for (int i = 0; i < DGV_InvDetails.Rows.Count; i++)
            {
                // Convert.ToInt32 rounds a fractional number to the nearest integer, with ties
                // going to even, so 2.5 gives 2 copies.
                if (DGV_InvDetails.Rows[i].Cells["ColumnReQnty1"].Value != null && Convert.ToInt32(DGV_InvDetails.Rows[i].Cells["ColumnReQnty1"].Value) > 0)
                {
                    int qty = Convert.ToInt32(DGV_InvDetails.Rows[i].Cells["ColumnReQnty1"].Value);
                    for (int j = 0; j < qty; j++)
                    {
                        DataRow dr = dtPrint.NewRow();

                        // Values are copied as text. Names such as "nb" and "reqty" still find NB
                        // and ReQty, because column lookup falls back to a case-insensitive match.
                        dr["slno"] = QblDs.Tables["BarcodePrint"].Rows[i]["slno"].ToString();
                        dr["barcode"] = QblDs.Tables["BarcodePrint"].Rows[i]["barcode"].ToString();
                        dr["mfgname"] = QblDs.Tables["BarcodePrint"].Rows[i]["mfgname"].ToString();
                        dr["mrp"] = QblDs.Tables["BarcodePrint"].Rows[i]["mrp"].ToString();
                        dr["prdname"] = QblDs.Tables["BarcodePrint"].Rows[i]["prdname"].ToString();
                        dr["sysprd"] = QblDs.Tables["BarcodePrint"].Rows[i]["sysprd"].ToString();
                        dr["mfgid"] = QblDs.Tables["BarcodePrint"].Rows[i]["mfgid"].ToString();
                        dr["retrate"] = QblDs.Tables["BarcodePrint"].Rows[i]["retrate"].ToString();
                        dr["batchno"] = QblDs.Tables["BarcodePrint"].Rows[i]["batchno"].ToString();
                        dr["sys"] = QblDs.Tables["BarcodePrint"].Rows[i]["sys"].ToString();
                        dr["discount"] = QblDs.Tables["BarcodePrint"].Rows[i]["discount"].ToString();
                        dr["size"] = QblDs.Tables["BarcodePrint"].Rows[i]["size"].ToString();
                        dr["company"] = QblDs.Tables["BarcodePrint"].Rows[i]["company"].ToString();
                        dr["prdpack"] = QblDs.Tables["BarcodePrint"].Rows[i]["prdpack"].ToString();
                        dr["qty"] = QblDs.Tables["BarcodePrint"].Rows[i]["qty"].ToString();
                        dr["batchid"] = QblDs.Tables["BarcodePrint"].Rows[i]["batchid"].ToString();
                        dr["unqbarcd"] = QblDs.Tables["BarcodePrint"].Rows[i]["unqbarcd"].ToString();
                        dr["prate"] = QblDs.Tables["BarcodePrint"].Rows[i]["prate"].ToString();
                        dr["sysno"] = QblDs.Tables["BarcodePrint"].Rows[i]["sysno"].ToString();
                        dr["mark"] = QblDs.Tables["BarcodePrint"].Rows[i]["mark"].ToString();
                        dr["nb"] = QblDs.Tables["BarcodePrint"].Rows[i]["nb"].ToString();
                        dr["stype"] = QblDs.Tables["BarcodePrint"].Rows[i]["stype"].ToString();
                        dr["clstk"] = QblDs.Tables["BarcodePrint"].Rows[i]["clstk"].ToString();
                        dr["reqty"] = QblDs.Tables["BarcodePrint"].Rows[i]["reqty"].ToString();
                        dr["bfn_sysid"] = QblDs.Tables["BarcodePrint"].Rows[i]["bfn_sysid"].ToString();
                        dtPrint.Rows.Add(dr);
                    }
                }
            }
        }
    }
}
