/*
 * Handles the product, batch and supplier lookups on the purchase challan form. Keyboard handlers
 * move a highlighted row through the party, product and batch grids, and the text box mirrors the
 * chosen row. Typed characters drive a LIKE query that narrows the party list. When a batch is
 * chosen, GetDataFromBatchInfo copies that batch's rates, tax type and expiry into the current row
 * of DGV_Purchase, then runs CheckExpiry on it. The batch and product grids share
 * GlobalClass.SetRowIndex as their cursor, while the party grid uses SelRowIndex; gbstr carries
 * the search text between key presses and is reset by Enter or by an emptied party box.
 */
namespace Fenlevio.Entry
{
    using Fenlevio;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Validates the expiry cell of row indx against the first day of the current month; the
        /// cell holds a month/year pair such as "06/27". Returns true when the batch is usable or
        /// the cell is empty. Every failure except the short-expiry one also clears ColumnExDt, but
        /// on DGV_Purchase's current row, which is the same cell only when indx is the current
        /// row's index.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            string str = "";
            // A length above 4 means at least five characters, the size of "MM/YY". Null values
            // and values of one to four characters fall through to the invalid-expiry path at the
            // end.
            if ((this.DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null) && (this.DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4))
            {
                str = this.DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                // strArray[0] is taken as the month and strArray[1] as the two-digit year.
                string[] strArray = str.Split(new char[] { '/' });
                string str2 = DateTime.Now.Month.ToString();
                string str3 = "01";
                string str4 = DateTime.Now.Year.ToString();
                string str5 = "en-GB";
                CultureInfo culture = new CultureInfo(str5);
                DateTime now = DateTime.Now;
                // Pads the month to two digits, so March becomes "03".
                if (str2.Length == 1)
                {
                    str2 = "0" + str2;
                }
                string s = str3 + @"/" + str2 + @"/" + str4;
                // time2 is midnight on the first day of the current month; the en-GB culture reads
                // the string as day/month/year.
                DateTime time2 = Convert.ToDateTime(str3 + @"/" + str2 + @"/" + str4, culture);
                try
                {
                    // Builds the expiry as the first of its month, borrowing the century from the
                    // current year: in 2025, "06/27" becomes "01/06/2027". A value without '/'
                    // leaves strArray with one element, so the index throws and lands in the
                    // catch, as does a month or year that does not parse.
                    string str7 = str3 + @"/" + strArray[0] + @"/" + str4.Substring(0, 2) + strArray[1];
                    now = Convert.ToDateTime(str7, culture);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // time3 is three months after time2; for March 2025 it is 1 June 2025.
                DateTime time3 = Convert.ToDateTime(time2.Day + @"/" + time2.Month + @"/" + time2.Year, culture).AddMonths(3);
                // An expiry month equal to or earlier than the current month counts as expired: in
                // March 2025, both "03/25" and "02/25" land here.
                if (now <= time2)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // An expiry within the next three months is refused as short-dated: in March 2025,
                // "06/25" is refused and "07/25" passes. Unlike the other failures, this one
                // leaves the cell text in place.
                if (Convert.ToDateTime(time3.Day + @"/" + time3.Month + @"/" + time3.Year, culture) >= now)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            // An empty string is accepted as no expiry and returns true.
            if ((this.DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null) && (this.DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString() == ""))
            {
                this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                return true;
            }
            // Reached for a null cell, or for a value of one to four characters.
            MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
            return false;
        }

        /// <summary>
        /// Looks up the stock group's purchase tax id in stkgroup, then that tax's trimmed
        /// description in taxmast, and writes the description to ColumnTaxType of DGV_Purchase's
        /// current row. If either lookup finds no row, the cell keeps its previous value.
        /// </summary>
        private void DispPtaxStax(string stkgrpid)
        {
            DataTable dataTable = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter("select ptaxid,staxid from stkgroup where stkgrpid=@stkgrpid", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@stkgrpid", Convert.ToString((object)stkgrpid));
            adapter.Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                DataTable dataTable2 = new DataTable();
                SqlDataAdapter adapter2 = new SqlDataAdapter("select rtrim(taxdesc) taxdesc from taxmast where taxid=@taxid", GlobalClassSqlSev.Sqlcon);
                adapter2.SelectCommand.Parameters.AddWithValue("@taxid", dataTable.Rows[0]["ptaxid"].ToString());
                adapter2.Fill(dataTable2);
                if (dataTable2.Rows.Count > 0)
                {
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = dataTable2.Rows[0]["taxdesc"].ToString();
                }
            }
        }

        /// <summary>
        /// Fills DGV_Purchase's current row from the batchinfo record with id batchidGlobal in the
        /// active branch and accounting year, but only when the highlighted batch row is selected.
        /// Otherwise focus moves to the discount box and the tax grid panel is shown. Either way,
        /// CheckExpiry then runs on row RIndex and may show its warnings, and the shared cursor
        /// GlobalClass.SetRowIndex is reset to 0 for the next lookup.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            this.DgvBatch.Focus();
            if (this.DgvBatch.CurrentRow.Selected)
            {
                // Quantity columns are rounded to as many decimals as the Length of
                // GlobalClass.QntyDecPp, so a length of 3 gives round(ClStk,3). binvdt is
                // formatted with SQL Server style 103, dd/mm/yyyy.
                string selectCommandText = "select batchinfo.hsncode,batchinfo.stkgrpid,Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,size,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid =@batchid";
                DataTable dataTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
                adapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString((object)GlobalClass.GlobalAcYear));
                adapter.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToString((object)batchidGlobal));
                adapter.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    // An empty hsncode leaves any code already in the row untouched.
                    if (dataTable.Rows[0]["hsncode"].ToString() != "")
                    {
                        this.DGV_Purchase.CurrentRow.Cells["Columnhsncode"].Value = dataTable.Rows[0]["hsncode"].ToString();
                    }
                    this.DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = dataTable.Rows[0]["stkgrpid"].ToString();
                    // Called after the stock group is stored and while CurrentRow is still the
                    // purchase row, because DispPtaxStax writes the tax description to whichever
                    // row is current.
                    this.DispPtaxStax(dataTable.Rows[0]["stkgrpid"].ToString());
                    this.DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dataTable.Rows[0]["stkrate"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dataTable.Rows[0]["transrate"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dataTable.Rows[0]["prate"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dataTable.Rows[0]["rate1"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dataTable.Rows[0]["rate2"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dataTable.Rows[0]["batchno"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dataTable.Rows[0]["mrp"].ToString();
                    // The batch's purchase discount fills only an empty or zero discount, so a
                    // discount already typed for the row is kept.
                    if ((this.DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value == null) || (this.DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value.ToString() == "0"))
                    {
                        this.DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = dataTable.Rows[0]["purdis"].ToString();
                    }
                    this.DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = dataTable.Rows[0]["retrate"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = dataTable.Rows[0]["batchid"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = dataTable.Rows[0]["SDisc"].ToString();
                    // CheckExpiry at the end of this method reads this value and expects the
                    // month/year form that it splits on '/'.
                    this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dataTable.Rows[0]["expmnth"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = dataTable.Rows[0]["size"].ToString();
                    this.DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = dataTable.Rows[0]["prdbarcd"].ToString();
                    // Tags the row with a type code and background colour taken from
                    // GlobalStypeString: Purchase gives 6 on white, Purchase Return gives 4 on
                    // light red, and Replacement gives 9 on light green. Any other string leaves
                    // both unchanged.
                    if (this.GlobalStypeString == "Purchase")
                    {
                        this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                        this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    }
                    else if (this.GlobalStypeString == "Purchase Return")
                    {
                        this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                        this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
                    }
                    else if (this.GlobalStypeString == "Replacement")
                    {
                        this.DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                        this.DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                }
                // Runs even when no batch record was found: it closes the product and batch
                // pickers and unlocks the entry panels.
                this.DGV_Purchase.Enabled = true;
                this.PanelPrd.Visible = false;
                this.DgvBatch.Visible = false;
                this.panelGrd.Enabled = true;
                this.panelNote.Enabled = true;
                this.panelBtn.Enabled = true;
                // Puts the cursor on the batch number column when it is shown, otherwise on the
                // purchase rate, and keeps CIndex in step with that column.
                if (this.DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible)
                {
                    this.DGV_Purchase.CurrentCell = this.DGV_Purchase.CurrentRow.Cells["ColumnType"];
                    this.CIndex = this.DGV_Purchase.Columns["ColumnType"].Index;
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
                this.txtDiscp.Focus();
                this.panel_InTaxGrid.Visible = true;
                this.panelDetails.Visible = false;
                this.DGV_Detail.Visible = false;
            }
            // Runs whichever branch was taken above, on row RIndex.
            this.CheckExpiry(this.RIndex);
            GlobalClass.SetRowIndex = 0;
        }

        /// <summary>
        /// Moves the party highlight with Up, Down, Page Up and Page Down, keeping SelRowIndex
        /// within the grid. It mirrors the highlighted name into the text box and its fn_sysid into
        /// Fn_sysid, and each move clears GlobStr. F4 brings the party panel to the front without
        /// moving the highlight.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at the first row instead of going negative.
                if (this.SelRowIndex != 0)
                {
                    this.SelRowIndex--;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.DgvParty.CurrentCell = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                // A blank fn_sysid leaves Fn_sysid holding the previously chosen party's id.
                if (this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this.SelRowIndex != (this.DgvParty.Rows.Count - 1))
                {
                    this.SelRowIndex++;
                }
                else
                {
                    this.SelRowIndex = this.DgvParty.Rows.Count - 1;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.DgvParty.CurrentCell = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Page Up jumps ten rows and clamps at the top: from row 15 it goes to 5, and from
                // row 7 it goes to 0.
                if (this.SelRowIndex > 9)
                {
                    this.SelRowIndex -= 10;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.DgvParty.CurrentCell = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // Page Down adds ten and clamps at the last row: with 100 rows, row 95 moves to
                // 99.
                this.SelRowIndex += 10;
                if (this.SelRowIndex >= this.DgvParty.Rows.Count)
                {
                    this.SelRowIndex = this.DgvParty.Rows.Count - 1;
                }
                this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Selected = true;
                this.DgvParty.CurrentCell = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"];
                this.txtPartyName.Text = this.DgvParty.Rows[this.SelRowIndex].Cells["Name"].Value.ToString();
                if (this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.Fn_sysid = Convert.ToInt32(this.DgvParty.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                this.PanelParty.Visible = true;
                this.PanelParty.BringToFront();
            }
        }

        /// <summary>
        /// Reloads DtFMasterPurchase with every party of the active branch and accounting year
        /// whose group has actype 7 and grpid 17 or 18, joined through fmtran. It hides the id,
        /// address, tax and contact columns of the party grid and shows the party panel only when a
        /// name has been typed. The new and edit buttons are reset to their enabled default
        /// captions.
        /// </summary>
        public void showPartyPanel()
        {
            this.DtFMasterPurchase = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid =@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString((object)GlobalClass.GlobalAcYear));
            adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
            adapter.Fill(this.DtFMasterPurchase);
            DataView dataView = new DataView(this.DtFMasterPurchase);
            if (dataView.Count > 0)
            {
                dataView.Sort = "Name";
            }
            // The column lookups below are skipped until the grid has columns, since a grid that
            // was never bound has none to hide.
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
            this.PanelPart.Visible = false;
            if (this.txtPartyName.Text != "")
            {
                this.PanelParty.Visible = true;
            }
            // The ampersand makes N and E the Alt-key mnemonics for the two buttons.
            this.btnNewParty.Text = "&New Party";
            this.btnEditParty.Text = "&Edit";
            this.btnNewParty.Enabled = true;
            this.btnEditParty.Enabled = true;
        }

        /// <summary>
        /// Drives keyboard selection in the product picker while PanelPrd is visible. With the
        /// batch grid open, keys move through batches; otherwise they move through products. Both
        /// grids share GlobalClass.SetRowIndex as the cursor, which GetDataFromBatchInfo resets to
        /// 0 after a batch is taken.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.PanelPrd.Visible)
            {
                if (this.DgvBatch.Visible)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        // Up stops at the first batch.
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
                        if (GlobalClass.SetRowIndex != (this.DgvBatch.Rows.Count - 1))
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
                        // Page Up moves ten batches back, and any result at or below zero becomes
                        // 0: from 4 it goes to 0.
                        GlobalClass.SetRowIndex -= 10;
                        if (GlobalClass.SetRowIndex <= 0)
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.Next)
                    {
                        GlobalClass.SetRowIndex += 10;
                        if (GlobalClass.SetRowIndex >= this.DgvBatch.Rows.Count)
                        {
                            GlobalClass.SetRowIndex = this.DgvBatch.Rows.Count - 1;
                        }
                    }
                    // On Enter, the product search text is saved with single quotes doubled,
                    // before the text box is overwritten with a batch number just below. SysprdL
                    // first takes the product row's sysprd and is then replaced by the batch row's
                    // when the cursor is in range.
                    if (e.KeyCode == Keys.Return)
                    {
                        this.gbstr = this.txt_prdName.Text.Trim().Replace("'", "''");
                        this.SysprdL = this.DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                    }
                    // Runs for every key, not only navigation keys, so the text box keeps showing
                    // the highlighted batch number and batchidGlobal names the batch that
                    // GetDataFromBatchInfo will load. An empty grid or an out-of-range cursor
                    // resets the cursor to 0.
                    if ((this.DgvBatch.Rows.Count > 0) && (GlobalClass.SetRowIndex < this.DgvBatch.Rows.Count))
                    {
                        this.DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                        this.DgvBatch.CurrentCell = this.DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                        this.txt_prdName.Text = this.DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                        this.batchidGlobal = this.DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                        this.SysprdL = this.DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else
                {
                    // In the product grid, each move is followed by CallPrdDtsl, even when the
                    // cursor is already at the edge.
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
                        if (GlobalClass.SetRowIndex != (this.DGV_Prd.Rows.Count - 1))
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
                        // Page Up subtracts ten; a result of 0 or below is clamped to 0 before
                        // CallPrdDtsl runs.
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
                        // Page Down adds ten; if that passes the end, the cursor goes to the last
                        // product, so in a list of 50 it moves from 45 to 49.
                        GlobalClass.SetRowIndex += 10;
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
                    // While gbstr is empty, the text box is cleared instead of showing the product
                    // name; once a search string exists, the highlighted product's name is copied
                    // in.
                    if ((this.DGV_Prd.Rows.Count > 0) && (GlobalClass.SetRowIndex < this.DGV_Prd.Rows.Count))
                    {
                        if (this.gbstr == "")
                        {
                            this.txt_prdName.Text = "";
                            this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                            this.DGV_Prd.CurrentCell = this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                        }
                        else
                        {
                            this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                            this.DGV_Prd.CurrentCell = this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                            this.txt_prdName.Text = this.DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds an incremental supplier search from typed characters. gbstr holds the text as
        /// typed; SearchText2 doubles its quotes for the filter.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Called on every key press, including the characters blocked just below.
            this.l1.fetchfnames();
            // '[', ']' and '%' are swallowed because the typed text becomes a LIKE pattern, where
            // '%' matches any run of characters and brackets open a character set.
            if (((e.KeyChar == '[') || (e.KeyChar == ']')) || (e.KeyChar == '%'))
            {
                e.Handled = true;
            }
            else
            {
                // Enter is kept out of the search text and instead ends the search below.
                if (e.KeyChar != '\r')
                {
                    this.gbstr = this.gbstr + e.KeyChar.ToString();
                    // The full party list is reloaded on every keystroke before the narrowed query
                    // runs.
                    this.showPartyPanel();
                    // Backspace has already been appended, so dropping two characters removes it
                    // together with the previous character. For example, "abc" plus a backspace
                    // gives "abc\b", which becomes "ab". A lone backspace leaves it empty.
                    if (e.KeyChar == '\b')
                    {
                        this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 2, 0));
                    }
                    DataTable dataTable = new DataTable();
                    // Finds parties in the same branch, year and groups as showPartyPanel whose
                    // name starts with gbstr: typing "ab" searches fname LIKE 'ab%'. distinct
                    // collapses identical rows, such as those from a party with several fmtran
                    // rows.
                    SqlDataAdapter adapter = new SqlDataAdapter("select distinct fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) ", GlobalClassSqlSev.Sqlcon);
                    adapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString((object)GlobalClass.GlobalAcYear));
                    adapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
                    adapter.SelectCommand.Parameters.AddWithValue("@fname", this.gbstr + "%");
                    adapter.Fill(dataTable);
                    // SearchText2 receives the matches, the text box, the grid and the key event,
                    // and its return value becomes the new gbstr. A non-empty GlobalClass.GId is
                    // then converted into Fn_sysid.
                    this.gbstr = GlobalClass.SearchText2(this.gbstr, dataTable, "Name", "town", this.txtPartyName, this.DgvParty, e, "Fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        this.Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter hands over to the grid's own key handler and clears gbstr, so the next
                // search starts from an empty string.
                if (e.KeyChar == '\r')
                {
                    this.DgvParty_KeyPress(sender, e);
                    this.gbstr = "";
                }
            }
        }

        /// <summary>
        /// Clearing the box resets both search buffers, so typing afterwards starts a fresh prefix
        /// instead of extending the old one.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (this.txtPartyName.Text == "")
            {
                this.GlobStr = "";
                this.gbstr = "";
            }
        }

        /// <summary>
        /// RowLeave fires for the outgoing row, so rowindexPartyGrd holds the last party row the
        /// user was on.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.rowindexPartyGrd = e.RowIndex;
        }
    }
}
