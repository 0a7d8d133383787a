/*
 * Supports the purchase-return entry form in four ways: it checks a batch's expiry month, copies a
 * chosen batch into the current row of the entry grid, finds the earliest purchase line for a
 * product batch, and drives keyboard lookup lists for products, batches and parties. The product
 * and batch lists share the cursor GlobalClass.SetRowIndex, and the party list uses SelRowIndex.
 * The typed-search buffer gbstr is shared by the product and party text boxes. txt_prdName_KeyDown
 * keeps batchidGlobal and SysprdL pointed at the highlighted batch, and GetDataFromBatchInfo loads
 * a batch by id and then resets the shared cursor to 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.Controls;
using RtnPrice;
using Fenlevio.LoginFrm;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        // Check Batch Expiry
        private Boolean CheckExpiry(int indx)
        {
            string exd = "";
            // Returns true only for an expiry in "MM/YY" form that lies more than three months
            // past the first day of the current month. A null value or one of four characters or
            // fewer is rejected here as invalid.
            if (DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {
                exd = DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                string[] dval = null;
                dval = exd.Split('/');

                string mon = DateTime.Now.Month.ToString();
                string strDt = "01";
                string strYear = DateTime.Now.Year.ToString();
                string cult = "en-GB"; //format DD/MM/YYYY
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(cult);

                DateTime d1 = DateTime.Now;

                if (mon.Length == 1)
                {
                    mon = "0" + mon;
                }

                // dt1 and dte1 both stand for the first day of the current month, built as
                // dd/MM/yyyy with the month zero-padded so the en-GB parse reads day first.
                string dt1 = strDt + "/" + mon + "/" + strYear;
                DateTime dte1 = System.Convert.ToDateTime((strDt + "/" + mon + "/" + strYear), culture);
                // The expiry cell holds "MM/YY". The first two digits of the current year are
                // prefixed to the year part, so "07/25" becomes "01/07/2025" in the current
                // century. A value with no '/' leaves dval with one element and is reported as an
                // invalid expiry by the catch below.
                string strdts = "";
                try
                {
                    strdts = (strDt + "/" + dval[0] + "/" + strYear.Substring(0, 2) + dval[1]);
                    d1 = System.Convert.ToDateTime(strdts, culture);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }

                // d2 is dte1 moved three months on. Rebuilding dte1 from its day, month and year
                // parts gives the same date.
                DateTime d2 = System.Convert.ToDateTime(dte1.Day + "/" + dte1.Month + "/" + dte1.Year, culture).AddMonths(3);
                // If the current month is M, an expiry month of M or earlier fails here as expired
                // and the cell is cleared. M+1 to M+3 fail the next test as short expiry. M+4 or
                // later passes.
                if (d1 <= dte1)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                else if (System.Convert.ToDateTime(d2.Day + "/" + d2.Month + "/" + d2.Year, culture) >= d1)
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

        // Fill Batch Data to Grid
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            // Loads only when the batch grid's current row is selected. Otherwise it leaves the
            // batch list and returns focus to the note box with the tax grid panel shown.
            if (DgvBatch.CurrentRow.Selected)
            {
                // Quantity columns are rounded to as many decimals as GlobalClass.QntyDecPp has
                // characters. Style 103 turns binvdt into dd/mm/yyyy text. The filter takes
                // branch, accounting year and batch id as parameters.
                SqlDataAdapter da = new SqlDataAdapter("select distinct batchinfo.stkgrpid,batchinfo.prdbarcd,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate," +
                                "round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size," +
                                "LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo " +
                                "where  Brnid=@brnid and acyear=@acyear and batchid =@batchid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@batchid", batchidGlobal ?? "");
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Only the first returned row is used. When no row matches, the grid row is left
                // as it was, but the lookup panels still close below.
                if (dt.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = dt.Rows[0]["prdbarcd"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBarcode"].Value = dt.Rows[0]["Barcode"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = dt.Rows[0]["stkgrpid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dt.Rows[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dt.Rows[0]["stkrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dt.Rows[0]["transrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dt.Rows[0]["prate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dt.Rows[0]["rate1"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dt.Rows[0]["rate2"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dt.Rows[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dt.Rows[0]["mrp"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = dt.Rows[0]["purdis"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = dt.Rows[0]["retrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = dt.Rows[0]["batchid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = dt.Rows[0]["SDisc"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dt.Rows[0]["expmnth"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = dt.Rows[0]["binvno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = dt.Rows[0]["binvdt"].ToString();

                    // ColSType gets a type code and the row gets a colour from the form's current
                    // mode. Any other mode leaves ColSType untouched and the row uncoloured.
                    if (GlobalStypeString == "Purchase Return")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 4.ToString();
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    else if (GlobalStypeString == "Defactive")
                    {
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 12.ToString();
                        DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
                    }

                    lblMsg.Text = GlobalStypeString;
                }

                // Re-enables the entry grid and side panels and hides the product and batch
                // lookups, so the user is back in row editing.
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                panelGrd.Enabled = true;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                // Moves the cursor to the first visible column of bill number, batch number and
                // purchase rate, in that order. CIndex is kept in step with the chosen column.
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
                panel_InTaxGrid.Visible = true;
                panelDetails.Visible = false;
                DGV_Detail.Visible = false;
            }
            // Resets the shared list cursor in both branches so the next lookup starts at the top.
            GlobalClass.SetRowIndex = 0;
        }

        DataTable GetPurchaseDisc(String sysprd, String batchno)
        {
            // Returns no rows or one row, the earliest purchase line (stype 6, ordered by invoice
            // date then number) for this product and batch number, joined to the tax rate whose
            // period covers today.
            DataTable dt = new DataTable();
            // sdis is free goods as a percent of qty+free, e.g. qty 10, free 2 gives 100/(12/2) =
            // 16.67. nrt is a per-unit net rate: 0 when qty is 0. For invoices before the cutoff
            // in the query it is (amt+discount)/qty*100/(100+2*taxrt), e.g. amt 900, discount 100,
            // qty 10, taxrt 6 gives 100*100/112 = 89.29. Otherwise it is amt/qty.
            SqlDataAdapter da = new SqlDataAdapter("select *, case when qty > 0 and free > 0 then (100/ ((qty+free)/free)) else 0.00 end sdis, " +
            " case when qty = 0 then 0.00 when invdt < '2017-07-01' then  ((amt+discnt)/qty) *100/(100+taxrt*2) else amt/qty end nrt from (select top 1 Invmaster.invno,Invmaster.invdt, invtran.amt, invtran.qty, invtran.free," +
            " invtran.disamnt+invtran.sqamt+invtran.spldisamt discnt, StkGroup.Staxid, taxrt, invtran.sqper+invtran.disper+Invmaster.Discper disc from Invmaster, invtran, Batchinfo, stockinfo,StkGroup, taxinfo " +
            " where Batchinfo.sysprd = @sysprd and batchinfo.batchno  =@batchno and stype = 6 and invtran.batchid = Batchinfo.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid" +
            " and Invmaster.Sysno = invtran.sysno and taxinfo.taxid = stkgroup.Staxid and getdate() between taxinfo.frmdt and case when TODT = '1900-01-01' then GETDATE() else TODT end order by invdt,invno) x", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            da.SelectCommand.Parameters.AddWithValue("@batchno", batchno ?? "");
            da.Fill(dt);
            return dt;
        }

        // Product Branch TextBox KeyDown
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only while the product panel is open. Arrow and page keys move the shared
            // cursor over the batch grid when it is visible, otherwise over the product grid.
            if (PanelPrd.Visible)
            {
                if (DgvBatch.Visible)
                {
                    // Up and Down move one row, clamped to 0 and the last row.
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
                        // PageUp moves ten rows back and clamps at 0, e.g. 7 becomes 0 and 14
                        // becomes 4.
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
                        // PageDown moves ten rows on and clamps at the last row, e.g. 5 with 12
                        // rows becomes 11.
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                        if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                        {
                            GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                        }
                    }
                    // Enter keeps the typed text in gbstr and takes SysprdL from the product
                    // grid's current row.
                    if (e.KeyCode == Keys.Enter)
                    {
                        gbstr = txt_prdName.Text.Trim();
                        if (DGV_Prd.CurrentRow.Cells["sysprd"].Value != null)
                        {
                            SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                        }
                    }

                    // Runs after every key, Enter included, so batchidGlobal and SysprdL always
                    // follow the highlighted batch row. This replaces any SysprdL set by Enter
                    // just above.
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
                    // Product-grid branch. Each move calls CallPrdDtsl, including moves that are
                    // clamped at the first or last row.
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
                    // The range check keeps the cursor from indexing past the product grid after a
                    // move.
                    if (DGV_Prd.Rows.Count > 0 && GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                    {
                        // With no typed search text the box is cleared, so nothing is shown in it.
                        // Otherwise the highlighted product's name is copied into the box.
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

        // Party Name Text Changed
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the party box clears both search buffers, so the next keystroke starts a
            // new search.
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

        // Party Name Key Down
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            // Each navigation key moves SelRowIndex over the party grid. It then copies the
            // highlighted name into the box and clears GlobStr. An empty fn_sysid cell leaves
            // Fn_sysid at its previous value.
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
                // PageUp and PageDown, like Up and Down, index DgvParty only when it has rows.
                if (SelRowIndex > 9)
                {
                    SelRowIndex -= 10;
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
                // Moves ten rows on and clamps at the last row, e.g. 5 with 12 rows becomes 11.
                SelRowIndex += 10;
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
                // F4 opens the party panel on demand, even with an empty name box.
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
        }

        // Show Party Panel
        public void showPartyPanel()
        {
            // Builds a view of the cached purchase party table sorted by name. Sorting is set only
            // when the view has rows.
            DataView dview = new DataView(GlobalDataTable.FMasterPurchase);
            if (dview.Count > 0)
            {
                dview.Sort = "Name";
            }

            // Masked Fields
            if (DgvParty.Columns.Count > 0)
            {
                // Hides the address, tax, licence and contact columns so the grid lists name and
                // town. This runs only once the grid has columns.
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

            // The party list opens automatically only when some name text has been typed.
            PanelPart.Visible = false;
            if (txtPartyName.Text != "")
            {
                PanelParty.Visible = true;
            }
            // The ampersands make N and E the Alt-key shortcuts for these buttons.
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }

        // Party Name Key Press
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            l1.fetchfnames();
            // '[', ']' and '%' are pattern characters in SQL Server LIKE. Swallowing them keeps
            // typed text from changing the @fname pattern.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != ((char)Keys.Return))
                {
                    // Every key but Return, backspace included, is first appended to the search
                    // buffer.
                    gbstr += e.KeyChar.ToString();
                    showPartyPanel();
                    if (e.KeyChar == 8)
                    {
                        // A backspace removes itself and the character before it, e.g. "abc" plus
                        // backspace is "abc\b", which becomes "ab". The Math.Max keeps a short
                        // buffer from going negative.
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    DataTable dt = new DataTable();
                    // Finds parties of the current branch with activity in the accounting year, in
                    // the groups listed, whose name starts with the buffer.
                    SqlDataAdapter adapt2 = new SqlDataAdapter("select distinct fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as " +
                        " 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email" +
                        " from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and " +
                        " fname like @fname " + " and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7  and groupinfo.grpid in (17,18) ", GlobalClassSqlSev.Sqlcon);
                    adapt2.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                    adapt2.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    adapt2.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");
                    adapt2.Fill(dt);
                    // SearchText2 works over the result, the box and the grid and returns the
                    // buffer to use from now on.
                    gbstr = GlobalClass.SearchText2(gbstr, dt, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                    // Fn_sysid changes only when SearchText2 leaves a non-empty GlobalClass.GId.
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }

                // Return is handed to the party grid's key-press handler with the same arguments,
                // and the buffer is cleared for the next search.
                if (e.KeyChar == ((char)Keys.Return))
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                }

            }
        }

        // Party Grid Row Leave
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the index of the party row being left.
            rowindexPartyGrd = e.RowIndex;
        }
    }
}
