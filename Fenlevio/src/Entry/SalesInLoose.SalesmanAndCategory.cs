/*
 * Drives the salesman, category, party and debit-note fields of the SalesInLoose form, and splits
 * typed quantities in the invoice grid into cases and loose units. The New and Edit buttons each
 * work in two clicks: the first opens PanelSales in insert mode (FlgSM 1) or update mode (FlgSM
 * 0), and the second calls SaveSalesMan. Picking or saving a salesman moves focus to the
 * product-name cell of row rowindx in DGVSaleInv. The salesman and debit-note lookups share the
 * gbstr prefix and the SelRowIndex cursor, and both reset them when a choice is made.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Media;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        #region Show & New Category

        /// <summary>
        /// Handles Enter (KeyChar 13) on the salesman grid while its current row is selected. A
        /// nonzero slmidGlobal wins over the grid row: that id is looked up again in SalesMenDt, so
        /// the name comes from the table, not from the row under the cursor. Any exception, such as
        /// no current row or no matching id, is swallowed, and the focus changes below are then
        /// skipped.
        /// </summary>
        private void DgvSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvSalesMan.CurrentRow.Selected == true)
                    {
                        int rowindex = DgvSalesMan.CurrentRow.Index;
                        if (slmidGlobal != 0)
                        {
                            // Select returns an empty array when the id is missing, so dr[0]
                            // throws and the catch ends the handler.
                            DataRow[] dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                            slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString().Trim());
                            txtSalesMan.Text = dr[0]["salesman"].ToString().Trim();
                        }
                        else
                        {
                            slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[rowindex].Cells["slmid"].Value.ToString().Trim());
                            txtSalesMan.Text = DgvSalesMan.Rows[rowindex].Cells["salesman"].Value.ToString().Trim();
                        }
                        txtSalesMan.SelectionStart = 0;
                        // The highlighted length comes from GlobStr, not from the salesman text
                        // just written.
                        txtSalesMan.SelectionLength = GlobStr.Length;
                        // Opening the invoice grid here is what lets line entry start once a
                        // salesman is chosen.
                        DGVSaleInv.AllowUserToAddRows = true;
                        DGVSaleInv.Enabled = true;
                        PanelStkDtlB.Visible = true;
                        DGVSaleInv.Focus();
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        // The cell is taken from row rowindx, so that field must already index an
                        // existing grid row.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                        // Clearing the shared prefix and cursor makes the next incremental search
                        // start from scratch.
                        gbstr = "";
                        SelRowIndex = 0;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// A two-state button keyed on its caption. The first click needs a non-empty txtSalesMan;
        /// it switches to update mode, loads the selected salesman's name into txtSaleMName and
        /// shows PanelSales. The second click saves.
        /// </summary>
        private void btnEditSM_Click(object sender, EventArgs e)
        {
            if (btnEditSM.Text == "Ed&it" && txtSalesMan.Text != "")
            {
                FlgSM = 0;
                // With no selected row, slmidGlobal and txtSaleMName keep their earlier values and
                // those are what get edited.
                if (DgvSalesMan.CurrentRow.Selected == true)
                {
                    index1 = DgvSalesMan.CurrentRow.Index;
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[index1].Cells["slmid"].Value.ToString().Trim());
                    DataRow[] sdrow = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                    txtSaleMName.Text = sdrow[0]["salesman"].ToString().Trim();
                }
                PanelSales.Visible = true;
                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();
                btnEditSM.Text = "&Save";
                // New stays disabled while an edit is open, so the two buttons cannot both be in
                // their Save state.
                btnNewSM.Enabled = false;
                txtSaleMName.Focus();
            }
            else
            {
                SaveSalesMan(index1);
                // A blank name means SaveSalesMan refused the save. Returning here keeps the panel
                // open and the caption on "&Save" so the user can retry.
                if (txtSaleMName.Text.ToString() == "")
                {
                    return;
                }
                btnEditSM.Text = "Ed&it";
                PanelSales.Visible = false;
                btnNewSM.Enabled = true;
            }
        }

        /// <summary>
        /// Same two-click pattern as Edit. ClearSalesMan on the first click sets FlgSM to 1, so the
        /// following save inserts a new row.
        /// </summary>
        private void btnNewSM_Click(object sender, EventArgs e)
        {
            if (btnNewSM.Text == "&New SMan")
            {
                PanelSales.Visible = true;
                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();
                btnNewSM.Text = "&Save";
                ClearSalesMan();
                btnEditSM.Enabled = false;
            }
            else
            {
                SaveSalesMan(0);
                if (txtSaleMName.Text.ToString() == "")
                {
                    return;
                }
                btnNewSM.Text = "&New SMan";
                // Drops back to update mode after a successful insert. The next New click sets
                // insert mode again through ClearSalesMan.
                FlgSM = 0;
                PanelSales.Visible = false;
                btnEditSM.Enabled = true;
            }
        }

        /// <summary>
        /// Abandons either mode: rebinds the salesman grid to SalesMenDt sorted by name, restores
        /// both captions and enables both buttons. ClearSalesMan leaves FlgSM at 1 and slmidGlobal
        /// at 0.
        /// </summary>
        private void btnCancelSM_Click(object sender, EventArgs e)
        {
            DataView dw = new DataView(GlobalDataTable.SalesMenDt);
            dw.Sort = "SalesMan";
            DgvSalesMan.DataSource = dw;
            PanelSales.Visible = false;
            btnNewSM.Text = "&New SMan";
            btnEditSM.Text = "Ed&it";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;
            ClearSalesMan();
            txtSalesMan.Focus();
        }

        /// <summary>
        /// Resets the entry panel into insert mode. Zeroing slmidGlobal also makes the Enter
        /// handler on the salesman grid read the grid row instead of a stored id.
        /// </summary>
        private void ClearSalesMan()
        {
            txtSaleMName.Text = "";
            slmidGlobal = 0;
            FlgSM = 1;
        }

        /// <summary>
        /// Rejects a blank name; a name of only spaces passes, and duplicate names are not checked.
        /// FlgSM 1 inserts a salesman for the current branch, and any other value updates the row
        /// whose smanid is slmidGlobal. It then reselects the saved salesman from SalesMenDt and
        /// moves focus into the invoice grid. The index argument plays no part in the query.
        /// </summary>
        private void SaveSalesMan(int index)
        {
            string SaleM = txtSaleMName.Text.ToString();

            if (SaleM == "")
            {
                MessageBox.Show("SalesMan Name Should Not Be Blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtSaleMName.Focus();
                return;
            }
            else
            {
                string sqry = "";

                if (FlgSM == 1)
                {
                    sqry = " '" + SaleM + "','" + GlobalClass.GlobalBrID + "',1";
                }
                if (FlgSM == 0)
                {
                    sqry = "show='1'";
                }

                if (FlgSM == 1)
                {
                    // Values are sent as parameters, and the branch id is passed as a string.
                    SqlCommand cmd = new SqlCommand("insert into salesman (salesman ,brnid,show) values (@salesman,@brnid,1)", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@salesman", SaleM);
                    cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // The update matches on both branch and id, so a salesman with the same id
                    // under another branch is left untouched.
                    SqlCommand cmd = new SqlCommand("update salesman set salesman=@salesman,show=1 where brnid=@brnid and smanid=@smanid", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@salesman", SaleM);
                    cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    cmd.Parameters.AddWithValue("@smanid", slmidGlobal.ToString());
                    cmd.ExecuteNonQuery();
                }

                // A non-empty GlobalClass.GId replaces slmidGlobal and is then cleared, so it is
                // consumed only once.
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                }

                GlobalClass.DgvSMCustom(DgvSalesMan, false);

                // There is no catch here: if no row of SalesMenDt has this id, sdrow[0] throws
                // IndexOutOfRangeException into the calling button handler.
                DataRow[] sdrow = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                slmidGlobal = Convert.ToInt32(sdrow[0]["slmid"].ToString().Trim());
                txtSalesMan.Text = sdrow[0]["SalesMan"].ToString().Trim();

                txtSalesMan.SelectionStart = 0;
                txtSalesMan.SelectionLength = GlobStr.Length;
                DGVSaleInv.AllowUserToAddRows = true;
                DGVSaleInv.Enabled = true;
                PanelStkDtlB.Visible = true;
                DGVSaleInv.Focus();
                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                gbstr = "";
                SelRowIndex = 0;
            }
        }


        /// <summary>
        /// Rebinds the category list on every entry to Manufacture rows of the current branch with
        /// CmpType 2, sorted by name. Mfgid is the value member read by the selection handler.
        /// </summary>
        private void cmbCatagory_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.Manufacture);
            dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            dv.RowFilter = dv.RowFilter + " and CmpType=2";
            dv.Sort = "MfgName";
            cmbCatagory.DataSource = dv;
            cmbCatagory.ValueMember = "Mfgid";
            cmbCatagory.DisplayMember = "MfgName";
        }

        /// <summary>
        /// Shows the party-name box in place of the cash box and blanks address, town and PAN.
        /// Unlike ShowCAsh, it leaves PanelParty as it is.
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
        /// When cmbcrd is at index 1, the CompSet/CashParty setting (default "2") decides the next
        /// field: 1 goes to the party name, and anything else shows the cash box. Every other index
        /// goes to the party name. A setting that is not numeric makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        private void cmbCatagory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbcrd.SelectedIndex == 1)
            {
                if (Convert.ToInt32(GlobalClass.GetSetting("CompSet","CashParty","2")) == 1)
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
        /// Refreshes the bill number only when flg is 1 and the category list is visible. Any
        /// failure from FetchLBillNo is ignored and the old number stays.
        /// </summary>
        private void cmbCatagory_Leave(object sender, EventArgs e)
        {
            try
            {
                if (flg == 1 && cmbCatagory.Visible == true)
                {
                    txtbill.Text = FetchLBillNo();
                }
            }
            catch { }
        }


        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, CmbGrpName);
        }

        /// <summary>
        /// Modifiers must equal Control exactly, so Ctrl+Shift+N does not match. Keys.N has the
        /// same code as the character 'N', which makes the character comparison work.
        /// </summary>
        private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Control) && (Convert.ToChar(e.KeyCode) == 'N'))
            {
                btnAddCompany_Click(sender, e);
            }
        }

        /// <summary>
        /// Keeps mfridGlobal in step with the category shown. SelectedValue must be non-null, or
        /// ToString throws.
        /// </summary>
        private void cmbCatagory_SelectedIndexChanged(object sender, EventArgs e)
        {
            mfridGlobal = cmbCatagory.SelectedValue.ToString();
        }

        #endregion

        /// <summary>
        /// Same bill-number refresh as leaving the category list, but without a catch.
        /// </summary>
        private void txtcash_Enter(object sender, EventArgs e)
        {
            if (flg == 1 && cmbCatagory.Visible == true)
            {
                txtbill.Text = FetchLBillNo();
            }
        }

        /// <summary>
        /// A quantity or free entry is read as cases.loose: the integer part goes to ColCase, and
        /// the fraction times GlobalClass.DecDvdr goes to ColLoose. A loose count of ColUnit or
        /// more is capped at ColUnit − 1. For example, taking DecDvdr as 100 and ColUnit as 12,
        /// typing 3.15 gives Loose 15, which is 12 or more; the cell becomes 3.15 − 0.15 + 0.11 =
        /// 3.11, with ColCase 3 and ColLoose 11.
        /// </summary>
        private void DGVSaleInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GlobalClass.ReplCharGrid(DGVSaleInv);
            // Runs only while the loose or case column is visible, and only for the ColQnty and
            // ColFree cells.
            if (DGVSaleInv.CurrentRow.Cells["ColLoose"].Visible == true || DGVSaleInv.CurrentRow.Cells["ColCase"].Visible == true)
            {
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
                {
                    double MyUnit = 1;
                    double MyCase = 0;
                    double MyBox = 1;
                    double Loose = 0;
                    double Rate = 0;
                    decimal dec = 0;
                    // A unit of 0 falls back to 1, which ends up dropping the loose fraction.
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value) != 0)
                    { MyUnit = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value); }
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value) != 0)
                    { MyCase = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value); }
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value) != 0)
                    { MyBox = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value); }
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
                    { Rate = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value); }
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                    {
                        // An empty or zero entry leaves dec and Loose at 0, so ColCase and
                        // ColLoose are both written as 0.
                        if (Convert.ToString(e.FormattedValue) != "" && Convert.ToDouble(e.FormattedValue) != 0)
                        {
                            dec = Convert.ToDecimal(e.FormattedValue);
                            Loose = Convert.ToDouble((dec - decimal.Truncate(dec)) * GlobalClass.DecDvdr);
                        }
                        if (Loose >= MyUnit)
                        {
                            if (MyUnit > 1)
                            {
                                // Values come from CurrentRow but are written to row rowindx, so
                                // rowindx must match the row being edited.
                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Convert.ToDouble(dec) - (Loose / Convert.ToDouble(GlobalClass.DecDvdr)) + ((MyUnit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                                Loose = MyUnit - 1;
                                MyCase = Convert.ToDouble(dec);
                            }
                            else
                            {
                                // With a unit of 1 no loose count is allowed, so the fraction is
                                // removed from the quantity. For example, 3.15 becomes 3.
                                DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Convert.ToDouble(dec) - (Loose / Convert.ToDouble(GlobalClass.DecDvdr));
                            }
                        }
                        DGVSaleInv.Rows[rowindx].Cells["ColCase"].Value = decimal.Truncate(dec);
                        DGVSaleInv.Rows[rowindx].Cells["ColLoose"].Value = Loose;
                        // Tax is recalculated only while BeginEdit is set.
                        if (BeginEdit == true)
                        {
                            TaxCalculation(DGVSaleInv.CurrentRow.Index);
                        }
                    }
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColFree"])
                    {
                        // Unlike the quantity path, this reads the cell's stored Value instead of
                        // e.FormattedValue.
                        if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColFree"].Value) != 0)
                        {
                            dec = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value);
                            Loose = Convert.ToDouble((dec - decimal.Truncate(dec)) * GlobalClass.DecDvdr);
                        }
                        if (Loose >= MyUnit)
                        {
                            if (MyUnit > 1)
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value = Convert.ToDouble(dec) - (Loose / Convert.ToDouble(GlobalClass.DecDvdr)) + ((MyUnit - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                                Loose = MyUnit - 1;
                                MyCase = Convert.ToDouble(dec);
                            }
                            else
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value = Convert.ToDouble(dec) - (Loose / Convert.ToDouble(GlobalClass.DecDvdr));
                            }
                        }
                        DGVSaleInv.Rows[rowindx].Cells["ColCase"].Value = decimal.Truncate(dec);
                        DGVSaleInv.Rows[rowindx].Cells["ColLoose"].Value = Loose;
                        if (BeginEdit == true)
                        {
                            TaxCalculation(rowindx);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores each combo's index plus 1, so the saved settings start at 1: index 0 is saved as
        /// "1".
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SaleCashCredit", Convert.ToInt32(cmbcrd.SelectedIndex + 1).ToString().Trim());
            GlobalClass.SaveSetting("CompSet", "SaleStype", Convert.ToInt32(cmbstype.SelectedIndex + 1).ToString().Trim());
            GlobalClass.SaveSetting("CompSet", "SaleCmbTax", Convert.ToInt32(cmbsale.SelectedIndex + 1).ToString().Trim());
        }


        /// <summary>
        /// Checked is saved as "1" and unchecked as "2", and cmbstype is enabled to match.
        /// </summary>
        private void chkStype_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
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
        /// Same "1"/"2" convention as the sale-type checkbox, here for the tax-type combo.
        /// </summary>
        private void chkTaxType_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            if (chkTaxType.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "TaxTypeVisible", "1");
                cmbsale.Enabled = true;
            }
            else
            {
                GlobalClass.SaveSetting("CompSet", "TaxTypeVisible", "2");
                cmbsale.Enabled = false;
            }
        }

        /// <summary>
        /// Lets through only backspace, digits and '/'; every other key is marked handled and never
        /// reaches the control.
        /// </summary>
        public void OnlyNumKeypress(object sender, KeyPressEventArgs e)
        {
            string onlyDecAllowed = "\b0123456789/";
            e.Handled = !onlyDecAllowed.Contains(e.KeyChar.ToString());
        }
        /// <summary>
        /// A right click toggles the Checked state; other buttons are not handled here.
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
        /// With text present, seeds gbstr with the trimmed text and binds the debit-note grid to
        /// branch accounts whose name starts with it, excluding actype 7. Errors from the row
        /// filter are ignored.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {
            DataView dw = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtDrNote.Text != "")
                {
                    gbstr = txtDrNote.Text.Trim();
                    dw.RowFilter = "fname like '" + gbstr + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                    DgvDrNote.DataSource = dw;
                }
                else
                {
                    dw.RowFilter = "actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves the selection in the debit-note grid: Up and Down by one row, PageUp and PageDown
        /// by ten, clamped to the list. Each move copies the account name into the box and, when
        /// fn_sysid is not empty, its id into GDrNoteId. Navigation keys do nothing on an empty
        /// grid, which keeps the row index lookups from throwing.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            // Set on every key, including ones that are not navigation keys.
            FlgNote = 1;
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvDrNote.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else { SelRowIndex = 0; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else { SelRowIndex = DgvDrNote.Rows.Count - 1; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (SelRowIndex > 9)
                {
                    SelRowIndex -= 10;
                }
                else { SelRowIndex = 0; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // For example, with 25 rows at index 20, PageDown gives 30, which is clamped to
                // 24.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Incremental search: each typed character extends gbstr, and the box is filled with the
        /// first account whose name starts with gbstr. The untyped tail is left selected so the
        /// next keystroke replaces it.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != 13)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);

                // Single quotes are stripped because gbstr is placed inside a quoted row-filter
                // literal.
                gbstr = gbstr + e.KeyChar;

                gbstr = gbstr.Replace("'", "");

                // The backspace character itself has already been appended, so two characters are
                // removed. For example, "ab" plus backspace gives "ab\b", which becomes "a".
                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                DataView dw = new DataView(GlobalDataTable.FnameAll);
                dw.RowFilter = "fname like '" + gbstr + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                // A keystroke that matches no account is taken back off gbstr, so the prefix
                // always matches something.
                if (dw.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dw;
                    txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString().Trim());
                    }
                }
                // Suppresses normal text entry, because the box text is set by the lookup above.
                e.Handled = true;
                // For example, with gbstr "re" and first match "Rent Account" (12 characters), the
                // selection starts at 2 and covers 10 characters, "nt Account".
                txtDrNote.SelectionStart = gbstr.Length;
                if (txtDrNote.Text.Length > gbstr.Length)
                {
                    txtDrNote.SelectionLength = txtDrNote.Text.Length - gbstr.Length;
                }
                else
                {
                    txtDrNote.SelectionLength = gbstr.Length;
                }
            }

            // Enter hands off to the grid's own Enter handling, then runs CheckInvMast and
            // CheckInvTran on dtSales in that order.
            if (e.KeyChar == 13)
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
            }
        }
    }
}
