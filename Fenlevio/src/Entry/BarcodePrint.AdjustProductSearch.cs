/*
 * Keyboard handling for the product search box on the barcode print form. Each typed key extends
 * or trims the search prefix in gbstr and reruns prdsrch. Up and Down move RowIndex through a
 * result grid and copy the highlighted row's sysprd and unitid into SysprdGlobal and UnitIdGlobal,
 * and its rack, manufacturer and group text into the info panels. Enter either runs a barcode
 * prefix query or uses the current selection, then passes SysprdGlobal to Enterfnc. Both handlers
 * keep the text box in an autocomplete state: the typed prefix stays plain and the rest of the
 * match is selected.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Moves the row cursor for Up and Down and copies the landed row into form state. The
        /// copying depends on bartf and on whether DGV_Batch is visible. A visible batch grid means
        /// the barcode column is shown and copied; otherwise prdname is used. After that, every key
        /// except Return falls through to a refill step and then to the autocomplete selection at
        /// the end.
        /// </summary>
        private void UpDown(DataGridViewX Grid, KeyEventArgs e)
        {
            // Down stops at the last row rather than wrapping. With 5 rows and RowIndex 4, the
            // index stays at 4.
            if (e.KeyCode == Keys.Down)
            {
                if (RowIndex != Grid.Rows.Count - 1)
                {
                    RowIndex += 1;
                }
                else
                    RowIndex = Grid.Rows.Count - 1;

                // bartf is set to 0 or 1 by the Enter handler from RowIndex, so this choice
                // follows how the last barcode query was reached.
                if (bartf == 0)
                {
                    // While batches are listed, the barcode column is shown in the text box and
                    // the rack comes from the batch column brack.
                    if (DGV_Batch.Visible == true)
                    {
                        Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                        txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();

                        if (DGV_Batch.Visible == false)
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value
                                       .ToString();
                            panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                            panelTax.Text = Grid.Rows[RowIndex].Cells["stkgrpname"].Value.ToString();
                        }
                        else
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["brack"].Value
                                      .ToString();
                        }
                    }
                    else if (DGV_Batch.Visible == false)
                    {
                        // Product mode: the name goes to the text box, and the rack, manufacturer
                        // and stock group panels are filled from the stock columns srack, mfgname
                        // and stkgrpname.
                        Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                        txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();

                        panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value
                                          .ToString();
                        panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                        panelTax.Text = Grid.Rows[RowIndex].Cells["stkgrpname"].Value.ToString();

                    }
                }
                // The bartf 0 and bartf 1 blocks are separate ifs, but bartf holds only one value
                // at a time, so at most one of them runs.
                if (bartf == 1)
                {
                    if (!DGV_Batch.Visible)
                    {
                        Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                        txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        if (DGV_Batch.Visible == false)
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value
                                .ToString();
                            panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                            panelTax.Text = Grid.Rows[RowIndex].Cells["stkgrpname"].Value.ToString();
                        }
                        else
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["brack"].Value
                                .ToString();
                        }
                    }
                    else if (DGV_Batch.Visible)
                    {
                        // Focus moves to txtBatch before the barcode row is copied, so further
                        // keys go to the batch box while the batch grid is open.
                        txtBatch.Focus();
                        Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                        txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                    }
                }


                // Navigation inside DGV_Batch ends here. The return skips the refill and selection
                // code below, so the text box keeps whatever the branches above wrote.
                if (Grid.Name == "DGV_Batch")
                {
                    Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                    Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                    SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                    panelRack.Text = Grid.Rows[RowIndex].Cells["brack"].Value.ToString();
                    return;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up stops at row 0 rather than wrapping.
                if (RowIndex != 0)
                {
                    RowIndex -= 1;
                }
                else
                    RowIndex = 0;
                if (bartf == 0)
                {
                    if (!DGV_Batch.Visible)
                    {
                        Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                        txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();

                        panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value
                                        .ToString();
                        panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                        panelTax.Text = Grid.Rows[RowIndex].Cells["stkgrpname"].Value.ToString();
                    }
                    else if (DGV_Batch.Visible == true)
                    {
                        Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                        txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        // In this case the product name goes to panelBatchTop, not to the rack and
                        // manufacturer panels.
                        panelBatchTop.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                    }
                }
                if (bartf == 1)
                {
                    if (!DGV_Batch.Visible)
                    {
                        Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                        txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        if (DGV_Batch.Visible == false)
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value
                                .ToString();
                            panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                            panelTax.Text = Grid.Rows[RowIndex].Cells["stkgrpname"].Value.ToString();
                        }
                        else
                        {
                            panelRack.Text = Grid.Rows[RowIndex].Cells["brack"].Value
                                .ToString();
                        }
                    }
                    else if (DGV_Batch.Visible)
                    {
                        Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                        txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        panelRack.Text = Grid.Rows[RowIndex].Cells["brack"].Value.ToString();
                    }
                }
                // As with Down, moving inside the batch grid returns here, after also refreshing
                // UnitIdGlobal.
                if (Grid.Name == "DGV_Batch")
                {
                    Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                    Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                    SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                    UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                    panelRack.Text = Grid.Rows[RowIndex].Cells["brack"].Value.ToString();
                    return;
                }
            }
            // Nothing typed and nothing shown means there is no prefix to keep, so the selection
            // step below is skipped.
            if (gbstr == "" && (txtPrdNameAdj.Text == ""))
            {
                gbstr = "";
                return;
            }

            // Return with an empty box clears the prefix and returns. Return with text goes
            // straight to the selection step without rereading the grid.
            if (e.KeyCode == Keys.Return)
            {
                if (txtPrdNameAdj.Text == "")
                {
                    gbstr = "";
                    return;
                }
            }
            else
            {
                // This branch runs for every key other than Return, including Up and Down on any
                // grid except DGV_Batch. So after an arrow key it reads the same RowIndex row a
                // second time.
                if (bartf == 0)
                {
                    // The text length decides the column. Three characters or fewer, such as
                    // "890", show the barcode of the current row. Longer text shows prdname, and
                    // only while BarSearch is 0.
                    if (txtPrdNameAdj.Text.Length <= 3)
                    {
                        if (Grid.Rows.Count > 0)
                        {
                            Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                            txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                            panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value
                                             .ToString();
                            panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                            panelTax.Text = Grid.Rows[RowIndex].Cells["stkgrpname"].Value.ToString();
                        }
                    }
                    else
                    {
                        if (Grid.Rows.Count > 0)
                        {
                            // The prdname cell is selected but CurrentCell is not moved, unlike
                            // the other branches.
                            if (BarSearch == 0)
                            {
                                Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                                txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["prdname"].Value
                                    .ToString();
                                SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                            }

                        }

                    }
                }

                if (bartf == 1)
                {
                    if (!DGV_Batch.Visible)
                    {
                        // This block reads itemgrd at RowIndex, whatever grid was passed in, so
                        // RowIndex must be valid for itemgrd.
                        itemgrd.Rows[RowIndex].Cells["prdname"].Selected = true;
                        itemgrd.CurrentCell = itemgrd.Rows[RowIndex].Cells["prdname"];
                        txtPrdNameAdj.Text = itemgrd.Rows[RowIndex].Cells["prdname"].Value.ToString();
                        SysprdGlobal = itemgrd.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = itemgrd.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        if (DGV_Batch.Visible == false)
                        {
                            panelRack.Text = itemgrd.Rows[RowIndex].Cells["srack"].Value
                                    .ToString();
                        }
                        else
                        {
                            panelRack.Text = DGV_Batch.Rows[RowIndex].Cells["brack"].Value
                                    .ToString();
                        }
                    }
                    else if (DGV_Batch.Visible)
                    {
                        // With batches listed, the barcode is copied only while the text is three
                        // characters or fewer, the same rule as for bartf 0.
                        if (txtPrdNameAdj.Text.Length <= 3)
                        {
                            Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                            txtPrdNameAdj.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                            if (DGV_Batch.Visible == false)
                            {
                                panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value
                                        .ToString();
                                panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
                                panelTax.Text = Grid.Rows[RowIndex].Cells["stkgrpname"].Value.ToString();
                            }
                            else
                            {
                                panelRack.Text = Grid.Rows[RowIndex].Cells["brack"].Value
                                        .ToString();
                            }
                        }

                    }

                }
            }
            // Autocomplete selection. If gbstr is "pan" and the box shows "panadol", the selection
            // starts at 3 with length 4, so "adol" is highlighted and the next typed key replaces
            // it. If the box is shorter than the prefix, the caret goes to the start.
            if ((gbstr.Length > 0) && (txtPrdNameAdj.Text.Length > 0) && txtPrdNameAdj.Text.Length >= gbstr.Length)
            {
                this.txtPrdNameAdj.SelectionStart = gbstr.Length;
                this.txtPrdNameAdj.SelectionLength = txtPrdNameAdj.Text.Length - gbstr.Length;
            }
            else
            { this.txtPrdNameAdj.SelectionStart = 0; }

        }

        /// <summary>
        /// Builds the search prefix one key at a time instead of letting the text box edit itself.
        /// The text shown is whatever prdsrch produces from gbstr, with the untyped tail selected.
        /// Enter then commits: an optional barcode query, Enterfnc, an optional expiry check, and
        /// then the box is cleared.
        /// </summary>
        private void txtPrdNameAdj_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // When this flag is set, the prefix restarts from this keystroke and the row cursor
            // returns to the top.
            if (KeyUpDownPrdSrch == true)
            {
                gbstr = ""; KeyUpDownPrdSrch = false; RowIndex = 0;
            }
            // Character 13 is Enter. Everything else, including backspace (8), edits gbstr.
            if (e.KeyChar != 13)
            {

                // A blank box resets the prefix and BarSearch, so a new search starts fresh even
                // if gbstr still held an earlier prefix.
                if (this.txtPrdNameAdj.Text.Trim() == "")
                {
                    gbstr = "";
                    BarSearch = 0;
                }

                // Backspace on an empty or one-character prefix empties both the box and gbstr.
                // e.Handled is not set on this path, so the box also receives the key itself.
                if ((e.KeyChar == 8) && (gbstr == "" || gbstr.Length == 1))
                {
                    this.txtPrdNameAdj.Text = "";
                    gbstr = "";
                }
                else
                {
                    // Any other edit hides the batch panel and resets focpos before the search
                    // runs again.
                    panelBat.Visible = false;
                    focpos = 0;
                    if (e.KeyChar == 8)
                    {
                        if (gbstr.Length > 0)
                        {
                            // Backspace drops the last stored character of gbstr, so "pana"
                            // becomes "pan". PrssBackSpace records that the change was a deletion.
                            gbstr = gbstr.Substring(0, gbstr.Length - 1);
                            PrssBackSpace = true;
                        }
                    }
                    else
                    {
                        // '%' is a wildcard in SQL LIKE. Wrapping it as "[%]" makes it match a
                        // literal percent sign. The Replace runs only on the new character, so
                        // an already-wrapped "[%]" is left as it is on later keystrokes.
                        gbstr = gbstr + e.KeyChar.ToString().Replace("%", "[%]");
                    }

                    // prdsrch runs on the updated gbstr. The length checks below read the text it
                    // leaves in the box.
                    prdsrch();

                    // Marking the key handled stops the text box from inserting the character
                    // itself. The shown text comes only from gbstr and the search.
                    e.Handled = true;
                    if (this.txtPrdNameAdj.Text.Length > 0)
                    {
                        // If the box holds at least the prefix, the untyped tail is selected, as
                        // at the end of UpDown.
                        if (this.txtPrdNameAdj.Text.Length >= gbstr.Length)
                        {
                            this.txtPrdNameAdj.SelectionStart = gbstr.Length; this.txtPrdNameAdj.SelectionLength = txtPrdNameAdj.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            // If the box is shorter than the prefix, the prefix itself is shown
                            // with the caret at its end, so typed characters are not lost from
                            // view.
                            this.txtPrdNameAdj.Text = gbstr;
                            this.txtPrdNameAdj.SelectionStart = gbstr.Length;
                        }
                    }
                    // Each edit puts the row cursor back on the first result, so Down starts from
                    // the top of the new list.
                    RowIndex = 0;
                }
            }
            else if (e.KeyChar == 13)
            {
                // BarSearch 1 means a barcode prefix is being committed. Batch rows are fetched
                // before Enterfnc runs.
                if (BarSearch == 1)
                {
                    // The two queries are selected by the PosQntyDecial setting. Both match @barcd
                    // as a prefix of either bt.barcode or bt.prdbarcd, filtered by account year
                    // and joined to stockInfo and StkGroup.
                    if (GlobalClass.PosQntyDecial == false)
                    {
                        da = new SqlDataAdapter("select size,bt.brack ,bt.retrate, Batchno, expmnth,bt.mrp,bt.clstk as OldStk, bt.mrp,bt.clstk clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as OldDfStk,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid, stockInfo.stkgrpid,box,stockinfo.unitid from Batchinfo as bt,stockInfo,StkGroup where acyear = @acyear and ( bt.barcode like @barcd + '%' or bt.prdbarcd like @barcd + '%') and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid ", GlobalClassSqlSev.Sqlcon);
                    }
                    else
                    {
                        da = new SqlDataAdapter("select size,bt.brack ,bt.retrate, Batchno, expmnth, bt.mrp,bt.clstk as OldStk,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis ,bt.cldfstk as OldDfStk, bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid, stockInfo.stkgrpid,box,stockinfo.unitid from Batchinfo as bt,stockInfo,StkGroup where acyear = @acyear and ( bt.barcode like @barcd + '%' or bt.prdbarcd like @barcd + '%') and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid ", GlobalClassSqlSev.Sqlcon);
                    }
                    // The account year is passed as a string parameter, and the typed prefix
                    // travels as a parameter rather than being put into the SQL text.
                    da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                    da.SelectCommand.Parameters.AddWithValue("@barcd", gbstr);
                    DtFilterBatchs = new DataTable();
                    // The results replace DtFilterBatchs and are wrapped in a new DataView,
                    // DvFilterBatchs, which is checked after Enterfnc.
                    da.Fill(DtFilterBatchs);
                    DvFilterBatchs = new DataView(DtFilterBatchs);
                    // bartf records whether the user had moved off the first result before
                    // pressing Enter. UpDown reads it to choose between its two layouts.
                    if (RowIndex > 0)
                    {
                        bartf = 1;
                    }
                    else
                    {
                        bartf = 0;
                    }
                }
                // SysprdGlobal is the product chosen by the last arrow move or the last grid read,
                // so Enterfnc gets that row even when no query ran above.
                Enterfnc(SysprdGlobal);

                // When BarSearch is not 1, this reads the view left by the previous query.
                if (DvFilterBatchs.Count != 0)
                {
                    if (!panelBat.Visible)
                    {
                        if (GlobalClass.AlowFarma)
                        {
                            if (DGV_InvDetailsAdj.Rows.Count > 0)
                            {
                                // With AlowFarma set, the current invoice row is checked for
                                // expiry when batches were found and the batch panel is closed.
                                // The result is kept only in the local status.
                                bool status = CheckExpiry(DGV_InvDetailsAdj.CurrentRow.Index);
                            }
                        }
                    }

                }
                // After the commit, the product panel is hidden and the box is emptied for the
                // next search.
                panelPrdDisp.Visible = false;

                this.txtPrdNameAdj.Text = "";
                // Focus returns to the search box unless the batch panel is open, which keeps
                // focus for choosing a batch.
                if (!panelBat.Visible)
                {
                    this.txtPrdNameAdj.Focus();
                }

            }
        }
    }
}
