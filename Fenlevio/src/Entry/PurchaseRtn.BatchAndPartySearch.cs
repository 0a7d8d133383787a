/*
 * Handles picking a product batch and a supplier party by keyboard on the purchase entry form, and
 * checks the batch's expiry month. Arrow and page keys in the product name box move a shared row
 * index, GlobalClass.SetRowIndex, over either the product grid or the batch grid. Choosing a batch
 * then calls GetDataFromBatchInfo, which copies the batch's rates, tax descriptions and expiry
 * into the current purchase row and runs CheckExpiry on it. The party box works the same way over
 * DgvParty with SelRowIndex. Typed characters are gathered in gbstr to run a name-prefix search
 * that fills Fn_sysid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Globalization;
using DevComponents.DotNetBar.Metro;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Returns true only when the expiry cell of row indx is empty, or holds a
        /// month/two-digit-year value more than three months after the first day of the current
        /// month. The cell value is read as "MM/YY": word[0] is the month and word[1] the year. The
        /// year is widened with the first two digits of the current year and the day is fixed at
        /// 01, all parsed in en-GB day/month/year order. An empty cell is accepted and left blank.
        /// A null cell, or one of 1 to 4 characters, is rejected as invalid. Every rejection and
        /// warning clears the expiry cell of the current row, except the short-expiry warning,
        /// which keeps the value.
        /// </summary>
        private Boolean CheckExpiry(int indx)
        {
            string dt = "";
            if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {
                dt = DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                string[] word = null;
                word = dt.Split('/');
                // A single-digit month is zero-padded below so that d2 parses as "01/MM/YYYY", the
                // first day of the current month.
                string m = DateTime.Now.Month.ToString();
                string d = "01";
                string yr = DateTime.Now.Year.ToString();
                string dmyFormat = "en-GB";
                CultureInfo ci1 = new CultureInfo(dmyFormat);
                DateTime dt1 = DateTime.Now;
                if (m.Length == 1)
                {
                    m = "0" + m;
                }
                string dateagainst = d + "/" + m + "/" + yr;
                DateTime d2 = Convert.ToDateTime(d + "/" + m + "/" + yr, ci1);
                // For example, an entry "07/27" becomes "01/07/" followed by the current century
                // digits and "27", so the first day of month 7 of that year.
                string dssd = d + "/" + word[0] + "/" + yr.Substring(0, 2) + word[1];

                try
                {
                    dt1 = Convert.ToDateTime(dssd, ci1);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // expdt1 is the same day as d2, rebuilt through a string. expdt2, three months
                // later, is the limit for a short-expiry batch.
                DateTime expdt1 = Convert.ToDateTime(d2.Day + "/" + d2.Month + "/" + d2.Year, ci1);
                DateTime expdt2 = expdt1.AddMonths(3);
                // An expiry month at or before the current month counts as already expired,
                // because both sides fall on day 01. The current month therefore never passes.
                if (dt1 <= d2)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                else
                {
                    // Worked case: with the current month at 5, expdt2 is the first of month 8. An
                    // entry for month 7 or 8 of the same year is then flagged as short and returns
                    // false, while month 9 passes and the method returns true.
                    if (Convert.ToDateTime(expdt2.Day + "/" + expdt2.Month + "/" + expdt2.Year, ci1) >= dt1)
                    {
                        MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            else
            {
                // Only an existing empty string is accepted here. A null value falls through to
                // the invalid-expiry message.
                if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString() == "")
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return true;
                }
                MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs three queries. It first reads the stock group's purchase and sales tax ids, then
        /// looks up each id's trimmed description in taxmast. The purchase tax description goes to
        /// ColumnTaxType and the sales tax description to ColumnSTax, in the current purchase row.
        /// If the group or a tax id has no row, the matching cell keeps its old value. Only the
        /// first row of each result is used.
        /// </summary>
        private void DispPtaxStax(string stkgrpid)
        {//To get purchase and sales tax descriptions of the selected stock group from DB
            SqlDataAdapter da = new SqlDataAdapter("select ptaxid,staxid from stkgroup where stkgrpid='" + stkgrpid + "'", GlobalClassSqlSev.Sqlcon);

            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                DataTable dt1 = new DataTable();
                da = new SqlDataAdapter("select rtrim(taxdesc) taxdesc from taxmast where taxid='" + dt.Rows[0]["ptaxid"].ToString() + "'", GlobalClassSqlSev.Sqlcon);
                da.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = (dt1.Rows[0]["taxdesc"]).ToString();
                }
                da = new SqlDataAdapter("select rtrim(taxdesc) taxdesc from taxmast where taxid='" + dt.Rows[0]["staxid"].ToString() + "'", GlobalClassSqlSev.Sqlcon);
                dt1 = new DataTable();
                da.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnSTax"].Value = (dt1.Rows[0]["taxdesc"]).ToString();
                }
            }
        }
        /// <summary>
        /// Fills the current purchase row from the batchinfo record whose id is batchidGlobal,
        /// limited to the global branch and accounting year. It then hands focus back to the
        /// purchase grid, or to the note box if no batch row was selected. GlobalClass.SetRowIndex
        /// is reset to 0 at the end, so the next product or batch list opens at its first row.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            DgvBatch.Focus();
            // The batch is only applied when a batch row is selected, which happens when the key
            // handler highlights a row. Otherwise the tax panel is shown instead.
            if (DgvBatch.CurrentRow.Selected)
            {
                // Quantity columns are rounded to as many decimals as the length of
                // GlobalClass.QntyDecPp. For example, a pattern of length 3 rounds ClStk to 3
                // places. Rates are rounded to 2 places.
                string cmd1 = "select batchinfo.stkgrpid,Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,size,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and batchid =@batchid";
                SqlDataAdapter da1 = new SqlDataAdapter(cmd1, GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@batchid", (object)batchidGlobal ?? DBNull.Value);
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {   
                    DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = dt1.Rows[0]["stkgrpid"].ToString();
                    // The stock group id is written first, and the purchase and sales tax
                    // descriptions for that group are then filled in the same row.
                    DispPtaxStax(dt1.Rows[0]["stkgrpid"].ToString());
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dt1.Rows[0]["stkrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dt1.Rows[0]["transrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dt1.Rows[0]["prate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dt1.Rows[0]["rate1"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dt1.Rows[0]["rate2"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dt1.Rows[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dt1.Rows[0]["mrp"].ToString();
                    // A discount already typed into the row is kept. The batch's purchase discount
                    // is only copied when the cell is empty or exactly "0".
                    if (DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value == null || DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value.ToString() == "0")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = dt1.Rows[0]["purdis"].ToString();
                    }
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = dt1.Rows[0]["retrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = dt1.Rows[0]["batchid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = dt1.Rows[0]["SDisc"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dt1.Rows[0]["expmnth"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = dt1.Rows[0]["size"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = dt1.Rows[0]["prdbarcd"].ToString();
                    // The entry type picked on the form decides the row's type code and its back
                    // colour: Purchase gives "6" on white, Purchase Return gives "4" on light red,
                    // and Replacement gives "9" on light green. Any other type leaves both
                    // unchanged.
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
                // Closes the product and batch pick panels and re-enables the grid, note and
                // button panels that were locked while the pick was open.
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                // Puts the cursor on the batch-number column when it is shown, or else on the
                // purchase rate. CIndex records that column's index for the grid's own navigation.
                if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"];
                    CIndex = DGV_Purchase.Columns["ColumnType"].Index;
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
                txtNote.Focus();
                
                panel_InTaxGrid.Visible = true;
                panelDetails.Visible = false;
                DGV_Detail.Visible = false;
            }
            // The expiry check runs on row RIndex whichever branch was taken, and its result is
            // not used. Its message boxes and cell clearing are what take effect.
            CheckExpiry(RIndex);
            GlobalClass.SetRowIndex = 0;
        }
        /// <summary>
        /// Active only when product-code search is off and the product panel is open. With the
        /// batch grid shown, the keys move over batches. Otherwise they move over products, and
        /// CallPrdDtsl runs after each move.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            if (!GlobalClass.PurchasePrdCodeSearch)
            {
                if (PanelPrd.Visible == true)
                {
                    if (DgvBatch.Visible == true)
                    {
                        // Up and Down move one row, while Prior and Next (Page Up and Page Down)
                        // move ten. Each move is clamped to the first or last row.
                        if (e.KeyCode == System.Windows.Forms.Keys.Up)
                        {
                            if (GlobalClass.SetRowIndex != 0)
                            {
                                GlobalClass.SetRowIndex -= 1;
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = 0;
                            }
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                        {
                            if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1)
                            {
                                GlobalClass.SetRowIndex += 1;
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                            }
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
                        {
                            // For example, at row 4 Page Up gives -6, which is reset to 0. A
                            // result of exactly 0 is also set to 0.
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                            if (GlobalClass.SetRowIndex > 0)
                            { }
                            else
                            {
                                GlobalClass.SetRowIndex = 0;
                            }

                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Next)
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                            if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                            {
                                GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                            }
                        }
                        // On Enter, the typed text is saved into gbstr with single quotes doubled,
                        // and the product's sysprd is taken from the product grid. The block below
                        // then replaces SysprdL with the highlighted batch's own sysprd.
                        if (e.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            gbstr = txt_prdName.Text.Trim().Replace("'", "''");
                            SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                        }
                        // This step runs for every key, not only navigation keys. It highlights
                        // the batch row's mrp cell, shows its batch number in the text box, and
                        // stores batchidGlobal for GetDataFromBatchInfo.
                        if (DgvBatch.Rows.Count > 0)
                        {
                            if (GlobalClass.SetRowIndex < DgvBatch.Rows.Count)
                            {
                                DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                                DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                                txt_prdName.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                                batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                                SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                            }
                            else
                            {
                                // An index past the end, or an empty batch grid, is reset to 0.
                                GlobalClass.SetRowIndex = 0;
                            }
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }

                    }
                    else
                    {

                        // The product grid uses the same moves as the batch grid. CallPrdDtsl is
                        // called after the index changes but before the grid's selection is moved
                        // to the new row.
                        if (e.KeyCode == System.Windows.Forms.Keys.Up)
                        {
                            if (GlobalClass.SetRowIndex != 0)
                            {
                                GlobalClass.SetRowIndex -= 1;
                                CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = 0;
                                CallPrdDtsl();
                            }
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                        {
                            if (GlobalClass.SetRowIndex != DGV_Prd.Rows.Count - 1)
                            {
                                GlobalClass.SetRowIndex += 1;
                                CallPrdDtsl();
                            }
                            else
                            {
                                GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                                CallPrdDtsl();
                            }
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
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
                        else if (e.KeyCode == System.Windows.Forms.Keys.Next)
                        {
                            // For example, with 25 products at row 18, Page Down gives 28, which
                            // is clamped to 24.
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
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

                        if (DGV_Prd.Rows.Count > 0)
                        {
                            if (GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                            {
                                // With no search text in gbstr, the box is cleared and only the
                                // grid row is highlighted. Once text has been typed, the box shows
                                // the highlighted product's name.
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
                        } //DgvPrd End
                    }//DgvBatch Else End
                }
            }
        }//KeyDown End

        //Party
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the party box empties both search buffers, so the next keystroke starts a
            // new prefix search.
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Moves SelRowIndex over DgvParty, copies the chosen party name into the box and sets
        /// Fn_sysid when the row has a non-empty fn_sysid. GlobStr is cleared after each move. F4
        /// opens the party panel.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {            
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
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
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex += 1;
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
            else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
            {
                // Page Up moves back ten rows, but only from row 10 or later. For example, 12
                // becomes 2, while 7 goes to 0.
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
            else if (e.KeyCode == System.Windows.Forms.Keys.Next)
            {
                // Page Down adds ten and clamps to the last row. For example, with 45 parties at
                // row 40 it gives 50, which becomes 44.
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
            else if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }

        /// <summary>
        /// Loads into DtFMasterPurchase every party for the current branch and accounting year
        /// whose account group has actype 7 and grpid 17 or 18. A view of that table is sorted by
        /// name when it has rows.
        /// </summary>
        public void showPartyPanel()
        {
            SqlDataAdapter da = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid ='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            DtFMasterPurchase = new DataTable();
            da.Fill(DtFMasterPurchase);
            DataView dvPartyList = new DataView(DtFMasterPurchase);
            if (dvPartyList.Count > 0)
            {
                dvPartyList.Sort = "Name";
            }
            // Hides the address, id, tax and contact columns when the party grid already has
            // columns, leaving the name and town visible. It also blocks the grid's blank new-row
            // line.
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
            PanelPart.Visible = false;
            // The party list panel is shown only when something has been typed. The button
            // captions are reset with & so that Alt+N and Alt+E work as shortcuts.
            if (txtPartyName.Text != "")
            {
                PanelParty.Visible = true;
            }
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }
        /// <summary>
        /// Builds the search prefix in gbstr one keystroke at a time and queries parties whose name
        /// starts with it. Enter hands the choice to DgvParty_KeyPress and clears the buffer.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            l1.fetchfnames();

            // Blocks '[', ']' and '%'. These are pattern characters in SQL Server LIKE, and the
            // typed text is matched with LIKE @fname + '%'.
            if (e.KeyChar == (Char)91 || e.KeyChar == (Char)93 || e.KeyChar == (Char)37)
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)Keys.Enter)
                {
                    gbstr += e.KeyChar.ToString();
                    showPartyPanel();
                    // A backspace has just been appended to gbstr as a character, so two
                    // characters are removed: the backspace and the last typed letter. For
                    // example, "abc" plus a backspace has length 4 and becomes "ab". Math.Max
                    // keeps the length at 0 or more when the buffer is shorter than two
                    // characters.
                    if (e.KeyChar == (char)8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0)); ;
                    }
                    DataTable dt = new DataTable();
                    SqlDataAdapter dtr = new SqlDataAdapter("select distinct fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and  fname like @fname + '%'  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) ", GlobalClassSqlSev.Sqlcon);
                    dtr.SelectCommand.Parameters.AddWithValue("@fname", gbstr);
                    
                    dtr.Fill(dt);
                    // The supplier discount is reset to 0 whenever the prefix matches at least one
                    // party.
                    if (dt.Rows.Count > 0)
                    {
                        DiscountSupl = 0;
                    }
                    // GlobalClass.SearchText2 returns the new search buffer. When GlobalClass.GId
                    // comes back non-empty, it is taken as the chosen party's id.
                    gbstr = GlobalClass.SearchText2(gbstr, dt, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                if (e.KeyChar == (char)Keys.Enter)
                {                    
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";                  
                }
            }
        }

        /// <summary>
        /// Records the index of the party row being left, for use after focus moves away from the
        /// party grid.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexPartyGrd = e.RowIndex;
        }
    }
}
