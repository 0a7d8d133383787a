/*
 * Handles the salesman picker and its add/edit panel, the category combo, the party-area switch,
 * the quantity split on the sale-invoice grid, and the debit-note party lookup of the SalesSqlite
 * form. Choosing a salesman from DgvSalesMan or saving one from the panel both end the same way:
 * the name goes into txtSalesMan, the panel hides, and focus moves to the product-name cell of the
 * last invoice row. Form fields such as slmidGlobal, FlgSM, gbstr and SelRowIndex carry state
 * between handlers, so ClearSalesMan or the Edit press must set FlgSM before SaveSalesMan runs.
 * The quantity check splits a decimal entry into whole cases and a loose count using
 * GlobalClass.DecDvdr, and the debit-note box filters GlobalDataTable.FnameAll as the user types.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.AdvTree;
using Fenlevio.Entry;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// KeyPress handler that sets e.Handled, and so drops the key, for every character except
        /// backspace, the digits and the slash.
        /// </summary>
        public void OnlyNumKeypress(object sender, KeyPressEventArgs e)
        {
            const string allowed = "\b0123456789/";
            e.Handled = !allowed.Contains(e.KeyChar.ToString());
        }

        /// <summary>
        /// On Enter with a selected current row, copies the chosen salesman into txtSalesMan and
        /// returns control to the invoice grid. Any exception in the step is shown as a warning and
        /// the remaining steps are skipped.
        /// </summary>
        private void DgvSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    if (DgvSalesMan.CurrentRow != null && DgvSalesMan.CurrentRow.Selected == true)
                    {

                        int index = DgvSalesMan.CurrentRow.Index;
                        // A nonzero slmidGlobal takes precedence over the highlighted row, so an
                        // id set earlier (for example by SaveSalesMan) is looked up in SalesMenDt
                        // instead.
                        if (slmidGlobal != 0)
                        {
                            DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                            // This assumes the id exists in SalesMenDt. If it does not, dr is
                            // empty, the index throws, and the catch below reports the error and
                            // ends the whole step.
                            slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString());
                            txtSalesMan.Text = dr[0]["salesman"].ToString();
                        }
                        else
                        {
                            // With no id held, the id and name come from the "slmid" and
                            // "salesman" cells of the current grid row.
                            slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[index].Cells["slmid"].Value.ToString());
                            txtSalesMan.Text = DgvSalesMan.Rows[index].Cells["salesman"].Value.ToString();

                        }
                        txtSalesMan.SelectionStart = 0;
                        // The selection length comes from GlobStr, not from the salesman text just
                        // written.
                        txtSalesMan.SelectionLength = GlobStr.Length;
                        PanelSalesMan.Visible = false;
                        DGVSaleInv.AllowUserToAddRows = true;
                        DGVSaleInv.Enabled = true;
                        PanelStkDtlB.Visible = true;
                        DGVSaleInv.Focus();
                        // The focus goes to the last grid row. With AllowUserToAddRows just
                        // switched on, that is the new-row placeholder, so entry continues on a
                        // fresh line.
                        rowindx = DGVSaleInv.Rows.Count - 1;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                        // Clears the typed search prefix and the list position, so the next lookup
                        // starts from an empty string at the top row.
                        gbstr = "";
                        SelRowIndex = 0;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The button works as a two-state toggle keyed on its caption. The first press
        /// ("&amp;Edit", with a salesman already chosen) sets FlgSM to 0, loads the selected row's
        /// name into txtSaleMName and opens the panel. The next press saves, but only if the remote
        /// check passes.
        /// </summary>
        private void btnEditSM_Click(object sender, EventArgs e)
        {
            if (btnEditSM.Text == "&Edit" && txtSalesMan.Text != "")
            {
                FlgSM = 0;
                if (DgvSalesMan.CurrentRow.Selected == true)
                {
                    // index1 is kept in a field so the later Save&Exit press can pass it to
                    // SaveSalesMan.
                    index1 = DgvSalesMan.CurrentRow.Index;
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[index1].Cells["slmid"].Value.ToString());
                    DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                    txtSaleMName.Text = dr[0]["salesman"].ToString();
                }
                PanelSales.Visible = true;
                PanelSalesMan.Visible = true;
                DgvSalesMan.Visible = false;
                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();
                btnEditSM.Text = "Save&Exit";
                btnNewSM.Enabled = false;
                txtSaleMName.Focus();
            }
            else if (btnEditSM.Text != "&Edit")
            {
                // The save goes ahead only if GlobalClass.IsConnected accepts the path under
                // GlobalClass.QbillsPath. Otherwise the panel stays open with the caption
                // unchanged, so pressing again retries.
                if (!GlobalClass.IsConnected(GlobalClass.QbillsPath + "/TextFiles/Tax/NewSalesMan.aspx"))
                {
                    MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtSaleMName.Focus();
                }
                else
                {
                    SaveSalesMan(index1);
                    btnEditSM.Text = "&Edit";
                    PanelSales.Visible = false;
                    PanelSalesMan.Visible = false;
                    DgvSalesMan.Visible = false;
                    btnNewSM.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Uses the same caption toggle as the Edit button. The first press calls ClearSalesMan,
        /// which sets FlgSM to 1 and slmidGlobal to 0, and disables Edit. The second press saves
        /// with index 0 and restores both buttons.
        /// </summary>
        private void btnNewSM_Click(object sender, EventArgs e)
        {
            if (btnNewSM.Text == "&New SMan")
            {
                PanelSales.Visible = true;
                PanelSalesMan.Visible = true;
                DgvSalesMan.Visible = false;
                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();
                btnNewSM.Text = "Save&Exit";
                ClearSalesMan();
                btnEditSM.Enabled = false;
            }
            else
            {
                if (!GlobalClass.IsConnected(GlobalClass.QbillsPath + "/TextFiles/Tax/NewSalesMan.aspx"))
                {
                    MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtSaleMName.Focus();
                }
                else
                {
                    SaveSalesMan(0);
                    btnNewSM.Text = "&New SMan";
                    // Resets FlgSM to 0 after the save, so a later SaveSalesMan call without
                    // ClearSalesMan builds the edit string, not the new-row string.
                    FlgSM = 0;
                    PanelSales.Visible = false;
                    PanelSalesMan.Visible = false;
                    DgvSalesMan.Visible = false;
                    btnEditSM.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Abandons any new entry or edit. It rebinds the salesman grid to SalesMenDt sorted by
        /// name, restores both captions and enabled states, and clears the name box and the id.
        /// </summary>
        private void btnCancelSM_Click(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.SalesMenDt);
            dv.Sort = "SalesMan";
            DgvSalesMan.DataSource = dv;
            PanelSales.Visible = false;
            DgvSalesMan.Visible = true;
            btnNewSM.Text = "&New SMan";
            btnEditSM.Text = "&Edit";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;
            ClearSalesMan();
            txtSalesMan.Focus();
            this.PanelSalesMan.Visible = false;
        }

        /// <summary>
        /// Resets the entry state. FlgSM = 1 marks the next SaveSalesMan call as one for a new
        /// salesman.
        /// </summary>
        private void ClearSalesMan()
        {
            txtSaleMName.Text = "";
            slmidGlobal = 0;
            FlgSM = 1;
        }

        /// <summary>
        /// Rejects an empty name. Otherwise it resolves the salesman id, reads the id and name back
        /// from SalesMenDt, and returns focus to the invoice grid in the same way as the Enter path
        /// of DgvSalesMan_KeyPress.
        /// </summary>
        private void SaveSalesMan(int index)
        {
            string salesmanname = txtSaleMName.Text.ToString();
            // Only an exactly empty string is rejected; a name made only of spaces passes.
            if (salesmanname == "")
            {
                MessageBox.Show("SalesMan Name Should Not Be Blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSaleMName.Focus();
            }
            else
            {
                string users = "";
                // FlgSM 1 (new) builds a quoted value list of the name and the branch id. FlgSM 0
                // (edit) builds a column assignment instead.
                if (FlgSM == 1)
                {
                    users = "'" + salesmanname.ToString() + "','" + GlobalClass.GlobalBrID.ToString() + "',1";
                }
                if (FlgSM == 0)
                {
                    users = "show='1'";
                }

                // A nonempty GlobalClass.GId overrides slmidGlobal and is then emptied, so it is
                // used once. For example, GId "12" sets slmidGlobal to 12 and GId becomes "".
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                }
                GlobalClass.DgvSMCustom(DgvSalesMan, false);
                // Requires slmidGlobal to exist in SalesMenDt. If it does not, dr is empty and
                // dr[0] throws, and this method has no catch.
                DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString());
                txtSalesMan.Text = dr[0]["SalesMan"].ToString();
                txtSalesMan.SelectionStart = 0;
                txtSalesMan.SelectionLength = GlobStr.Length;
                PanelSalesMan.Visible = false;
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.Enabled = true;
                PanelStkDtlB.Visible = true;
                DGVSaleInv.Focus();
                rowindx = DGVSaleInv.Rows.Count - 1;
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;

                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];

                gbstr = "";
                SelRowIndex = 0;
            }

        }

        private void cmbcrd_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebinds the category combo each time it gains focus. The source is the Manufacture rows
        /// of the current branch with CmpType 2, sorted by MfgName, and Mfgid becomes the selected
        /// value.
        /// </summary>
        private void cmbCatagory_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.Manufacture);
            dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            // Setting RowFilter replaces the previous filter, so the CmpType condition is
            // appended to the branch condition.
            dv.RowFilter = dv.RowFilter + " and CmpType=2";
            dv.Sort = "MfgName";
            cmbCatagory.DataSource = dv;
            cmbCatagory.ValueMember = "Mfgid";
            cmbCatagory.DisplayMember = "MfgName";
        }

        /// <summary>
        /// Switches the party area to the named-party box: hides txtcash and panelTLN and blanks
        /// txtadd, txttown and txtpan.
        /// </summary>
        public void ShowPart()
        {
            txtPartyName.Visible = true;
            this.panelTLN.Visible = false;
            this.txtcash.Visible = false;
            this.txtadd.Text = "";
            this.txttown.Text = "";
            this.txtpan.Text = "";
        }

        /// <summary>
        /// Cash counterpart of ShowPart: shows txtcash and panelTLN, hides txtPartyName and
        /// PanelParty, and blanks the same three boxes.
        /// </summary>
        public void ShowCAsh()
        {
            this.txtcash.Visible = true;
            this.panelTLN.Visible = true;
            this.txtPartyName.Visible = false;
            this.PanelParty.Visible = false;
            this.txtadd.Text = "";
            this.txttown.Text = "";
            this.txtpan.Text = "";
        }

        /// <summary>
        /// Chooses the next input from cmbcrd and a stored setting. Index 1 with the
        /// CompSet/CashParty setting (default "2") equal to 1 goes to the named-party box. Index 1
        /// with any other setting goes to the cash box. Any other index goes to the named-party
        /// box. GlobalClass.navi receives the key event and the chosen target.
        /// </summary>
        private void cmbCatagory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbcrd.SelectedIndex == 1)
            {
                // Convert.ToInt32 throws if the stored setting text is not a whole number.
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
        /// When flg is 1 and the combo is visible, refreshes txtbill from FetchLBillNo. Any
        /// exception is swallowed; since the assignment comes after the call, txtbill then keeps
        /// its old text.
        /// </summary>
        private void cmbCatagory_Leave(object sender, EventArgs e)
        {
            try
            {
                if (flg == 1 && this.cmbCatagory.Visible)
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
            GlobalClass.navi(e, CmbGrpName);
        }

        private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.N has the same numeric value as the character 'N', so this conversion matches
            // the N key. Because e.Modifiers must equal Control exactly, Ctrl+Shift+N does not
            // match.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddCompany_Click(sender, e);
            }
        }

        private void cmbCatagory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the selected Mfgid as text in mfridGlobal for later use by the form.
            mfridGlobal = this.cmbCatagory.SelectedValue.ToString();
        }

        /// <summary>
        /// Performs the same bill-number refresh as cmbCatagory_Leave, but on entering the cash box
        /// and without a catch.
        /// </summary>
        private void txtcash_Enter(object sender, EventArgs e)
        {
            if (flg == 1 && this.cmbCatagory.Visible)
            {
                this.txtbill.Text = FetchLBillNo();

            }
        }

        /// <summary>
        /// Runs only when the Loose or Case column is visible and the cell being left is the
        /// quantity or the free quantity. The whole part of a decimal entry is taken as cases, and
        /// the fraction times GlobalClass.DecDvdr as loose pieces. A loose count of ColUnit or more
        /// is capped at ColUnit - 1. Row tax is recalculated only while BeginEdit is true.
        /// </summary>
        private void DGVSaleInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // GlobalClass.ReplCharGrid runs on every validation, before the visibility check.
            GlobalClass.ReplCharGrid(DGVSaleInv);
            if (DGVSaleInv.CurrentRow.Cells["ColLoose"].Visible == true || DGVSaleInv.CurrentRow.Cells["ColCase"].Visible == true)
            {
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
                {
                    double _ColUnit = 1, _ColCase = 0, _ColBox = 1, _ColLoose = 0, _ColRate = 0;
                    decimal _ColQnty = 0;
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value) != 0)
                    {
                        _ColUnit = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                    }
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value) != 0)
                    {
                        _ColCase = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value);
                    }
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value) != 0)
                    {
                        _ColBox = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value);
                    }
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
                    {
                        _ColRate = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
                    }
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                    {
                        // The quantity is read from e.FormattedValue, the text being validated. An
                        // empty or zero entry leaves quantity and loose at 0, so Case and Loose
                        // are written as 0.
                        if (Convert.ToString(e.FormattedValue) != "" && Convert.ToDouble(e.FormattedValue) != 0)
                        {
                            _ColQnty = Convert.ToDecimal(e.FormattedValue);
                            _ColLoose = Convert.ToDouble(((_ColQnty - Decimal.Truncate(_ColQnty)) * GlobalClass.DecDvdr));
                        }
                        // Worked example with DecDvdr 100 and ColUnit 12: entering 5.15 gives
                        // loose 15. Since 15 >= 12, the cell becomes 5.15 - 0.15 + 0.11 = 5.11,
                        // loose becomes 11 and Case becomes 5.
                        if (_ColLoose >= _ColUnit)
                        {
                            if (_ColUnit > 1)
                            {
                                DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(_ColQnty) -
                                    (_ColLoose / Convert.ToDouble(GlobalClass.DecDvdr)) + ((_ColUnit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                                _ColLoose = _ColUnit - 1;
                                _ColCase = Convert.ToDouble(_ColQnty);
                            }
                            else
                            {
                                // With a unit of 1 or less, any fraction is removed: with DecDvdr
                                // 100, 5.30 gives loose 30, the cell becomes 5 and loose becomes
                                // 0.
                                DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(_ColQnty) -
                                                    (_ColLoose / Convert.ToDouble(GlobalClass.DecDvdr));
                                _ColLoose = 0;
                            }
                        }
                        DGVSaleInv.CurrentRow.Cells["ColCase"].Value = Decimal.Truncate(_ColQnty);
                        DGVSaleInv.CurrentRow.Cells["ColLoose"].Value = _ColLoose;
                        if (BeginEdit == true)
                        {
                            TaxCalculation(DGVSaleInv.CurrentRow.Index);
                        }
                    }

                    // The free quantity is split with the same rules; the Case and Loose columns stay
                    // the sold quantity's.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
                    {
                        // Unlike the quantity branch, this reads the cell's current Value, not
                        // e.FormattedValue.
                        if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColFree"].Value) != 0)
                        {
                            _ColQnty = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColFree"].Value);
                            _ColLoose = Convert.ToDouble(((_ColQnty - Decimal.Truncate(_ColQnty)) * GlobalClass.DecDvdr));
                        }
                        if (_ColLoose >= _ColUnit)
                        {
                            if (_ColUnit > 1)
                            {
                                DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(_ColQnty) -
                                    (_ColLoose / Convert.ToDouble(GlobalClass.DecDvdr)) + ((_ColUnit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                                _ColLoose = _ColUnit - 1;
                                _ColCase = Convert.ToDouble(_ColQnty);
                            }
                            else
                            {
                                DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(_ColQnty) -
                                                    (_ColLoose / Convert.ToDouble(GlobalClass.DecDvdr));
                            }
                        }
                        if (BeginEdit == true)
                        {
                            TaxCalculation(DGVSaleInv.CurrentRow.Index);
                        }
                    }
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // cmbcrd and cmbsale are stored as index + 1, and cmbstype as the raw index. For
            // example, the second cash/credit item (index 1) is saved as "2".
            GlobalClass.SaveSetting("CompSet", "SaleCashCredit", Convert.ToInt32(cmbcrd.SelectedIndex + 1).ToString());
            GlobalClass.SaveSetting("CompSet", "SaleStype", Convert.ToInt32(cmbstype.SelectedIndex).ToString());
            GlobalClass.SaveSetting("CompSet", "SaleCmbTax", Convert.ToInt32(cmbsale.SelectedIndex + 1).ToString());
        }

        /// <summary>
        /// Persists the checkbox as "1" when checked and "2" when unchecked under
        /// CompSet/StypeVisible, and enables cmbstype to match.
        /// </summary>
        private void chkStype_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            if (chkStype.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "StypeVisible", "1");
                this.cmbstype.Enabled = true;
            }
            else
            {
                GlobalClass.SaveSetting("CompSet", "StypeVisible", "2");
                this.cmbstype.Enabled = false;
            }
        }

        /// <summary>
        /// Follows the same "1"/"2" pattern under CompSet/TaxTypeVisible, enabling or disabling
        /// cmbsale.
        /// </summary>
        private void chkTaxType_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            if (chkTaxType.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "TaxTypeVisible", "1");
                this.cmbsale.Enabled = true;
            }
            else
            {
                GlobalClass.SaveSetting("CompSet", "TaxTypeVisible", "2");
                this.cmbsale.Enabled = false;
            }
        }

        /// <summary>
        /// A right click toggles btnFind.Checked; other buttons are not handled here.
        /// </summary>
        private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnFind.Checked == false)
                    btnFind.Checked = true;
                else
                    btnFind.Checked = false;
            }
        }

        /// <summary>
        /// On entry, builds a view of FnameAll for the current branch that leaves out actype 7.
        /// When the box already has text, the trimmed text becomes gbstr, the view is also limited
        /// to names starting with it (quotes doubled for the filter syntax), and the view is bound
        /// to DgvDrNote. When the box is empty, the view is filtered but not bound. Filter errors
        /// are swallowed.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (this.txtDrNote.Text != "")
                {
                    gbstr = this.txtDrNote.Text.Trim();
                    dv.RowFilter = "fname LIKE '" + gbstr.Replace("'", "''") + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                    this.DgvDrNote.DataSource = dv;
                }
                else
                {
                    dv.RowFilter = " actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves through DgvDrNote rows: Up and Down by one, PageUp and PageDown by ten, clamped to
        /// the first and last rows. Each move selects the fname cell, copies it into txtDrNote and,
        /// when fn_sysid is not empty, stores it in GDrNoteId. FlgNote is set to 1 for every key,
        /// navigation or not.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            FlgNote = 1;
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                this.DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != this.DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = this.DgvDrNote.Rows.Count - 1;
                }
                this.DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Clamps at the top: from index 7, PageUp gives 0, not -3.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                this.DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Clamps at the bottom: with 25 rows, PageDown from index 20 gives 30, which is
                // clamped to 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= this.DgvDrNote.Rows.Count)
                {
                    SelRowIndex = this.DgvDrNote.Rows.Count - 1;
                }
                this.DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = this.DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Builds the search prefix in gbstr itself and marks each key handled, so the TextBox
        /// never inserts the character. The box then shows the first matching fname, with the part
        /// not yet typed selected, and Enter confirms the choice.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != (char)Keys.Enter)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr = gbstr + e.KeyChar.ToString();
                // Quotes are removed rather than escaped, so gbstr can be placed directly inside
                // the quoted RowFilter literal below.
                gbstr = gbstr.Replace("'", "");
                // Backspace was appended as a character, so cutting two characters removes it and
                // the last typed character. For example, "abc" plus backspace becomes "abc\b" and
                // then "ab"; Math.Max keeps the length from going below zero.
                if (e.KeyChar == (char)Keys.Back)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = " fname LIKE '" + gbstr + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                // If no name matches, the last character is dropped again. For example, "ab" plus
                // 'x' with no name starting "abx" leaves gbstr as "ab", and the grid keeps its
                // previous source.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    this.DgvDrNote.DataSource = dv;
                    this.txtDrNote.Text = this.DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                e.Handled = true;
                // The caret sits after the typed prefix and the rest of the suggestion is
                // selected. For example, gbstr "ab" with text "abcd" gives start 2 and length 2.
                this.txtDrNote.SelectionStart = gbstr.Length;
                if (this.txtDrNote.Text.Length > gbstr.Length)
                {
                    this.txtDrNote.SelectionLength = this.txtDrNote.Text.Length - gbstr.Length;
                }
                else
                {
                    this.txtDrNote.SelectionLength = gbstr.Length;
                }
            }
            // On Enter, DgvDrNote_KeyPress handles the choice, CheckInvMast and CheckInvTran run
            // on dtSales, and dtSales is then written to a backup text file. The file name joins
            // "Sale", the branch id, the account year and SaleTypeV, ending in ".txt".
            if (e.KeyChar == (char)Keys.Enter)
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast(this.dtSales);
                CheckInvTran(this.dtSales);
                GlobalClass.DtToBachUpTxtFile(this.dtSales, ("Sale".Trim()+GlobalClass.GlobalBrID.ToString().Trim()+GlobalClass.GlobalAcYear.ToString().Trim()+SaleTypeV.ToString()+".txt".Trim()));
            }
        }
    }
}
