/*
 * Runs the order screen's party lookup and order search. Keys typed into the order grid's Name
 * column, or into txtPartyName, build the search prefix gbstr, which is run against the account
 * tables and shown in DgvParty inside PanelParty. Arrow, page, Enter or double-click choices then
 * copy a row's name, town and id into txtPartyName, txttown and Fn_sysid. SelRowIndex, gbstr,
 * GlobStr and Fn_sysid are form state shared by these handlers, and each completed choice resets
 * SelRowIndex and gbstr. GetBillNoOrder works out the next order number from the branch's counter.
 * btnFind and Display merge server and local order rows into one filtered, coloured find grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Datasets;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class PharmaOrd : Form
    {
        /// <summary>
        /// Moves the highlighted DgvParty row one step for Up/Down and ten steps for
        /// PageUp/PageDown. Each move copies the row's name into the text box, its id into
        /// Fn_sysid, and clears GlobStr. F4 only reopens the panel.
        /// </summary>
        private void txtPartyName_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // SelRowIndex can outlast a grid that was refilled with fewer rows, so it is pulled
            // back to the last row first. An index of 12 on a 5-row grid becomes 4, and any index
            // on an empty grid becomes 0.
            if (SelRowIndex > DgvParty.Rows.Count - 1)
                SelRowIndex = Math.Max(DgvParty.Rows.Count - 1, 0);
            // Every branch below indexes Rows[SelRowIndex], so navigation keys on an empty grid
            // must leave before reaching them.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvParty.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                // At the top row Up keeps the index at 0 instead of wrapping to the bottom.
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = (DgvParty).Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                // A blank id cell leaves Fn_sysid at its previous value even though the text box
                // now shows the new row's name.
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // At the last row the index is clamped instead of wrapping round. With no rows,
                // the key is ignored above.
                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex += 1;
                }
                else
                    SelRowIndex = DgvParty.Rows.Count - 1;

                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = (DgvParty).Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
                
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Index 7 minus 10 gives -3, which is clamped to 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex <= 0)
                    SelRowIndex = 0;

                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = (DgvParty).Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }

            else if (e.KeyCode == Keys.PageDown)
            {
                // On an 8-row grid, index 4 plus 10 gives 14, which is clamped to 7.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                    SelRowIndex = DgvParty.Rows.Count - 1;

                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = (DgvParty).Rows[SelRowIndex].Cells["Name"];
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
            
        }



        /// <summary>
        /// Builds the search prefix from each keystroke, queries matching accounts and shows them
        /// in the panel. Enter commits a choice instead, and takes no part in the prefix.
        /// </summary>
        private void txtPartyName_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Every key except Escape brings the panel up, including Enter and the filtered
            // characters below.
            if (e.KeyChar != (char)Keys.Escape)
            {
                PanelParty.Visible = true;
                PanelParty.BringToFront();
            }
            
            // '[', ']' and '%' are pattern characters in SQL Server LIKE, and gbstr is fed into a
            // LIKE clause, so these are dropped before they reach the buffer.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == char.Parse("%"))
            {
                e.Handled = true;
                return;
            }
            int tsysid = 0;
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == char.Parse("%"))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar != (char)13)
            {

                // gbstr keeps the text typed since the last reset, separate from
                // txtPartyName.Text, which other handlers overwrite with full names.
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == (char)8)
                {
                    // Backspace was appended to gbstr just above, so this drops both the backspace
                    // character and the character before it. With gbstr "AB" plus a backspace,
                    // giving "AB\b", the result is "A". A lone backspace with nothing kept before it
                    // leaves the buffer empty.
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }
                DataTable dt = new DataTable();
                // Lists accounts in the current branch that start with the typed prefix, sorted by
                // name. Each must have an fmtran row for the current accounting year and belong to
                // groups 17 or 18, whose groupinfo row has actype 7.
                SqlDataAdapter adp = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town' from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname + '%'  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) order by fname ", GlobalClassSqlSev.Sqlcon);
                adp.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                adp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                adp.SelectCommand.Parameters.AddWithValue("@fname", gbstr ?? "");
                adp.Fill(dt);
                // SearchText2 receives the fetched rows, the text box, the grid and the key. Its
                // return value becomes the new gbstr.
                gbstr = GlobalClass.SearchText2(gbstr, dt, "Name", "Town", txtPartyName, DgvParty, e, "Fn_sysid");
                if (GlobalClass.GId != "")
                {
                    tsysid = Convert.ToInt32(GlobalClass.GId);
                }
                // Shows the panel when the query returned rows and hides it when nothing matched.
                showPartyPanel();
            }
            // Enter on an empty box just closes the panel. Otherwise GetParty runs for the order
            // grid's current row, and the same Enter event goes to DgvParty_KeyPress to commit the
            // grid's current row before the buffer is cleared.
            if (e.KeyChar == (char)13)
            {
                if (txtPartyName.Text == "")
                {
                    PanelParty.Visible = false;
                    DGVOrder.Focus();
                }
                else
                {
                    GetParty(DGVOrder.CurrentRow.Index);
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                    DGVOrder.Focus();
                }
            }
        }

       

        /// <summary>
        /// Runs after each refill. It hides the id column, fixes the name width and lets the town
        /// column take the remaining width.
        /// </summary>
        private void showPartyPanel()
        {
            if (DgvParty.Rows.Count > 0)
            {
                PanelParty.Visible = true;
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Name"].Width = 200;
                DgvParty.Columns["Town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                PanelParty.Visible = false;
            }
        }

       
        private void txtPartyName_TextChanged(System.Object sender, System.EventArgs e)
        {
            HideParty();
        }
        /// <summary>
        /// Only a fully cleared box resets both buffers and closes the panel. Partial edits leave
        /// the search state alone.
        /// </summary>
        private void HideParty()
        {
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelParty.Visible = false;
            }
        }

        /// <summary>
        /// Builds the next order number from the ORDER row in sysinfo for this branch and year:
        /// prefix, then MacAbr, then the counter plus one, zero-padded to at least six digits. It
        /// then loads locIdeGlobal from any existing order with that number.
        /// </summary>
        public string GetBillNoOrder()
        {
            string SQry = "";
            string UpQry = "";
            string BillNo = "";
            string Str2 = "";
            DataTable dt = new DataTable();
            int i = 0;
            SQry = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname='ORDER' and acyear=@acyear ";
            UpQry = "select * from OrderMast where  brnid=@brnid and OrdNo=";
            SqlDataAdapter sda = new SqlDataAdapter(SQry, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            sda.Fill(dt);
            // With no sysinfo row, BillNo stays empty, vchcounter keeps its old value and the
            // lookup below searches for an empty OrdNo.
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == (0).ToString() || dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == "")
                {
                    // A stored counter of 0 or blank starts numbering at 1. The new value is kept
                    // in the vchcounter field, and sysinfo is not written back here.
                    vchcounter = (1).ToString();
                }
                else
                {
                    i = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                    vchcounter = i.ToString();
                }
                Str2 = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
                // With prefix "OR", MacAbr "A" and a stored counter of 41, vchcounter is "42",
                // "{0,6}" gives "    42", and replacing spaces gives "ORA000042". The replace
                // works on the whole string, so any space in the prefix also turns into '0', and
                // counters longer than six digits are not cut.
                BillNo = string.Format(Str2 + "{0,6}", vchcounter).Replace(' ', '0');
            }
            UpQry = UpQry + "@OrdNo";
            dt = new DataTable();
            sda = new SqlDataAdapter(UpQry, GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.SelectCommand.Parameters.AddWithValue("@OrdNo", BillNo);
            sda.Fill(dt);
            // If no order has this number, locIdeGlobal keeps whatever value it held before the
            // call.
            if (dt.Rows.Count > 0)
            {
                locIdeGlobal = dt.Rows[0].ItemArray[dt.Columns.IndexOf("locide")].ToString();
            }

            return BillNo;
        }


        /// <summary>
        /// Header double-clicks have RowIndex -1 and are ignored. For a selected data row, the id
        /// is looked up in the cached GlobalDataTable.FMasterPurchase, which then supplies the
        /// displayed name and town.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && DgvParty.CurrentRow.Selected)
            {
                int i = e.RowIndex;
                txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                }
                PanelParty.Visible = false;
                txttown.Text = "";
                if (txtPartyName.Text != "")
                {
                    DataRow[] Drow = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                    Fn_sysid = Convert.ToInt32(Drow[0]["fn_sysid"].ToString());
                    txtPartyName.Text = Drow[0]["Name"].ToString();
                    txttown.Text = Drow[0]["Town"].ToString();
                }
                else
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                    txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                    txttown.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString();
                }
                txtPartyName.SelectionStart = 0;
                txtPartyName.SelectionLength = GlobStr.Length;
                // Resetting SelRowIndex makes the next arrow-key session start from the top row.
                // The buffer reset and the focus return below run even when the click did not
                // qualify.
                SelRowIndex = 0;
               
            }
            gbstr = "";
            DGVOrder.Focus();
        }

        /// <summary>
        /// Enter commits the grid's current row in the same way as a double-click. It is also
        /// called directly from txtPartyName_KeyPress with that handler's Enter event.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int i = DgvParty.CurrentRow.Index;
                        PanelParty.Visible = false;
                        txttown.Text = "";
                        if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                        }
                        // Fn_sysid is taken from the grid's current row when it has one, and the
                        // cached master row then supplies name and town. The grid row is
                        // only used when Fn_sysid is zero.
                        if (Fn_sysid != 0)
                        {
                            DataRow[] Drow = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                            Fn_sysid = Convert.ToInt32(Drow[0]["fn_sysid"].ToString());
                            txtPartyName.Text = Drow[0]["Name"].ToString();
                            txttown.Text = Drow[0]["Town"].ToString();
                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                            txtPartyName.Text = DgvParty.Rows[i].Cells["Name"].Value.ToString();
                            txttown.Text = DgvParty.Rows[i].Cells["Town"].Value.ToString();
                        }
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        DGVOrder.Focus();
                    }
                }
                catch
                {
                    PanelParty.Visible = true;
                    PanelParty.BringToFront();
                }
            }

        }
        /// <summary>
        /// Starts a party search when a key is typed while the Name cell of the order grid is
        /// current and selected. The panel is sized to the order grid and the typed character is
        /// replayed into txtPartyName_KeyPress.
        /// </summary>
        private void DGVOrder_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (DGVOrder.Rows.Count > 0 && DGVOrder.CurrentCell == DGVOrder.CurrentRow.Cells["Name"])
            {
                if (DGVOrder.CurrentRow.Cells["Name"].Selected)
                {
                    txtPartyName.Visible = true;
                    PanelParty.Visible = true;
                    PanelParty.Height = DGVOrder.Height;
                    // The box shows the character in upper case, but the forwarded event carries
                    // the original KeyChar, so gbstr and the query get the case as typed.
                    txtPartyName.Text = e.KeyChar.ToString().ToUpper();
                    // A new event object is passed, so anything txtPartyName_KeyPress sets on it,
                    // such as Handled, does not touch the grid's own event.
                    KeyPressEventArgs ev = new KeyPressEventArgs(e.KeyChar);
                    txtPartyName_KeyPress(txtPartyName, ev);
                    DgvParty.Dock = DockStyle.Fill;
                    DgvParty.BringToFront();
                    FetchSupl();
                    
                    // Puts the order grid's current cell back on whichever of the Name or PrdName
                    // cells is still selected after the panel work.
                    if (DGVOrder.CurrentRow.Cells["Name"].Selected)
                    {
                        DGVOrder.CurrentCell = DGVOrder.CurrentRow.Cells["Name"];
                    }
                    else if (DGVOrder.CurrentRow.Cells["PrdName"].Selected)
                    {
                        DGVOrder.CurrentCell = DGVOrder.CurrentRow.Cells["PrdName"];
                    }
                    GlobalClass.SetRowIndex = 0;
                }
            }
        }

        /// <summary>
        /// Loads every fmaster account of the branch into dvSuplInfo, sorted by name. Unlike the
        /// key-press query, it has no year or group filter, and DgvParty is not bound to it here.
        /// </summary>
        public void FetchSupl()
        {
            DataTable SuplInfo = new DataTable();
            SqlDataAdapter Sda = new SqlDataAdapter("select fn_sysid,Fname as 'Name',Town from fmaster where brnid=@brnid order by fname", GlobalClassSqlSev.Sqlcon);
            Sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            Sda.Fill(SuplInfo);
            dvSuplInfo = new DataView(SuplInfo);
            dvSuplInfo.Sort = "Name";
            txtPartyName.Focus();
            // Puts the grid's current cell on the first row if the grid already has rows.
            // Otherwise only GlobalClass.SetRowIndex is reset.
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.CurrentCell = DgvParty.Rows[0].Cells["Name"];
            }
            else
            {
                GlobalClass.SetRowIndex = 0;
            }
        }

       
        /// <summary>
        /// Escape closes one layer per press in a fixed order: the party panel, then the product
        /// grid, then PanelPhOrd. Only the first visible one is hidden.
        /// </summary>
        private void PharmaOrd_KeyDown(object sender, KeyEventArgs e)
        {
           
            if (e.KeyCode == Keys.Escape)
            {
                if (PanelParty.Visible == true)
                {
                    PanelParty.Visible = false;
                    DGVOrder.Focus();
                }
                else if (DGV_VPRD.Visible == true)
                {
                    DGV_VPRD.Visible = false;
                }
                else if (PanelPhOrd.Visible == true)
                {
                    PanelPhOrd.Visible = false;
                    DGVOrder.Focus();
                }
            }


        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving runs through SaveOrder with Fn_sysidIdsS, not with the Fn_sysid set by the
            // party lookup.
            SaveOrder(Fn_sysidIdsS);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Both date pickers are bounded to the global period, and the To date is capped at
            // today (held to the period's start when the period begins after today), before the
            // search runs.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            if (MskTDt.Value > DateTime.Now) MskTDt.Value = DateTime.Now < MskTDt.MinDate ? MskTDt.MinDate : DateTime.Now;
            // Display returns true only when its filtered view has rows. Only then does the form
            // swap its entry panels for the find panels.
            bool rtn = Display(txtFind1.Text.Trim());
            if (rtn == true)
            {
                PanelParty.Visible = false;
                DGVOrdInv.Rows.Clear();
                DGVOrdInv.Enabled = true;
                panelTop.Visible = false;
                PanelMiddle.Visible = false;
                showDgvOrdFind();
                FindGridRowColour();
                PanelDetails.Visible = true;
                PanelDetails.Dock = DockStyle.Fill;
                PanelFind.Visible = true;
                PanelFind.BringToFront();
                txtFind1.Focus();
            }
            // This runs last in both cases, so focus ends on the From date even after txtFind1 was
            // focused for a successful search.
            MskFDt.Focus();
        }

        /// <summary>
        /// Titles, sizes and hides the find-grid columns. Every name used here must be in Display's
        /// select lists, since a missing column name yields null and the property access then
        /// throws.
        /// </summary>
        private void showDgvOrdFind()
        {
            System.Drawing.Font dgvFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
            DgvOrdFind.ColumnHeadersDefaultCellStyle.Font = dgvFont;
            DgvOrdFind.Columns["OrdAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrdFind.Columns["OrdAmt"].HeaderText = "Amount";
            DgvOrdFind.Columns["OrdNo"].HeaderText = "Bill no";
            DgvOrdFind.Columns["cacr"].HeaderText = "Sale Type";
            DgvOrdFind.Columns["OrdDt"].HeaderText = "Date";
            DgvOrdFind.Columns["cacr"].Width = 75;
            DgvOrdFind.Columns["OrdDt"].Width = 75;
            DgvOrdFind.Columns["OrdNo"].Width = 90;
            DgvOrdFind.Columns["OrdAmt"].Width = 75;
            DgvOrdFind.Columns["Town"].Width = 150;
            DgvOrdFind.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvOrdFind.Columns["cacr"].Visible = false;
            DgvOrdFind.Columns["LocIde"].Visible = false; 
            DgvOrdFind.Columns["OrdId"].Visible = false; 
            DgvOrdFind.Columns["invform"].Visible = false; 
            DgvOrdFind.Columns["ltincl"].Visible = false; 
            DgvOrdFind.Columns["sysno"].Visible = false;
            DgvOrdFind.Columns["discper"].Visible = false; 
            DgvOrdFind.Columns["OrdDt1"].Visible = false;             
            DgvOrdFind.Columns["cacr1"].Visible = false;              
            DgvOrdFind.Columns["tin"].Visible = false;                
            DgvOrdFind.Columns["licno"].Visible = false;              
            DgvOrdFind.Columns["addr1"].Visible = false;              
            DgvOrdFind.Columns["addr2"].Visible = false;              
            DgvOrdFind.Columns["fn_sysid"].Visible = false;              
            DgvOrdFind.Columns["slm_id"].Visible = false;

           
        }


        /// <summary>
        /// Marks cash orders with a salmon type cell. It shades whole rows light blue when LocIde
        /// is "0", which Display assigns to rows from the server query, and white otherwise.
        /// </summary>
        private void FindGridRowColour()
        {
           
            for (int i = 0; i < DgvOrdFind.Rows.Count; i++)
            {
                // This compares against "Cash", while the queries produce lowercase 'cash'.
                // The comparison ignores case, so the match still works.
                if (string.Equals(DgvOrdFind.Rows[i].Cells["cacr"].Value.ToString(), "Cash", StringComparison.OrdinalIgnoreCase)) // Cash
                {
                    DgvOrdFind.Rows[i].Cells["cacr"].Style.BackColor = Color.Salmon;
                }
                if (DgvOrdFind.Rows[i].Cells["LocIde"].Value.ToString() == "0")
                {
                    DgvOrdFind.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    DgvOrdFind.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            // The format has no digit before the point, so 1234.5 shows as "1234.50" and 0.5 as
            // ".50".
            DgvOrdFind.Columns["OrdAmt"].DefaultCellStyle.Format = "###########.00";
        }

        /// <summary>
        /// Refreshes the shared OrderFind table from the server and local queries, then filters it
        /// by the find text. It returns whether any row passed the filter.
        /// </summary>
        private bool Display(string find)
        {
            string fdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string tdt = GlobalClass.YYYY_MM_DD(MskTDt);
            bool rtn = false;
            string Qrystr = "";

            // Rows left by the last local fetch are deleted first so that refilling does not
            // duplicate them. Rows with LocIde '0' from the server fetch are kept. Deleted rows
            // drop out of any DataView with the default row-state filter.
            DataRow[] DRow = QblDs.Tables["OrderFind"].Select("LocIde <> '0'");
            #region LocTrans
            {
                foreach (DataRow dr in DRow)
                {
                    dr.Delete();
                }
            }
            #endregion

            // The server fetch runs only while dtSrvInv is empty. Later searches reuse its first
            // result, even after the dates change.
            if (btnFind.Checked && dtSrvInv.Rows.Count == 0)
            {
                #region Dates
                string FrmDt;
                string ToDt;
                // Dates are written as month/day/year without zero padding, to match the literal
                // comparison in the query below.
                FrmDt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                ToDt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                #endregion
                string[] GblCols = { "LocIde", "OrdNo", "OrdDt", "OrdDt1", "Name", "Town", "OrdAmt", "cacr", "invform", "ltincl", "sysno", "OrdId", "discper", "cacr1", "tin", "licno", "addr1", "addr2", "fn_sysid", "slm_id" };
                // Picks undeleted, unbilled orders of type 1 in the date range, newest number
                // first. cacr becomes 'credit' for 1 and 'cash' for 2, and cacr1 keeps the raw
                // code. Each row is tagged with LocIde '0'.
                Qrystr = "select '0' as LocIde,OrdNo, convert(nvarchar(20),OrdDt,103) as OrdDt,convert(nvarchar(20),OrdDt,101) as OrdDt1,Name,Town,OrdAmt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr ,invform,ltincl,sysno,OrdId,discper,cacr as cacr1,tin,licno,addr1,addr2,fn_sysid,slm_id from OrderMast where OrdDt >= '" + FrmDt + "' and OrdDt <='" + ToDt + "'  and (sysno is null or sysno='') and brnid='" + GlobalClass.GlobalBrID + "' and vctype=1 and DelFlg <>1 order by OrdNo desc";
                dtSrvInv = GlobalClass.FindDataServerF(Qrystr, GlobalClass.fldsD, QblDs.Tables["OrderFind"], 1);
            }


            #region LocTrans
            {
                // Same order filter as the server query, but with parameters. It keeps the stored
                // LocIde, rounds the amount to two places and leaves OrdId blank.
                Qrystr = "select LocIde,OrdNo,convert(nvarchar(10),OrdDt,103) as OrdDt,convert(nvarchar(10), OrdDt) as OrdDt1,Name,Town,round(OrdAmt,2) as OrdAmt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,invform,ltincl,sysno,'' as OrdId,discper,cacr as cacr1,tin,licno,addr1,addr2,fn_sysid,slm_id from OrderMast where OrdDt >= @fdt and OrdDt <=@tdt and (sysno is null or sysno='')  and brnid=@brnid and vctype=1 and DelFlg <>1 order by OrdNo desc";
                SqlDataAdapter da = new SqlDataAdapter();
                da = new SqlDataAdapter(Qrystr, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@fdt", fdt ?? "");
                da.SelectCommand.Parameters.AddWithValue("@tdt", tdt ?? "");
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                // dtLocalInv is emptied and refilled on each call. The same adapter then appends
                // the rows to OrderFind after the surviving server rows.
                dtLocalInv.Rows.Clear();
                da.Fill(dtLocalInv);
                da.Fill(QblDs.Tables["OrderFind"]);
                DataView dv = new DataView(QblDs.Tables["OrderFind"]);
                dv.Sort = "LocIde desc";
                // Doubling quotes keeps a typed apostrophe inside the filter's string literal, so
                // O'NEIL becomes O''NEIL.
                string findText = (find ?? "").Replace("'", "''");
                // Number, name, town and sale type match on a prefix, while the amount matches
                // anywhere in its text, so "50" finds 1250.75. An empty find text matches every
                // row with non-null values.
                dv.RowFilter = "OrdNo like '" + findText + "%' or name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%' or Convert([OrdAmt],System.String) like '%" + findText + "%'";
                DgvOrdFind.DataSource = dv;
                if (dv.Count > 0)
                {
                    rtn = true;
                }
            }
            #endregion


            return rtn;
        }

        #region KeyDown For Textbox and navigations
    
        private void txtNoDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands the key to GlobalClass.navi with txtFormula as the next control in the entry
            // sequence.
            GlobalClass.navi(e, txtFormula);
        }

        private void txtFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same handling, with the order grid as the control that follows the formula box.
            GlobalClass.navi(e, DGVOrder);
        }
       
        #endregion

        /// <summary>
        /// Restores the entry layout that a successful btnFind_Click replaced, hiding the find and
        /// detail panels.
        /// </summary>
        private void txtFind1_ButtonCustom2Click(object sender, EventArgs e)
        {
            panelTop.Visible = true;
            PanelMiddle.Visible = true;
            PanelDetails.Visible = false;
            PanelDetails.Dock = DockStyle.None;
            PanelFind.Visible = false;
        }
    }
}
