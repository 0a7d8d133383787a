/*
 * Handles the product, batch and party pickers of the purchase entry grid, and checks and loads
 * the batch data for the row being edited. txt_prdName_KeyDown moves a highlight through the
 * product grid or, when it is open, the batch grid. It stores the highlighted batch's id in
 * batchidGlobal and its product in SysprdL. GetDataFromBatchInfo reads one batchinfo record into
 * DGV_Purchase's current row, looks up its taxes through DispPtaxStax, then validates the loaded
 * expiry with CheckExpiry. GlobalClass.SetRowIndex is the highlight index shared by both product
 * pickers, and GetDataFromBatchInfo resets it to 0. The party picker keeps its own index in
 * SelRowIndex and caches its rows in DtFMasterPurchase.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Globalization;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        #region Variable Declaration
      #endregion
        /// <summary>
        /// Description:Check Valid Expiry or not .
        /// </summary>
        bool CheckExpiry(int indx)
        {
            string exdt = "";
            // Only values longer than four characters are parsed, such as "05/27" in month/year
            // form. An empty string is accepted in the else branch, and null or shorter text is
            // rejected there.
            if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {
                exdt = DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                string[] parts = null;
                parts = exdt.Split('/');
                // Every date below is pinned to day 01, so expiry is compared by whole months. The
                // comparison starts from the first day of the current month.
                string mm = DateTime.Now.Month.ToString();
                string dd = "01";
                string yy = DateTime.Now.Year.ToString();
                string strGBdt = "en-GB";
                CultureInfo GBr = new CultureInfo(strGBdt);
                string GBdt = "";
                DateTime ExpDt1 = DateTime.Now;
                // Pads a one-digit month so the en-GB string reads like "01/03/2025" rather than
                // "01/3/2025".
                if (mm.Length == 1)
                {
                    mm = "0" + mm;
                }
                string ss;
                ss = dd + "/" + mm + "/" + yy;
                // dt1 is the first day of the current month. The en-GB culture makes Convert read
                // the string as day/month/year.
                DateTime dt1 = Convert.ToDateTime(dd + "/" + mm + "/" + yy, GBr);
                DateTime dt2;
                // Builds the expiry date from the cell text. The century comes from the current
                // year and the two-digit year comes from the cell. For example, "05/27" in 2025
                // becomes "01/05/2027".
                GBdt = dd + "/" + parts[0] + "/" + yy.Substring(0, 2) + parts[1];
                try
                {
                    // Text that splits but is not a real date, such as month 13, fails here and
                    // lands in the catch.
                    ExpDt1 = Convert.ToDateTime(GBdt, GBr);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The expiry cell of the grid's current row is blanked so the user must enter
                    // it again.
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // dt2 is the end of the alert window: the first of the current month plus
                // GlobalClass.ExpiryAlertMonth months. Rebuilding it from its day, month and year
                // gives the same date.
                dt2 = Convert.ToDateTime(dt1.Day + "/" + dt1.Month + "/" + dt1.Year, GBr).AddMonths(GlobalClass.ExpiryAlertMonth);
                // An expiry month equal to or before the current month counts as expired. For
                // example, in May 2025 an expiry of "05/25" gives 01/05/2025, which equals dt1.
                if (ExpDt1 <= dt1)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                else if (Convert.ToDateTime(dt2.Day + "/" + dt2.Month + "/" + dt2.Year, GBr) >= ExpDt1)
                {
                    // Whole months left between the two first-of-month dates. Tracing the example:
                    // (2025-2025)*12 + 7 - 5 = 2.
                    int mnth = ((ExpDt1.Year - dt1.Year) * 12) + ExpDt1.Month - dt1.Month ;
                    MessageBox.Show("Short Expired Batch" + "\n\n" + mnth.ToString() + " Month(s) Remaining", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // An empty string means no expiry was entered, and it is accepted. A null value,
                // or text of one to four characters, falls to the invalid branch.
                if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return true;
                }
                else
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
            }
            // Reached only when the expiry lies beyond the alert window.
            return true;
        }
        /// <summary>
        /// Description: Display Ptax and Stax from StockGroup Table.
        ///              First Select POrd Tax.
        ///              Second Select SOrd Tax .
        /// </summary>
        void DispPtaxStax(string stkgrpid)
        {
            // Finds the purchase and sales tax ids of the stock group. A null group id is sent as
            // an empty string.
            SqlDataAdapter da = new SqlDataAdapter("select ptaxid,staxid from stkgroup where stkgrpid=@stkgrpid", GlobalClassSqlSev.Sqlcon);//Connection
            da.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid ?? "");
            DataTable dtTax = new DataTable();
            da.Fill(dtTax);
            // With no matching stock group, both tax cells keep their previous values.
            if (dtTax.Rows.Count > 0)
            {
                DataTable ptaxid = new DataTable();
                // rtrim strips trailing padding from the stored description before it is shown in
                // the grid.
                da = new SqlDataAdapter("select rtrim(taxdesc) taxdesc from taxmast where taxid=@taxid", GlobalClassSqlSev.Sqlcon);//Connection
                da.SelectCommand.Parameters.AddWithValue("@taxid", dtTax.Rows[0]["ptaxid"].ToString());
                da.Fill(ptaxid);
                if (ptaxid.Rows.Count > 0)
                {
                    // The purchase tax description goes to ColumnTaxType. Like every write in this
                    // method, it targets DGV_Purchase.CurrentRow, so the caller must have the
                    // intended row current.
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = ptaxid.Rows[0]["taxdesc"].ToString();
                }
                DataTable staxid;
                // Same lookup as above, this time keyed by staxid; the result fills ColumnSTax.
                da = new SqlDataAdapter("select rtrim(taxdesc) taxdesc from taxmast where taxid=@taxid", GlobalClassSqlSev.Sqlcon);//Connection
                da.SelectCommand.Parameters.AddWithValue("@taxid", dtTax.Rows[0]["staxid"].ToString());
                staxid = new DataTable();
                da.Fill(staxid);
                if (staxid.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnSTax"].Value = staxid.Rows[0]["taxdesc"].ToString();
                }
            }
        }
        /// <summary>
        /// Description: Fill the all columns data from batchinfo while BatchID Key Down.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            // The batch grid takes focus before its selection is checked. Only a selected current
            // row loads data; otherwise control moves to the note and tax panel.
            DgvBatch.Focus();
            if (DgvBatch.CurrentRow.Selected)
            {
                // Quantities are rounded to as many decimals as GlobalClass.QntyDecPp has
                // characters; "000" gives round(ClStk,3). Prices are rounded to 2 places. The
                // record is matched on branch, accounting year and batch id together.
                string sqry = "select batchinfo.stkgrpid,Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,Rate3,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,size,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where " +
                               " Brnid=@brnid and acyear=@acyear and batchid =@batchid";
                SqlDataAdapter daBatch = new SqlDataAdapter(sqry, GlobalClassSqlSev.Sqlcon);//Connection
                daBatch.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                daBatch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                // A null batch id is sent as DBNull rather than as an empty string.
                daBatch.SelectCommand.Parameters.AddWithValue("@batchid", (object)batchidGlobal ?? DBNull.Value);
                DataTable dtBatch = new DataTable();
                daBatch.Fill(dtBatch);
                // If no batch record matches, the row's cells stay as they were. The panels below
                // are still closed and the cursor is still placed.
                if (dtBatch.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = dtBatch.Rows[0]["stkgrpid"].ToString();
                    // ColumnStkgrpid is written before the tax lookup, and DispPtaxStax writes its
                    // two tax cells into this same current row.
                    DispPtaxStax(dtBatch.Rows[0]["stkgrpid"].ToString());

                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dtBatch.Rows[0]["stkrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dtBatch.Rows[0]["transrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dtBatch.Rows[0]["prate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dtBatch.Rows[0]["rate1"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dtBatch.Rows[0]["rate2"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = dtBatch.Rows[0]["mrp"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dtBatch.Rows[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dtBatch.Rows[0]["mrp"].ToString();
                    // The batch's stored purchase discount is used only when the row has none. A
                    // discount the user already typed is kept, and only the exact text "0" counts
                    // as none.
                    if (DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value == null || DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value.ToString() == "0")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = dtBatch.Rows[0]["purdis"].ToString();
                    }
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = dtBatch.Rows[0]["retrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = dtBatch.Rows[0]["SDisc"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dtBatch.Rows[0]["expmnth"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = dtBatch.Rows[0]["size"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = dtBatch.Rows[0]["prdbarcd"].ToString();

                    // Tags the row with a type code and colour from the current entry mode:
                    // Purchase is 6 on white, Purchase Return is 4 on salmon, and Replacement is 9
                    // on green. Any other mode leaves both unchanged.
                    if (GlobalStypeString == "Purchase")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                    else if (GlobalStypeString == "Purchase Return")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightSalmon;
                    }
                    else if (GlobalStypeString == "Replacement")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                    }
                }
                // Closes the product and batch pickers and re-enables the entry panels so typing
                // returns to the main grid.
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                // Chooses the next cell to edit. The order is: product code if visible and empty;
                // then ColumnType if visible and HSN already filled; then HSN if visible and
                // empty; otherwise purchase rate. CIndex is kept equal to the chosen column.
                if (DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Visible &&
                    (DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value == null ||
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value.ToString() == ""))
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"];
                    CIndex = DGV_Purchase.Columns["ColumnPrdCode"].Index;
                }
                else if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible && DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Value != null && DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Value.ToString() != "")
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"];
                    CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                }
                else if (DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Visible && (DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Value == null || DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Value.ToString() == ""))
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"];
                    CIndex = DGV_Purchase.Columns["ColumnHSNCode"].Index;
                }
                else
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPRate"];
                    CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                }
                DGV_Purchase.Focus();
            }
            else
            {
                // This path runs when the batch grid's current row is not selected. It shows the
                // tax panel and hides the detail views instead of loading a batch.
                txtNote.Focus();
                panel_InTaxGrid.Visible = true;
                panelDetails.Visible = false;
                DGV_Detail.Visible = false;
            }
            // The return value is discarded, so a bad or short expiry only shows its message and
            // may blank the cell. The row checked is RIndex.
            CheckExpiry(RIndex);
            // Resets the shared picker index so the next product or batch list starts at its top
            // row.
            GlobalClass.SetRowIndex = 0;
        }
        /// <summary>
        /// Description:Panel Product Name Key Down moves through the Product and Batch grids.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow and page keys drive the pickers only when product-code search is off and the
            // product panel is open.
            if (GlobalClass.PurchasePrdCodeSearch == false)
            {
                if (PanelPrd.Visible == true)
                {
                    // An open batch grid takes the keys ahead of the product grid behind it.
                    if (DgvBatch.Visible == true)
                    {
                        #region Batch Grid Code
                        if (e.KeyCode == Keys.Up)
                        {
                            if (GlobalClass.SetRowIndex != 0)
                                GlobalClass.SetRowIndex--;
                            else
                                GlobalClass.SetRowIndex = 0;
                        }
                        else if (e.KeyCode == Keys.Down)
                        {
                            if (GlobalClass.SetRowIndex != (DgvBatch.Rows.Count - 1))
                                GlobalClass.SetRowIndex++;
                            else
                                GlobalClass.SetRowIndex = (DgvBatch.Rows.Count - 1);
                        }
                        else if (e.KeyCode == Keys.PageUp)
                        {
                            // PageUp jumps 10 rows and clamps at 0; for example, 7 becomes -3 and
                            // then 0.
                            GlobalClass.SetRowIndex -= 10;
                            if (GlobalClass.SetRowIndex > 0)
                            {
                            }
                            else GlobalClass.SetRowIndex = 0;
                        }
                        else if (e.KeyCode == Keys.PageDown)
                        {
                            // PageDown clamps to the last row; with 25 rows, index 20 becomes 30
                            // and then 24. On an empty grid the index becomes -1, which the guard
                            // below resets to 0.
                            GlobalClass.SetRowIndex += 10;
                            if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                                GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                        }
                        // On Return, the typed text is saved with single quotes doubled, and the
                        // product is taken from the product grid. SysprdL is then overwritten
                        // below by the highlighted batch's product when that row exists.
                        if (e.KeyCode == Keys.Return)
                        {
                            gbstr = txt_prdName.Text.Trim().Replace("'", "''");
                            SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                        }
                        // Runs for every key, not only navigation keys. The highlighted batch row
                        // is selected, its batch number is shown in the textbox, and its id and
                        // product are stored.
                        if (DgvBatch.Rows.Count > 0 && GlobalClass.SetRowIndex < DgvBatch.Rows.Count)
                        {
                            DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                            DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                            txt_prdName.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                            batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                            SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                        #endregion
                    }
                    else
                    {
                        #region Product Grid Code
                        // Each product-grid move, including a clamped one, calls CallPrdDtsl after
                        // the index changes.
                        if (e.KeyCode == Keys.Up)
                        {
                            if (GlobalClass.SetRowIndex != 0)
                            {
                                GlobalClass.SetRowIndex--;
                                CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = 0;
                                CallPrdDtsl();
                            }
                        }
                        else if (e.KeyCode == Keys.Down)
                        {
                            if (GlobalClass.SetRowIndex != (DGV_Prd.Rows.Count - 1))
                            {
                                GlobalClass.SetRowIndex++;
                                CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = (DGV_Prd.Rows.Count - 1);
                                CallPrdDtsl();
                            }
                        }
                        else if (e.KeyCode == Keys.PageUp)
                        {
                            GlobalClass.SetRowIndex -= 10;
                            if (GlobalClass.SetRowIndex > 0)
                            {
                                CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = 0;
                                CallPrdDtsl();
                            }
                        }
                        else if (e.KeyCode == Keys.PageDown)
                        {
                            GlobalClass.SetRowIndex += 10;
                            if (GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                            {
                                CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                                CallPrdDtsl();
                            }
                        }
                        // When gbstr is empty, the textbox is cleared while the highlight moves.
                        // Otherwise the textbox shows the highlighted product name. gbstr is set
                        // on Return in the batch grid and cleared when the party name is emptied.
                        if (DGV_Prd.Rows.Count > 0 && GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                        {
                            if (gbstr == "")
                            {
                                txt_prdName.Text = "";
                                DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                                DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                            }
                            else
                            {
                                DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                                DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                                txt_prdName.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                            }
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        ///  Description:PartyName TextBox TextChanged.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the party name also clears both search strings, gbstr and GlobStr, used by
            // the pickers.
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Description: PartyName TextBox Key Down Display Party DataGridView.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            #region Party Grid  Key Code
            // Each navigation key first requires party rows. It moves SelRowIndex, selects that
            // row's Name cell and copies the name into the textbox. Fn_sysid is updated only when
            // the row's fn_sysid is non-empty; otherwise the previous party id stays.
            if (DgvParty.Rows.Count > 0 && e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                    SelRowIndex--;
                else
                    SelRowIndex = 0;
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                // GlobStr is cleared after every move made with the arrow or page keys.
                GlobStr = "";
            }
            else if (DgvParty.Rows.Count > 0 && e.KeyCode == Keys.Down)
            {
                // Down stops at the last row instead of moving past it.
                if (SelRowIndex < DgvParty.Rows.Count)
                {
                    if (SelRowIndex != (DgvParty.Rows.Count - 1))
                        SelRowIndex++;
                    else
                        SelRowIndex = (DgvParty.Rows.Count - 1);
                    DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                    txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    GlobStr = "";
                }
            }
            else if (DgvParty.Rows.Count > 0 && e.KeyCode == Keys.PageUp)
            {
                // PageUp moves back 10 rows, or to the first row when fewer than 10 lie above; for
                // example, 12 becomes 2 and 7 becomes 0.
                if (SelRowIndex > 9)
                    SelRowIndex -= 10;
                else
                    SelRowIndex = 0;
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (DgvParty.Rows.Count > 0 && e.KeyCode == Keys.PageDown)
            {
                // PageDown moves 10 rows and clamps to the last row; with 15 rows, index 8 becomes
                // 18 and then 14.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                    SelRowIndex = DgvParty.Rows.Count - 1;
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 opens the party panel and raises it above the other controls.
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
            // Runs after every key in the textbox, including keys that did not change the party.
            DispClosingBal();
            #endregion
        }
        /// <summary>
        /// Description: Fill the party table by Select Query and set the DgvParty columns.
        /// </summary>
        public void showPartyPanel()
        {
            // The party list is queried only while the cached table is empty, and later calls
            // reuse it. A query that returns no rows is run again on the next call.
            if (DtFMasterPurchase.Rows.Count == 0)
            {
                // Joins the party master with its group and its per-year record. The results are
                // limited to the current branch and accounting year and to the group type and
                // group ids named in the query.
                SqlDataAdapter da = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email " +
                        "from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid" +
                        " and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                DtFMasterPurchase = new DataTable();
                da.Fill(DtFMasterPurchase);
            }
            DataView dv = new DataView(DtFMasterPurchase);
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
            }

            // Column settings are applied only when the grid already has columns. Of the query's
            // columns, only Name and Town stay visible.
            if (DgvParty.Columns.Count > 0)
            {
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Lic"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
            // The party panel opens only when a party name has been typed. The & in each caption
            // gives the button an Alt-key shortcut.
            PanelPart.Visible = false;
            if (txtPartyName.Text != "")
                PanelParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }
        #region Designer Code

        #endregion
    }
}
