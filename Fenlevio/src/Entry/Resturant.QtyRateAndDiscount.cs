/*
 * Saves the tax rows from DGV_InvTax to the invTaxInfo table, or, in one mode, packs them into the
 * str1 array instead of writing them. Also drives the sales screen's keyboard and buttons: it
 * moves a row cursor through a lookup grid, sets up the batch grid's columns, shows the
 * receive-amount and card panels, and puts the sale grid's quantity, discount or rate cell into
 * edit. These methods share state through form fields such as flg, sysnoGlobal, str1, RowIndex,
 * gbstr, bartf, focpos and cnt. The database path uses GlobalClassSqlSev.Sqlcon, which must
 * already be open, because BeginTransaction throws on a closed connection.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        #region "UserFunction"

        /// <summary>
        /// Writes the DGV_InvTax rows whose ColBrnid1 equals Brnid. If flg is 0 and sysnoGlobal is
        /// not "0", nothing reaches the database and each row is encoded into str1. Otherwise the
        /// invTaxInfo rows for Sysno and Brnid are deleted and the grid rows are inserted in their
        /// place. The delete and the inserts run in one transaction, which is committed only after
        /// every row succeeds.
        /// </summary>
        private void instInvTax(Int32 Brnid, string Sysno)
        {
            Int32 i = DGV_InvTax.Rows.Count;
            // An empty grid skips everything, so the rows already in invTaxInfo are not deleted in
            // that case.
            if (DGV_InvTax.Rows.Count > 0)
            {
                // j is the next free slot in str1. str1 needs room for every matching row; an
                // overflow throws and is rethrown below with nothing to roll back, since tran is
                // still null in this mode.
                Int32 j = 0;
                SqlTransaction tran = null;
                try
                {
                // Convert.ToInt32(0).ToString() is "0", so the empty branch is the str1 mode: no
                // delete is run and no transaction is opened.
                if (flg == 0 && sysnoGlobal != Convert.ToInt32(0).ToString())
                {
                }
                else
                {
                    // The delete runs inside the same transaction as the inserts, so a failure on
                    // any row brings the old rows back instead of leaving the branch with no tax
                    // rows.
                    SqlCommand cmd1 =
                          new SqlCommand("delete from invTaxInfo where sysno=@sysno and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                    cmd1.Parameters.AddWithValue("@sysno", Sysno ?? "");
                    cmd1.Parameters.AddWithValue("@brnid", Brnid);
                    cmd1.Connection = GlobalClassSqlSev.Sqlcon;
                    // The transaction is opened only here, so tran stays null in str1 mode, and
                    // the Rollback and Commit below then do nothing.
                    tran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    cmd1.Transaction = tran;
                    cmd1.ExecuteNonQuery();
                }

                for (int a = 0; a < DGV_InvTax.Rows.Count; a++)
                {
                    Int32 tBrnid = 0;
                    // A row with a null branch cell counts as branch 0, so it is skipped unless
                    // Brnid is itself 0.
                    if (DGV_InvTax.Rows[a].Cells["ColBrnid1"].Value != null)
                    {
                        tBrnid = Convert.ToInt32(DGV_InvTax.Rows[a].Cells["ColBrnid1"].Value);
                    }
                    // Example: grid rows for branches 1, 2, 1 and Brnid 1 save the first and third
                    // rows only.
                    if (tBrnid == Brnid)
                    {
                        // Any cell left null is saved as 0 rather than stopping the save. A cell
                        // holding text that is not a number makes Convert throw, and the delete
                        // and the rows already inserted are rolled back.
                        Int32 taxid = 0;
                        decimal gprdval = 0;
                        decimal gtaxval = 0;
                        decimal gmrp = 0;
                        decimal gcrnote = 0;
                        decimal gdrnote = 0;
                        if (DGV_InvTax.Rows[a].Cells["ColPrdVal"].Value != null)
                        {
                            gprdval = Convert.ToDecimal(DGV_InvTax.Rows[a].Cells["ColPrdVal"].Value);
                        }
                        if (DGV_InvTax.Rows[a].Cells["ColTaxVal"].Value != null)
                        {
                            gtaxval = Convert.ToDecimal(DGV_InvTax.Rows[a].Cells["ColTaxVal"].Value);
                        }
                        if (DGV_InvTax.Rows[a].Cells["ColMRP1"].Value != null)
                        {
                            gmrp = Convert.ToDecimal(DGV_InvTax.Rows[a].Cells["ColMRP1"].Value);
                        }
                        if (DGV_InvTax.Rows[a].Cells["CTaxid"].Value != null)
                        {
                            taxid = Convert.ToInt32(DGV_InvTax.Rows[a].Cells["CTaxid"].Value);
                        }
                        if (DGV_InvTax.Rows[a].Cells["ColCrNote"].Value != null)
                        {
                            gcrnote = Convert.ToDecimal((DGV_InvTax.Rows[a].Cells["ColCrNote"].Value));
                        }
                        if (DGV_InvTax.Rows[a].Cells["ColDrNote"].Value != null)
                        {
                            gdrnote = Convert.ToDecimal((DGV_InvTax.Rows[a].Cells["ColDrNote"].Value));
                        }


                        // This insert and the one in the final else are the same. The final else
                        // covers every flg other than 0 and 1, and flg 0 when sysnoGlobal is "0".
                        if (flg == 1)
                        {
                            SqlCommand cmd1 =
                                 new SqlCommand(
                                     "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
                            cmd1.Parameters.AddWithValue("@sysno", Sysno ?? "");
                            cmd1.Parameters.AddWithValue("@taxid", taxid);
                            cmd1.Parameters.AddWithValue("@prdvalue", gprdval);
                            cmd1.Parameters.AddWithValue("@taxamt", gtaxval);
                            cmd1.Parameters.AddWithValue("@mrpamt", gmrp);
                            cmd1.Parameters.AddWithValue("@drnote", gdrnote);
                            cmd1.Parameters.AddWithValue("@crnote", gcrnote);
                            cmd1.Parameters.AddWithValue("@brnid", Brnid);
                            cmd1.Connection = GlobalClassSqlSev.Sqlcon;
                            cmd1.Transaction = tran;
                            cmd1.ExecuteNonQuery();
                        }
                        else if (flg == 0 && sysnoGlobal != Convert.ToInt32(0).ToString())
                        {
                            string termfld = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                            // Each value is wrapped in single quotes and turned to text by the
                            // default ToString. Example: taxid 5, product value 100, tax 18, MRP
                            // and notes 0, Brnid 2 gives the values text
                            // "'5','100','18','0','0','0','2'".
                            string termdet = "'" + taxid + "','" + gprdval + "','" + gtaxval + "','" + gmrp + "','" + gdrnote + "','" + gcrnote + "','" + Brnid + "'";
                            // Entry layout is field list, "~", quoted values, then "~0~", the tax
                            // id and "~0~0". For the example above the entry ends "~0~5~0~0".
                            str1[j] = termfld + "~" + termdet + "~0~" + taxid + "~0~0";
                            j = j + 1;
                        }
                        else
                        {
                            SqlCommand cmd1 =
                                new SqlCommand(
                                    "insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", GlobalClassSqlSev.Sqlcon);
                            cmd1.Parameters.AddWithValue("@sysno", Sysno ?? "");
                            cmd1.Parameters.AddWithValue("@taxid", taxid);
                            cmd1.Parameters.AddWithValue("@prdvalue", gprdval);
                            cmd1.Parameters.AddWithValue("@taxamt", gtaxval);
                            cmd1.Parameters.AddWithValue("@mrpamt", gmrp);
                            cmd1.Parameters.AddWithValue("@drnote", gdrnote);
                            cmd1.Parameters.AddWithValue("@crnote", gcrnote);
                            cmd1.Parameters.AddWithValue("@brnid", Brnid);
                            cmd1.Connection = GlobalClassSqlSev.Sqlcon;
                            cmd1.Transaction = tran;
                            cmd1.ExecuteNonQuery();
                        }
                    }
                }
                }
                catch
                {
                    // Undoes the delete and any inserts already made. The bare throw then passes
                    // the original exception, with its stack trace, to the caller.
                    if (tran != null) tran.Rollback();
                    throw;
                }
                // Reached only when no exception was thrown, so the replacement is stored as a
                // whole or not at all.
                if (tran != null) tran.Commit();
            }
        }

        /// <summary>
        /// Expands the side panel, then sets txtReceiveAmt to the right of panelL, as wide as
        /// panelMT and 100 pixels below panelMT's height, and focuses it.
        /// </summary>
        private void ShowRecAmt()
        {
            expandablePanel1.Expanded = true;
            txtReceiveAmt.Left = panelL.Width;
            txtReceiveAmt.Width = panelMT.Width;
            txtReceiveAmt.Top = panelMT.Height + 100;
            txtReceiveAmt.Focus();
        }

        /// <summary>
        /// Uses the same placement as ShowRecAmt but 140 pixels down, 40 below where the
        /// receive-amount box is placed, and gives focus to the card number box.
        /// </summary>
        private void ShowCardPanel()
        {
            panelCardNo.Visible = true;
            panelCardNo.Left = panelL.Width;
            panelCardNo.Width = panelMT.Width;
            panelCardNo.Top = panelMT.Height + 140;
            txtCardNo.Focus();
        }

        /// <summary>
        /// Puts the configured fixed discount into txtDiscP when the setting is on and the value is
        /// not empty; otherwise txtDiscP keeps what it had.
        /// </summary>
        private void SetSalesPosFixedDisc()
        {
            if (GlobalClass.SalesPosFixedDisc == true)
            {
                if (GlobalClass.SalesPosFixedDiscValue != "")
                {
                    txtDiscP.Text = GlobalClass.SalesPosFixedDiscValue.ToString();
                }
            }


        }

        /// <summary>
        /// Applies any fixed discount, then asks for a contact number when showContact is "1", or
        /// else for the received amount.
        /// </summary>
        private void panelEx1_Click(object sender, EventArgs e)
        {
            SetSalesPosFixedDisc();
            if (showContact.ToString() == "1")
            {

                panelMobNo.BringToFront();
                txt_ContactNo.Dock = DockStyle.Fill;
                txt_ContactNo.BringToFront();
                txt_ContactNo.Focus();
            }
            else
            {
                ShowRecAmt();
            }

            // Needed for the contact branch, which does not expand the panel itself; ShowRecAmt
            // already does so.
            expandablePanel1.Expanded = true;
        }

        /// <summary>
        /// Keyboard handler for a lookup grid. Down and Up move RowIndex within the grid's range
        /// and copy the row into txtBarcdPrd, SysprdGlobal and UnitIdGlobal. bartf chooses the text
        /// shown: 0 tries the barcode first and falls back to prdname, 1 does the reverse. A
        /// fallback runs when the first cell is missing or its value is null, since ToString on
        /// null throws. The outer catch swallows every error, so an empty grid changes nothing and
        /// reports nothing.
        /// </summary>
        private void UpDown(DevComponents.DotNetBar.Controls.DataGridViewX Grid, KeyEventArgs e)
        {
            try
            {
                // When gbstr is empty, the cursor goes back to the first row before the key is
                // handled.
                if (gbstr.Length == 0)
                {
                    RowIndex = 0;
                }
                // F7 leaves the lookup grid alone, selects the salesman cell on the sale grid's
                // current row and switches to tab index 3.
                if (e.KeyCode == Keys.F7)
                {
                    if (DGV_Sale.Rows.Count > 0) { DGV_Sale.CurrentRow.Cells["ColSMan"].Selected = true; }
                    tabControl1.SelectedTabIndex = 3;
                    return;
                }
                if (e.KeyCode == Keys.Down)
                {
                    // Clamps at the last row. Example: with 5 rows, Down from RowIndex 3 gives 4,
                    // and Down again leaves it at 4.
                    if (RowIndex != Grid.Rows.Count - 1)
                    {
                        RowIndex = RowIndex + 1;
                    }
                    else
                    {
                        RowIndex = Grid.Rows.Count - 1;
                    }
                    if (bartf == 0)
                    {
                        try
                        {
                            Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                        catch
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                    }
                    if (bartf == 1)
                    {
                        try
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                        catch
                        {
                            Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                    }
                    // The bartf blocks above have already run for the batch grid. This step
                    // reselects the barcode cell, refreshes the ids and returns before the
                    // text-selection step at the end.
                    if (Grid.Name == "DGV_Batch")
                    {
                        Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Clamps at the first row, so Up on row 0 keeps row 0.
                    if (RowIndex != 0)
                    {
                        RowIndex = RowIndex - 1;
                    }
                    else
                    {
                        RowIndex = 0;
                    }
                    if (bartf == 0)
                    {
                        try
                        {
                            Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                        catch
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                    }
                    if (bartf == 1)
                    {
                        try
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                        catch
                        {
                            Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                    }
                    if (Grid.Name == "DGV_Batch")
                    {
                        Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                        SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        return;
                    }
                }

                // With nothing in gbstr and an empty box, the method stops here without touching
                // the selection.
                if (gbstr == "")
                {
                    if (txtBarcdPrd.Text == "")
                    {
                        gbstr = "";
                        return;
                    }
                }

                // Return with an empty box clears gbstr. Return with text leaves the box as it is
                // and goes on to the selection step.
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBarcdPrd.Text == "")
                    {
                        gbstr = "";
                        return;
                    }
                }
                else
                {
                    // With bartf 0 and any key other than Return, the box is replaced by the
                    // current row's barcode only if it holds 3 characters or fewer. If that
                    // throws, the prdname fallback runs whatever the length.
                    if (bartf == 0)
                    {
                        try
                        {
                            #region "This part is for barcode search wihle not enter the barcode"

                            if (txtBarcdPrd.Text.Length <= 3)
                            {
                                Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                                Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                                txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                                SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                            }

                            #endregion
                        }
                        catch
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                    }
                    // With bartf 1 the product name always replaces the box text. The barcode
                    // fallback is limited to boxes of 3 characters or fewer.
                    if (bartf == 1)
                    {
                        try
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                        }
                        catch
                        {
                            #region "This part is for barcode search wihle not enter the barcode"

                            if (txtBarcdPrd.Text.Length <= 3)
                            {
                                Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                                Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                                txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                                SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                                UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
                            }

                            #endregion
                        }
                    }
                }
                // Selects the part of the box after the first gbstr.Length characters. Example:
                // gbstr "ab" and box "abcdef" select "cdef". If gbstr is longer than the box, the
                // negative length throws and the inner catch ignores it.
                if ((gbstr.Length > 0) && (txtBarcdPrd.Text.Length > 0))
                {
                    try
                    {
                        txtBarcdPrd.SelectionStart = gbstr.Length;
                        txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - gbstr.Length;
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // Otherwise the caret goes to the start of the box.
                    txtBarcdPrd.SelectionStart = 0;

                }
            }
            catch
            {

            }
        }


        // batchno show after search items
        private void batchshow()
        {
            // Clears the batch filter box and shows the batch panel, then sets which columns are
            // visible and how they are titled.
            txtBatch.Text = "";
            panelBat.Visible = true;
            DGV_Batch.Columns["batchid"].Visible = false;
            DGV_Batch.Columns["sysprd"].Visible = false;
            DGV_Batch.Columns["brnid"].Visible = false;
            DGV_Batch.Columns["acyear"].Visible = false;
            DGV_Batch.Columns["batchno"].Visible = true;
            // With AlowFarma set, batchno is titled "Batch" and a 40-pixel expiry column is shown.
            // Otherwise batchno is titled "TYPE" and expiry is hidden.
            if (GlobalClass.AlowFarma)
            {
                DGV_Batch.Columns["batchno"].HeaderText = "Batch";
                DGV_Batch.Columns["expmnth"].Visible = true;
                DGV_Batch.Columns["expmnth"].Width = 40;
                DGV_Batch.Columns["expmnth"].HeaderText = "Exp";
            }
            else
            {
                DGV_Batch.Columns["batchno"].HeaderText = "TYPE";
                DGV_Batch.Columns["expmnth"].Visible = false;
            }
            DGV_Batch.Columns["PRate"].Visible = false;
            DGV_Batch.Columns["MRP"].Visible = true;
            DGV_Batch.Columns["MRP"].Width = 40;
            DGV_Batch.Columns["MRP"].HeaderText = "MRP";
            DGV_Batch.Columns["clstk"].Visible = true;
            DGV_Batch.Columns["clstk"].HeaderText = "Stock";
            DGV_Batch.Columns["stkrate"].Visible = false;
            DGV_Batch.Columns["transrate"].Visible = false;
            DGV_Batch.Columns["rate1"].Visible = false;
            DGV_Batch.Columns["rate2"].Visible = false;
            DGV_Batch.Columns["rate3"].Visible = false;
            DGV_Batch.Columns["prdname"].Visible = true;
            DGV_Batch.Columns["prdname"].HeaderText = "PRODUCTS NAME";
            DGV_Batch.Columns["prdpack"].Visible = false;
            DGV_Batch.Columns["salDis"].HeaderText = "SaleDis";
            DGV_Batch.Columns["salDis"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_Batch.Columns["mfgid"].Visible = false;
            DGV_Batch.Columns["ssysid"].Visible = false;
            DGV_Batch.Columns["staxid"].Visible = false;
            DGV_Batch.Columns["stkgrpid"].Visible = false;
            DGV_Batch.Columns["box"].Visible = false;
            DGV_Batch.Columns["unitid"].Visible = false;
            DGV_Batch.Columns["cldfstk"].Visible = false;
            // A new bold Arial 9 font is made for the headers each time this runs.
            Font drawFont = new Font("Arial", 9, FontStyle.Bold);
            DGV_Batch.ColumnHeadersDefaultCellStyle.Font = drawFont;
            DGV_Batch.Columns["retrate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            DGV_Batch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            // The barcode column takes the width left over; retrate and batchno keep their fixed
            // widths of 60 and 80.
            DGV_Batch.Columns["barcode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DGV_Batch.Columns["retrate"].HeaderText = "RATE";
            DGV_Batch.Columns["retrate"].Visible = false;
            DGV_Batch.Columns["retrate"].Width = 60;
            DGV_Batch.Columns["batchno"].Width = 80;
            DGV_Batch.Columns["barcode"].HeaderText = "BARCODE";
            DGV_Batch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_Batch.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_Batch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void btnchangeQty_Click(object sender, EventArgs e)
        {

            PosQntyChange();
        }

        /// <summary>
        /// Expands the panel, sets focpos to 3 and cnt to 0, then puts focus either in the quantity
        /// cell of the current sale row or in the barcode box.
        /// </summary>
        private void PosQntyChange()
        {
            expandablePanel1.Expanded = true;
            focpos = 3;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                // In QuickBarcodeScan mode focus stays in the barcode box and the quantity cell is
                // not made editable.
                if (!GlobalClass.QuickBarcodeScan)
                {
                    // ReadOnly is cleared before the cell is made current, so the user can type
                    // into it at once.
                    DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                    DGV_Sale.Focus();
                }
                else
                {
                    txtBarcdPrd.Focus();
                }
            }
            else
            {
                txtBarcdPrd.Focus();
            }
        }

        /// <summary>
        /// Does the same as PosQntyChange but for the discount cell, with focpos 2. It has no
        /// QuickBarcodeScan check and does not expand the panel.
        /// </summary>
        private void btnItmDisc_Click(object sender, EventArgs e)
        {
            focpos = 2;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColDisc"];
                DGV_Sale.Focus();
            }
            else
            {
                txtBarcdPrd.Focus();
            }
        }

        /// <summary>
        /// Runs SaleRateChage and then repeats the same steps. Here too the rate cell is only made
        /// current when it is visible, because a hidden cell cannot become the current cell.
        /// </summary>
        private void btnChangeRate_Click(object sender, EventArgs e)
        {
            SaleRateChage();
            expandablePanel1.Expanded = true;
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                if (DGV_Sale.CurrentRow.Cells["ColRate"].Visible == true)
                {
                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                }

                DGV_Sale.Focus();
            }
            else
            {
                txtBarcdPrd.Focus();
            }
        }

        /// <summary>
        /// Sets focpos to 4 and clears ReadOnly on the rate cell even when that column is hidden.
        /// When it is hidden, the current cell stays where it was and only focus moves to the grid.
        /// </summary>
        private void SaleRateChage()
        {
            expandablePanel1.Expanded = true;
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                if (DGV_Sale.CurrentRow.Cells["ColRate"].Visible == true)
                {
                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                }
                DGV_Sale.Focus();
            }
            else
            {
                txtBarcdPrd.Focus();
            }


        }

        #endregion
    }
}
