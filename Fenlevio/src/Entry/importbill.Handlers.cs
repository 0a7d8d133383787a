/*
 * Handles keys, clicks and panels for the screen that matches bills read from an invoice file,
 * using fields shared with the rest of the partial class. Bills sit in dgvCust and their lines in
 * dgvPrdFetch. A bill's supplier is chosen in panelSelectSupl, and a line's stock item in
 * Panel_StockInfo with dgvprd; both write straight into cells of the current row. Manufacturers
 * are picked or created through DgvMfg, PanelMfg and the in-memory table dtLoginCompMfg, which
 * grows after each save. Pending challans of a bill's supplier are read from the database and
 * shown one row per challan in dgvChallanInv.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    // Handlers and helpers that the designer and methods of this screen name but no piece holds.
    // The stock-panel, manufacturer and challan members follow the same members of the purchase
    // screens (PurchaseRtn, Purchase), with the stock panel's own last field; the bill-supplier and
    // line-product members are written from this screen's own lists, searches and grids.
    public partial class importbill
    {
        /// <summary>
        /// Enter on the manufacturer list hides the list panels, sets mfgid and txtMfgName, and
        /// moves on to the group combo. When txtMfgName already has text, the grid row is not read:
        /// the name is re-read from dtLoginCompMfg by the current mfgid instead. Any exception
        /// inside, such as a null CurrentRow, lands in the catch. The catch does the same table
        /// lookup but leaves CmbGrpName's index as it was.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvMfg.CurrentRow.Selected)
                    {
                        // The row index comes from rowindexMgfGrd, not from CurrentRow, so the row
                        // used is whatever that field last held.
                        int rowindex = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;
                        if (txtMfgName.Text != "")
                        {
                            DataRow[] dr1;
                            // The id is matched as quoted text. A zero or unknown mfgid finds no
                            // row, and the box keeps its current text.
                            dr1 = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            if (dr1.Length > 0)
                            {
                                mfgid = Convert.ToInt32(dr1[0]["mfgid"].ToString());
                                txtMfgName.Text = dr1[0]["MfgName"].ToString();
                            }
                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[rowindex].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[rowindex].Cells["MfgName"].Value.ToString();
                        }
                        // The selection length comes from GlobStr, not from the name now in the
                        // box.
                        txtMfgName.SelectionStart = 0; txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // The group combo is set back to its first entry before navi is given it
                        // as the next control.
                        CmbGrpName.SelectedIndex = 0;
                        GlobalClass.navi(e, CmbGrpName);
                    }
                }
                catch
                {
                    // Fallback keeps mfgid as it is and only refreshes the name when the table
                    // still has that id.
                    DataRow[] dr1;
                    dr1 = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (dr1.Length > 0)
                    {
                        mfgid = Convert.ToInt32(dr1[0]["mfgid"].ToString());
                        txtMfgName.Text = dr1[0]["MfgName"].ToString();
                    }
                    txtMfgName.SelectionStart = 0; txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, CmbGrpName);
                }
            }
        }
        /// <summary>
        /// The unit box is locked when UnitChangeLock reports true for the current sysprdGlobal.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
            {
                if (GlobalClass.UnitChangeLock(sysprdGlobal.ToString()))
                {
                    txtUnit.Enabled = false;
                }
                else
                {
                    txtUnit.Enabled = true;
                }
            }
            else
            {
                // Hiding the stock panel also hides the manufacturer entry, so that entry does not
                // outlive the panel. SetPrdFromList relies on this when it closes Panel_StockInfo.
                PanelManufacture.Visible = false;
            }
        }
        private void btnMCancel_Click(object sender, EventArgs e)
        {
            // A DataView sorted by name is built here; the grid settings below are separate from
            // it.
            DataView dv = new DataView(dtLoginCompMfg);

            if (dv.Count > 0)
            {
                dv.Sort = "MfgName";
            }
            // Once the grid has any columns, each named column must exist, or the column indexer
            // throws.
            if (DgvMfg.Columns.Count > 0)
            {
                DgvMfg.Columns["mfgid"].Visible = false;
                DgvMfg.Columns["divId"].Visible = false;
                DgvMfg.Columns["BRNID"].Visible = false;
                DgvMfg.Columns["CmpType"].Visible = false;
                DgvMfg.Columns["CompMess"].Visible = false;
                DgvMfg.Columns["BillDes"].Visible = false;
                DgvMfg.Columns["RICNT"].Visible = false;
                DgvMfg.Columns["TICNT"].Visible = false;
                DgvMfg.Columns["SICNT"].Visible = false;
                DgvMfg.Columns["RTCNT"].Visible = false;
                DgvMfg.Columns["shid"].Visible = false;
                DgvMfg.Columns["Show"].Visible = false;
                DgvMfg.Columns["disper"].Visible = false;
                DgvMfg.AllowUserToAddRows = false;
            }
            txtMfgName.Text = "";
            txtMfgName.Focus();
            PanelMfg.Visible = false;
            PanelManufacture.Visible = false;
            DgvMfg.Visible = true;

            // Both buttons get back their first captions and are enabled, so btnNewMfg_Click
            // starts in its "new" state again.
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            // ClearMfg leaves mfgid at 0 and FlgMfg at 1, the pair the next save passes to
            // SaveDataMCompany.
            ClearMfg();
        }
        /// <summary>
        /// One button with two states told apart only by its caption. "&amp;New Mfg" opens the
        /// entry panel filled over the form; any other caption saves the typed name. A change to
        /// the caption text must be matched in this comparison.
        /// </summary>
        private void btnNewMfg_Click(object sender, EventArgs e)
        {
            if (btnNewMfg.Text == "&New Mfg")
            {

                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnNewMfg.Text = "&Save";
                ClearMfg();
                btnEditMfg.Enabled = false;
                txtMfgName1.Focus();
            }
            else
            {
                if (txtMfgName1.Text == "")
                { MessageBox.Show("Manufacture Name Should Not Be Blank."); txtMfgName1.Focus(); }
                else
                {
                    // The trimmed name, FlgMfg and the current id go to SaveDataMCompany, and its
                    // return value is taken as the manufacturer id. A return that is not numeric
                    // makes Convert.ToInt32 throw.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                    // The name is read back for this branch and id, so the box shows what the
                    // database holds rather than the typed text.
                    SqlDataAdapter daka = new SqlDataAdapter("select mfgname from mfgmast where brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                    daka.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    daka.SelectCommand.Parameters.AddWithValue("@mfgid", mfgid.ToString());
                    DataTable dtka = new DataTable();
                    daka.Fill(dtka);
                    // The row is added to dtLoginCompMfg only when the read-back finds it.
                    // txtMfgName_Enter then lists the new name without a reload.
                    if (dtka.Rows.Count > 0)
                    { txtMfgName.Text = dtka.Rows[0]["mfgname"].ToString(); AddToMfgDt(mfgid.ToString(), dtka.Rows[0]["mfgname"].ToString()); }
                    txtMfgName.SelectionStart = 0; txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    // After a save, focus goes to the barcode box, not to the group combo as Enter
                    // on the list does.
                    txtUBarcode.Focus();
                    // FlgMfg back to 0 and the caption back to "&New Mfg" return the button to its
                    // first state. The list stays hidden until txtMfgName is entered again.
                    FlgMfg = 0;
                    btnNewMfg.Text = "&New Mfg";
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    btnEditMfg.Enabled = true;
                }
            }
        }
        private void dgvChallanDtls_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the header row (index -1) does anything: it hands the grid and its
            // check column to GlobalClass.AllCheck. Clicks on data cells are ignored here.
            if (e.RowIndex == -1) GlobalClass.AllCheck(dgvChallanDtls, "ColChalDtlsCheck");
        }
        private void dgvChallanInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) GlobalClass.AllCheck(dgvChallanInv, "ColChalCheck");
        }
        /// <summary>
        /// Each stock-panel box sends its key to LockCharacter and then to navi with a fixed next
        /// control. The chains are txtPrd, txtPack, txtMfgName, and separately txtUBarcode,
        /// txtHSNCode, txtRemark, txtUnit, txtBox, txtSRack, btnSavePrd. Changing the order means
        /// changing the target in each handler.
        /// </summary>
        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)        
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtSRack);
        }
        private void txtHSNCode_KeyPress(object sender, KeyPressEventArgs e)
        {
        	GlobalClass.LockCharacter(e);
        	GlobalClass.navi(e, this.txtRemark);
        }
        /// <summary>
        /// On focus the manufacturer grid is rebound to this branch's rows. With text in the box
        /// the rows narrow to names starting with it; with an empty box they are sorted by name.
        /// Example: branch 2 and text "AB" list only branch-2 names beginning "AB".
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtLoginCompMfg);
            DataView dview = new DataView();
            dv.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID + "'";
            // The branch filter is fixed into a new table by ToTable, so the name filter below
            // runs over branch rows only.
            DataTable dt = dv.ToTable();
            dview = new DataView(dt);
            // The trimmed text is kept in gbstr and passed through EscapeFilterValue before it
            // goes inside the quoted LIKE pattern.
            if (txtMfgName.Text != "")
            { gbstr = txtMfgName.Text.Trim(); dview.RowFilter = "MfgName like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'"; }
            else
            {
                if (dview.Count > 0)
                { dview.Sort = "MfgName"; }
            }
            DgvMfg.DataSource = dview;
        }
        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)       
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtMfgName);
        }
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)       
        {

            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);

        }
        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)     
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUnit);
        }
        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)      
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btnSavePrd);
        }
        private void txtUBarcode_KeyPress(object sender, KeyPressEventArgs e)   
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtHSNCode);
        }
        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)       
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtBox);
        }
        /// <summary>
        /// Resets the manufacturer entry: empty search text, empty entry box, id 0 and FlgMfg 1.
        /// The list box txtMfgName is not touched.
        /// </summary>
        private void ClearMfg()
        {
            gbstr = "";
            txtMfgName1.Text = "";
            mfgid = 0;
            FlgMfg = 1;
        }
        /// <summary>
        /// Reads the challan lines of one supplier for the current branch and year. A line is taken
        /// when it has vctype 11 and its sysno equals its chladjsysid. Joins through batchinfo to
        /// stockinfo give product name and pack. Rows come newest sysrec first, and nothing is
        /// shown when there are none or the user answers No.
        /// </summary>
        private void ChallanAdd(int Fn_sysid)
        {
            SqlDataAdapter da;
            // Style 103 turns the date into dd/mm/yyyy text, which the grid shows as it is.
            da = new SqlDataAdapter("select Invtran.batchid,invtran.sysrec,invtran.sysno,invtran.chladjsysid," +
                "convert(nvarchar(10),invmaster.invdt,103) Invdt,invmaster.invno,invmaster.Name,invmaster.Town," +
                "stockinfo.Prdname,stockinfo.Prdpack,invtran.Qty,invtran.Free,invtran.Batchno,invtran.expmnth,invtran.MRP from" +
                " invmaster,invtran,batchinfo,stockinfo where invmaster.sysno = invtran.chladjsysid and " +
                "invtran.batchid = batchinfo.batchid and batchinfo.sysprd = stockinfo.sysprd and vctype=11" +
                " and invmaster.fn_sysid='" + Fn_sysid + "' and invtran.sysno = invtran.chladjsysid and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' order by sysrec desc",
                GlobalClassSqlSev.Sqlcon);


            DataTable dtChallan = new DataTable();
            da.Fill(dtChallan);

            if (dtChallan.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do you want to add pending challan ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // AddItems is set to "Challanitems" only after a Yes; a No leaves it
                    // unchanged.
                    AddItems = "Challanitems";
                    string[] selectedCol = new string[] { "Sysno", "Invdt", "Invno", "Name", "Town" };
                    // The full line-level view is kept in DvAllChallan so that items can be drawn
                    DvAllChallan = new DataView(dtChallan);
                    DataTable dtChallan2 = new DataTable();
                    // ToTable(true, ...) keeps distinct rows over the five header columns, so each
                    // challan gives one row however many lines it has. Example: three lines of
                    // sysno 40 and one of sysno 41 give two rows.
                    dtChallan2 = DvAllChallan.ToTable(true, selectedCol);

                    dgvChallanInv.DataSource = null;
                    dgvChallanInv.DataSource = dtChallan2;
                    if (dgvChallanInv.Rows.Count > 0)
                    {
                        // Sysno stays in the table for later lookup but is hidden. The four data
                        // columns shown are made read-only.
                        dgvChallanInv.Columns["sysno"].Visible = false;
                        dgvChallanInv.Columns["Invdt"].HeaderText = "Date";
                        dgvChallanInv.Columns["Invno"].HeaderText = "ChallanNo";
                        dgvChallanInv.Columns["Name"].Width = 150;
                        dgvChallanInv.Columns["Invdt"].Width = 70;
                        dgvChallanInv.Columns["Invno"].Width = 70;
                        dgvChallanInv.Columns["Town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dgvChallanInv.Columns["Name"].ReadOnly = true;
                        dgvChallanInv.Columns["Town"].ReadOnly = true;
                        dgvChallanInv.Columns["Invdt"].ReadOnly = true;
                        dgvChallanInv.Columns["Invno"].ReadOnly = true;                        
                    }
                    panelChallan.Visible = true;
                    panelChallan.BringToFront();
                }
            }
        }
        /// <summary>
        /// Appends a manufacturer under the current branch, so the branch filter in
        /// txtMfgName_Enter finds it. Other columns keep their defaults. No check is made for a row
        /// that already has the same id.
        /// </summary>
        private void AddToMfgDt(String MfgId, String MfgName)
        {
            DataRow dr = dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(dr);
        }

        #region Supplier of a bill
        private void dgvCust_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Bill numbers and names taken from the invoice file are typed in upper case.
            TextBox tb = e.Control as TextBox;
            // Only TextBox editors are changed; any other editing control is left as it is.
            if (tb != null)
            {
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Typing on the supplier columns of a bill opens the supplier search with the typed
        /// character; Enter shows the lines of the current bill, as a click on it does.
        /// </summary>
        private void dgvCust_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Without a current row there is no bill to act on, so every key goes to the grid as
            // usual.
            if (dgvCust.CurrentRow == null) return;
            if (e.KeyChar == 13)
            {
                // Enter is turned into a click on the current cell, reusing dgvCust_CellClick.
                // Handled stops the grid's own Enter move to the next row.
                dgvCust_CellClick(sender, new DataGridViewCellEventArgs(dgvCust.CurrentCell.ColumnIndex, dgvCust.CurrentRow.Index));
                e.Handled = true;
            }
            else if (char.IsLetterOrDigit(e.KeyChar) && (dgvCust.CurrentCell.ColumnIndex == dgvCust.Columns["clmSuplName"].Index || dgvCust.CurrentCell.ColumnIndex == dgvCust.Columns["clmSuplTown"].Index))
            {
                // Letters and digits in the supplier columns become the first search character.
                // The caret is put after it so further typing extends the search, and Handled
                // keeps the key out of the cell.
                panelSelectSupl.Visible = true;
                panelSelectSupl.BringToFront();
                txtSrchSuplName.Text = e.KeyChar.ToString();
                txtSrchSuplName.Focus();
                txtSrchSuplName.SelectionStart = txtSrchSuplName.Text.Length;
                e.Handled = true;
            }
        }

        private void txtSrchSuplName_TextChanged(object sender, EventArgs e)
        {
            // Every change reloads the supplier list with the trimmed text.
            DispFetchPartyList(txtSrchSuplName.Text.Trim());
        }

        private void txtSrchSuplName_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys of the search box go to the shared GlobalClass search helpers together with the
            // supplier grid.
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchSuplName, dgvSelectSupl);
        }

        private void txtSrchSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, dgvSelectSupl);
        }

        /// <summary>
        /// Enter gives the current bill the chosen supplier (its id, name and town), which SaveData
        /// then records against the file's company name and town; Escape closes the list.
        /// </summary>
        private void dgvSelectSupl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Both a chosen supplier and a current bill are needed. Without them Enter only
                // closes the list.
                if (dgvSelectSupl.CurrentRow != null && dgvCust.CurrentRow != null)
                {
                    dgvCust.CurrentRow.Cells["clmSuplId"].Value = dgvSelectSupl.CurrentRow.Cells["fn_sysid"].Value.ToString();
                    dgvCust.CurrentRow.Cells["clmSuplName"].Value = dgvSelectSupl.CurrentRow.Cells["fname"].Value.ToString().Trim();
                    dgvCust.CurrentRow.Cells["clmSuplTown"].Value = dgvSelectSupl.CurrentRow.Cells["town"].Value.ToString().Trim();
                    // The bill list is redrawn after all three cells are written.
                    ShowEnteredBills();
                }
                btnSuplClose_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                btnSuplClose_Click(sender, e);
            }
            else
            {
                // Keys other than Enter and Escape go to the shared grid-search helper.
                GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchSuplName, dgvSelectSupl);
            }
        }

        private void btnSuplClose_Click(object sender, EventArgs e)
        {
            // Used by Enter, Escape on the list and the form's Escape; each ends with focus back
            // on dgvCust.
            panelSelectSupl.Visible = false;
            dgvCust.Focus();
        }
        #endregion

        #region Product of a line
        /// <summary>
        /// Fills the current imported line with the stock item chosen in the product list: name,
        /// pack, unit, HSN, item id and its purchase tax, as PrdMatching does for a known item.
        /// </summary>
        private void SetPrdFromList()
        {
            // A chosen product and a current imported line are both needed; without them the panel
            // stays open and nothing changes.
            if (dgvprd.CurrentRow == null || dgvPrdFetch.CurrentRow == null) return;
            // Every write below goes to this one row index taken at the start.
            int rowIndex = dgvPrdFetch.CurrentRow.Index;
            GetDataInfo(dgvprd.CurrentRow.Cells["prdname"].Value.ToString(), dgvprd.CurrentRow.Cells["prdpack"].Value.ToString(), rowIndex);
            dgvPrdFetch.Rows[rowIndex].Cells["ClmUnit"].Value = dgvprd.CurrentRow.Cells["unitid"].Value.ToString();
            dgvPrdFetch.Rows[rowIndex].Cells["clmSysPrd"].Value = dgvprd.CurrentRow.Cells["sysprd"].Value.ToString();
            dgvPrdFetch.Rows[rowIndex].Cells["clmhsn"].Value = dgvprd.CurrentRow.Cells["hsncode"].Value.ToString();
            // The purchase tax id comes from the item's stock group. When no group row is found,
            // clmPtaxid keeps its earlier value.
            SqlDataAdapter da = new SqlDataAdapter("select ptaxid from stkgroup where stkgrpid=@stkgrpid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@stkgrpid", dgvprd.CurrentRow.Cells["stkgrpid"].Value.ToString());
            DataTable dtT = new DataTable();
            da.Fill(dtT);
            if (dtT.Rows.Count > 0)
            {
                // A null ptaxid reads as empty text, and Convert.ToInt32 then throws.
                dgvPrdFetch.Rows[rowIndex].Cells["clmPtaxid"].Value = Convert.ToInt32(dtT.Rows[0]["ptaxid"].ToString());
            }
            // White marks the line as matched, and dgvPrdFetch_RowPostPaint keeps it so while
            // clmprd has text.
            dgvPrdFetch.Rows[rowIndex].Cells["clmprd"].Style.BackColor = Color.White;
            // Hiding the stock panel also hides the manufacturer entry through
            // Panel_StockInfo_VisibleChanged.
            Panel_StockInfo.Visible = false;
            dgvPrdFetch.Focus();
        }

        private void txtSrchPrdName_TextChanged(object sender, EventArgs e)
        {
            // The product search passes the text untrimmed, unlike the supplier search.
            DispFetchPrdList(txtSrchPrdName.Text);
        }

        private void txtSrchPrdName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box takes the highlighted product directly, without moving into
            // the list.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SetPrdFromList();
            }
            else
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchPrdName, dgvprd);
            }
        }

        private void dgvprd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SetPrdFromList();
            }
            else
            {
                GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchPrdName, dgvprd);
            }
        }

        /// <summary>
        /// Shows the company, tax group and rack of the clicked item beside the list.
        /// </summary>
        private void dgvprd_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row have index -1 and are ignored.
            if (e.RowIndex < 0) return;
            SetRowIndex = e.RowIndex;
            this.panelPrdSrchMfg.Text = dgvprd.Rows[SetRowIndex].Cells["mfgname"].Value.ToString();
            this.panelPrdSrchTax.Text = dgvprd.Rows[SetRowIndex].Cells["StkGrpName"].Value.ToString();
            // All three cells must hold values; a null value makes ToString throw.
            this.panelPrdSrchRack.Text = dgvprd.Rows[SetRowIndex].Cells["srack"].Value.ToString();
        }

        private void dgvprd_Layout(object sender, LayoutEventArgs e)
        {
            // The grid style is reapplied on every layout pass of the product list.
            GridStyleDgvPrd();
        }

        /// <summary>
        /// Ctrl+N creates a stock item for the current imported line, Ctrl+E edits its item.
        /// </summary>
        private void dgvPrdFetch_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData must equal Ctrl+N or Ctrl+E exactly, so with Shift or Alt also held neither
            // action runs.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                NewPrdSetting();
            }
            else if (e.KeyData == (Keys.Control | Keys.E))
            {
                EditPrdSetting();
            }
        }

        /// <summary>
        /// The product list always belongs to the current line, so it closes when another line
        /// becomes current.
        /// </summary>
        private void dgvPrdFetch_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The panel closes only while the product list is shown. Panel_StockInfo open without
            // dgvprd, as for a new or edited item, stays open when the line changes.
            if (Panel_StockInfo.Visible && dgvprd.Visible)
            {
                Panel_StockInfo.Visible = false;
            }
        }

        /// <summary>
        /// The lines keep the file's order, so the columns bound from the file are made unsortable
        /// as the designer's are.
        /// </summary>
        private void dgvPrdFetch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // DgvClmSortDisable is given the whole grid on every header click, so columns added by
            // binding are covered too.
            GlobalClass.DgvClmSortDisable(dgvPrdFetch);
        }

        /// <summary>
        /// Keeps the highlight of a line that has no stock item yet, as dgvCust_CellClick first sets
        /// it.
        /// </summary>
        private void dgvPrdFetch_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs after each row is painted. A null or empty clmprd gets pale yellow, RGB
            // 255,255,192; any text gets white.
            DataGridViewCell cell = dgvPrdFetch.Rows[e.RowIndex].Cells["clmprd"];
            Color back = (cell.Value == null || cell.Value.ToString() == "") ? Color.FromArgb(255, 255, 192) : Color.White;
            // The style is written only when the colour differs, so a repaint with unchanged text
            // changes nothing.
            if (cell.Style.BackColor != back)
            {
                cell.Style.BackColor = back;
            }
        }
        #endregion

        #region Challans, cancel and keys
        /// <summary>
        /// Lists the pending challans of the current bill's supplier, to be adjusted against it.
        /// </summary>
        private void btnAddChallan_Click(object sender, EventArgs e)
        {
            // Three checks: a current bill, a non-null supplier cell and non-empty text. If any
            // fails, the message is shown and no challans are read.
            if (dgvCust.CurrentRow == null || dgvCust.CurrentRow.Cells["clmSuplId"].Value == null || dgvCust.CurrentRow.Cells["clmSuplId"].Value.ToString() == "")
            {
                MessageBox.Show("Select Supplier Name", "Message");
                return;
            }
            // The supplier id text must be numeric, or Convert.ToInt32 throws.
            ChallanAdd(Convert.ToInt32(dgvCust.CurrentRow.Cells["clmSuplId"].Value.ToString()));
        }

        /// <summary>
        /// Drops the matching done on screen and shows the invoice file again as it was loaded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Yes closes all three panels, unbinds the lines grid, reloads the invoice file from
            // its fixed path and redraws the bill list. No leaves everything as it was.
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                panelChallan.Visible = false;
                panelSelectSupl.Visible = false;
                Panel_StockInfo.Visible = false;
                dgvPrdFetch.DataSource = null;
                // Headers are hidden while the lines grid has no source.
                dgvPrdFetch.ColumnHeadersVisible = false;
                LoadInvoiceFile(@"C:\Galnovo\Download\invoice.csv");
                ShowEnteredBills();
            }
        }

        private void cmbInvFormat_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves from the format combo to the upload box; other keys stay with the
                // combo.
                txtInvUpld.Focus();
            }
        }

        /// <summary>
        /// Escape closes the panel in front: the supplier list, the stock panel, then the challans.
        /// </summary>
        private void importbill_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes only one panel per press, in the order supplier list, stock panel,
            // then challans. Example: with the supplier list and challans both open, the first
            // press closes the list and a second press closes the challans.
            if (e.KeyCode == Keys.Escape)
            {
                if (panelSelectSupl.Visible)
                {
                    btnSuplClose_Click(sender, e);
                }
                else if (Panel_StockInfo.Visible)
                {
                    btnPrdClose_Click(sender, e);
                }
                else if (panelChallan.Visible)
                {
                    panelChallan.Visible = false;
                }
            }
        }

        private void importbill_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form previews keys only for importbill_KeyDown; typed characters go on to the
            // control that has the focus.
        }
        #endregion
    }
}
