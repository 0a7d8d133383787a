/*
 * Handles the batch and party lookups of the entry form: checking a row's expiry text, copying a
 * chosen batch's rates into the current grid row, finding the earliest type-6 invoice line for a
 * batch, and keyboard-driven product, batch and party search. The product and batch keys move
 * GlobalClass.SetRowIndex and leave the chosen batch in batchidGlobal and SysprdL;
 * GetDataFromBatchInfo consumes a batch id and resets SetRowIndex to 0, so the next list opens at
 * its top row. Party search builds the typed prefix in gbstr, which txtPartyName_TextChanged
 * clears when the box is emptied; gbstr is also read by the product list display.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.Resources;

using Fenlevio.LoginFrm;
using System.Data.SqlTypes;
using DevComponents.DotNetBar;


namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// Checks the "MM/YY" expiry text in the ColumnExDt cell of row indx against the first day
        /// of the current month, returning true only for a batch that expires more than three
        /// months ahead. Every false result shows a message first; invalid or expired values also
        /// blank ColumnExDt on DGV_Purchase.CurrentRow, which is not necessarily row indx.
        /// </summary>
        bool CheckExpiry(int indx)
        {
            string str = "";
            // Null text or text of four characters or fewer, such as "3/26", goes straight to the
            // "Invalid Expiry" branch at the end.
            if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {
                str = DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                string[] str1 = null;
                // Only the first two pieces are used: piece 0 as the month, piece 1 as the
                // two-digit year.
                str1 = str.Split('/');
                string Mo = System.DateTime.Now.Month.ToString(), Day = "01";
                string Yr = System.DateTime.Now.Year.ToString();
                string strCulture = "en-GB";
                System.Globalization.CultureInfo ukCulture = new System.Globalization.CultureInfo(strCulture);
                DateTime expiredmonth = System.DateTime.Now;
                if (Mo.Length == 1)
                {
                    Mo = "0" + Mo;
                }
                string sDate = Day + "/" + Mo + "/" + Yr;
                // The baseline is the first of the current month, built as "dd/MM/yyyy" text and
                // parsed with en-GB day-first rules; the time of day is dropped.
                DateTime date = System.Convert.ToDateTime(Day + "/" + Mo + "/" + Yr, ukCulture);
                // The two-digit year takes the current century from the current year. For example,
                // "03/26" in 2025 becomes "01/03/2026". Any value without a '/' leaves toDate
                // empty, so the parse below fails and reports an invalid expiry.
                string toDate = str1.Length > 1 ? Day + "/" + str1[0] + "/" + Yr.Substring(0, 2) + str1[1] : "";
                // A four-digit year fails here as well: "03/2026" becomes "01/03/202026", which
                // cannot be parsed, so the user sees "Invalid Expiry".
                try
                {
                    expiredmonth = System.Convert.ToDateTime(toDate, ukCulture);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // Three months after the baseline. On 15 June 2025 the baseline is 01/06/2025 and
                // this is 01/09/2025.
                DateTime day = System.Convert.ToDateTime(date.Day + "/" + date.Month + "/" + date.Year, ukCulture).AddMonths(3);
                // Expired means an expiry month no later than the current month. With the June
                // 2025 baseline, "06/25" and "05/25" both end here and the cell is cleared.
                if (expiredmonth <= date)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // Within three months counts as short expiry: "09/25" gives 01/09/2025, which the
                // 01/09/2025 limit is not less than, so it warns; "10/25" passes and returns true.
                // Unlike the expired case, the cell keeps its value.
                if (System.Convert.ToDateTime(day.Day + "/" + day.Month + "/" + day.Year, ukCulture) >= expiredmonth)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fills the current row of DGV_Purchase from the batchinfo record with the given id for
        /// the current branch and accounting year, then closes the batch picker and moves the
        /// cursor to the next cell to edit. When no batch row is selected it leaves the grid alone
        /// and opens the tax panel instead.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            if (DgvBatch.CurrentRow.Selected)
            {
                // Rates come back rounded to two places and stock to as many places as
                // GlobalClass.QntyDecPp has characters. The batch id, branch and year go in as
                // parameters.
                SqlDataAdapter ta8 = new SqlDataAdapter("select distinct batchinfo.stkgrpid,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid =@batchid", GlobalClassSqlSev.Sqlcon);
                ta8.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                ta8.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                ta8.SelectCommand.Parameters.AddWithValue("@batchid", batchidGlobal ?? "");
                DataTable dt8= new DataTable();
                ta8.Fill(dt8);
               
                // If no batch matches, the row's cells stay as they were, but the picker is still
                // closed and focus still moves below.
                if (dt8.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = dt8.Rows[0]["stkgrpid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dt8.Rows[0]["batchno"].ToString();
                   
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dt8.Rows[0]["stkrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dt8.Rows[0]["transrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dt8.Rows[0]["prate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dt8.Rows[0]["rate1"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dt8.Rows[0]["rate2"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dt8.Rows[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dt8.Rows[0]["mrp"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = dt8.Rows[0]["purdis"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = dt8.Rows[0]["retrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = dt8.Rows[0]["batchid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = dt8.Rows[0]["SDisc"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dt8.Rows[0]["expmnth"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = dt8.Rows[0]["binvno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = dt8.Rows[0]["binvdt"].ToString();
                    // Only these two return types set ColSType (8 or 11) and a row colour; any
                    // other GlobalStypeString value leaves ColSType and the colour unchanged.
                    if (GlobalStypeString == "Saleable Returns")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "8";
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(147, 140, 219);
                      
                    }
                    else if (GlobalStypeString == "Defective Returns")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "11";
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
                      
                    }
                }
                // Restores the state that the batch picker disabled or covered, so the grid and
                // buttons can be used again.
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                // The cursor goes to the first visible column of bill number, batch number and
                // purchase rate, in that order. CIndex records that column's index.
                if (DGV_Purchase.CurrentRow.Cells["ColBillNo"].Visible == true)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColBillNo"];
                    CIndex = DGV_Purchase.Columns["ColBillNo"].Index;
                }
                else if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible == true)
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
                // Selection was not on a batch row, so input moves on to the note and tax grid
                // instead of the entry grid.
                txtNote.Focus();
                panel_InTaxGrid.Visible = true;
                panelDetails.Visible = false;
                DGV_Detail.Visible = false;
            }
            // Resets the shared list cursor so the next product or batch list starts at its first
            // row.
            GlobalClass.SetRowIndex = 0;
        }
        /// <summary>
        /// Returns the earliest invoice line, by date and then number, of type 6 for this product
        /// and batch number, with its discount and tax rate added. The table has no rows when no
        /// such line exists.
        /// </summary>
        DataTable GetPurchaseDisc(string sysprd, string batchno)
        {
            DataTable dt4 = new DataTable();
            // sdis is free quantity as a share of qty+free: qty 8, free 2 gives 100/(10/2) = 20.
            // nrt is the net unit rate: amount/qty, but for invoices before the query's cutoff
            // date the discount is added back and tax at twice taxrt is removed, so amt 95,
            // discount 15, qty 10, taxrt 5 gives 11*100/110 = 10. Only the tax row in force today
            // is joined; a TODT of 1900-01-01 counts as open-ended.
            SqlDataAdapter ta4 = new SqlDataAdapter("select *, case when qty > 0 and free > 0 then (100/ ((qty+free)/free)) else 0.00 end sdis, case when qty = 0 then 0.00 when invdt < '2017-07-01' then  ((amt+discnt)/qty) *100/(100+taxrt*2) else amt/qty end nrt from (select top 1 Invmaster.invno,Invmaster.invdt, invtran.amt, invtran.qty, invtran.free,invtran.disamnt+invtran.sqamt+invtran.spldisamt discnt, StkGroup.Staxid, taxrt, invtran.sqper+invtran.disper+Invmaster.Discper disc from Invmaster, invtran, Batchinfo, stockinfo,StkGroup, taxinfo where Batchinfo.sysprd = @sysprd and batchinfo.batchno  =@batchno and stype = 6 and invtran.batchid = Batchinfo.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and Invmaster.Sysno = invtran.sysno and taxinfo.taxid = stkgroup.Staxid and getdate() between taxinfo.frmdt and case when TODT = '1900-01-01' then GETDATE() else TODT end order by invdt,invno) x", GlobalClassSqlSev.Sqlcon);
            ta4.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            ta4.SelectCommand.Parameters.AddWithValue("@batchno", batchno ?? "");
            ta4.Fill(dt4);
            return dt4;
        }

        /// <summary>
        /// Keyboard navigation for the product search box while the product panel is open. Arrow
        /// and page keys move GlobalClass.SetRowIndex through the batch grid when it is visible,
        /// otherwise through the product grid.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            if (PanelPrd.Visible == true)
            {
                // Batch mode: Up, Down, PageUp and PageDown keep the index within 0 and the last
                // row, moving by 1 or 10 rows.
                if (DgvBatch.Visible == true)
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
                        if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1)
                        {
                            GlobalClass.SetRowIndex++;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                        }
                    }
                    else if (e.KeyCode == Keys.PageUp)
                    {
                        // Stepping back 10 from a row below 10 stops at row 0, for example 4
                        // becomes 0.
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                        if (GlobalClass.SetRowIndex > 0)
                        {
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.PageDown)
                    {
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                        if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                        {
                            GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                        }
                    }
                    // Enter keeps the typed text and the product's sysprd. The sync block below
                    // runs after it, so SysprdL is then replaced by the batch row's sysprd
                    // whenever batches are listed.
                    if (e.KeyCode == Keys.Enter)
                    {
                        gbstr = txt_prdName.Text.Trim();
                        if (DGV_Prd.CurrentRow.Cells["sysprd"].Value != null)
                        {
                            SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                        }
                    }
                    // Runs after every key, not just the navigation keys. It moves the highlight
                    // and copies the batch number, batch id and sysprd of the indexed row into the
                    // text box and shared fields.
                    if (DgvBatch.Rows.Count > 0)
                    {
                        DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                        DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                        txt_prdName.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                        batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                        SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                    }
                }
                else
                {
                    // Product mode: the same moves through DGV_Prd, calling CallPrdDtsl after each
                    // one.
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
                        if (GlobalClass.SetRowIndex != DGV_Prd.Rows.Count - 1)
                        {
                            GlobalClass.SetRowIndex++;
                            CallPrdDtsl();
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                            CallPrdDtsl();
                        }
                    }
                    else if (e.KeyCode == Keys.PageUp)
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
                    else if (e.KeyCode == Keys.PageDown)
                    {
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
                    // The range check keeps an index of -1 or one past the end from being used to
                    // select a row.
                    if (DGV_Prd.Rows.Count > 0)
                    {
                        if (GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                        {
                            // With no search text kept in gbstr the box is cleared and only the
                            // grid highlight moves; otherwise the highlighted product name is
                            // copied into the box.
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
                    }
                }
            }
        }
        /// <summary>
        /// Emptying the party box clears both search buffers, so the next key press starts a new
        /// prefix.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }
        /// <summary>
        /// Moves the party selection with Up, Down, PageUp and PageDown, copying the highlighted
        /// name into the box and clearing GlobStr after each move. F4 opens the party panel.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                if (DgvParty.Rows.Count > 0)
                {
                    DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                    txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    // A blank fn_sysid leaves Fn_sysid holding the previously chosen party's id.
                    if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                if (DgvParty.Rows.Count > 0)
                {
                    DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                    txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp moves back 10 rows but not past row 0: 15 becomes 5, 7 becomes 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                if (DgvParty.Rows.Count > 0)
                {
                    DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                    txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown moves forward 10 rows and stops at the last row. With an empty grid the
                // index becomes -1, but the row count check below skips the row access.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                if (DgvParty.Rows.Count > 0)
                {
                    DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                    txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                // Shows the party panel and puts it in front of other controls, even when the box
                // is empty.
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }
        /// <summary>
        /// Prepares the party picker: hides the detail columns, opens the panel only when there is
        /// typed text, and resets the New Party and Edit buttons to their default captions and
        /// enabled state.
        /// </summary>
        public void showPartyPanel()
        {
            DataView dv = new DataView(GlobalDataTable.FMastersale);
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
            }
            // The column lookups run only once the grid has columns. Of the columns the party
            // search query returns, only Name and Town stay visible.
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
            // An empty box keeps the panel in whatever visibility state it already had.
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
        /// Incremental party search. Each typed character is added to gbstr, and parties of group
        /// 14 or 18 whose name starts with gbstr are looked up; Enter hands the choice to
        /// DgvParty_KeyPress.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            l1.fetchfname();
            // '[', ']' and '%' are pattern characters in SQL LIKE, so they are dropped before they
            // can reach the box or the prefix.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
                return;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    // Backspace is also added here and then removed together with the character
                    // before it.
                    gbstr = gbstr + e.KeyChar;
                    showPartyPanel();
                    if (e.KeyChar == (char)8)
                    {
                        // "ab" plus backspace is "ab\b" (length 3), which is cut to "a". A
                        // backspace on an empty prefix leaves "".
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    DataTable dt = new DataTable();
                    // Matches names that begin with gbstr in the current branch and accounting
                    // year, within account type 7 and groups 14 and 18. DISTINCT removes the
                    // duplicates the fmtran join would otherwise give.
                    SqlDataAdapter ta = new SqlDataAdapter("select distinct fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname + '%'  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ",GlobalClassSqlSev.Sqlcon);
                    ta.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                    ta.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                    ta.SelectCommand.Parameters.AddWithValue("@fname", gbstr ?? "");
                    ta.Fill(dt);
                    // The value returned by SearchText2 becomes the new prefix. A non-empty
                    // GlobalClass.GId after the call becomes the selected party's id.
                    gbstr = GlobalClass.SearchText2(gbstr, dt, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId); ;
                    }
                }
                // Enter finishes the search: the grid's key handler takes the choice and the
                // prefix is cleared for the next search.
                if (e.KeyChar == '\r')
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }
        
        /// <summary>
        /// Remembers the index of the party row being left, for use after the grid loses its
        /// current row.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexPartyGrd = e.RowIndex;
        }
    }
}
