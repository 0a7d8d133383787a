/*
 * Handles line entry in the PurchaseToSale form's DGV_Purchase grid: checking expiry text in MM/YY
 * form, filling a row from a chosen batch, and moving through the product, batch and party lookup
 * grids by keyboard. GetDataFromBatchInfo reads one batchinfo record by batch id and copies its
 * rates and details into the current row. It calls DispPtaxStax to turn the row's stock group into
 * purchase and sales tax descriptions through stkgroup and taxmast. It then closes the lookup,
 * picks the next cell to edit and ends by running CheckExpiry on row RIndex. The key handlers keep
 * their cursor in GlobalClass.SetRowIndex and SelRowIndex and write the chosen values into fields
 * such as batchidGlobal, SysprdL and Fn_sysid. showPartyPanel loads the party ledgers for the
 * current branch and year into DtFMasterPurchase.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region Function

        /// <summary>
        /// Returns true when ColumnExDt of row indx is an empty string or an expiry more than three
        /// months past the first of the current month. Otherwise it shows a message and returns
        /// false. A null value and any non-empty text of four characters or fewer are both treated
        /// as invalid.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            string expiryDate = "";
            // Needs at least five characters, so "07/27" is parsed here while "7/27" falls to the
            // else branch and is rejected.
            if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {
                expiryDate = DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                string[] words = null;
                // words[0] is taken as the month and words[1] as the two-digit year. If there is
                // no '/', words[1] does not exist and the IndexOutOfRangeException is thrown
                // inside the try below, so it is turned into the "Invalid Expiry" message.
                words = expiryDate.Split('/');
                // Today is reduced to the first day of the current month, with the month padded to
                // two digits so the text reads dd/MM/yyyy.
                string month = DateTime.Now.Month.ToString();
                string day = "01";
                string year = DateTime.Now.Year.ToString();
                string culture = "en-GB";
                DateTime dt1 = DateTime.Now;
                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                string sDate = day + "/" + month + "/" + year;
                // The en-GB culture makes the parse read day first. In March, todaysDate is the
                // first of March of the current year.
                DateTime todaysDate = Convert.ToDateTime(day + "/" + month + "/" + year, new System.Globalization.CultureInfo(culture));
                string eDate = "";
                try
                {
                    // Uses the first two digits of the current year as the century. With words
                    // "07" and "27", the text becomes "01/07/" plus the century plus "27", the
                    // first day of the expiry month.
                    eDate = day + "/" + words[0] + "/" + year.Substring(0, 2) + words[1];
                    // A month outside 01 to 12, or a non-numeric part, makes this parse throw, so
                    // it reaches the catch.
                    dt1 = Convert.ToDateTime(eDate, new System.Globalization.CultureInfo(culture));
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // Sets the short-expiry limit to the first of the current month plus three months.
                // In March the limit is the first of June.
                DateTime dtValue = Convert.ToDateTime(todaysDate.Day + "/" + todaysDate.Month + "/" + todaysDate.Year, new System.Globalization.CultureInfo(culture)).AddMonths(3);
                // The expiry is compared as the first of its month, so an expiry in the current
                // month counts as already expired and the cell is cleared.
                if (dt1 <= todaysDate)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // With a June limit, an expiry of June or earlier is short and returns false, and
                // July passes. Unlike the expired case, the cell keeps its value here.
                if (Convert.ToDateTime(dtValue.Day + "/" + dtValue.Month + "/" + dtValue.Year, new System.Globalization.CultureInfo(culture)) >= dt1)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            else
            {
                // An empty string counts as no expiry given and is accepted, while null reaches
                // the invalid message below.
                if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return true;
                }
                MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the stock group's ptaxid and staxid to look up each tax description in taxmast.
        /// Writes them into ColumnTaxType and ColumnSTax of the current row. A null stkgrpid is
        /// sent as an empty string, and when a lookup finds no row, that cell is left as it was.
        /// </summary>
        private void DispPtaxStax(string stkgrpid)
        {
            SqlDataAdapter data = new SqlDataAdapter("select ptaxid,staxid from stkgroup where stkgrpid=@stkgrpid", GlobalClassSqlSev.Sqlcon);
            data.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid ?? "");
            DataTable table = new DataTable();
            data.Fill(table);
            if (table.Rows.Count > 0)
            {
                DataTable ptaxt = new DataTable();
                data = new SqlDataAdapter("select rtrim(taxdesc) taxdesc from taxmast where taxid=@taxid", GlobalClassSqlSev.Sqlcon);
                data.SelectCommand.Parameters.AddWithValue("@taxid", table.Rows[0]["ptaxid"].ToString());
                data.Fill(ptaxt);
                if (ptaxt.Rows.Count > 0)
                {
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = ptaxt.Rows[0]["taxdesc"].ToString();
                }
                data = new SqlDataAdapter("select rtrim(taxdesc) taxdesc from taxmast where taxid=@taxid", GlobalClassSqlSev.Sqlcon);
                data.SelectCommand.Parameters.AddWithValue("@taxid", table.Rows[0]["staxid"].ToString());
                // A new table is needed because Fill adds rows to an existing table. Reusing ptaxt
                // would leave the purchase tax row at index 0 and write it into ColumnSTax.
                ptaxt = new DataTable();
                data.Fill(ptaxt);
                if (ptaxt.Rows.Count > 0)
                {
                    this.DGV_Purchase.CurrentRow.Cells["ColumnSTax"].Value = ptaxt.Rows[0]["taxdesc"].ToString();
                }
            }
        }

        /// <summary>
        /// Only fills the row when the batch grid's current row is selected. Otherwise it hands
        /// focus to the note box and shows the tax panel. In both cases it ends by checking the
        /// expiry of row RIndex and resetting the shared lookup cursor.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            this.DgvBatch.Focus();
            if (this.DgvBatch.CurrentRow.Selected)
            {
                // Closing and opening stock are rounded to as many decimal places as the length of
                // GlobalClass.QntyDecPp, and binvdt is turned into dd/mm/yyyy text by style 103.
                string str = "select batchinfo.stkgrpid,Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,Rate3,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,size,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid =@batchid";
                SqlDataAdapter data = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                // The batch is matched only within the current branch and accounting year, so the
                // same batch id in another year returns no row and the current row is left
                // unfilled.
                data.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                data.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                data.SelectCommand.Parameters.AddWithValue("@batchid", batchidGlobal);
                DataTable table = new DataTable();
                data.Fill(table);
                if (table.Rows.Count > 0)
                {
                    this.DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = table.Rows[0]["stkgrpid"].ToString();
                    // Runs right after the stock group is stored and writes the two tax cells of
                    // the same current row.
                    this.DispPtaxStax(table.Rows[0]["stkgrpid"].ToString());
                    this.DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = table.Rows[0]["stkrate"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = table.Rows[0]["transrate"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = table.Rows[0]["prate"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = table.Rows[0]["rate1"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = table.Rows[0]["rate2"].ToString();
                    // ColumnRate3 is filled from the mrp column, so it holds the same value as
                    // ColumnMRP.
                    this.DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = table.Rows[0]["mrp"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = table.Rows[0]["batchno"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = table.Rows[0]["mrp"].ToString();
                    // The batch's purchase discount is copied only when the row has no discount or
                    // the exact text "0". A typed discount, or text such as "0.00", is kept.
                    if (this.DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value == null || this.DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value.ToString() == "0")
                    {
                        this.DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = table.Rows[0]["purdis"].ToString();
                    }
                    this.DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = table.Rows[0]["retrate"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = table.Rows[0]["SDisc"].ToString();
                    // This expiry is the value that CheckExpiry validates at the end of the
                    // method.
                    this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = table.Rows[0]["expmnth"].ToString();
                    // When unique purchase batches are on and sysnoGlobal is not zero, ColumnSize
                    // of row RIndex receives that number instead of the batch size.
                    if (GlobalClass.UniquePurchaseBatch && sysnoGlobal.ToString() !="0")
                    {
                        this.DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value = sysnoGlobal.ToString();
                    }
                    else
                    {
                        this.DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = table.Rows[0]["size"].ToString();
                    }
                    this.DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = table.Rows[0]["prdbarcd"].ToString();
                    // Sets the row's ColSType code and background colour from the entry type. Any
                    // other GlobalStypeString leaves both unchanged.
                    if (GlobalStypeString == "Purchase")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (GlobalStypeString == "Purchase Return")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    }
                    else if (GlobalStypeString == "Replacement")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                }
                // Brings the entry grid and its panels back into use and hides the product and
                // batch lookups.
                this.DGV_Purchase.Enabled = true;
                this.PanelPrd.Visible = false;
                this.DgvBatch.Visible = false;
                this.panelGrd.Enabled = true;
                this.panelNote.Enabled = true;
                this.panelBtn.Enabled = true;
                // Chooses the next cell in this order: the product code when it is visible and
                // empty, then the batch column when the HSN code is filled, then the HSN code when
                // it is empty, and otherwise the purchase rate. CIndex is kept equal to the chosen
                // column's index.
                if (this.DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Visible && (this.DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value == null || this.DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value.ToString() == ""))
                {
                    this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"];
                    this.CIndex = this.DGV_Purchase.Columns["ColumnPrdCode"].Index;
                }
                else if (this.DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible && this.DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Value != null && this.DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Value.ToString() != "")
                {
                    this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnType"];
                    this.CIndex = this.DGV_Purchase.Columns["ColumnType"].Index;
                }
                else if (this.DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Visible && (this.DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Value == null || this.DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"].Value.ToString() == ""))
                {
                    this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnHSNCode"];
                    this.CIndex = this.DGV_Purchase.Columns["ColumnHSNCode"].Index;
                }
                else
                {
                    this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnPRate"];
                    this.CIndex = this.DGV_Purchase.Columns["ColumnPRate"].Index;
                }
                this.DGV_Purchase.Focus();
            }
            else
            {
                // When no batch row is selected, entry moves on to the note and tax summary, and
                // the detail grid is hidden.
                this.txtNote.Focus();
                this.panel_InTaxGrid.Visible = true;
                this.panelDetails.Visible = false;
                this.DGV_Detail.Visible = false;
            }

            // Runs in both branches, so an expiry message can appear after the lookup closes. Its
            // result is not used here.
            CheckExpiry(RIndex);
            // Resets the shared cursor so the next lookup starts at the first row.
            GlobalClass.SetRowIndex = 0;
        }

        #endregion

        #region Text Events

        /// <summary>
        /// Acts only when product-code search is off and the product panel is open. The batch grid
        /// takes the keys when it is visible, and the product grid takes them otherwise.
        /// GlobalClass.SetRowIndex is the cursor in either grid.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            if (!GlobalClass.PurchasePrdCodeSearch)
            {
                if (this.PanelPrd.Visible)
                {
                    if (this.DgvBatch.Visible)
                    {
                        if (e.KeyCode == Keys.Up)
                        {
                            if (GlobalClass.SetRowIndex != 0)
                            {
                                GlobalClass.SetRowIndex--;
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = 0;
                            }
                        }
                        else if (e.KeyCode == Keys.Down)
                        {
                            // On an empty grid, Count - 1 is -1, so the index is still raised. The
                            // range check below then resets it to 0.
                            if (GlobalClass.SetRowIndex != this.DgvBatch.Rows.Count - 1)
                            {
                                GlobalClass.SetRowIndex++;
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = this.DgvBatch.Rows.Count - 1;
                            }
                        }
                        else if (e.KeyCode == Keys.Prior)
                        {
                            // Page Up moves ten rows and clamps at 0, so from row 4 it goes to row
                            // 0.
                            GlobalClass.SetRowIndex -= 10;
                            if (GlobalClass.SetRowIndex > 0)
                            {
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = 0;
                            }
                        }
                        else if (e.KeyCode == Keys.Next)
                        {
                            GlobalClass.SetRowIndex += 10;
                            // Page Down moves ten rows and clamps at the last row. From row 8 in a
                            // 12-row grid, it goes to row 11.
                            if (GlobalClass.SetRowIndex >= this.DgvBatch.Rows.Count)
                            {
                                GlobalClass.SetRowIndex = this.DgvBatch.Rows.Count - 1;
                            }
                        }
                        // Enter saves the search text with single quotes doubled and takes SysprdL
                        // from the product grid. The block below overwrites SysprdL with the batch
                        // row's value whenever a batch row exists.
                        if (e.KeyCode == Keys.Return)
                        {
                            gbstr = txt_prdName.Text.Trim().Replace("'", "''");
                            SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();

                        }
                        // Runs for every key, not only the arrows. It reselects the cursor row,
                        // shows its batch number in the text box, stores batchidGlobal and
                        // SysprdL, and returns before the product-grid code.
                        if (DgvBatch.Rows.Count > 0 && GlobalClass.SetRowIndex < DgvBatch.Rows.Count)
                        {
                            DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                            DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                            txt_prdName.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                            batchidGlobal = this.DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                            SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                            return;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else
                    {
                        // Each move in the product grid calls CallPrdDtsl after the cursor is
                        // updated, including when the cursor is already at an end.
                        if (e.KeyCode == Keys.Up)
                        {
                            if (GlobalClass.SetRowIndex != 0)
                            {
                                GlobalClass.SetRowIndex--;
                                this.CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = 0;
                                this.CallPrdDtsl();
                            }
                        }
                        else if (e.KeyCode == Keys.Down)
                        {
                            if (GlobalClass.SetRowIndex != this.DGV_Prd.Rows.Count - 1)
                            {
                                GlobalClass.SetRowIndex++;
                                this.CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = this.DGV_Prd.Rows.Count - 1;
                                this.CallPrdDtsl();
                            }
                        }
                        else if (e.KeyCode == Keys.Prior)
                        {
                            GlobalClass.SetRowIndex -= 10;
                            if (GlobalClass.SetRowIndex > 0)
                            {
                                this.CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = 0;
                                this.CallPrdDtsl();
                            }
                        }
                        else if (e.KeyCode == Keys.Next)
                        {
                            GlobalClass.SetRowIndex += 10;
                            // Page Down beyond the list stops on the last product row.
                            if (GlobalClass.SetRowIndex < this.DGV_Prd.Rows.Count)
                            {
                                this.CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = this.DGV_Prd.Rows.Count - 1;
                                this.CallPrdDtsl();
                            }
                        }

                        if (DGV_Prd.Rows.Count > 0 && GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                        {
                            // With no saved search text, the text box is cleared instead of
                            // showing the product name, and the method returns.
                            if (gbstr == "")
                            {
                                txt_prdName.Text = "";
                                DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                                DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"]; return;
                            }

                            else
                            {
                                DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                                DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                                txt_prdName.Text = this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                            }
                        }


                    }
                }
            }

        }
        #endregion

        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the party name also clears both saved search strings.
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Moves SelRowIndex through DgvParty. Each move shows the party name in the text box,
        /// stores its fn_sysid in Fn_sysid when that cell is not empty, and clears GlobStr. F4
        /// opens the party panel. The closing balance is shown again after every key, including
        /// keys that are not handled.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvParty.Rows.Count > 0 && e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (DgvParty.Rows.Count > 0 && e.KeyCode == Keys.Down)
            {
                // When SelRowIndex is already past the end, for example after the list got
                // shorter, Down leaves the cursor where it is.
                if (SelRowIndex < DgvParty.Rows.Count)
                {
                    if (SelRowIndex != DgvParty.Rows.Count - 1)
                    {
                        SelRowIndex++;
                    }
                    else
                    {
                        SelRowIndex = DgvParty.Rows.Count - 1;
                    }
                    DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                    txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                    GlobStr = "";
                }
            }
            else if (DgvParty.Rows.Count > 0 && e.KeyCode == Keys.Prior)
            {
                // Subtracting only when the index is above 9 keeps it from going negative, so 12
                // becomes 2 and 7 becomes 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex -= 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (DgvParty.Rows.Count > 0 && e.KeyCode == Keys.Next)
            {
                // With 15 rows, Page Down from row 8 gives 18, which is clamped to row 14.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
            DispClosingBal();
        }
        public void showPartyPanel()
        {
            // Loads the parties of the current branch and year that have an fmtran record and
            // belong to groupinfo rows with actype 7 and grpid 17 or 18. The result replaces
            // DtFMasterPurchase each time.
            SqlDataAdapter data = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            data.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            data.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DtFMasterPurchase = new DataTable();
            data.Fill(DtFMasterPurchase);

            DataView view1 = new DataView(DtFMasterPurchase);
            if (view1.Count > 0)
            {
                view1.Sort = "Name";
            }
            // Columns are hidden by name only when DgvParty already has columns. Each named column
            // must exist, or the lookup fails.
            if (this.DgvParty.Columns.Count > 0)
            {
                this.DgvParty.Columns["fn_sysid"].Visible = false;
                this.DgvParty.Columns["Address1"].Visible = false;
                this.DgvParty.Columns["Address2"].Visible = false;
                this.DgvParty.Columns["Pan"].Visible = false;
                this.DgvParty.Columns["Lic"].Visible = false;
                this.DgvParty.Columns["Tin"].Visible = false;
                this.DgvParty.Columns["Mobile"].Visible = false;
                this.DgvParty.Columns["Srin"].Visible = false;
                this.DgvParty.Columns["telno"].Visible = false;
                this.DgvParty.Columns["email"].Visible = false;
                this.DgvParty.AllowUserToAddRows = false;
            }
            // The party panel is shown only when a party name has already been typed.
            PanelPart.Visible = false;
            if (txtPartyName.Text != "")
            {
                PanelParty.Visible = true;
            }
            // The ampersands make Alt+N and Alt+E the access keys for these buttons.
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }
    }
}
