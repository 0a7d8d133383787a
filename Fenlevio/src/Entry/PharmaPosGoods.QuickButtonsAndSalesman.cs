/*
 * Handles the secondary interactions of the point-of-sale goods form: showing a chosen invoice's
 * line items, filtering the yearly invoice list, quick customer picks, salesman lookup, a
 * draggable reminder panel and bill number building. The quick buttons and the cash button write
 * the party id into Fn_sysid and the name into txtPartyName, with the credit/cash combo set to
 * match. The salesman box adds each keystroke to gbstr and reloads the branch's salesman table
 * into SalesManDt; on Enter it hands over to dgvSalesMan_KeyPress, which settles slmidGlobal and
 * the box text. GenerateBillno only reads the sysinfo counter and fills the vchcounter field, so
 * storing the new counter is left to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form

    {
        #region *************Search Invoice

        /// <summary>
        /// Swaps the yearly invoice list for the line-item grid of the chosen invoice. The data
        /// source is replaced when dtInvTran has rows; an empty result clears the grid of its
        /// previous lines.
        /// </summary>
        void DispInvTranData()
        {
          
            // The year list is hidden and sent back first, so the detail grid takes its place in
            // the same area instead of sharing it.
            dgvYearInv.Visible = false;
            dgvYearInv.SendToBack();

            DgvSrchInvDtls.Visible = true;
            DgvSrchInvDtls.BringToFront();
            // Rebinding to the same dtInvTran still resets the grid, and the null branch drops the
            // lines of the invoice shown before.
            if (dtInvTran.Rows.Count > 0)
            {
                DgvSrchInvDtls.DataSource = dtInvTran;
            }
            else
            {
                DgvSrchInvDtls.DataSource = null;
            }

            // Columns are only looked up when rows exist: with the source cleared, the name
            // lookups would find no columns and return null. With rows present, dtInvTran must
            // carry every column named below, or the matching line throws.
            if (DgvSrchInvDtls.Rows.Count > 0)
            {
                DgvSrchInvDtls.Columns["sysno"].Visible = false;
                DgvSrchInvDtls.Columns["slno"].HeaderText = "Slno";
                DgvSrchInvDtls.Columns["size"].HeaderText = "Size";
                DgvSrchInvDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                DgvSrchInvDtls.Columns["expmnth"].HeaderText = "Exp";
                DgvSrchInvDtls.Columns["rq"].HeaderText = "Rq";
                DgvSrchInvDtls.Columns["Batchid"].Visible = false;
                DgvSrchInvDtls.Columns["qty"].HeaderText = "Qty";

                DgvSrchInvDtls.Columns["Free"].HeaderText = "Free";

                DgvSrchInvDtls.Columns["RetRate"].HeaderText = "Rate";
                DgvSrchInvDtls.Columns["Mrp"].HeaderText = "Mrp";
                DgvSrchInvDtls.Columns["Disper"].HeaderText = "Disper";

                DgvSrchInvDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                DgvSrchInvDtls.Columns["amt"].HeaderText = "Amount";
                DgvSrchInvDtls.Columns["invamt"].Visible = false;

                DgvSrchInvDtls.Columns["taxid"].Visible = false;
                DgvSrchInvDtls.Columns["prdname"].HeaderText = "Products";
                DgvSrchInvDtls.Columns["PrdPack"].HeaderText = "Pack";
                DgvSrchInvDtls.Columns["Unitid"].HeaderText = "Unit";
                DgvSrchInvDtls.Columns["sysrec"].Visible = false;
                DgvSrchInvDtls.Columns["prodcode"].HeaderText = "Prodcode";
                DgvSrchInvDtls.Columns["sysprd"].Visible = false;
                DgvSrchInvDtls.Columns["fn_sysid"].Visible = false;

                DgvSrchInvDtls.Columns["vctype"].Visible = false;
                DgvSrchInvDtls.Columns["stype"].Visible = false;
                DgvSrchInvDtls.Columns["saltax"].HeaderText = "Tax";
                DgvSrchInvDtls.Columns["remarks"].Visible = false;
                DgvSrchInvDtls.Columns["RateVar"].Visible = false;
                DgvSrchInvDtls.Columns["ActualRt"].Visible = false;
                DgvSrchInvDtls.Columns["actualrt"].Visible = false;

                DgvSrchInvDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                DgvSrchInvDtls.Columns["sqper"].Visible = false;

                DgvSrchInvDtls.Columns["sqamt"].Visible = false;
                DgvSrchInvDtls.Columns["spldisamt"].Visible = false;
                DgvSrchInvDtls.Columns["box"].Visible = false;

                DgvSrchInvDtls.Columns["locrec"].Visible = false;
                DgvSrchInvDtls.Columns["locsysprd"].Visible = false;
                // The size header is set above but hidden here, and ProdCode is hidden further
                // down in the same way, so those header texts only matter if these columns are
                // shown again.
                DgvSrchInvDtls.Columns["size"].Visible = false;
                DgvSrchInvDtls.Columns["locbatchid"].Visible = false;

                DgvSrchInvDtls.Columns["Unitid"].Width = 50;
                DgvSrchInvDtls.Columns["Disper"].Width = 80;

                DgvSrchInvDtls.Columns["disamnt"].Width = 80;
                DgvSrchInvDtls.Columns["slno"].Width = 40;
                DgvSrchInvDtls.Columns["prdname"].Width = 150;
                DgvSrchInvDtls.Columns["prdpack"].Width = 60;
                DgvSrchInvDtls.Columns["expmnth"].Width = 40;

                DgvSrchInvDtls.Columns["retrate"].Width = 60;
                DgvSrchInvDtls.Columns["mrp"].Width = 80;
                DgvSrchInvDtls.Columns["qty"].Width = 80;
                DgvSrchInvDtls.Columns["free"].Width = 80;

                DgvSrchInvDtls.Columns["Disper"].Width = 80;

                // Quantities, rates, tax and amounts are right-aligned so their digits line up
                // down each column.
                DgvSrchInvDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DgvSrchInvDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["ProdCode"].Visible = false;

                // In decimal mode, QntyDecPp is appended after the decimal point of the format
                // string for both Qty and Free.
                if (GlobalClass.PosQntyDecial)
                {
                    DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    // A format ending in a bare point shows no decimals and rounds, so 12.6 shows
                    // as 13; because '#' drops insignificant zeros, a value of 0 shows as a blank
                    // cell.
                    DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }
            }
        }
        #endregion
        private void txtYrInvSrch_TextChanged(object sender, EventArgs e)
        {
            // Filtering only runs once the yearly table has been loaded with at least one row.
            if (dvYearInv.Table.Rows.Count > 0)
            {
                // The text is escaped before it goes into the filter expression, so quotes or
                // wildcard characters typed by the user do not break the RowFilter syntax.
                string srch = GlobalClass.EscapeFilterValue(txtYrInvSrch.Text.Trim());
                // Mobile, date, bill number, name and doctor must begin with the text, but the
                // amount is converted to a string and may contain it anywhere. For example, "12"
                // matches bill "1205" and an amount of 3120.00.
                dvYearInv.RowFilter = "Mobile like '" + srch + "%' or invdate like '" + srch + "%' or Billno like '" + srch + "%' or Name like '" + srch + "%' or Doctor like '" + srch + "%'  or Convert([amount],System.String) like '%" + srch + "%'";
                dgvYearInv.DataSource = dvYearInv;
                // The footer shows the number of rows left after filtering, not the size of the
                // whole table.
                panelYearInvDown.Text = "Total Row(s) : " + dgvYearInv.Rows.Count.ToString();
            }
        }
        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }

        private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelChkLDgv.Visible)
            {
                nmWidth.Value = PosRightPanelWidth;
            }
        }

        /// <summary>
        /// Double-clicking the label turns manual editing of the invoice date and the bill number
        /// on or off together, so both fields always share one state.
        /// </summary>
        private void labelX6_DoubleClick(object sender, EventArgs e)
        {
            if (txtInvDt.Enabled == false)
            {
                txtInvDt.Enabled = true;
                txtBillNo.ReadOnly = false;

            }
            else
            {
                txtInvDt.Enabled = false;
                txtBillNo.ReadOnly = true;
            }
        }

        private void txtMobno_TextChanged(object sender, EventArgs e)
        {
            mobileG = txtMobno.Text.Trim();
        }

        /// <summary>
        /// Each quick button stores a party id in AccessibleDescription and the party's name in
        /// Tooltip. A click picks combo item 0 and loads both values. A non-numeric id makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private void btns1_Click(object sender, EventArgs e)
        {
            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns1.AccessibleDescription);
            txtPartyName.Text = btns1.Tooltip;
        }

        private void btns2_Click(object sender, EventArgs e)
        {
            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns2.AccessibleDescription);
            txtPartyName.Text = btns2.Tooltip;
        }

        private void btns3_Click(object sender, EventArgs e)
        {
            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns3.AccessibleDescription);
            txtPartyName.Text = btns3.Tooltip;
        }

        private void btns4_Click(object sender, EventArgs e)
        {

            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns4.AccessibleDescription);
            txtPartyName.Text = btns4.Tooltip;
        }

        private void btns5_Click(object sender, EventArgs e)
        {

            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns5.AccessibleDescription);
            txtPartyName.Text = btns5.Tooltip;
        }

        private void btns6_Click(object sender, EventArgs e)
        {


            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns6.AccessibleDescription);
            txtPartyName.Text = btns6.Tooltip;
        }

        private void btns7_Click(object sender, EventArgs e)
        {

            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns7.AccessibleDescription);
            txtPartyName.Text = btns7.Tooltip;
        }

        private void btns8_Click(object sender, EventArgs e)
        {

            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns8.AccessibleDescription);
            txtPartyName.Text = btns8.Tooltip;
        }

        private void btns9_Click(object sender, EventArgs e)
        {

            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns9.AccessibleDescription);
            txtPartyName.Text = btns9.Tooltip;
        }

        private void btns10_Click(object sender, EventArgs e)
        {
            cmbcrd.SelectedIndex = 0;
            Fn_sysid = Convert.ToInt32(btns10.AccessibleDescription);
            txtPartyName.Text = btns10.Tooltip;
        }
        /// <summary>
        /// The cash button is the counterpart of the quick buttons: it picks combo item 1, clears
        /// the party id to 0 and fills in the fixed "Cash Sale" name.
        /// </summary>
        private void btns0_Click(object sender, EventArgs e)
        {
            cmbcrd.SelectedIndex = 1;
            Fn_sysid = 0;
            txtPartyName.Text = "Cash Sale";
        }

        private void DGVSaleInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the check-box column do anything; clicks in any other content cell
            // are ignored.
            if (DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["colChkRow"].Index)
            {
                // Moving the current cell off the check box ends its edit, so the new check state
                // is committed before SelectItemValue totals the checked rows.
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColSlno"];
                SelectItemValue();
            }
        }

        private void lblSelectItemAmnts_DoubleClick(object sender, EventArgs e)
        {
            ChkClmVisible();
        }

        private void lblInvDiry_DoubleClick(object sender, EventArgs e)
        {
            ChkClmVisible();
        }
        /// <summary>
        /// Three labels share this toggle with a double-click. Showing the check column turns the
        /// label green and recomputes the selected amount, while hiding it turns the label purple
        /// and clears the text.
        /// </summary>
        void ChkClmVisible()
        {
            if (DGVSaleInv.Columns["colChkRow"].Visible == false)
            {
                DGVSaleInv.Columns["colChkRow"].Visible = true;
                lblSelectItemAmnts.ForeColor = Color.Green;
                SelectItemValue();
            }
            else
            {
                lblSelectItemAmnts.ForeColor = Color.Purple;
                DGVSaleInv.Columns["colChkRow"].Visible = false;
                lblSelectItemAmnts.Text = "";
            }
        }

        /// <summary>
        /// Stores the doctor currently entered as the default, keeping the name and id in step.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            DefaultDoctor = txtDoctorName.Text.Trim();
            DefaultDoctorId = DoctorId;
        }

        /// <summary>
        /// Clears both the current and the default doctor. "0" is the id used when no doctor is
        /// chosen.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            txtDoctorName.Text = "";
            DoctorId = "0";
            DefaultDoctor = "";
            DefaultDoctorId = "0";
        }

        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N in the party box opens a blank new-party form that fills the party panel. The
            // form starts in Save mode with Edit disabled.
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                PanelParty.BringToFront();
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "&Save";
                ClearParty();
                btnEditParty.Enabled = false;
            }
        }

        private void lblMsg_DoubleClick(object sender, EventArgs e)
        {
            ChkClmVisible();
        }

        private void deleteRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteInvisibleRow();
        }

        private void txtRegdNo_KeyPress(object sender, KeyPressEventArgs e)
        {

            GlobalClass.navi(e, txtRelationName);
        }

        private void txtRelationName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtdsc);
        }

        private void txtHSNCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSRack);
        }

        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }

        /// <summary>
        /// Each click flips the checked state of chkHidePrd.
        /// </summary>
        private void chkHidePrd_Click(object sender, EventArgs e)
        {
            if (chkHidePrd.Checked == false)
            {
                chkHidePrd.Checked = true;
            }
            else
            {
                chkHidePrd.Checked = false;
            }
        }

        private void txtSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Marking the event handled keeps brackets and percent signs out of both the text box
            // and gbstr. These characters have special meaning in LIKE patterns.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                // Every key except Enter refines the search: it is added to gbstr, the branch's
                // salesman list is loaded again and GlobalClass.SearchTextNC returns the new
                // search string.
                if (e.KeyChar != 13)
                {
                    gbstr = gbstr + e.KeyChar;
                    // Backspace (8) has already been appended, so two characters are removed: the
                    // backspace itself and the character before it. With only the backspace in
                    // gbstr it becomes empty.
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // The table is queried again on every keystroke, so salesmen added elsewhere
                    // appear without reopening the form; the cost is one database round trip per
                    // key.
                    SqlDataAdapter sda = new SqlDataAdapter("select salesman,slmid  from salesman where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                    sda.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    SalesManDt = new DataTable();
                    sda.Fill(SalesManDt);
                    gbstr = GlobalClass.SearchTextNC(gbstr, SalesManDt, "salesman", txtSalesMan, dgvSalesMan, e, "slmid");
                    // A GId other than "0" replaces the selected salesman id. Otherwise
                    // slmidGlobal keeps its previous value.
                    if (GId != "0")
                    {
                        slmidGlobal = Convert.ToInt32(GId);
                    }
                    // The doctor panel is hidden whenever no salesman id is selected.
                    if (slmidGlobal == 0)
                    {
                        PanelDoctor.Visible = false;
                    }
                }
                if (e.KeyChar == 13)
                {
                    // Enter on an empty box clears the salesman id to 0 before calling
                    // GlobalClass.navi with btnsave. Any other text is settled by the grid's Enter
                    // handler.
                    if (txtSalesMan.Text == "")
                    {
                        GlobalClass.navi(e, btnsave);
                        slmidGlobal = 0;
                    }
                    else
                    {
                        dgvSalesMan_KeyPress(sender, e);
                    }
                    // gbstr is reset after Enter, so the next search starts from an empty string.
                    gbstr = "";
                }
            }
        }

        /// <summary>
        /// Settles the salesman on Enter, from the grid or from txtSalesMan, and updates
        /// slmidGlobal and the box text. If anything in the try block throws, such as a null cell
        /// value, the catch looks the salesman up again by id and branch alone.
        /// </summary>
        private void dgvSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    // An empty grid means no match to take, so slmidGlobal is left unchanged
                    // before calling GlobalClass.navi with btnsave.
                    if (dgvSalesMan.Rows.Count > 0)
                    {
                        dgvSalesMan.Select();
                        // Row 0 is taken as the candidate id before the typed name is checked
                        // against it.
                        slmidGlobal = Convert.ToInt32(dgvSalesMan.Rows[0].Cells["slmid"].Value.ToString());
                        int i = rowindexDocGrd;

                        // With text typed, the candidate must match branch, id and exact name in
                        // the database. On a match the box takes the stored spelling of the name;
                        // otherwise the id is reset to 0.
                        if (txtSalesMan.Text != "")
                        {
                            SqlDataAdapter sda = new SqlDataAdapter("select salesman,slmid,Brnid  from salesman where Brnid=@brnid and slmid = @slmid and salesman=@salesman", GlobalClassSqlSev.Sqlcon);
                            sda.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                            sda.SelectCommand.Parameters.AddWithValue("@slmid", slmidGlobal.ToString());
                            sda.SelectCommand.Parameters.AddWithValue("@salesman", txtSalesMan.Text.Trim());
                            SalesManDt = new DataTable();
                            sda.Fill(SalesManDt);
                            if (SalesManDt.Rows.Count > 0)
                            {
                                slmidGlobal = Convert.ToInt32(dgvSalesMan.Rows[0].Cells["slmid"].Value.ToString());
                                txtSalesMan.Text = SalesManDt.Rows[0]["salesman"].ToString();
                            }
                            else
                            {
                                slmidGlobal = 0;
                            }
                        }
                        else
                        {
                            // With the box empty, the salesman comes from the grid row at
                            // rowindexDocGrd instead of row 0. An index past the last row throws
                            // and goes to the catch.
                            slmidGlobal = Convert.ToInt32(dgvSalesMan.Rows[i].Cells["slmid"].Value.ToString());
                            txtSalesMan.Text = dgvSalesMan.Rows[i].Cells["Salesman"].Value.ToString();
                        }

                        // The whole text is selected from the start, so the next keystroke
                        // replaces it rather than appending to it.
                        txtSalesMan.SelectionStart = 0;
                        txtSalesMan.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        if (e.KeyChar == 13)
                        {
                            GlobalClass.navi(e, btnsave);
                        }
                    }
                    else
                    {
                        GlobalClass.navi(e, btnsave);
                    }
                }
                catch
                {
                    // The fallback uses the last known slmidGlobal. If no row matches, the box
                    // text is left as typed, and it still calls GlobalClass.navi with btnsave.
                    SqlDataAdapter sda = new SqlDataAdapter("select salesman,slmid,Brnid  from salesman where Brnid=@brnid and slmid = @slmid", GlobalClassSqlSev.Sqlcon);
                    sda.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    sda.SelectCommand.Parameters.AddWithValue("@slmid", slmidGlobal.ToString());
                    SalesManDt = new DataTable();
                    sda.Fill(SalesManDt);
                    if (SalesManDt.Rows.Count > 0)
                    {
                        slmidGlobal = Convert.ToInt32(SalesManDt.Rows[0]["slmid"].ToString());
                        txtSalesMan.Text = SalesManDt.Rows[0]["salesman"].ToString();
                    }

                    txtSalesMan.SelectionStart = 0;
                    txtSalesMan.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, btnsave);
                }
            }
        }

        private void cmbsale_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo index is stored with an offset of one, so the first item gives 1 and the
            // second gives 2; the tax totals are then recalculated with the new setting.
            ltinclGobal = cmbsale.SelectedIndex + 1;
            TaxCalcTot();
        }

        /// <summary>
        /// Each time the panel is shown, the reminder date is recomputed as the invoice date plus
        /// the day count, the same as nmUpDown_ValueChanged.
        /// </summary>
        private void panelReminder_VisibleChanged(object sender, EventArgs e)
        {
            if (panelReminder.Visible)
            {
                // For example, an invoice date of the 10th with a day count of 15 gives a reminder
                // date of the 25th.
                dateRemind.Value = txtInvDt.Value.AddDays(Convert.ToInt32(nmUpDown.Value));
            }
        }

        /// <summary>
        /// Opens the reminder panel in Save mode and places it through
        /// GlobalClass.CtrlSizeLocation.
        /// </summary>
        private void customerReminderToolStripMenuItem_Click(object sender, EventArgs e)
        {

            panelReminder.Visible = true;
            panelRemindTop.Text = "Reminder";
            btnDwn.Text = "Save";
            GlobalClass.CtrlSizeLocation(panelReminder, 170, 88);
        }

        private void panelRemindTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Dragging uses screen coordinates from Cursor.Position rather than the event's local
        /// coordinates, so moving the panel does not shift the reference point.
        /// </summary>
        private void panelRemindTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelRemindTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // The panel moves by the cursor's change since the last event. For example, a
                // panel at (100,50) with the cursor going from (300,200) to (310,195) moves to
                // (110,45).
                panelReminder.Location = new Point(panelReminder.Location.X - dragposition.X + Cursor.Position.X, panelReminder.Location.Y - dragposition.Y + Cursor.Position.Y);
                // The reference point is updated after each move, so each event applies only the
                // new movement and earlier movement is not added again.
                dragposition = Cursor.Position;
            }
        }

        private void btnBarClose_Click(object sender, EventArgs e)
        {
            panelReminder.Visible = false;
        }

        private void nmUpDown_ValueChanged(object sender, EventArgs e)
        {
            dateRemind.Value = txtInvDt.Value.AddDays(Convert.ToInt32(nmUpDown.Value));
        }

        private void btnRemindClose_Click(object sender, EventArgs e)
        {
            panelReminder.Visible = false;
        }

        private void btnDwn_Click(object sender, EventArgs e)
        {
            // A reminder can only be saved with a customer name. An empty box shows a message and
            // puts the focus back in the name field.
            if (txtPatient.Text != "")
            {
                SaveReminder();
            }
            else
            {
                MessageBox.Show("Customer Name Should not be blank.", "Message");
                txtPatient.Focus();
            }
        }
        
        private string GenerateBillno(string VoucherName)
        {
            
            // The adapter is given an open connection if this one was closed.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            string s = "";
            string Billno = "";
            string VCprefix = "";
            DataTable dtVoucher = new DataTable();
            int vchcount = 0;
            // One sysinfo row is expected for each branch, voucher name and accounting year. Only
            // the first row returned is used.
            s = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname=@vchname and acyear=@acyear";
            SqlDataAdapter pvou = new SqlDataAdapter(s, GlobalClassSqlSev.Sqlcon);
            pvou.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            pvou.SelectCommand.Parameters.AddWithValue("@vchname", "" + VoucherName);
            pvou.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            pvou.Fill(dtVoucher);
            // With no matching row, an empty string is returned and the vchcounter field keeps its
            // old value.
            if (dtVoucher.Rows.Count > 0)
            {
                // A stored counter of 0 starts numbering at 1. Any other value is read as an
                // integer and increased by one, so a non-numeric value throws.
                if (dtVoucher.Rows[0]["vchcounter"].ToString() == 0.ToString())
                {
                    vchcounter = 1.ToString();
                }
                else
                {

                    vchcount = Convert.ToInt32(dtVoucher.Rows[0]["vchcounter"].ToString()) + 1;
                    vchcounter = vchcount.ToString();
                }
                // The prefix is made of the voucher prefix followed by the MacAbr column.
                VCprefix = dtVoucher.Rows[0]["Vchprefix"].ToString() + dtVoucher.Rows[0]["MacAbr"].ToString();
                // "{0,6}" right-aligns the counter in six spaces, and every space is then turned
                // into a zero. For example, prefix "SB" with counter 42 gives "SB000042". Any
                // space inside the prefix also becomes a zero, and counters over six digits are
                // not cut short.
                Billno = string.Format((VCprefix + "{0,6}"), vchcounter).Replace(' ', '0');
            }
            return Billno;

        }


    }

}
