/*
 * Handles keyboard lookup on this form. Arrow and page keys move a highlighted row through the
 * product, batch and party grids, and the matching text is copied into the search box. Product and
 * batch navigation share the static GlobalClass.SetRowIndex, while party navigation uses the
 * form's SelRowIndex. Typing in the party box builds a prefix in gbstr, queries fmaster for
 * matching parties and records the chosen Fn_sysid. GetDataFromBatchInfo reads one batchinfo row
 * and its party into the current DGV_Purchase row and then resets the shared index to 0.
 * CheckExpiry checks a row's month/year expiry against the current month.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Fenlevio;
using System.Data.SqlClient;
using System.Globalization;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Rendering;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Moves the highlighted row in whichever lookup grid is open under the product box. When
        /// the batch grid is shown it steers DgvBatch; otherwise it steers DGV_Prd. Keys other than
        /// the navigation keys leave the index unchanged but still re-sync the selection and text
        /// below.
        /// </summary>
        void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
           
            // Nothing happens while the product panel is hidden.
            if (PanelPrd.Visible)
            {
                if (DgvBatch.Visible)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        // Up stops at row 0 instead of going negative.
                        if (GlobalClass.SetRowIndex != 0)
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 1;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Down stops at the last batch row.
                        if (!(GlobalClass.SetRowIndex == DgvBatch.Rows.Count - 1))
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 1;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                        }
                    }
                    else if (e.KeyCode == Keys.PageUp)
                    {
                        // PageUp jumps ten rows, and a result of 0 or below is clamped to 0. For
                        // example, index 4 becomes -6 and then 0.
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
                        // PageDown jumps ten rows and is clamped to the last row. For example,
                        // index 95 in 100 rows becomes 105 and then 99.
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                        if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                        {
                            GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                        }
                    }
                    // Enter keeps the trimmed text in gbstr and takes sysprd from the product
                    // grid's current row, before the batch row below overwrites SysprdL.
                    if (e.KeyCode == Keys.Enter)
                    {

                        gbstr = txt_prdName.Text.ToString().Trim();
                        if (DGV_Prd.CurrentRow.Cells["sysprd"].Value != null)
                        {
                            SysprdL = DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString();
                        }


                    }
                    // Runs for every key, so the batch number, batchidGlobal and SysprdL always
                    // follow the highlighted batch row. GetDataFromBatchInfo later reads
                    // batchidGlobal.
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

                    // In the product grid, each move reloads product details through CallPrdDtsl
                    // after the index changes.
                    if (e.KeyCode == Keys.Up)
                    {
                        if (GlobalClass.SetRowIndex != 0)
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 1;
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
                        if (!(GlobalClass.SetRowIndex == DGV_Prd.Rows.Count - 1))
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 1;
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
                        // Same ten-row jump as in the batch grid, with CallPrdDtsl called whether
                        // or not clamping happened.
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
                    // The bound check keeps the row indexing in range when the index has gone past
                    // the end of the grid.
                    if (DGV_Prd.Rows.Count > 0 && GlobalClass.SetRowIndex < DGV_Prd.Rows.Count)
                    {
                        // With an empty search buffer the box is cleared instead of showing the
                        // product name.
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

        /// <summary>
        /// Returns true only when row indx holds an expiry more than three months past the first
        /// day of the current month. The value is expected as MM/YY; the day is fixed at 01 and the
        /// century comes from the current year's first two digits. If today's month is M, an expiry
        /// in month M counts as expired, M+3 as short, and M+4 passes.
        /// </summary>
        bool CheckExpiry(int indx)
        {
            string tdyDt = "";
            // A value of five or more characters is required, which fits MM/YY. Anything shorter
            // goes to the invalid branch.
            if ( DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {

                tdyDt = DGV_Purchase.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                string[] strExpDt = null;
                strExpDt = tdyDt.Split('/');
                string month = DateTime.Now.Month.ToString();
                string day = "01";
                string year = DateTime.Now.Year.ToString();
                CultureInfo culture = new CultureInfo("en-GB");
                DateTime dt2 = DateTime.Now;

                // Pads the month to two digits so the en-GB dd/MM/yyyy string parses.
                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                string tdyDt1 = day + "/" + month + "/" + year;
                DateTime dt1 = Convert.ToDateTime(tdyDt1, culture);

                // The two-digit year is expanded with the current century.
                string Expiresdt = day + "/" + strExpDt[0] + "/" + year.Substring(0, 2) + strExpDt[1];
                // Only the parse is guarded. A bad month or year shows a message and clears the
                // expiry on the current row.
                try
                {
                    dt2 = Convert.ToDateTime(Expiresdt, culture);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // dt3 is three months after the start of the current month, the short-expiry
                // limit.
                DateTime dt3 = dt1.AddMonths(3);
                // Expired batches have their expiry cleared. Short-expiry batches keep the value
                // but still return false.
                if (dt2 <= dt1)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }

                if (dt3 >= dt2)
                {
                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                return false;

            }
            return true;
        }

        /// <summary>
        /// Fills the current DGV_Purchase row from the batchinfo record with the given batch id and
        /// adds the party name and town for that batch. It then closes the product panel and
        /// returns focus to the grid. The parameter hides the field of the same name, so the caller
        /// chooses which id is read.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            // Only a selected batch row is loaded. Otherwise focus moves to txtNote and the tax
            // panel is shown.
            if (DgvBatch.CurrentRow.Selected)
            {
                // Stock columns are rounded to as many decimals as the length of
                // GlobalClass.QntyDecPp, and binvdt uses SQL Server style 103 (dd/mm/yyyy). The
                // row is limited to the current branch and acyear.
                SqlDataAdapter da = new SqlDataAdapter("select distinct stkgrpid,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid =@batchid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                da.SelectCommand.Parameters.AddWithValue("@batchid", batchidGlobal ?? "");
                DataTable dtb = new DataTable();
                da.Fill(dtb);
                // Only the first matching row is used. With no match the purchase row is left as
                // it was, but PurRtnRow still runs and the panel is still closed.
                if (dtb.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = dtb.Rows[0]["binvno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = dtb.Rows[0]["binvdt"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = dtb.Rows[0]["stkgrpid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dtb.Rows[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dtb.Rows[0]["stkrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dtb.Rows[0]["transrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dtb.Rows[0]["prate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dtb.Rows[0]["rate1"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dtb.Rows[0]["rate2"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dtb.Rows[0]["batchno"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dtb.Rows[0]["mrp"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = dtb.Rows[0]["purdis"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = dtb.Rows[0]["retrate"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = dtb.Rows[0]["batchid"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = dtb.Rows[0]["SDisc"].ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dtb.Rows[0]["expmnth"].ToString();
                    // The source type is set to 4 for rows loaded here.
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = (4).ToString();
                    DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value = dtb.Rows[0]["bfn_sysid"].ToString();
                    // "0" is used only if the party cell is null.
                    string fn_sy = "0";
                    if (DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value != null)
                    {
                        fn_sy = DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value.ToString();
                    }
                    // Looks up the party for the batch's bfn_sysid in the same branch. With no
                    // match, ColParty and ColTown are left unchanged.
                    SqlDataAdapter da1 = new SqlDataAdapter("select fname,town from fmaster where brnid=@brnid and fn_sysid=@fn_sysid", GlobalClassSqlSev.Sqlcon);
                    da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da1.SelectCommand.Parameters.AddWithValue("@fn_sysid", fn_sy);
                    DataTable dtb1 = new DataTable();
                    da1.Fill(dtb1);
                    if (dtb1.Rows.Count > 0)
                    {
                        DGV_Purchase.CurrentRow.Cells["ColParty"].Value = dtb1.Rows[0]["fname"].ToString().Trim();
                        DGV_Purchase.CurrentRow.Cells["ColTown"].Value = dtb1.Rows[0]["town"].ToString().Trim();
                    }

                }
                // PurRtnRow is called after all cells are set. The grid and panels are then
                // re-enabled in place of the product panel.
                PurRtnRow();
                DGV_Purchase.Enabled = true;
                PanelPrd.Visible = false; DgvBatch.Visible = false; panelGrd.Enabled = true; panelNote.Enabled = true; panelBtn.Enabled = true;
                // The cursor lands on the batch column only when that column is visible, and
                // CIndex records its index.
                if (DGV_Purchase.CurrentRow.Cells["ColumnType"].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnType"];
                    CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                }
                DGV_Purchase.Focus();
            }
            else
            {
                txtNote.Focus(); panel_InTaxGrid.Visible = true; panelDetails.Visible = false; DGV_Detail.Visible = false;
            }
            // Resets the shared index so the next lookup starts at the top row.
            GlobalClass.SetRowIndex = 0;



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
        /// Moves SelRowIndex through DgvParty and copies the highlighted party's name into the box
        /// and its id into Fn_sysid. An empty fn_sysid cell leaves Fn_sysid as it was. Each move
        /// clears GlobStr, and F4 brings the party panel to the front.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                {
                    if (SelRowIndex != 0)
                    {
                        SelRowIndex = SelRowIndex - 1;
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
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (!(SelRowIndex == DgvParty.Rows.Count - 1))
                {
                    SelRowIndex = SelRowIndex + 1;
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
                // Checking for more than 9 before subtracting keeps PageUp from going below 0. For
                // example, index 7 goes to 0 and index 15 goes to 5.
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
                // PageDown is clamped to the last row, so moving 10 rows from index 95 in a
                // 100-row list gives 99.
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
                PanelParty.Visible = true; PanelParty.BringToFront();

            }

        }

        /// <summary>
        /// Prepares the party grid. It hides the detail columns when they exist, blocks the new-row
        /// line, and shows PanelParty only if the box already has text. The button captions are
        /// reset with &amp; so Alt+N and Alt+E act as shortcuts.
        /// </summary>
        public void showPartyPanel()
        {
            DataView dt = new DataView(GlobalDataTable.FMasterPurchase);

            // Sorting is applied only when the view has rows.
            if (dt.Count > 0)
            {
                dt.Sort = "Name";
            }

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
        /// Builds the search prefix in gbstr from each key and reloads matching parties into
        /// DgvParty. Fn_sysid is set from GlobalClass.GId when SearchText2 leaves one.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            l1.fetchfnames();
            // '[', ']' and '%' are wildcard characters in a SQL LIKE pattern, so they are dropped
            // and never reach the query.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            { e.Handled = true; }
            else
            {
                if (e.KeyChar != '\r')
                {
                    gbstr = gbstr + e.KeyChar.ToString();
                    showPartyPanel();
                    // Backspace is first appended and then removed together with the character
                    // before it. For example, "ab" becomes "ab\b" and then "a". On an empty
                    // buffer, Math.Max keeps the cut at 0.
                    if (e.KeyChar == '\b')
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                    DataTable dtable = new DataTable();
                    // Returns only parties whose name starts with the prefix, that belong to
                    // groupinfo groups 17 or 18 with actype 7, are in the current branch and
                    // acyear, and have an fmtran row.
                    SqlDataAdapter da = new SqlDataAdapter("select distinct fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) ", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");
                    da.Fill(dtable);
                    // SearchText2 receives the rows, grid and key, and returns the buffer to keep
                    // for the next key.
                    gbstr =  GlobalClass.SearchText2(gbstr, dtable, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);

                    }
                }
                // Enter hands over to DgvParty_KeyPress to confirm the choice and starts the next
                // search empty.
                if (e.KeyChar == '\r')
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// Records the index of the party row being left in rowindexPartyGrd.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexPartyGrd = e.RowIndex;
        }
    }
}
