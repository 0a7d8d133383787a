/*
 * Runs the salesman picker, the salesman add and edit panel, the category and cash-or-party
 * switching, the case and loose quantity split in the sale grid, a few saved settings and the
 * debit-note ledger filter of the UtilityBills form. Typed keys build the search string gbstr,
 * which goes to GlobalClass.SearchText1 against SalesMenDt. Arrow and page keys walk SelRowIndex
 * through DgvSalesMan. Each move copies a row's name into txtSalesMan and its id into slmidGlobal.
 * Enter confirms the choice, hides the picker and puts focus on the ColPrdName cell of row rowindx
 * in DGVSaleInv. FlgSM picks insert (1) or update (0) in SaveSalesMan, and both add and edit read
 * slmidGlobal.
 */
namespace Fenlevio.Entry
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using Fenlevio;

	public partial class UtilityBills : Form
    {
        /// <summary>
        /// Up, Down, Page Up and Page Down move SelRowIndex through DgvSalesMan, clamped to its
        /// rows. Each move selects that row's "salesman" cell and makes it current, copies the
        /// trimmed name into txtSalesMan and, when the "slmid" cell is not empty, copies its id
        /// into slmidGlobal. GlobStr is cleared after every move. Other keys are ignored here.
        /// </summary>
        private void txtSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // At row 0, Up keeps the index at 0 instead of going to -1.
                if (this.SelRowIndex != 0)
                {
                    --this.SelRowIndex;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"].Selected = true;
                ((DataGridView)this.DgvSalesMan).CurrentCell = ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"];
                ((Control)this.txtSalesMan).Text = ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"].Value.ToString().Trim();
                // An empty slmid cell leaves slmidGlobal holding the id from the previous choice.
                if (((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["slmid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // With no rows there is nothing to select, so Down returns before any row is
                // indexed.
                if (((DataGridView)this.DgvSalesMan).Rows.Count == 0)
                {
                    return;
                }
                // On the last row the index stays put, for example with 5 rows index 4 stays 4.
                if (this.SelRowIndex != ((DataGridView)this.DgvSalesMan).Rows.Count - 1)
                {
                    ++this.SelRowIndex;
                }
                else
                {
                    this.SelRowIndex = ((DataGridView)this.DgvSalesMan).Rows.Count - 1;
                }
                ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"].Selected = true;
                ((DataGridView)this.DgvSalesMan).CurrentCell = ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"];
                ((Control)this.txtSalesMan).Text = ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"].Value.ToString().Trim();
                if (((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["slmid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Page Up jumps ten rows back and clamps at the first row; from index 7 it gives
                // -3, which becomes 0.
                this.SelRowIndex -= 10;
                if (this.SelRowIndex <= 0)
                {
                    this.SelRowIndex = 0;
                }
                ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"].Selected = true;
                ((DataGridView)this.DgvSalesMan).CurrentCell = ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"];
                ((Control)this.txtSalesMan).Text = ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"].Value.ToString().Trim();
                if (((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["slmid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                if (((DataGridView)this.DgvSalesMan).Rows.Count == 0)
                {
                    return;
                }
                // Page Down jumps ten rows and clamps at the last row; with 12 rows, index 5 gives
                // 15, which becomes 11.
                this.SelRowIndex += 10;
                if (this.SelRowIndex >= ((DataGridView)this.DgvSalesMan).Rows.Count)
                {
                    this.SelRowIndex = ((DataGridView)this.DgvSalesMan).Rows.Count - 1;
                }
                ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"].Selected = true;
                ((DataGridView)this.DgvSalesMan).CurrentCell = ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"];
                ((Control)this.txtSalesMan).Text = ((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["salesman"].Value.ToString().Trim();
                if (((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(((DataGridView)this.DgvSalesMan).Rows[this.SelRowIndex].Cells["slmid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
        }

		/// <summary>
		/// Every key except Enter is added to gbstr and drives the search. Enter commits the choice
		/// and returns focus to the sale grid. GlobalClass.LockCharacter gets the event first,
		/// before the key is recorded.
		/// </summary>
		private void txtSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != 13)
            {
                gbstr = gbstr + e.KeyChar.ToString();

                if (e.KeyChar == 8)
                {
                    // A backspace first gets appended to gbstr, so two characters are removed:
                    // the backspace itself and the character before it. With nothing kept
                    // before it, gbstr becomes empty.
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }

                // When the search text is empty, the picker grid is unbound, the box cleared and
                // slmidGlobal set to 0, so no earlier salesman stays chosen.
                if (gbstr == "")
                {
                    DgvSalesMan.DataSource = null;
                    this.txtSalesMan.Text = "";
                    slmidGlobal = 0;
                }
                else
                {
                    // The string SearchText1 returns becomes the new gbstr. GlobalClass.GId is
                    // read after the call and, when it is not empty, becomes slmidGlobal.
                    gbstr = GlobalClass.SearchText1(gbstr, GlobalDataTable.SalesMenDt, "salesman", txtSalesMan, DgvSalesMan, e, "slmid");
                    if (GlobalClass.GId != "")
                    {
                        slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    }
                }
            }
            else if (e.KeyChar == 13)
            {
                // Enter with a name in the box reuses DgvSalesMan_KeyPress to confirm the current
                // row. With an empty box only txtSaleMName is cleared. In both cases gbstr is
                // reset, the picker panel hidden and SaleInvGridFocus called.
                if (txtSalesMan.Text != "")
                {
                    DgvSalesMan_KeyPress(sender, e);
                }
                else
                {
                    txtSaleMName.Text = "";
                }
                gbstr = "";
                this.PanelSalesMan.Visible = false;
                SaleInvGridFocus();
            }
        }

		/// <summary>
		/// Clearing the box in any way also clears both search strings, so the next typed key
		/// starts a new search.
		/// </summary>
		private void txtSalesMan_TextChanged(object sender, EventArgs e)
        {
            if (txtSalesMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

		/// <summary>
		/// While txtSaleMName is visible, keys go to GlobalClass.navi with txtSalesMan as the
		/// target. Otherwise each key press calls AddNewSaleRow.
		/// </summary>
		private void txtInvDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtSaleMName.Visible)
            {
                GlobalClass.navi(e, txtSalesMan);
            }
            else
            {
                AddNewSaleRow();
            }
        }

		/// <summary>
		/// Header clicks come with RowIndex -1 and return at once. A data row is taken only when
		/// the grid's current row is selected. After that, focus moves to the product-name column
		/// of DGVSaleInv whether or not a row was taken.
		/// </summary>
		private void DgvSalesMan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (DgvSalesMan.CurrentRow.Selected)
            {
                int rowindex = e.RowIndex; ;
                txtSalesMan.Text = DgvSalesMan.Rows[rowindex].Cells["salesman"].Value.ToString().Trim(); ;
                if (DgvSalesMan.Rows[rowindex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[rowindex].Cells["slmid"].Value.ToString().Trim());
                }
                this.PanelSales.Visible = false;
                // The box was just filled from the clicked row, so the first branch runs unless
                // that name is blank. It rereads name and id from SalesMenDt by slmidGlobal, and
                // drr[0] needs at least one matching row.
                if (txtSalesMan.Text != "")
                {
                    DataRow[] drr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                    slmidGlobal = Convert.ToInt32(drr[0]["slmid"].ToString().Trim());
                    txtSalesMan.Text = drr[0]["salesman"].ToString().Trim();
                }
                else
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[rowindex].Cells["slmid"].Value.ToString().Trim());
                    txtSalesMan.Text = DgvSalesMan.Rows[rowindex].Cells["salesman"].Value.ToString().Trim();
                }
                // The selection spans the first GlobStr.Length characters. GlobStr is cleared on
                // each keyboard move, so after one it selects nothing.
                txtSalesMan.SelectionStart = 0;
                txtSalesMan.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
            }
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            // Here rowindx must already be a valid row index of DGVSaleInv.
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }

		/// <summary>
		/// Enter confirms only when the grid has rows and its current row is selected. A nonzero
		/// slmidGlobal, set by earlier navigation, search or a save, wins over the current row, and
		/// its name is looked up in SalesMenDt. When slmidGlobal is 0, the current row's id and
		/// name are used.
		/// </summary>
		private void DgvSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if ((DgvSalesMan.Rows.Count > 0) && (DgvSalesMan.CurrentRow.Selected))
                {
                    int rowindex = DgvSalesMan.CurrentRow.Index;
                    this.PanelSales.Visible = false;
                    if (slmidGlobal != 0)
                    {
                        DataRow[] drr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                        slmidGlobal = Convert.ToInt32(drr[0]["slmid"].ToString().Trim());
                        txtSalesMan.Text = drr[0]["salesman"].ToString().Trim();
                    }
                    else
                    {
                        slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[rowindex].Cells["slmid"].Value.ToString().Trim());
                        txtSalesMan.Text = DgvSalesMan.Rows[rowindex].Cells["salesman"].Value.ToString().Trim();
                    }
                    txtSalesMan.SelectionStart = 0;
                    txtSalesMan.SelectionLength = GlobStr.Length;
                    this.PanelSalesMan.Visible = false;
                    DGVSaleInv.AllowUserToAddRows = true;
                    DGVSaleInv.Enabled = true;
                    PanelStkDtlB.Visible = true;
                    DGVSaleInv.Focus();
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    // The current cell is moved only when rowindx lies inside DGVSaleInv's rows.
                    // Otherwise the grid gets focus with its current cell unchanged.
                    if (rowindx >= 0 && rowindx < DGVSaleInv.Rows.Count)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    }
                    gbstr = "";
                    SelRowIndex = 0;
                }
            }
        }

		/// <summary>
		/// The button's text is its mode: "Ed&amp;it" opens the edit panel and any other text
		/// saves. Opening needs a name already in txtSalesMan. While editing, Add is disabled so
		/// the two modes cannot overlap.
		/// </summary>
		private void btnEditSM_Click(object sender, EventArgs e)
        {
            if (btnEditSM.Text == "Ed&it" && txtSalesMan.Text != "")
            {
                // FlgSM 0 makes SaveSalesMan run an update rather than an insert.
                FlgSM = 0;
                if (DgvSalesMan.CurrentRow.Selected)
                {
                    // The row's index goes into index1 and its id into slmidGlobal, which
                    // SaveSalesMan later uses as the update key. The edit field is filled from
                    // SalesMenDt, not from the grid cell.
                    index1 = DgvSalesMan.CurrentRow.Index;
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[index1].Cells["slmid"].Value.ToString().Trim());
                    DataRow[] drrr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                    txtSaleMName.Text = drrr[0]["salesman"].ToString().Trim();
                }
                this.PanelSales.Visible = true;
                this.PanelSales.Dock = DockStyle.Fill;
                this.PanelSales.BringToFront();
                btnEditSM.Text = "&Save";
                btnNewSM.Enabled = false;
                txtSaleMName.Focus();
            }
            else
            {
                SaveSalesMan(index1);
                btnEditSM.Text = "Ed&it";
                this.PanelSales.Visible = false;
                btnNewSM.Enabled = true;
            }
        }

		/// <summary>
		/// Same two-press pattern as Edit. "&amp;Add" opens an empty panel through ClearSalesMan,
		/// which sets FlgSM to 1 so the save inserts. The second press saves, puts FlgSM back to 0
		/// and re-enables Edit.
		/// </summary>
		private void btnNewSM_Click(object sender, EventArgs e)
        {
            if (btnNewSM.Text == "&Add")
            {
                this.PanelSales.Visible = true;
                this.PanelSales.Dock = DockStyle.Fill;
                this.PanelSales.BringToFront();
                btnNewSM.Text = "&Save";
                ClearSalesMan();
                btnEditSM.Enabled = false;
            }
            else
            {
                SaveSalesMan(0);
                btnNewSM.Text = "&Add";
                FlgSM = 0;
                this.PanelSales.Visible = false;
                btnEditSM.Enabled = true;
            }
        }

		/// <summary>
		/// Cancel rebinds DgvSalesMan to an unfiltered view of SalesMenDt sorted by SalesMan. Both
		/// buttons go back to their idle text and enabled state. Through ClearSalesMan, FlgSM
		/// becomes 1 and slmidGlobal 0 before focus returns to txtSalesMan and the picker is
		/// hidden.
		/// </summary>
		private void btnCancelSM_Click(object sender, EventArgs e)
        {
            DataView SMView2 = new DataView(GlobalDataTable.SalesMenDt);
            SMView2.Sort = "SalesMan";
            DgvSalesMan.DataSource = SMView2;
            this.PanelSales.Visible = false;
            btnNewSM.Text = "&Add";
            btnEditSM.Text = "Ed&it";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;
            ClearSalesMan();
            txtSalesMan.Focus();
            this.PanelSalesMan.Visible = false;
        }

		/// <summary>
		/// Puts the entry panel into insert mode, with a blank name and no chosen id.
		/// </summary>
		private void ClearSalesMan()
        {
            txtSaleMName.Text = "";
            slmidGlobal = 0;
            FlgSM = 1;
        }

		/// <summary>
		/// Writes txtSaleMName to the salesman table for the current branch, then rereads the
		/// salesmen and returns focus to the sale grid. A blank name shows a warning and returns
		/// before any database work. With FlgSM 1 a row with show 1 is inserted, and scope_identity
		/// returns its new id. Otherwise the row matching slmidGlobal and this branch is renamed
		/// and show set to 1. SqlCommand needs GlobalClassSqlSev.Sqlcon open when it executes.
		/// </summary>
		private void SaveSalesMan(int index)
        {
            string sal_Name = txtSaleMName.Text.ToString();
            if (sal_Name == "")
            {
                MessageBox.Show("SalesMan Name Should Not Be Blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSaleMName.Focus();
                return;
            }

            if (FlgSM == 1)
            {
                // Both statements run in one batch, so ExecuteScalar returns the new identity cast
                // to int from the second SELECT.
                SqlCommand cmd = new SqlCommand("insert into salesman (salesman ,brnid,show) values (@salesman,@brnid,1); select cast(scope_identity() as int)", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@salesman", sal_Name);
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                slmidGlobal = Convert.ToInt32(cmd.ExecuteScalar());
            }
            else
            {
                SqlCommand cmd = new SqlCommand("update salesman set salesman=@salesman,show=1 where brnid=@brnid and slmid=@slmid", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@salesman", sal_Name);
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.Parameters.AddWithValue("@slmid", slmidGlobal);
                cmd.ExecuteNonQuery();
            }
            // GId, when set, overrides slmidGlobal and is then cleared so a later save does not
            // reuse it. After an insert, slmidGlobal holds the new id unless GId is set.
            if (GlobalClass.GId != "")
            {
                slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                GlobalClass.GId = "";
            }
            // The lookup below reads SalesMenDt after FetchSalesMen and DgvSMCustom have run.
            // drr[0] needs a row with slmidGlobal there, or an IndexOutOfRangeException is thrown.
            GlobalClass.FetchSalesMen();
            GlobalClass.DgvSMCustom(DgvSalesMan, true);
            DataRow[] drr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
            slmidGlobal = Convert.ToInt32(drr[0]["slmid"].ToString().Trim());
            txtSalesMan.Text = drr[0]["SalesMan"].ToString().Trim();
            txtSalesMan.SelectionStart = 0;
            txtSalesMan.SelectionLength = GlobStr.Length;
            this.DGVSaleInv.AllowUserToAddRows = true;
            this.DGVSaleInv.Enabled = true;
            this.PanelStkDtlB.Visible = true;
            this.DGVSaleInv.Focus();
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            // As in the double-click handler, rowindx must be a valid DGVSaleInv row here.
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            this.SelRowIndex = 0;
        }

		/// <summary>
		/// Each time the category combo gets focus it is rebound to Manufacture rows of the current
		/// branch with CmpType 2, sorted by MfgName. Mfgid is the value and MfgName the text. The
		/// filter quotes GlobalBrID as a string.
		/// </summary>
		private void cmbCatagory_Enter(object sender, EventArgs e)
        {
            DataView MFView = new DataView(GlobalDataTable.Manufacture);
            MFView.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            MFView.RowFilter += " AND CmpType=2";
            MFView.Sort = "MfgName";
            cmbCatagory.DataSource = MFView;
            cmbCatagory.ValueMember = "Mfgid";
            cmbCatagory.DisplayMember = "MfgName";
        }

        /// <summary>
        /// Switches to party entry: the party name box is shown, the cash box hidden, and address,
        /// town and pan are blanked. ShowCAsh does the reverse and also hides PanelParty.
        /// </summary>
        public void ShowPart()
        {
            txtPartyName.Visible = true;
            txtcash.Visible = false;
            txtadd.Text = "";
            txttown.Text = "";
            txtpan.Text = "";
        }

        public void ShowCAsh()
        {
            txtcash.Visible = true;
            txtPartyName.Visible = false;
            PanelParty.Visible = false;
            txtadd.Text = "";
            txttown.Text = "";
            txtpan.Text = "";
        }

		/// <summary>
		/// Chooses the next field after the category combo. When cmbcrd's item at index 1 is
		/// selected, the CashParty setting, read with default "2", decides: 1 means party entry and
		/// any other number means cash entry. Every other cmbcrd choice goes to party entry.
		/// Convert.ToInt32 throws if the stored setting is not numeric.
		/// </summary>
		private void cmbCatagory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbcrd.SelectedIndex == 1)
            {
                if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                {
                    ShowPart();
                    GlobalClass.navi(e, txtPartyName);
                }
                else
                {
                    ShowCAsh();
                    GlobalClass.navi(e, txtcash);
                }
            }
            else
            {
                ShowPart();
                GlobalClass.navi(e, txtPartyName);
            }
        }

		/// <summary>
		/// When flg is 1 and the combo is visible, leaving it refreshes txtbill from FetchLBillNo.
		/// Any exception is swallowed, and txtbill keeps its earlier text.
		/// </summary>
		private void cmbCatagory_Leave(object sender, EventArgs e)
        {
            try
            {
                if (flg == 1 && cmbCatagory.Visible)
                {
                    this.txtbill.Text = FetchLBillNo();
                }
            }
            catch
            {
            }
        }

		private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, this.CmbGrpName);
        }

		private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.N has the value 78, which Convert.ToChar maps to 'N'. Modifiers must equal
            // Control exactly, so Ctrl+Shift+N does not match.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddCompany_Click(sender, e);
            }
        }

		private void cmbCatagory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected Mfgid is kept as a string.
            mfridGlobal = cmbCatagory.SelectedValue.ToString();
        }

		private void txtcash_Enter(object sender, EventArgs e)
        {
            // Same bill-number refresh as cmbCatagory_Leave, but an exception from FetchLBillNo is
            // not caught here.
            if (flg == 1 && cmbCatagory.Visible)
            {
                this.txtbill.Text = FetchLBillNo();
            }
        }

		/// <summary>
		/// When the case or loose column is visible and ColQnty or ColFree is being validated, the
		/// value is split. The whole part is cases, written to ColCase. The fraction times
		/// GlobalClass.DecDvdr is loose units, written to ColLoose. Loose units of at least ColUnit
		/// are cut to ColUnit - 1 and the cell is lowered to match. Results go to row rowindx while
		/// inputs come from CurrentRow, so the two are expected to be the same row.
		/// </summary>
		private void DGVSaleInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GlobalClass.ReplCharGrid(DGVSaleInv);
            if (DGVSaleInv.CurrentRow.Cells["ColLoose"].Visible || DGVSaleInv.CurrentRow.Cells["ColCase"].Visible)
            {
                if ((DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"]) || (this.DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"]))
                {
                    double CountUnit = 1;
                    double CountCase = 0;
                    double CountBox = 1;
                    double CountLoose = 0;
                    double Rate = 0;
                    decimal ColValue = 0;
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value) != 0)
                    {
                        CountUnit = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                    }
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value) != 0)
                    {
                        CountCase = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value);
                    }
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value) != 0)
                    {
                        CountBox = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value);
                    }
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
                    {
                        Rate = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
                    }
                    if (this.DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                    {
                        // Calculate CountCase **************

                        if (Convert.ToString(e.FormattedValue) != "" && Convert.ToDouble(e.FormattedValue) != 0)
                        {
                            // If DecDvdr is 100, an entry of 3.15 gives ColValue 3.15 and
                            // CountLoose 0.15 × 100 = 15.
                            ColValue = Convert.ToDecimal(e.FormattedValue);
                            CountLoose = Convert.ToDouble((ColValue - decimal.Truncate(ColValue)) * GlobalClass.DecDvdr);
                        }
                        if (CountLoose >= CountUnit)
                        {
                            // With ColUnit 12 and DecDvdr 100, 3.15 becomes 3.15 - (15/100 -
                            // 11/100) = 3.11, and CountLoose becomes 11, the most loose units
                            // below a full case.
                            if (CountUnit > 1)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Convert.ToDouble((ColValue)) - (((CountLoose) / Convert.ToDouble(GlobalClass.DecDvdr)) - ((CountUnit - 1) / Convert.ToDouble(GlobalClass.DecDvdr)));
                                CountLoose = CountUnit - 1;
                                CountCase = Convert.ToDouble(ColValue);
                            }
                            else
                            {
                                // With one unit per case the loose part is removed from the cell,
                                // so 3.15 becomes 3.
                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Convert.ToDouble((ColValue)) - ((CountLoose) / Convert.ToDouble(GlobalClass.DecDvdr));
                            }
                        }
                        DGVSaleInv.Rows[rowindx].Cells["ColCase"].Value = decimal.Truncate(ColValue);
                        DGVSaleInv.Rows[rowindx].Cells["ColLoose"].Value = CountLoose;
                        //************************  End CountCase ********************
                        if (BeginEdit)
                        {
                            TaxCalculation(DGVSaleInv.CurrentRow.Index);
                        }
                    }
                    if (this.DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColFree"])
                    {
                        // Calculate CountCase **************
                        if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColFree"].Value) != 0)
                        {
                            ColValue = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value);
                            CountLoose = Convert.ToDouble((ColValue - decimal.Truncate(ColValue)) * GlobalClass.DecDvdr);
                        }
                        if (CountLoose >= CountUnit)
                        {
                            if (CountUnit > 1)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value = Convert.ToDouble((ColValue)) - (((CountLoose) / Convert.ToDouble(GlobalClass.DecDvdr)) - ((CountUnit - 1) / Convert.ToDouble(GlobalClass.DecDvdr)));
                                CountLoose = CountUnit - 1;
                                CountCase = Convert.ToDouble(ColValue);
                            }
                            else
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value = Convert.ToDouble((ColValue)) - ((CountLoose) / Convert.ToDouble(GlobalClass.DecDvdr));
                            }
                        }
                        DGVSaleInv.Rows[rowindx].Cells["ColCase"].Value = decimal.Truncate(ColValue);
                        DGVSaleInv.Rows[rowindx].Cells["ColLoose"].Value = CountLoose;
                        //************************  End CountCase ********************
                        if (BeginEdit)
                        {
                            TaxCalculation(rowindx);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Each combo's index is saved plus one, so index 0 is stored as "1" and no selection (-1)
		/// as "0".
		/// </summary>
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SaleCashCredit", Convert.ToInt32(cmbcrd.SelectedIndex + 1).ToString().Trim());
            GlobalClass.SaveSetting("CompSet", "SaleStype", Convert.ToInt32(cmbstype.SelectedIndex + 1).ToString().Trim());
            GlobalClass.SaveSetting("CompSet", "SaleCmbTax", Convert.ToInt32(cmbsale.SelectedIndex + 1).ToString().Trim());
        }

		/// <summary>
		/// The flag is stored as "1" for checked and "2" for unchecked. The sale-type combo is
		/// enabled only while checked.
		/// </summary>
		private void chkStype_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (chkStype.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "StypeVisible", "1");
                cmbstype.Enabled = true;
            }
            else
            {
                GlobalClass.SaveSetting("CompSet", "StypeVisible", "2");
                cmbstype.Enabled = false;
            }
        }

		/// <summary>
		/// Same "1"/"2" encoding as StypeVisible, with no control toggled here.
		/// </summary>
		private void chkTaxType_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            if (chkTaxType.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "TaxTypeVisible", "1");
            }
            else
            {
                GlobalClass.SaveSetting("CompSet", "TaxTypeVisible", "2");
            }
        }

		/// <summary>
		/// Only backspace, the digits and '/' get through. Any other key is marked handled, so the
		/// box ignores it.
		/// </summary>
		public void OnlyNumKeypress(object sender, KeyPressEventArgs e)
        {

            string Validchar = "\x8" + "0" + "1" + "2" + "3" + "4" + "5" + "6" + "7" + "8" + "9" + "/";

            e.Handled = !(Validchar.Contains(e.KeyChar.ToString()));
        }

		/// <summary>
		/// A right click toggles btnFind's checked state. Other buttons leave it unchanged.
		/// </summary>
		private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnFind.Checked == false)
                {
                    btnFind.Checked = true;
                }
                else
                {
                    btnFind.Checked = false;
                }
            }
        }

		/// <summary>
		/// Builds a view of FnameAll for the current branch, excluding actype 7. When the box has
		/// text, its trimmed value becomes gbstr and the view, narrowed to names starting with it,
		/// is bound to DgvDrNote. Errors from the filter expression are swallowed.
		/// </summary>
		private void txtDrNote_Enter(object sender, EventArgs e)
        {

            DataView DrView = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtDrNote.Text != "")
                {
                    gbstr = txtDrNote.Text.Trim();
                    // The typed text, its quotes doubled, goes into the filter expression. Ledgers with actype
                    // 7 and those from other branches are excluded.
                    DrView.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%'" + " and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                    DgvDrNote.DataSource = DrView;
                }
                else
                {
                    DrView.RowFilter = "actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
            }
            catch { }
        }
	}
}
