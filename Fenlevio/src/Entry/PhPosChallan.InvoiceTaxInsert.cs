/*
 * Saves per-branch tax summary rows from the tax grid for a document, and drives the click and
 * keyboard behavior of a point-of-sale form. instInvTax reads the matching rows of DGV_InvTax and
 * turns each one into a parameterized insert through InvTaxInsert. All the inserts share one
 * command and run after a delete inside a transaction. When flg is 0 and sysnoGlobal is not "0",
 * rows are instead written as tilde-separated records into str1. UpDown moves a shared RowIndex
 * through a product or batch grid and copies the chosen row into txtBarcdPrd, SysprdGlobal,
 * UnitIdGlobal and the info panels; bartf, BarSearch and the batch grid's visibility decide which
 * columns it reads.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Only rows whose ColBrnid1 equals Brnid are saved, and rows of other branches stay in the
        /// grid untouched. When DGV_InvTax has no rows at all, the method returns without running
        /// any SQL, so the existing invTaxInfo rows for this sysno and branch are kept.
        /// </summary>
        private void instInvTax(int Brnid, string Sysno)
        {
            // One command carries the whole batch: the delete, the shared @sysno and @brnid
            // parameters, and the row-numbered parameters each insert adds. Every insert therefore
            // reuses the same sysno and branch values. The command runs on the shared connection
            // GlobalClassSqlSev.Sqlcon.
            SqlCommand selectCMD = new SqlCommand();
            selectCMD.Connection = GlobalClassSqlSev.Sqlcon;
            string query = "";


            int RowCount = DGV_InvTax.Rows.Count;

            if (DGV_InvTax.Rows.Count > 0)
            {
                // i indexes str1 for the queued path. It restarts at 0 on every call, so each call
                // writes from str1[0] onward.
                int i = 0;

                // The delete is placed first in the batch so that the inserts appended after it
                // replace this sysno and branch's earlier rows.
                query = "delete from invTaxInfo where sysno=@sysno and brnid=@brnid;";
                selectCMD.Parameters.AddWithValue("@sysno", Sysno);
                selectCMD.Parameters.AddWithValue("@brnid", Brnid);

                // j is the grid row index, and it is also the suffix InvTaxInsert gives to that
                // row's parameter names.
                for (int j = 0; j < DGV_InvTax.Rows.Count; j++)
                {
                    int ibr = 0;
                    // A null branch cell reads as 0, so such a row is saved only when Brnid itself
                    // is 0.
                    if (DGV_InvTax.Rows[j].Cells["ColBrnid1"].Value != null)
                    {
                        ibr = Convert.ToInt32(DGV_InvTax.Rows[j].Cells["ColBrnid1"].Value);
                    }

                    if (ibr == Brnid)
                    {
                        int id = 0;
                        // A null value cell stays 0. A non-null cell goes through Convert, and a
                        // conversion exception leaves this method before any SQL has run.
                        decimal prdval = 0, taxamt = 0, mrpamt = 0, drnote = 0, crnote = 0;

                        if (DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value != null)
                        {
                            prdval = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColPrdVal"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value != null)
                        {
                            taxamt = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColTaxVal"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["ColMRP1"].Value != null)
                        {
                            mrpamt = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColMRP1"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["CTaxid"].Value != null)
                        {
                            id = Convert.ToInt32(DGV_InvTax.Rows[j].Cells["CTaxid"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["ColCrNote"].Value != null)
                        {
                            crnote = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColCrNote"].Value);
                        }
                        if (DGV_InvTax.Rows[j].Cells["ColDrNote"].Value != null)
                        {
                            drnote = Convert.ToDecimal(DGV_InvTax.Rows[j].Cells["ColDrNote"].Value);
                        }

                        // flg 1 always appends an insert. Otherwise the row is queued into str1
                        // only when flg is 0 and sysnoGlobal is not the string "0". Every other
                        // combination, such as flg 2 or sysnoGlobal "0", appends an insert.
                        if (flg == 1)
                        {
                            query = query + InvTaxInsert(selectCMD, j, id, prdval, taxamt, mrpamt, drnote, crnote);
                        }
                        else
                        {
                            if (flg == 0 && sysnoGlobal != 0.ToString())
                            {
                                // Each queued record is a tilde-separated string: the column list,
                                // then the quoted values in the same order, then the fields 0, the
                                // tax id, 0 and 0. For id 5, values 100, 18, 120, 0, 0 and branch
                                // 2, it reads
                                // taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid~'5','100','18','120','0','0','2'~0~5~0~0.
                                str1[i] = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid" + "~" + "'" + id + "','" + prdval + "','" + taxamt + "','" + mrpamt + "','" + drnote + "','" + crnote + "','" + Brnid + "'" + "~" + "0" + "~" + id + "~0~0";
                                i++;
                            }
                            else
                            {
                                query = query + InvTaxInsert(selectCMD, j, id, prdval, taxamt, mrpamt, drnote, crnote);
                            }
                        }
                    }

                }

                // The delete and every insert go to the server as one batch on one command, in one
                // transaction, so a failing insert leaves the old rows in place. On the queued path
                // no inserts are added, so this runs only the delete for this sysno and branch.
                selectCMD.CommandText = query;
                // BeginTransaction needs the shared connection to be open already. The command
                // must be enlisted in the transaction before it executes, because a command on a
                // connection with a pending local transaction is refused otherwise.
                SqlTransaction tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                selectCMD.Transaction = tran;
                try
                {
                    selectCMD.ExecuteNonQuery();
                }
                catch
                {
                    // Rollback also undoes the delete. The original exception is then rethrown to
                    // the caller with its stack intact.
                    tran.Rollback();
                    throw;
                }
                // Commit is reached only when the whole batch ran without error.
                tran.Commit();
            }
        }
        private string InvTaxInsert(SqlCommand cmd, int j, int id, decimal prdval, decimal taxamt, decimal mrpamt, decimal drnote, decimal crnote)
        {
            cmd.Parameters.AddWithValue("@taxid" + j, id);
            cmd.Parameters.AddWithValue("@prdval" + j, prdval);
            cmd.Parameters.AddWithValue("@taxamt" + j, taxamt);
            cmd.Parameters.AddWithValue("@mrpamt" + j, mrpamt);
            cmd.Parameters.AddWithValue("@drnote" + j, drnote);
            cmd.Parameters.AddWithValue("@crnote" + j, crnote);
            return "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid" + j + ",@prdval" + j + ",@taxamt" + j + ",@mrpamt" + j + ",@drnote" + j + ",@crnote" + j + ",@brnid);";
        }
        /// <summary>
        /// Opens the expandable panel and places the received-amount box just right of panelL. The
        /// box is as wide as panelMT and sits 100 pixels below panelMT's height. It then takes
        /// focus so typing goes straight into it.
        /// </summary>
        private void ShowRecAmt()
        {
            expandablePanel1.Expanded = true;
            txtReceiveAmt.Left = panelL.Width;
            txtReceiveAmt.Width = panelMT.Width;
            txtReceiveAmt.Top = panelMT.Height + 100; txtReceiveAmt.Focus();
        }
        /// <summary>
        /// Fills the discount box only when the fixed-discount setting is on and its value is
        /// non-empty. Otherwise txtDiscP keeps whatever it already holds.
        /// </summary>
        private void SetSalesPosFixedDisc()
        {
            if (GlobalClass.SalesPosFixedDisc == true && GlobalClass.SalesPosFixedDiscValue != "")
                txtDiscP.Text = GlobalClass.SalesPosFixedDiscValue.ToString();
        }
        /// <summary>
        /// Applies the fixed discount first. Then it shows contact-number entry when showContact's
        /// string form is "1", and the received-amount box otherwise. The panel ends up expanded on
        /// either branch.
        /// </summary>
        private void panelEx1_Click(object sender, EventArgs e)
        {
            SetSalesPosFixedDisc();
            if (showContact.ToString() == "1")
            {
                // The contact text box is docked to fill its parent and brought forward, so it
                // covers the other content and receives the focus.
                panelMobNo.BringToFront(); txt_ContactNo.Dock = System.Windows.Forms.DockStyle.Fill; txt_ContactNo.BringToFront(); txt_ContactNo.Focus();
            }
            else
            {
                ShowRecAmt();
            }
            expandablePanel1.Expanded = true;
        }
        /// <summary>
        /// Handles keys for the product or batch grid passed as Grid, with RowIndex as the shared
        /// cursor. F7 jumps to the salesman cell, and Up and Down move one row. The later block
        /// refreshes from the current row for other keys, and the method ends by adjusting the
        /// selection in txtBarcdPrd.
        /// </summary>
        private void UpDown(DataGridViewX Grid, KeyEventArgs e)
        {
            // F7 selects the ColSMan cell of the sale grid's current row, when that grid has rows,
            // and switches to tab index 3. It returns at once, so none of the row logic below
            // runs.
            if (e.KeyCode == Keys.F7)
            {
                if (DGV_Sale.Rows.Count > 0)
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Selected = true;
                tabControl1.SelectedTabIndex = 3; return;
            }

            if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row rather than wrapping. RowIndex is shared state, so it
                // must already be valid for Grid when this is called. An empty grid has no row to
                // move to.
                if (Grid.Rows.Count == 0)
                {
                    RowIndex = 0;
                    return;
                }
                if (RowIndex != Grid.Rows.Count - 1)
                    RowIndex += 1;
                else
                    RowIndex = Grid.Rows.Count - 1;

                // bartf and the batch grid's visibility choose the columns. With the batch grid
                // showing, the row's barcode goes to the text box and the selection sits on clstk.
                // Otherwise the product name goes there and the selection sits on prdname.
                if (bartf == 0)
                {
                    if (DGV_Batch.Visible == true)
                    {
                        Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
                        txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();

                        if (DGV_Batch.Visible != true)
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                            panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                            panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                        }
                        else
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
                        }
                    }
                    else if (DGV_Batch.Visible == false)
                    {
                        Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                        txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                        panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                        panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                    }
                }
                if (bartf == 1)
                {
                    if (DGV_Batch.Visible == false)
                    {
                        Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                        txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();

                        if (DGV_Batch.Visible != true)
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                            panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                            panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                        }
                        else
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
                        }
                    }
                    else if (DGV_Batch.Visible == true)
                    {
                        // This case runs only when Grid has a barcode column. A grid without one
                        // leaves the text box and the globals unchanged.
                        if (Grid.Columns.Contains("barcode") == true)
                        {
                            Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                    }
                }
                // For the batch grid itself, the selection is reset to clstk and the product id
                // and rack are reloaded from the batch row. The method then returns and skips the
                // text and selection logic below. Other grids fall through to that logic even
                // after an arrow key.
                if (Grid.Name == "DGV_Batch")
                {
                    Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
                    Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
                    SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                    panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
                    return;
                }

            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up stops at row 0 rather than wrapping.
                if (RowIndex != 0)
                    RowIndex -= 1;
                else
                    RowIndex = 0;

                if (bartf == 0)
                {
                    if (DGV_Batch.Visible == false)
                    {
                        Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                        txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                        panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                        panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();

                    }
                    else if (DGV_Batch.Visible == true)
                    {

                        Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
                        txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        panelBatchTop.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();

                    }
                }
                if (bartf == 1)
                {
                    if (DGV_Batch.Visible == false)
                    {
                        Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                        txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();

                        if (DGV_Batch.Visible != true)
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                            panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                            panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                        }
                        else
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
                        }
                    }
                    else if (DGV_Batch.Visible == true)
                    {
                        Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
                        txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
                    }
                }
                // This is the same batch-grid reload as on Down, but here UnitIdGlobal is
                // refreshed as well.
                if (Grid.Name == "DGV_Batch")
                {
                    Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
                    Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
                    SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                    UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                    panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
                    return;
                }

            }

            // When gbstr and the text box are both empty there is nothing to show, so the method
            // returns before touching any grid.
            if (gbstr == "")
            {
                if (txtBarcdPrd.Text == "")
                {
                    gbstr = ""; return;
                }
            }

            // Return with an empty box returns. Return with text skips the row refresh below and
            // only adjusts the selection at the end.
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarcdPrd.Text == "")
                {
                    gbstr = ""; return;
                }
            }
            else if (bartf == 0)
            {
                if (txtBarcdPrd.Text.Length <= 3)
                {
                    if (Grid.Rows.Count > 0 && Grid.Columns.Contains("unitid"))
                    {
                        Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
                        txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                        panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                        panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                    }
                }
                else
                {
                    if (Grid.Rows.Count > 0)
                    {
                        if (BarSearch == 0)
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                            panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();

                        }
                    }
                }
            }
            else if (bartf == 1)
            {
                if (RowIndex < itemgrd.Rows.Count && DGV_Batch.Visible == false)
                {
                    itemgrd.Rows[RowIndex].Cells["prdname"].Selected = true;
                    itemgrd.CurrentCell = itemgrd.Rows[RowIndex].Cells["prdname"];
                    txtBarcdPrd.Text = itemgrd.Rows[RowIndex].Cells["prdname"].Value.ToString();
                    SysprdGlobal = itemgrd.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                    UnitIdGlobal = itemgrd.Rows[RowIndex].Cells["unitid"].Value.ToString();

                    if (DGV_Batch.Visible != true)
                    {
                        panelRack.Text = itemgrd.Rows[RowIndex].Cells["srack"].Value.ToString();
                    }
                    else
                    {
                        panelRack.Text = DGV_Batch.Rows[RowIndex].Cells["Brack"].Value.ToString();
                    }
                }
                else if (DGV_Batch.Visible == true)
                {
                    if (txtBarcdPrd.Text.Length <= 3)
                    {
                        Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
                        txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        if (DGV_Batch.Visible != true)
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
                            panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                            panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
                        }
                        else
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
                        }
                    }
                }
            }


            // When gbstr is non-empty and no longer than the text, everything after its length is
            // selected, so the next keystroke replaces the filled-in rest. Example: gbstr "par"
            // and text "paracetamol" give SelectionStart 3 and SelectionLength 8.
            if (gbstr.Length > 0 && txtBarcdPrd.Text.Length > 0 && txtBarcdPrd.Text.Length >= gbstr.Length)
            {
                txtBarcdPrd.SelectionStart = gbstr.Length;
                txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - gbstr.Length;
            }
            else
            {
                // In every other case the selection start goes back to the beginning of the box.
                txtBarcdPrd.SelectionStart = 0;
            }
        }
    }
}
