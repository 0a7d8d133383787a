/*
 * Handles salesman selection and a few other actions on the point-of-sale form. A salesman can be
 * chosen by typing into txtSMan, where KeyPress builds the gbstr buffer and passes it to
 * GlobalClass.SearchText3. It can also be chosen by moving SelRowIndex through DGV_Smen with the
 * arrow and page keys, or by pressing Enter or double-clicking on that grid. Each path sets the
 * shared slmidGlobal and SMCode fields and copies them into the ColSMan and ColSlmnId cells of the
 * current DGV_Sale row. Confirming a salesman resets the search state (gbstr, GlobStr, BarSearch,
 * SelRowIndex, focpos, cnt) and sends focus to txtBarcdPrd. Other handlers copy missing prdpos
 * products into stockinfo, link the reminder panel to the barcode-download panel, and build a bill
 * number from the sysinfo voucher counter.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using JioMoneyWinSDK;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Moves the highlighted DGV_Smen row with Up, Down, PageUp or PageDown, and ignores any
        /// other key. Each branch repeats the same steps: it selects the row, shows its salesman in
        /// txtSMan and lblSlMn, updates slmidGlobal and SMCode, and writes both to the current sale
        /// line.
        /// </summary>
        private void txtSMan_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Up)
            {
                // Up stops at row 0; pressing it on row 0 leaves the index at 0.
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];
                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                // When the slmid cell is empty, slmidGlobal keeps the value it held before.
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                // The sale line stores the id as text; with no sale rows, there is no current row
                // to write to.
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
               
                // GlobStr's length sets the text selection made on confirmation, so clearing it
                // here makes that selection zero length.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down && DGV_Smen.Rows.Count > 0)
            {
                // Down stops at the last row. An empty grid is skipped, since no row exists to
                // move to.
                if (SelRowIndex != DGV_Smen.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DGV_Smen.Rows.Count - 1;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];
                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp moves back ten rows and clamps at 0. From index 15 it lands on 5; from
                // index 7, 7 - 10 = -3 becomes 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];
                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown moves forward ten rows and clamps at the last row. With 12 rows,
                // starting at index 5 gives 15, which is 12 or more, so it becomes 11.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DGV_Smen.Rows.Count)
                {
                    SelRowIndex = DGV_Smen.Rows.Count - 1;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];
                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Runs the typed search for a salesman. Each key other than Enter is added to gbstr and
        /// passed, with the branch's salesmen and both controls, to GlobalClass.SearchText3, whose
        /// return value replaces gbstr. Enter either confirms through DGV_Smen_KeyPress or skips
        /// the salesman step.
        /// </summary>
        private void txtSMan_KeyPress(object sender, KeyPressEventArgs e)
        {

            // The salesman list is read from the database again on every key press, filtered to
            // the current branch.
            SqlDataAdapter da1 = new SqlDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);
            if (e.KeyChar != 13)
            {
                gbstr = gbstr + e.KeyChar;
                lblSmanCode.Text = gbstr;
                if (e.KeyChar == 8)
                {
                    // This drops the backspace and the character before it. When the buffer
                    // holds only the backspace, it becomes empty.
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }
                // SearchText3 receives the table, txtSMan, DGV_Smen and the key event, so matching
                // and filling the box happen there rather than here.
                gbstr = GlobalClass.SearchText3(gbstr, dt1, "salesman", "SmanCode", txtSMan, DGV_Smen, e, "slmid", "SmanCode");
                // A non-empty GlobalClass.GId is read as the matched salesman id and looked up in
                // dt1 to fill the label, SMCode and the sale line.
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    DataRow[] sarrayy = dt1.Select("slmid = '" + slmidGlobal + "'");
                    lblSlMn.Text = sarrayy[0]["salesman"].ToString();
                    SMCode = sarrayy[0]["SmanCode"].ToString();
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    }
                }
            }

            // Enter with text in the box hands the same event (KeyChar 13) to DGV_Smen_KeyPress to
            // confirm. An empty box skips the salesman and goes straight to barcode entry, without
            // changing slmidGlobal or SMCode here.
            if (e.KeyChar == 13)
            {
                if (txtSMan.Text != "")
                {
                    DGV_Smen_KeyPress(sender, e);
                }
                else
                {
                    focpos = 0;
                    cnt = 0;
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                    this.txtBarcdPrd.Text = "";
                    SelRowIndex = 0;
                    txtBarcdPrd.Focus();
                }
                // Both Enter paths end with an empty search buffer and BarSearch at 0.
                gbstr = "";
                BarSearch = 0;
            }
        }

        /// <summary>
        /// Clearing txtSMan resets the search buffers. While expandablePanel1 is collapsed, it also
        /// removes the salesman: slmidGlobal becomes 0, SMCode becomes empty, and the current sale
        /// line is updated to match.
        /// </summary>
        private void txtSMan_TextChanged(object sender, EventArgs e)
        {
            if (txtSMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                BarSearch = 0;
                // With the panel expanded, the chosen salesman stays set even though the box was
                // emptied.
                if (expandablePanel1.Expanded != true)
                {
                    SMCode = "";
                    slmidGlobal = 0;
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Confirms a salesman on Enter. A non-zero slmidGlobal, set by navigation or search, is
        /// looked up in the freshly loaded dt1, so the name and code come from the database row.
        /// When slmidGlobal is 0, the values come from the grid's current row instead.
        /// </summary>
        private void DGV_Smen_KeyPress(object sender, KeyPressEventArgs e)
        {

            SqlDataAdapter da1 = new SqlDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);

            if (e.KeyChar == 13)
            {
                int rowindex = DGV_Smen.CurrentRow.Index;
                if (slmidGlobal != 0)
                {
                    // The id is compared as a quoted value in the DataTable filter expression, and
                    // the first matching row is used.
                    DataRow[] salearray = dt1.Select("slmid = '" + slmidGlobal + "'");
                    slmidGlobal = Convert.ToInt32(salearray[0]["slmid"].ToString());
                    txtSMan.Text = salearray[0]["salesman"].ToString();
                    lblSlMn.Text = salearray[0]["salesman"].ToString();
                    SMCode = salearray[0]["SmanCode"].ToString();
                }
                else
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[rowindex].Cells["slmid"].Value.ToString());
                    txtSMan.Text = DGV_Smen.Rows[rowindex].Cells["salesman"].Value.ToString();
                    lblSlMn.Text = DGV_Smen.Rows[rowindex].Cells["salesman"].Value.ToString();
                    SMCode = DGV_Smen.Rows[rowindex].Cells["SmanCode"].Value.ToString();
                }
                // The first GlobStr.Length characters of txtSMan are selected before the box is
                // cleared further down.
                txtSMan.SelectionStart = 0;
                txtSMan.SelectionLength = GlobStr.Length;
                // The sale line is written before txtSMan is cleared below. The box is cleared with
                // TextChanged detached, so the line keeps the chosen salesman.
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                focpos = 0;
                cnt = 0;
                this.txtBarcdPrd.Text = "";
                gbstr = "";
                BarSearch = 0;
                SelRowIndex = 0;
                // Tab 2 and focus on txtBarcdPrd get the form ready for the next scan once a
                // salesman is set.
                tabControl1.SelectedTabIndex = 2;
                txtBarcdPrd.Focus();
                txtSMan.TextChanged -= txtSMan_TextChanged;
                txtSMan.Text = "";
                txtSMan.TextChanged += txtSMan_TextChanged;
                GlobStr = "";
                lblSmanCode.Text = "";
            }
        }

        /// <summary>
        /// Applies the same confirmation as Enter, but to the double-clicked row, and only when the
        /// current row is selected. Header clicks are ignored because they have RowIndex -1. Unlike
        /// the Enter path, lblSlMn is not updated here.
        /// </summary>
        private void DGV_Smen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            SqlDataAdapter da1 = new SqlDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);
            if (e.RowIndex >= 0 && DGV_Smen.CurrentRow.Selected == true)
            {
                int rowindex = e.RowIndex;
                txtSMan.Text = DGV_Smen.Rows[rowindex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[rowindex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[rowindex].Cells["slmid"].Value.ToString());
                }
                // txtSMan was just filled from the clicked row, so the dt1 lookup runs whenever
                // that row's salesman cell has text. The grid-cell branch runs only when that cell
                // is empty.
                if (txtSMan.Text != "")
                {

                    DataRow[] salearray = dt1.Select("slmid = '" + slmidGlobal + "'");
                    slmidGlobal = Convert.ToInt32(salearray[0]["slmid"].ToString());
                    txtSMan.Text = salearray[0]["salesman"].ToString();
                    SMCode = salearray[0]["SmanCode"].ToString();
                }
                else
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[rowindex].Cells["slmid"].Value.ToString());
                    txtSMan.Text = DGV_Smen.Rows[rowindex].Cells["salesman"].Value.ToString();
                    SMCode = DGV_Smen.Rows[rowindex].Cells["SmanCode"].Value.ToString();
                }
                txtSMan.SelectionStart = 0;
                txtSMan.SelectionLength = GlobStr.Length;
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }

                focpos = 0;
                cnt = 0;
                this.txtBarcdPrd.Text = "";
                gbstr = "";
                BarSearch = 0;
                SelRowIndex = 0;
                tabControl1.SelectedTabIndex = 2;
                txtBarcdPrd.Focus();
                // TextChanged is detached so that emptying the box does not clear the salesman
                // just written to the sale line.
                txtSMan.TextChanged -= txtSMan_TextChanged;
                txtSMan.Text = "";
                txtSMan.TextChanged += txtSMan_TextChanged;
                GlobStr = "";
                lblSmanCode.Text = "";
            }
        }

        /// <summary>
        /// Delete on the ColSMan cell removes the salesman from the current sale line and resets
        /// the search state. Enter on the ColQnty cell sends focus back to the barcode box.
        /// </summary>
        private void DGV_Sale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColSMan"])
                {
                    slmidGlobal = 0;
                    SMCode = "";
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    // The id cell is set to "0", the same value slmidGlobal is reset to.
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = "0";
                    focpos = 0;
                    cnt = 0;
                    this.txtBarcdPrd.Text = "";
                    gbstr = "";
                    BarSearch = 0;
                    SelRowIndex = 0;
                    // Removing a salesman goes to tab 1, while confirming one goes to tab 2.
                    tabControl1.SelectedTabIndex = 1;
                    txtBarcdPrd.Focus();
                    // TextChanged stays attached here, so if the box held text, its handler runs
                    // and clears the same fields again.
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                }
                
            }
            else if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentCell == DGV_Sale.CurrentRow.Cells["ColQnty"])
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtBarcdPrd.Focus();
                }

            }

        }

        /// <summary>
        /// Finds prdpos products whose sysprd has no stockinfo row and, after a Yes answer, inserts
        /// them into stockinfo. The count shown is of distinct rows over five columns, so one
        /// sysprd with two different names or branches is counted, and inserted, twice. Neither
        /// query filters by branch.
        /// </summary>
        private void lblTotQty_DoubleClick(object sender, EventArgs e)
        {
            DataTable ddt = new DataTable();
            SqlDataAdapter di = new SqlDataAdapter("select distinct sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", GlobalClassSqlSev.Sqlcon);
            di.Fill(ddt);
            if (ddt.Rows.Count > 0)
            {
                DialogResult result1 = MessageBox.Show(ddt.Rows.Count.ToString() + " Missing Items found do you want update ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result1 == DialogResult.Yes)
                {
                    SqlCommand cmd12;
                    // The insert uses the same select as the count, so it adds the rows that were
                    // counted unless the tables changed in between.
                    cmd12 = new SqlCommand("insert into stockinfo (sysprd,prdname,brnid,mfgid,stkgrpid)select distinct sysprd,prdname,brnid,mfgid,stkgrpid from prdpos where sysprd not in (select sysprd from stockinfo )", GlobalClassSqlSev.Sqlcon);
                    cmd12.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Records this form's name as the current page in GlobalClass whenever its visibility
        /// changes.
        /// </summary>
        private void PhPos_VisibleChanged(object sender, EventArgs e)
        {
            GlobalClass.CurenPageName = this.Name;
        }

        private void panelEx3_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The reminder panel is shown and hidden along with the barcode-download panel. Each time
        /// the barcode panel is shown, dateRemind moves forward by nmUpDown days from its current
        /// value, not from today. Showing the panel twice with 3 days set adds 6 days.
        /// </summary>
        private void panelBarcodeDwn_VisibleChanged(object sender, EventArgs e)
        {
            if (panelBarcodeDwn.Visible == false)
            {
                panleRemind.Visible = false;
            }
            else
            {
                panleRemind.Visible = true;
                dateRemind.Value = dateRemind.Value.AddDays(Convert.ToInt32(nmUpDown.Value));
            }
        }

        private void btnBarClose_Click(object sender, EventArgs e)
        {
            panelBarcodeDwn.Visible = false;
        }

        /// <summary>
        /// A visible reminder panel means the barcode panel is open, so the reminder is saved.
        /// Otherwise the user is asked for a barcode number.
        /// </summary>
        private void btnDwn_Click(object sender, EventArgs e)
        {
            if (panleRemind.Visible == true)
            {
                SaveReminder();
            }
            else
            {
                MessageBox.Show("Enter barcode no", "Message");
                txtBarcdDwn.Focus();
            }
        }

        /// <summary>
        /// Builds the next bill number for a voucher type from sysinfo, matched on branch BrnidG,
        /// voucher name and the global accounting year. The next counter is stored in the
        /// vchcounter field, and the counter is not written back to the database here. When no
        /// sysinfo row matches, an empty string is returned and vchcounter is left unchanged.
        /// </summary>
        private string GenerateBillno(string VoucherName)
        {
            // The shared connection is opened if its state is Closed, before any query runs.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            string sqlsb1 = "";
            string billnowwww = "";
            string voucherprex = "";
            DataTable dt7 = new DataTable();
            int i = 0;
            sqlsb1 = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname=@vchname and acyear=@acyear";
            SqlDataAdapter da1 = new SqlDataAdapter(sqlsb1, GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@brnid", BrnidG.ToString());
            // A null voucher name is sent as an empty string instead of a null parameter.
            da1.SelectCommand.Parameters.AddWithValue("@vchname", VoucherName ?? "");
            da1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da1.Fill(dt7);
            if (dt7.Rows.Count > 0)
            {
                // A stored counter of 0 gives 1, the same result as the general counter + 1
                // branch.
                if (dt7.Rows[0]["vchcounter"].ToString() == (0).ToString())
                {
                    vchcounter = (1).ToString();
                }
                else
                {
                    i = Convert.ToInt32(dt7.Rows[0]["vchcounter"].ToString()) + 1;
                    vchcounter = (i).ToString();
                }
                voucherprex = dt7.Rows[0]["Vchprefix"].ToString() + dt7.Rows[0]["MacAbr"].ToString();
                // The counter is right-aligned to a width of six, and spaces become zeros. With
                // prefix "SB", MacAbr "A" and a stored counter of 41, the counter becomes "42", is
                // padded to "    42", and gives "SBA000042". Spaces inside the prefix also become
                // zeros. A counter longer than six digits is not cut.
                billnowwww = string.Format(voucherprex + "{0,6}", vchcounter).Replace(' ', '0');
            }
            return billnowwww;
        }
    }
}
