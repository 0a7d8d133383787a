/*
 * Handles the StockAdjustment form's events for its product entry panel, manufacturer picker,
 * batch grid, stock group list and form-level keys. Panels drive each other through visibility:
 * showing Panel_StockInfo hides PanelPrd, and showing PanelManufacture disables PanelStkButton.
 * Button captions act as mode flags: a first click on New Mfg or Edit switches the caption to
 * "Save&Exit", and a second click saves through GlobalClass.SaveDataMCompany. Manufacturer
 * handlers share the fields mfgid and FlgMfg and the table dtLoginCompMfg, and the stock group
 * list keeps its position in the static GlobalClass.SetRowIndex.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    /// <summary>
    /// The handlers StockAdjustment's designer wires and no piece held. Its product panel
    /// (Panel_StockInfo) and manufacturer panel are the ones of the product master (PrdMast), so
    /// they behave as there.
    /// </summary>
    public partial class StockAdjustment : Form
    {
        #region Product panel: Enter moves on to the next field

        /// <summary>
        /// Each KeyPress handler in this region passes the event, together with the next control in
        /// the entry order, to GlobalClass.navi. The chain runs txtPrd, txtPack, txtMfgName;
        /// CmbGrpName to txtUBarcode; and txtUnit through the rates and opening stock to
        /// btnSavePrd.
        /// </summary>
        private void txtPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only txtPrd, txtPack and txtSRack also pass through GlobalClass.LockCharacter, and
            // it runs before navi, so navi sees the event after it.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPack);
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtMfgName);
        }

        private void CmbGrpName_Enter(object sender, EventArgs e)
        {
            // F4 toggles a WinForms ComboBox drop-down, so sending it on Enter opens the group
            // list as soon as focus arrives.
            SendKeys.Send("{F4}");
        }

        private void CmbGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtUBarcode);
        }

        private void txtUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBox);
        }

        private void txtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSRack);
        }

        private void txtSRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, numPRate);
        }

        private void numPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRate);
        }

        private void numSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrp);
        }

        private void numMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRate);
        }

        private void numTrRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRate);
        }

        private void numStkRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStk);
        }

        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Opening stock is the last field, so the chain ends on the save button rather than
            // another input.
            GlobalClass.navi(e, btnSavePrd);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing goes through PrdInfoPanleClose instead of just hiding the panel.
            PrdInfoPanleClose();
        }

        /// <summary>
        /// The product list is hidden while the product panel is open (PrdInfoPanleClose shows it
        /// again); the unit is locked when GlobalClass.UnitChangeLock reports it for the product.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
            {
                PanelPrd.Visible = false;
                // The product key sysprdGlobal is passed as a string. Both branches set Enabled,
                // so a lock left by an earlier product doesn't carry over to the next one.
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
                // Hiding the product panel also hides the manufacturer list, so that list can't
                // stay open over the product list.
                PanelPrd.Visible = true;
                PanelManufacture.Visible = false;
            }
        }

        #endregion

        #region Manufacturer panel (as in PrdMast)

        private void PanelManufacture_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelManufacture.Visible)
            {
                // While the manufacturer list is up, the stock buttons are disabled; hiding the
                // list turns them back on.
                PanelStkButton.Enabled = false;
            }
            else
            {
                PanelStkButton.Enabled = true;
            }
        }

        private void txtMfgName_TextChanged(object sender, EventArgs e)
        {
            // Only clearing the field opens the list; typing a name doesn't. GlobStr and gbstr are
            // emptied first.
            if (txtMfgName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelManufacture.Visible = true;
                showMfgPanel();
            }
        }

        public void showMfgPanel()
        {
            // The view is rebuilt from dtLoginCompMfg on each call, so rows added by AddToMfgDt
            // appear the next time the list opens. Sorting is only set when there are rows.
            DataView dv = new DataView(dtLoginCompMfg);
            if (dv.Count > 0)
            {
                dv.Sort = "MfgName";
            }
            DgvMfg.DataSource = dv;
            // The column-hiding block only runs once the grid has generated columns from the view.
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
            // Resets the panel to list mode with both captions and buttons restored, so a New or
            // Edit left half-done is dropped whenever the list reopens.
            PanelMfg.Visible = false;
            PanelManufacture.Visible = true;
            DgvMfg.Visible = true;
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            PanelManufacture.BringToFront();
        }

        private void ClearMfg()
        {
            txtMfgName1.Text = "";
            // mfgid 0 with FlgMfg 1 is the pair btnNewMfg_Click passes to SaveDataMCompany for a
            // new manufacturer.
            mfgid = 0;
            FlgMfg = 1;
        }

        private void AddToMfgDt(string MfgId, string MfgName)
        {
            // Only MfgId, BRNID and MfgName are filled; the row's other columns stay at their
            // defaults.
            DataRow dr = dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(dr);
        }

        /// <summary>
        /// The caption is the mode: "&amp;New Mfg" opens the entry box, "Save&amp;Exit" saves the
        /// new manufacturer (FlgMfg 1) and puts it in the product's manufacturer field.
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
                btnNewMfg.Text = "Save&Exit";
                ClearMfg();
                // Edit is disabled while the new-entry box is open, so only one of the two modes
                // is active at a time.
                btnEditMfg.Enabled = false;
                txtMfgName1.Focus();
            }
            else if (txtMfgName1.Text == "")
            {
                MessageBox.Show("Manufacture Name Should Not Be Blank.");
                txtMfgName1.Focus();
            }
            else
            {
                // The id returned by SaveDataMCompany is read back as an int. The stored name is
                // then taken from GlobalDataTable.Manufacture by that id, not from the text box,
                // and added to dtLoginCompMfg.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                DataRow[] dataRowArray = GlobalDataTable.Manufacture.Select(string.Concat("mfgid = '", mfgid, "'"));
                txtMfgName.Text = dataRowArray[0]["mfgname"].ToString();
                AddToMfgDt(mfgid.ToString(), dataRowArray[0]["mfgname"].ToString());
                txtMfgName.SelectionStart = 0;
                txtMfgName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtUBarcode.Focus();
                // FlgMfg goes back to 0 after the save, and the caption returns to "&New Mfg" for
                // the next use.
                FlgMfg = 0;
                btnNewMfg.Text = "&New Mfg";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnEditMfg.Enabled = true;
            }
        }

        /// <summary>
        /// "&amp;Edit" opens the highlighted manufacturer's name for editing; "Save&amp;Exit" saves
        /// it (FlgMfg 0 updates the manufacturer mfgid).
        /// </summary>
        private void btnEditMfg_Click(object sender, EventArgs e)
        {
            if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                FlgMfg = 0;
                // When the current row isn't selected, mfgid and txtMfgName1 keep whatever values
                // they already held. The id is read from the row's first cell and looked up as
                // mfgid.
                if (DgvMfg.CurrentRow.Selected)
                {
                    index1 = DgvMfg.CurrentRow.Index;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] dataRowArray = dtLoginCompMfg.Select(string.Concat("mfgid = '", mfgid, "'"));
                    txtMfgName1.Text = dataRowArray[0]["mfgname"].ToString();
                }
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnEditMfg.Text = "Save&Exit";
                btnNewMfg.Enabled = false;
            }
            else
            {
                // FlgMfg is 0 here and mfgid is the edited row's id. The product field takes the
                // typed name directly.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                txtMfgName.Text = txtMfgName1.Text.Trim();
                btnEditMfg.Text = "&Edit";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnNewMfg.Enabled = true;
            }
            // Focus lands on txtMfgName1 after either branch.
            txtMfgName1.Focus();
        }

        private void btnMCancel_Click(object sender, EventArgs e)
        {
            // Cancel only hides the panel; the captions are reset by showMfgPanel the next time
            // the list opens.
            PanelManufacture.Visible = false;
            txtMfgName.Focus();
        }

        #endregion

        #region Batches and the lists

        private void btnAddNewBatch_Click(object sender, EventArgs e)
        {
            AddNewBatch();
        }

        /// <summary>
        /// Opens a new row in the selected product's batch grid and puts the cursor on its batch
        /// number; Save (SaveGridData) writes it as a new batch.
        /// </summary>
        private void AddNewBatch()
        {
            // Needs both a bound batch grid and a selected product, SysprdL, before a row can be
            // added.
            if (DgvBatch.DataSource == null || SysprdL == "")
            {
                MessageBox.Show("Select a product first", "Message");
                txtProduct.Focus();
                return;
            }
            // Allowing added rows puts the grid's new-row placeholder last, so Rows.Count - 1 is
            // that row. For example, 3 batches give a Count of 4 and Rowindx 3. Rowindx and
            // Clmindx record where editing starts.
            DgvBatch.AllowUserToAddRows = true;
            Rowindx = DgvBatch.Rows.Count - 1;
            DgvBatch.CurrentCell = DgvBatch.Rows[Rowindx].Cells["ColBatchno"];
            Clmindx = DgvBatch.Columns["ColBatchno"].Index;
            DgvBatch.Focus();
        }

        /// <summary>
        /// Enter is left to DgvBatch_KeyPress, which walks the row's columns; Escape goes back to
        /// the product search.
        /// </summary>
        private void DgvBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking Enter handled stops the grid from moving down a row, leaving the step to
                // KeyPress.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                txtProduct.Focus();
            }
        }

        /// <summary>
        /// A product with an alternative (Altprd not 0) shows its name in green, as on the sale
        /// screens.
        /// </summary>
        private void DgvPrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The checks skip the header row (index -1), grids without an Altprd column, and null
            // or "0" values before colouring the name cell.
            if (e.RowIndex >= 0 && DgvPrd.Columns.Contains("Altprd") && DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value != null && DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value.ToString() != "0")
            {
                DgvPrd.Rows[e.RowIndex].Cells["prdname"].Style.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// The stock group list of the batch grid: Up and Down move through it, Enter puts the
        /// highlighted group on the batch row, Escape closes the list.
        /// </summary>
        private void txtTaxesOnSrch_KeyDown(object sender, KeyEventArgs e)
        {
            // SetRowIndex is clamped to 0 through Count - 1. With 5 rows at index 4, Down keeps it
            // at 4, and Up from 0 stays at 0.
            if (e.KeyCode == Keys.Up && dgvTaxesOn.Rows.Count > 0)
            {
                if (GlobalClass.SetRowIndex > 0)
                {
                    GlobalClass.SetRowIndex--;
                }
                dgvTaxesOn.CurrentCell = dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["stkgrpname"];
            }
            else if (e.KeyCode == Keys.Down && dgvTaxesOn.Rows.Count > 0)
            {
                if (GlobalClass.SetRowIndex < dgvTaxesOn.Rows.Count - 1)
                {
                    GlobalClass.SetRowIndex++;
                }
                dgvTaxesOn.CurrentCell = dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["stkgrpname"];
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter copies both the group id and its name into the current batch row. The list
                // closes even when either grid has no current row and nothing is copied.
                if (dgvTaxesOn.CurrentRow != null && DgvBatch.CurrentRow != null)
                {
                    DgvBatch.CurrentRow.Cells["ColStkgrpid"].Value = dgvTaxesOn.CurrentRow.Cells["stkgrpid"].Value;
                    DgvBatch.CurrentRow.Cells["ColStkGrpName"].Value = dgvTaxesOn.CurrentRow.Cells["stkgrpname"].Value;
                }
                panelTaxesOn.Visible = false;
                DgvBatch.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                panelTaxesOn.Visible = false;
                DgvBatch.Focus();
            }
        }

        private void panelChkTop_Click(object sender, EventArgs e)
        {
            // Clicking the top strip brings the check list panel above the other panels.
            PanelChkLDgv.BringToFront();
        }

        /// <summary>
        /// Ctrl+N and Ctrl+E open the product panel (PrdInfoShortcut); Escape closes the product
        /// panel or the stock group list.
        /// </summary>
        private void StockAdjustment_KeyUp(object sender, KeyEventArgs e)
        {
            // PrdInfoShortcut sees every key-up before the Escape test. Escape closes the product
            // panel first, and the stock group list only when the product panel isn't open, so
            // each press closes one layer.
            PrdInfoShortcut(sender, e);
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible)
                {
                    PrdInfoPanleClose();
                }
                else if (panelTaxesOn.Visible)
                {
                    panelTaxesOn.Visible = false;
                }
            }
        }

        #endregion
    }
}
