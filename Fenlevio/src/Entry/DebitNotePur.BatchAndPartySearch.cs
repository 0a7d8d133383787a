/*
 * Supports a debit note form's keyboard-driven product, batch and party lookups, and fills and
 * checks rows of the DGV_Purchase grid. The product and batch pick lists share one cursor,
 * GlobalClass.SetRowIndex. txt_prdName_KeyDown moves that cursor and records batchidGlobal and
 * SysprdL from the highlighted batch row. GetDataFromBatchInfo copies one batchinfo record into
 * the current grid row, closes the lists and resets the cursor to 0. Party search builds a prefix
 * in gbstr, the same field the product search uses; each keystroke re-queries fmaster, and the
 * arrow keys move SelRowIndex and update Fn_sysid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Globalization;
using Fenlevio.Reports;
using Fenlevio.LoginFrm;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using System.Linq;
using System.Windows.Forms.VisualStyles;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Checks the MM/YY expiry in ColumnExDt of row indx against the first day of the current
        /// month. Returns true only for a readable expiry more than three months ahead. Otherwise
        /// it shows a message and returns false; for an invalid or already expired value it also
        /// blanks ColumnExDt of the current row.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            string expiry = "";
            // Values of four characters or fewer fail this test, so "5/25" is rejected as invalid,
            // while "05/25" is parsed.
            if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {
                expiry = DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString(); string[] str11 = null;
                str11 = expiry.Split('/'); string s1 = DateTime.Now.Month.ToString(); string s2 = "01"; string s3 = DateTime.Now.Year.ToString(); string str22 = "en-GB";
                // The en-GB culture makes every Convert.ToDateTime call below read strings as
                // day/month/year.
                System.Globalization.CultureInfo cf1 = new System.Globalization.CultureInfo(str22); DateTime date1 = DateTime.Now;
                if (s1.Length == 1)
                {
                    s1 = "0" + s1;
                }
                // date2 is midnight on the first of the current month; in March 2025 it is
                // 01/03/2025.
                string ss = s2 + "/" + s1 + "/" + s3; DateTime date2 = Convert.ToDateTime(s2 + "/" + s1 + "/" + s3, cf1);

                try
                {
                    // Builds "01/MM/CCYY" by taking the century from the current year and the
                    // two-digit year from the cell, so "07/25" becomes "01/07/2025". A cell with no
                    // '/' makes str11[1] throw here, and is reported as an invalid expiry.
                    string str2 = s2 + "/" + str11[0] + "/" + s3.Substring(0, 2) + str11[1];
                    date1 = Convert.ToDateTime(str2, cf1);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // Rebuilding date2 from its day, month and year gives the same date, so date3 is
                // three months after date2, e.g. 01/06/2025 for March 2025.
                DateTime date3 = Convert.ToDateTime(date2.Day + "/" + date2.Month + "/" + date2.Year, cf1).AddMonths(3);
                // The comparison is inclusive, so an expiry in the current month counts as
                // expired. In March 2025, "03/25" gives date1 = 01/03/2025 = date2, which is
                // rejected here.
                if (date1 <= date2)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // In March 2025, "05/25" (01/05/2025) and "06/25" (01/06/2025) both fall on or
                // before date3 and are flagged as short expiry. "07/25" passes. Unlike the other
                // failures, this one leaves the cell value in place.
                if (Convert.ToDateTime(date3.Day + "/" + date3.Month + "/" + date3.Year, cf1) >= date1)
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
        /// Loads the batchinfo record for batchidGlobal in the current branch and accounting year
        /// and writes it into the current DGV_Purchase row. It then hides the product and batch
        /// pickers and moves the cursor to the next editable cell. It does all this only when the
        /// highlighted batch row is selected; otherwise focus goes to txtNote.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            if (DgvBatch.CurrentRow.Selected)
            {
                // Rates are rounded to 2 decimals, and stock quantities to
                // GlobalClass.QntyDecPp.Length decimals. ClStk and cldfstk are returned a second
                // time under the aliases ClStk1 and cldfstk1.
                SqlDataAdapter Sda = new SqlDataAdapter(@"select distinct batchinfo.stkgrpid,batchinfo.prdbarcd,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid =@batchid", GlobalClassSqlSev.Sqlcon);
                Sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                Sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                Sda.SelectCommand.Parameters.AddWithValue("@batchid", batchidGlobal ?? "");
                DataTable DT_GetData = new DataTable(); Sda.Fill(DT_GetData);
                // Only the first matching row is used. When the batch id matches nothing, the grid
                // row keeps its old values, but the pickers below are still closed and the grid is
                // re-enabled.
                if (DT_GetData.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DT_GetData.Rows[0]["prdbarcd"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBarcode"].Value = DT_GetData.Rows[0]["Barcode"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = DT_GetData.Rows[0]["stkgrpid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DT_GetData.Rows[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DT_GetData.Rows[0]["stkrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DT_GetData.Rows[0]["transrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DT_GetData.Rows[0]["prate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DT_GetData.Rows[0]["rate1"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DT_GetData.Rows[0]["rate2"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DT_GetData.Rows[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DT_GetData.Rows[0]["mrp"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DT_GetData.Rows[0]["purdis"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DT_GetData.Rows[0]["retrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DT_GetData.Rows[0]["batchid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DT_GetData.Rows[0]["SDisc"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = DT_GetData.Rows[0]["expmnth"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = DT_GetData.Rows[0]["binvno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = DT_GetData.Rows[0]["binvdt"].ToString();
                    // The transaction kind chosen in GlobalStypeString is stored in ColSType as a
                    // code, 4 or 12, and shown with a row colour. Any other kind leaves ColSType
                    // and the colour untouched.
                    if (GlobalStypeString == "Purchase Return")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 4.ToString();
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 180, 140);
                    }
                    else if (GlobalStypeString == "Defactive")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 12.ToString();
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                    }
                }
                DGV_Purchase.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false;
                panelGrd.Enabled = true; panelNote.Enabled = true; panelBtn.Enabled = true;
                // The cursor lands on the first visible of bill number, batch number or purchase
                // rate. CIndex records that column's index for use by the rest of the form.
                if (DGV_Purchase.CurrentRow.Cells["ColBillNo"].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColBillNo"];
                    CIndex = DGV_Purchase.Columns["ColBillNo"].Index;
                }
                else if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible)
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
            }
            // Runs on both branches, so the next product or batch list opens with its cursor on
            // the first row.
            GlobalClass.SetRowIndex = 0;
        }
        /// <summary>
        /// Returns at most one row: the earliest invoice line, by date and then number, with stype
        /// 6 for this product and batch. It is joined to the tax rate valid today; a TODT of
        /// 1900-01-01 counts as open-ended. The table is empty when no such line or tax row exists.
        /// </summary>
        private DataTable GetPurchaseDisc(string sysprd, string batchno)
        {
            DataTable dtpdis = new DataTable();
            // sdis is the free quantity's share of qty+free; for qty 10 and free 2 it is
            // 100/(12/2) = 100/6. nrt is the net unit rate. For invoices before 2017-07-01 it adds
            // the discounts back and strips tax at twice taxrt: amt 900, discnt 100, qty 10 and
            // taxrt 5 give (1000/10)*100/110 ≈ 90.91. Later invoices use plain amt/qty, and qty 0
            // gives 0.
            SqlDataAdapter sdapdis = new SqlDataAdapter("select *, case when qty > 0 and free > 0 then (100/ ((qty+free)/free)) else 0.00 end sdis, case when qty = 0 then 0.00 when invdt < '2017-07-01' then  ((amt+discnt)/qty) *100/(100+taxrt*2) else amt/qty end nrt from (select top 1 Invmaster.invno,Invmaster.invdt, invtran.amt, invtran.qty, invtran.free,invtran.disamnt+invtran.sqamt+invtran.spldisamt discnt, StkGroup.Staxid, taxrt, invtran.sqper+invtran.disper+Invmaster.Discper disc from Invmaster, invtran, Batchinfo, stockinfo,StkGroup, taxinfo where Batchinfo.sysprd = @sysprd and batchinfo.batchno  =@batchno and stype = 6 and invtran.batchid = Batchinfo.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and Invmaster.Sysno = invtran.sysno and taxinfo.taxid = stkgroup.Staxid and getdate() between taxinfo.frmdt and case when TODT = '1900-01-01' then GETDATE() else TODT end order by invdt,invno) x", GlobalClassSqlSev.Sqlcon);
            sdapdis.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            sdapdis.SelectCommand.Parameters.AddWithValue("@batchno", batchno ?? "");
            sdapdis.Fill(dtpdis);
            return dtpdis;
        }
        /// <summary>
        /// Moves the shared cursor over the batch list when it is open, or else over the product
        /// list, while focus stays in the text box.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            {
                if (PanelPrd.Visible)
                {
                    if (DgvBatch.Visible)
                    {

                        // Up and Down step one row and stop at 0 or at the last row. They do not
                        // wrap.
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
                            if (GlobalClass.SetRowIndex != (DgvBatch.Rows.Count - 1))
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
                            // PageUp goes back ten rows and clamps at 0. The empty branch just
                            // keeps any positive result.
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
                        // Enter stores the typed text and takes SysprdL from the product row. The
                        // batch block below then overwrites SysprdL with the highlighted batch's
                        // product.
                        if (e.KeyCode == Keys.Return)
                        {
                            gbstr = txt_prdName.Text.Trim();

                            if (DGV_Prd.CurrentRow.Cells["sysprd"].Value != null)
                            {
                                SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                            }
                        }
                        // This runs for every key, so the highlight, batchidGlobal and SysprdL
                        // always follow the batch row under the cursor.
                        if (DgvBatch.Rows.Count > 0)
                        {
                            DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                            DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                            batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                            SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                            
                        }
                    }
                    else
                    {
                        // Same stepping over the product list, except that CallPrdDtsl is called
                        // after every move, including a move that stays clamped at an end.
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
                        // The row is re-highlighted only when the cursor is in range. When no
                        // search text is held in gbstr, the box is cleared instead of showing the
                        // product's name.
                        if (DGV_Prd.Rows.Count > 0)
                        {
                            if (GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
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

                        }
                    }
                }
            }
        }
        #region PartyMaster
        /// <summary>
        /// Emptying the box clears both search buffers, so the next typed character starts a new
        /// prefix search.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                GlobStr = ""; gbstr = "";
            }
        }

        /// <summary>
        /// Arrow and page keys move SelRowIndex through the party list and copy the highlighted
        /// party's name into the box. F4 opens the party panel.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            // With no rows, the navigation keys do nothing; without this, the page handlers below
            // would index a missing row.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvParty.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0) { SelRowIndex--; } else { SelRowIndex = 0; }
                if (DgvParty.Rows.Count > 0)
                {
                    DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                    txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    // Fn_sysid is changed only when the row has a non-blank id, so a blank id
                    // keeps the previous party's id.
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
                // PageUp goes back ten rows, or to the first row when ten would pass it; for
                // example, 7 becomes 0.
                if (SelRowIndex > 9) { SelRowIndex -= 10; }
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
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown goes forward ten rows and clamps at the last one; with 15 rows, index 8
                // becomes 14.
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
                // F4 only reveals the panel; the rows shown are the ones the last search left in
                // the grid.
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }
        /// <summary>
        /// Prepares the party picker for a search. It hides the detail columns of DgvParty, stops
        /// users adding rows, hides PanelPart and resets the New and Edit buttons. It shows
        /// PanelParty only when some name text is already typed.
        /// </summary>
        public void showPartyPanel()
        {
            DataView dv = new DataView(GlobalDataTable.FMasterPurchase);
            if (dv.Count > 0)
            {
                dv.Sort = "Name";
            }

            // The column setup runs only after the grid has been bound, because before that the
            // named columns do not exist.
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

            if (txtPartyName.Text != "") { PanelParty.Visible = true; }
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }

        /// <summary>
        /// Runs a live prefix search over parties on each typed character. Enter hands the current
        /// choice to DgvParty_KeyPress and clears the prefix.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            l1.fetchfnames();
            // These characters are SQL Server LIKE wildcards; swallowing them keeps the prefix
            // used in the query below literal.
            if ((e.KeyChar == '[') || (e.KeyChar == ']') || (e.KeyChar == '%'))
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    // A backspace is first appended and then removed together with the character
                    // before it: "AB" plus backspace becomes "A".
                    gbstr = gbstr + e.KeyChar.ToString(); showPartyPanel(); if (e.KeyChar == (char)8) { gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0)); }
                    DataTable dtParty1 = new DataTable();
                    // Finds parties in the current branch and accounting year whose names start
                    // with the prefix, limited to groups 17 and 18 of account type 7.
                    SqlDataAdapter Sdafname1 = new SqlDataAdapter("select distinct fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname + '%'  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) ", GlobalClassSqlSev.Sqlcon);
                    Sdafname1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                    Sdafname1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                    Sdafname1.SelectCommand.Parameters.AddWithValue("@fname", gbstr ?? "");
                    // GlobalClass.SearchText2 returns the prefix to keep. When it leaves a
                    // non-empty GlobalClass.GId, that value becomes the chosen party's Fn_sysid.
                    Sdafname1.Fill(dtParty1); gbstr = GlobalClass.SearchText2(gbstr, dtParty1, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                    if (GlobalClass.GId != "") { Fn_sysid = Convert.ToInt32(GlobalClass.GId); }
                }
                // Enter (code 13) skips the search above and commits through the grid's own key
                // handler. The prefix is then cleared for the next lookup.
                if (e.KeyChar == 13) { DgvParty_KeyPress(sender, e); gbstr = ""; }
            }

        }

        /// <summary>
        /// Records the index of the row being left, so other code can tell which party row was last
        /// highlighted.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexPartyGrd = e.RowIndex;
        }
        #endregion
    }
}
