/*
 * Runs the keyboard-driven pick lists of the purchase-order form and checks the expiry typed into
 * an order row. Keys pressed in txt_prdName move the shared GlobalClass.SetRowIndex through the
 * product grid DGV_Prd or the batch grid DgvBatch. Each move copies the highlighted text into the
 * box, and on the batch grid also into batchidGlobal and SysprdL. GetDataFromBatchInfo then copies
 * that batch's rates from GlobalDataTable.BatchInfoDt into the current DGV_PurOrd row and resets
 * SetRowIndex. For the party box, each key press extends gbstr, reruns a name-prefix query and
 * hands the rows to GlobalClass.SearchText2, while arrow keys move SelRowIndex over DgvParty and
 * set Fn_sysid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        #region method
        /// <summary>
        /// Shows the product grid's column headers only while it holds at least one row, so an
        /// empty list shows no header strip.
        /// </summary>
        void CallPrdDtsl()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                DGV_Prd.ColumnHeadersVisible = true;
            }
            else {
                DGV_Prd.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Returns true when the expiry cell of row indx is empty or lies more than three months
        /// past the first of the current month. Otherwise it shows a message and returns false. The
        /// value is read from row indx, but the clearing writes below go to DGV_PurOrd.CurrentRow.
        /// </summary>
        private Boolean CheckExpiry(int indx)
        {
           

            string expTxt = "";
            // Five or more characters are needed for the "MM/YY" shape. A null cell or one of one
            // to four characters falls to the else branch.
            if (DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value.ToString().Length > 4)
            {
                expTxt = DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value.ToString();
                String[] ds = null;
                ds = expTxt.Split(new char[] { '/' });


                // The comparison base is the first day of the current month, not today. Day and
                // month are padded to two digits so the "dd/MM/yyyy" text parses under en-GB.
                String M = System.DateTime.Now.Month.ToString();
                String D = "01";
                String Y = System.DateTime.Now.Year.ToString();




                String format = "en-GB";
                System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo(format);
                System.DateTime dt = System.DateTime.Now;
                if (M.Length == 1)
                {
                    M = "0" + M;
                }
                String dtCurrent = D + "/" + M + "/" + Y;
                System.DateTime CurrentDate = Convert.ToDateTime(D + "/" + M + "/" + Y, enUS);


                // The expiry cell is read as "MM/YY": the month goes first and the century is
                // taken from the current year, so "07/26" becomes 01/07/2026 when the current year
                // starts with "20". Any other shape (no slash, or non-numeric parts) fails to
                // build or parse inside the try below.
                string todt;
                try
                {
                    todt = D + "/" + ds[0] + "/" + Y.Substring(0, 2) + ds[1];
                    dt = Convert.ToDateTime(todt, enUS);
                }
                catch
                {

                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DGV_PurOrd.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                // dtExp is three months past the first of the current month. For example, in May
                // 2025 CurrentDate is 01/05/2025 and dtExp is 01/08/2025.
                System.DateTime dtExp = Convert.ToDateTime(CurrentDate.Day + "/" + CurrentDate.Month + "/" + CurrentDate.Year, enUS).AddMonths(3);
                // An expiry in the current month counts as expired. In May 2025, "05/25" gives
                // 01/05/2025, which is not after CurrentDate, so the cell is cleared.
                if (dt <= CurrentDate)
                {

                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DGV_PurOrd.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return false;
                }
                else if (Convert.ToDateTime(dtExp.Day + "/" + dtExp.Month + "/" + dtExp.Year, enUS) >= dt)
                {

                    MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // An empty string is an allowed "no expiry" and returns true. Only a null or
                // too-short value reaches the Invalid Expiry message below.
                if (DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value != null && DGV_PurOrd.Rows[indx].Cells["ColumnExDt"].Value.ToString() == "")
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnExDt"].Value = "";
                    return true;
                }

                MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DGV_PurOrd.CurrentRow.Cells["ColumnExDt"].Value = "";
                return false;
            }
            return true;
        }

        
        /// <summary>
        /// Lays out the product pick list only when it has rows. Each column named here must exist
        /// in the grid's data, or the name lookup fails.
        /// </summary>
        private void showPrdTablePur()
        {

            if (DGV_Prd.Rows.Count > 0)
            {
                Font fo = new Font("Arial", 9, FontStyle.Bold);
                DGV_Prd.ColumnHeadersDefaultCellStyle.Font = fo;
                DGV_Prd.Visible = true;
                DGV_Prd.BringToFront();
                DGV_Prd.Columns["Packing"].Width = 55;
                DGV_Prd.Columns["PrdCode"].Width = 50;
                DGV_Prd.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGV_Prd.Columns["sysprd"].Visible = false;
                DGV_Prd.Columns["brnid"].Visible = false;
                DGV_Prd.Columns["Pur Rate"].Visible = false;
                DGV_Prd.Columns["Sale Rate"].Visible = false;
                DGV_Prd.Columns["M R P"].Visible = false;
                DGV_Prd.Columns["Stock Rate"].Visible = false;
                DGV_Prd.Columns["Transfer Rate"].Visible = false;
                DGV_Prd.Columns["ptaxid"].Visible = false;
                DGV_Prd.Columns["taxdesc"].Visible = false;
                DGV_Prd.Columns["psysid"].Visible = false;
                DGV_Prd.Columns["Sale Discount"].Visible = false;
                DGV_Prd.Columns["SlRtOn"].Visible = false;
                DGV_Prd.Columns["StkRtOn"].Visible = false;
                DGV_Prd.Columns["TrnRtOn"].Visible = false;
                DGV_Prd.Columns["Rt1RtOn"].Visible = false;
                DGV_Prd.Columns["Rt2RtOn"].Visible = false;
                DGV_Prd.Columns["SlRt"].Visible = false;
                DGV_Prd.Columns["StkRt"].Visible = false;
                DGV_Prd.Columns["TrnRt"].Visible = false;
                DGV_Prd.Columns["Rt1Rt"].Visible = false;
                DGV_Prd.Columns["Rt2Rt"].Visible = false;
                DGV_Prd.Columns["Rate1"].Visible = false;
                DGV_Prd.Columns["Rate2"].Visible = false;
                DGV_Prd.Columns["purdis"].Visible = false;
                DGV_Prd.Columns["opstk"].Visible = false;
                DGV_Prd.Columns["clstk"].Visible = true;
                // The number of decimals shown for stock comes from the text GlobalClass.QntyDecPp
                // appended after the point.
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Prd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Prd.Columns["clstk"].Width = 70;
                DGV_Prd.Columns["clstk"].HeaderText = "Stock";
                DGV_Prd.Columns["mfgname"].Visible = false;
                DGV_Prd.Columns["Rack"].Visible = false;
                DGV_Prd.Columns["Clfrstk"].Visible = false;
                // With GlobalClass.AlowFarma set, the unit column takes the place of the product
                // code. Otherwise the code is shown and the unit is hidden.
                if (GlobalClass.AlowFarma)
                {
                    DGV_Prd.Columns["unitid"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Visible = false ;

                    DGV_Prd.Columns["unitid"].HeaderText = "Unit";
                    DGV_Prd.Columns["unitid"].Width = 35;
                }
                else {
                    DGV_Prd.Columns["unitid"].Visible = false;
                    DGV_Prd.Columns["PrdCode"].Visible = true;
                    DGV_Prd.Columns["PrdCode"].Width = 50;
                }
            }
        }

        /// <summary>
        /// Acts only when the batch grid's current row is selected. It looks up the given batch id
        /// in the cached GlobalDataTable.BatchInfoDt and fills the order row's rate, MRP, discount,
        /// batch number and id cells from the first match.
        /// </summary>
        private void GetDataFromBatchInfo(string batchidGlobal)
        {
            if (DgvBatch.CurrentRow.Selected)
            {
                // The id is pasted into a DataTable filter expression, so it must be numeric text.
                // If no row matches, dirws is empty and reading dirws[0] throws.
                DataRow[] dirws = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchidGlobal);
                DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = dirws[0]["stkrate"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = dirws[0]["transrate"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = dirws[0]["prate"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value =
                    dirws[0]["rate1"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value =
                    dirws[0]["rate2"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnType"].Value =
                    dirws[0]["batchno"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value =
                    dirws[0]["mrp"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value =
                    dirws[0]["purdis"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value =
                    dirws[0]["retrate"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColumnBatchId"].Value =
                    dirws[0]["batchid"].ToString();

                DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = dirws[0]["SDisc"].ToString();
                DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = (6).ToString();
                // After filling, the order grid is re-enabled and the product and batch lists are
                // hidden. The cursor moves to the quantity cell so entry continues there.
                this.DGV_PurOrd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                this.DGV_PurOrd.Enabled = true;
                this.PanelPrd.Visible = false;
                DgvBatch.Visible = false;
                panelNote.Enabled = true;
                panelBtn.Enabled = true;
                this.DGV_PurOrd.CurrentCell = this.DGV_PurOrd.CurrentRow.Cells["ColumnQnty"];
                this.CIndex = DGV_PurOrd.Columns["ColumnPRate"].Index;
                this.DGV_PurOrd.Focus();
            }
            else
            {
                // Without a selected batch row, focus jumps to the note box and the order row is
                // left unchanged.
                this.txtNote.Focus();
            }
            // Reset in both branches so the next pick list opens at its first row.
            GlobalClass.SetRowIndex = 0;
        }

        #endregion method

        #region Event
        /// <summary>
        /// Up, Down and PageUp move GlobalClass.SetRowIndex within the visible list, clamped to its
        /// ends. The highlighted row's text is then copied into the box. The product and batch
        /// lists share this index. Other keys leave it unchanged, so it must already be within the
        /// rows of the list shown.
        /// </summary>
        private void txt_prdName_KeyDown(object sender, KeyEventArgs e)
        {
            if (DGV_Prd.Visible)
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
                    if (GlobalClass.SetRowIndex != DGV_Prd.Rows.Count - 1)
                    {
                        GlobalClass.SetRowIndex++;
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = DGV_Prd.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    // PageUp steps back ten rows and clamps at the top. For example, 15 becomes 5
                    // and 7 becomes 0. The product list has no PageDown case.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex > 0)
                    {

                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                // The guard keeps an empty list from being indexed.
                if (DGV_Prd.Rows.Count > 0)
                {
                    DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Selected = true;
                    DGV_Prd.CurrentCell = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"];
                    txt_prdName.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Product"].Value.ToString();
                }
            }
            if (DgvBatch.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Each navigation key on the batch list clears gbstr, so typed search text
                    // does not carry over after moving by key.
                    gbstr = "";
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
                    gbstr = "";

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
                    gbstr = "";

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
                    gbstr = "";
                    // PageDown steps ten rows forward and clamps at the last row. For example,
                    // with 25 rows, 20 becomes 24.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                // Enter with a blank box returns early, so no batch is marked and batchidGlobal
                // keeps its earlier value.
                if (e.KeyCode == Keys.Return)
                {
                    if (txt_prdName.Text.Trim() == "")
                    {
                        return;
                    }
                }
                // The highlighted batch sets the box to its batch number and stores its batch id
                // and product id for GetDataFromBatchInfo to use.
                if (DgvBatch.Rows.Count > 0)
                {
                    DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                    DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                    txt_prdName.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchno"].Value.ToString();
                    batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                    SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Clearing the party box resets both search strings and shows the full party list again
        /// with the default button captions.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                gbstr = "";
                this.GlobStr = "";
                PanelPart.Visible = false;
                PanelParty.Visible = true;
                DgvParty.Visible = true;
                btnNewParty.Text = "&New Party";
                btnEditParty.Text = "&Edit";
            }
        }

        /// <summary>
        /// Moves SelRowIndex through DgvParty. Up and Down move one row, PageUp and PageDown move
        /// ten, and each is clamped to the list's ends. Each move copies the party name into the
        /// box, sets Fn_sysid when the row's fn_sysid cell is not empty, and clears GlobStr.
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
                // With an empty grid the Up and Down branches leave the selection alone. The
                // PageUp and PageDown branches are not entered.
                if (SelRowIndex < DgvParty.Rows.Count)
                {
                    DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                    txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                    // Convert.ToInt32 throws if this cell holds non-numeric text. An empty cell
                    // leaves Fn_sysid at its earlier value.
                    if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // On the last row Down stays there. With an empty grid the index becomes Count - 1
                // or moves past the end, and the check below skips the selection.
                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                if (SelRowIndex < DgvParty.Rows.Count)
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
            else if (e.KeyCode == Keys.PageUp && DgvParty.Rows.Count > 0)
            {

                // PageUp goes back ten rows, or to the top when fewer than ten lie above. For
                // example, 14 becomes 4 and 9 becomes 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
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
            else if (e.KeyCode == Keys.PageDown && DgvParty.Rows.Count > 0)
            {
                // For example, with 25 parties, index 20 becomes 30 and is clamped to 24.
                SelRowIndex = SelRowIndex + 10;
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
        }

        #endregion Event


        /// <summary>
        /// Reloads DtFMasterPurchase with the branch's parties for the current accounting year,
        /// limited by the groupinfo account type and group ids in the query. It then hides the
        /// detail columns of DgvParty and resets the party buttons.
        /// </summary>
        public void showPartyPanel()
        {
            // The aliases given here ("Name", "Address1", "Pan" and so on) are the column names
            // hidden below, so the two must match.
            SqlDataAdapter dap = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            dap.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            dap.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DtFMasterPurchase = new DataTable();
            dap.Fill(DtFMasterPurchase);
            DataView dw;
            dw = new DataView(DtFMasterPurchase);
            // Sorting is applied only to this local view when it has rows. The table itself stays
            // in query order.
            if (dw.Count > 0)
            {
                dw.Sort = "Name";
            }



            // Columns exist only once the grid has been bound, so the first call before binding
            // skips the hiding.
            if (DgvParty.Columns.Count > 0)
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

            PanelPart.Visible = false;
            // The party list is shown only while there is text to search on.
            if (txtPartyName.Text != "")
            {
                PanelParty.Visible = true;
            }
            // The & before a letter marks that letter as the button's Alt access key in WinForms.
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }

        /// <summary>
        /// Builds the party search text one key at a time and reruns a prefix search on each key.
        /// Enter is not added to the text; it goes to the grid's own key handler and the search
        /// text is reset.
        /// </summary>
        private void txtPartyName_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // In a SQL Server LIKE pattern, [ ] form a character set and % matches any run.
            // Swallowing these keys keeps the typed text a plain prefix.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    // gbstr holds the text with single quotes doubled. Every typed character is
                    // appended here, even Backspace, before the query runs.
                    gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");

                    showPartyPanel();
                    // Backspace was already appended, so two trims are needed. The first strips
                    // the backspace character and undoubles quotes. The second removes the real
                    // last character and doubles quotes again. For example, "O''" plus Backspace
                    // becomes "O'" and then "O". The Math.Max guards leave an empty string empty.
                    if (e.KeyChar == 8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0)).Replace("''", "'");
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0)).Replace("'", "''");
                    }
                    DataTable dt1;
                    SqlDataAdapter da1;


                    dt1 = new DataTable();
                    da1 = new SqlDataAdapter("select distinct fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',rtrim(fmaster.pan) as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) ", GlobalClassSqlSev.Sqlcon);
                    da1.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    // Quotes are undoubled because the value goes in as a parameter. The trailing
                    // % makes the query return names that start with the typed text.
                    da1.SelectCommand.Parameters.AddWithValue("@fname", gbstr.Replace("''", "'") + "%");
                    da1.Fill(dt1);
                    // SearchText2 receives the rows and the grid, and its result replaces gbstr. A
                    // non-empty GlobalClass.GId after the call becomes the selected party's
                    // Fn_sysid.
                    gbstr = GlobalClass.SearchText2(gbstr, dt1, "Name", "town", txtPartyName, DgvParty, e, "Fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter passes the same key event to DgvParty_KeyPress and then clears the search
                // text for the next lookup.
                if (e.KeyChar == 13)
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";
                }
            }

        }

        /// <summary>
        /// Records the index of the party row being left, so the last row the cursor was on stays
        /// known after focus moves.
        /// </summary>
        private void DgvParty_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexPartyGrd = e.RowIndex;
        }






    }
}
