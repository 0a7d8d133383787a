/*
 * Handlers and helpers for the point-of-sale form. They show a past invoice's lines and filter the
 * year's invoice list. They pick the party, salesman and doctor, toggle the selected-item totals,
 * and run a draggable reminder panel whose date follows the invoice date. Quick-party buttons
 * carry a party id in AccessibleDescription and a name in Tooltip, and write both into Fn_sysid
 * and txtPartyName. Salesman entry builds a typed buffer in gbstr and searches a branch-filtered
 * salesman table on each key; Enter passes control to the grid handler, which settles slmidGlobal.
 * GenerateBillno only reads sysinfo: it builds the next bill number string and leaves the
 * incremented counter in the vchcounter field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{

    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Swaps the year-invoice grid for the line-detail grid and binds dtInvTran. When it is
        /// empty, the grid shows no lines.
        /// </summary>
        private void DispInvTranData()
        {
            // Both visibility and z-order are switched, so the detail grid is the one drawn on top
            // of the year list.
            dgvYearInv.Visible = false;
            dgvYearInv.SendToBack();
            DgvSrchInvDtls.Visible = true;
            DgvSrchInvDtls.BringToFront();
            DgvSrchInvDtls.DataSource = dtInvTran;
            // Column setup runs only when the bound table gave at least one row. A name lookup
            // that finds no column returns null, so every name below must exist as a column of
            // dtInvTran.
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
                DgvSrchInvDtls.Columns["size"].Visible = false;
                DgvSrchInvDtls.Columns["locbatchid"].Visible = false;


                // Widths are in pixels and apply only to columns that stay visible.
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

                // Numeric columns are right-aligned so their digits line up down the grid.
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
                // With decimal quantities on, the decimal places come from GlobalClass.QntyDecPp.
                // For example, an appended "00" makes "########.00", which shows 5 as 5.00.
                if (GlobalClass.PosQntyDecial)
                {
                    DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    // Without decimal quantities, values are rounded to whole numbers, so 2.6
                    // shows as 3.
                    DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }
            }

        }

        private void txtYrInvSrch_TextChanged(object sender, EventArgs e)
        {
            // Filtering runs only when the underlying table has rows; an empty table leaves the
            // grid as it is.
            if (dvYearInv.Table.Rows.Count > 0)
            {
                // The search text is escaped before it goes into the RowFilter expression. Mobile,
                // invdate, Billno, Name and Doctor match as a prefix, but the amount matches
                // anywhere in its text. For example, typing 12 finds bill 1205 and an amount of
                // 312.50.
                string srch = GlobalClass.EscapeFilterValue(txtYrInvSrch.Text.Trim());
                dvYearInv.RowFilter = "Mobile like '" + srch + "%' or invdate like '" + srch + "%' or Billno like '" + srch + "%' or Name like '" + srch + "%' or Doctor like '" + srch + "%'  or Convert([amount],System.String) like '%" + srch + "%'";
                // After rebinding, the row count in the footer reflects only the rows that passed
                // the filter.
                dgvYearInv.DataSource = dvYearInv;
                panelYearInvDown.Text = "Total Row(s) : " + dgvYearInv.Rows.Count.ToString();
            }
        }

        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }

        private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the panel opens, nmWidth is loaded from the current PosRightPanelWidth, so
            // it starts from the width in use.
            if (PanelChkLDgv.Visible == true)
            {
                nmWidth.Value = PosRightPanelWidth;
            }
        }

        private void labelX6_DoubleClick(object sender, EventArgs e)
        {
            // The invoice date and the bill number are locked and unlocked together by this
            // double-click, so they are never in different states.
            if (!(txtInvDt.Enabled))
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
            // mobileG is updated on every keystroke with the trimmed text.
            mobileG = txtMobno.Text.Trim();
        }
        private void btns1_Click(object sender, EventArgs e)
        {
            // Each numbered quick button sets the first cmbcrd entry and takes the party id from
            // its AccessibleDescription. Convert.ToInt32 turns a null description into 0 and
            // throws on text that is not a number.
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

        private void btns0_Click(object sender, EventArgs e)
        {
            // The zero button is the counterpart of the numbered ones: it sets the second cmbcrd
            // entry, party id 0 and the "Cash Sale" name.
            cmbcrd.SelectedIndex = 1;
            Fn_sysid = 0;
            txtPartyName.Text = "Cash Sale";
        }

        private void DGVSaleInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moving the current cell off the checkbox ends its edit, so the new checked state is
            // committed before SelectItemValue runs.
            if (DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Columns["colChkRow"].Index)
            {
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
        /// Three labels share this toggle. Showing the check column turns the label green and
        /// recomputes the selected totals; hiding it turns the label purple and clears the total
        /// text.
        /// </summary>
        private void ChkClmVisible()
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

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Stores the doctor now on screen, name and id, as the default.
            DefaultDoctor = txtDoctorName.Text.Trim();
            DefaultDoctorId = DoctorId;

        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // Clears both the current doctor and the default, with the id reset to the string "0".
            txtDoctorName.Text = "";
            DoctorId = "0";
            DefaultDoctor = "";
            DefaultDoctorId = "0";
        }

        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the party panel in new-party mode. The button reads "&Save", so Alt+S
            // triggers it, the fields are cleared and editing is turned off.
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                PanelParty.BringToFront();
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // Each of these handlers passes the key to GlobalClass.navi with the next control in
            // entry order.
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

        private void chkHidePrd_Click(object sender, EventArgs e)
        {
            if (!(chkHidePrd.Checked))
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
            // The character codes 91, 93 and 37 are '[', ']' and '%', and they are dropped before
            // any search.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 91 | e.KeyChar == 93 | e.KeyChar == 37)
            {
                e.Handled = true;
            }
            else
            {
                // Every key except Enter goes into the search buffer and triggers a fresh lookup.
                if (e.KeyChar != 13)
                {
                    // A backspace is appended first and then removed along with the character
                    // before it. For example, "ab" plus a backspace becomes "a".
                    gbstr += e.KeyChar.ToString();
                    // When only the backspace itself is in the buffer, it becomes empty.
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // The salesman list for the current branch is reloaded from the database on
                    // every keystroke.
                    SqlDataAdapter L11 = new SqlDataAdapter("select salesman,slmid  from salesman where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                    L11.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    SalesManDt = new DataTable();
                    L11.Fill(SalesManDt);
                    // SearchTextNC returns the buffer that the next keystroke continues from.
                    gbstr = GlobalClass.SearchTextNC(gbstr, SalesManDt, "salesman", txtSalesMan, dgvSalesMan, e, "slmid");
                    // A nonzero GId becomes the chosen salesman id. When the id is still 0, the
                    // doctor panel is hidden.
                    if (GId != "0")
                    {
                        slmidGlobal = Convert.ToInt32(GId);
                    }
                    if (slmidGlobal == 0)
                    {
                        PanelDoctor.Visible = false;
                    }
                }
                // On Enter, an empty box clears the salesman id and moves to btnsave, while typed
                // text is resolved by the grid handler. The buffer is reset in both cases.
                if (e.KeyChar == 13)
                {
                    if (txtSalesMan.Text == "")
                    {
                        GlobalClass.navi(e, btnsave);
                        slmidGlobal = 0;
                    }
                    else
                    {
                        dgvSalesMan_KeyPress(sender, e);
                    }

                    gbstr = "";
                }
            }
        }

        private void dgvSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is handled; other keys leave the selection as it is.
            if (e.KeyChar == 13)
            {
                try
                {
                    if (dgvSalesMan.Rows.Count > 0)
                    {
                        dgvSalesMan.Select();
                        // The first grid row is taken as the tentative salesman id.
                        slmidGlobal = Convert.ToInt32(dgvSalesMan.Rows[0].Cells["slmid"].Value.ToString());
                        int i = rowindexDocGrd;
                        // With text present, the id and name are checked together against the
                        // branch's salesman table. A match loads the stored name; no match sets
                        // the id to 0.
                        if (txtSalesMan.Text != "")
                        {
                            SqlDataAdapter DaUomLdgr = new SqlDataAdapter("select salesman,slmid,Brnid  from salesman where Brnid=@brnid and slmid = @slmid and salesman=@salesman", GlobalClassSqlSev.Sqlcon);
                            DaUomLdgr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            DaUomLdgr.SelectCommand.Parameters.AddWithValue("@slmid", Convert.ToString(slmidGlobal));
                            DaUomLdgr.SelectCommand.Parameters.AddWithValue("@salesman", txtSalesMan.Text.Trim());
                            SalesManDt = new DataTable();
                            DaUomLdgr.Fill(SalesManDt);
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
                            // With the box empty, the row at rowindexDocGrd is used, so that index
                            // must be within the grid's rows.
                            slmidGlobal = Convert.ToInt32(dgvSalesMan.Rows[i].Cells["slmid"].Value.ToString());
                            txtSalesMan.Text = dgvSalesMan.Rows[i].Cells["Salesman"].Value.ToString();
                        }
                        // The whole name is selected, so the next keystroke replaces it.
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
                        // With no matching rows, Enter only moves focus to btnsave.
                        GlobalClass.navi(e, btnsave);
                    }
                }
                catch
                {
                    // On any exception, the salesman is looked up again by the current slmidGlobal
                    // alone, and focus still moves to btnsave.
                    SqlDataAdapter DaUomLdgr = new SqlDataAdapter("select salesman,slmid,Brnid  from salesman where Brnid=@brnid and slmid = @slmid", GlobalClassSqlSev.Sqlcon);
                    DaUomLdgr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    DaUomLdgr.SelectCommand.Parameters.AddWithValue("@slmid", Convert.ToString(slmidGlobal));
                    SalesManDt = new DataTable();
                    DaUomLdgr.Fill(SalesManDt);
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
            // ltinclGobal is one-based: the first entry gives 1 and the second gives 2. Totals are
            // recomputed right away.
            ltinclGobal = cmbsale.SelectedIndex + 1;
            TaxCalcTot();
        }

        /// <summary>
        /// The offset is added to the invoice date, so reopening keeps the same reminder date.
        /// </summary>
        private void panelReminder_VisibleChanged(object sender, EventArgs e)
        {
            // Only becoming visible updates the date; hiding the panel leaves dateRemind as it is.
            if (panelReminder.Visible == true)
            {
                dateRemind.Value = txtInvDt.Value.AddDays(Convert.ToInt32(nmUpDown.Value));
            }
        }

        private void customerReminderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the reminder panel in save mode and places it through
            // GlobalClass.CtrlSizeLocation with 170 and 88.
            panelReminder.Visible = true;
            panelRemindTop.Text = "Reminder";
            btnDwn.Text = "Save";
            GlobalClass.CtrlSizeLocation(panelReminder, 170, 88);

        }

        private void panelRemindTop_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse ends the drag.
            Dragging = false;
        }

        private void panelRemindTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The starting point is the cursor's screen position, so MouseMove can work from
            // deltas.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelRemindTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                // The panel moves by the cursor's change since the last event, and the baseline is
                // then reset. For example, moving from (300,200) to (310,195) shifts the panel by
                // +10, -5.
                panelReminder.Location = new Point(panelReminder.Location.X - dragposition.X + Cursor.Position.X, panelReminder.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void btnBarClose_Click(object sender, EventArgs e)
        {
            panelReminder.Visible = false;
        }

        private void nmUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Changing the day count moves the reminder date; an invoice on the 10th with 5 days
            // gives the 15th.
            dateRemind.Value = txtInvDt.Value.AddDays(Convert.ToInt32(nmUpDown.Value));
        }

        private void btnRemindClose_Click(object sender, EventArgs e)
        {
            panelReminder.Visible = false;
        }

        private void btnDwn_Click(object sender, EventArgs e)
        {
            // A reminder is saved only when a customer name is present; otherwise focus goes back
            // to that field.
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
            // The shared connection is opened here when its state is Closed.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();

            }
            string Vchfullstr = "";

            string Vchstr = "";
            string prefix = "";
            DataTable DtVch = new DataTable();
            int a = 0;
            // One sysinfo row per branch, voucher name and accounting year holds the counter and
            // the two prefix parts.
            Vchfullstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname=@vchname and acyear=@acyear";
            SqlDataAdapter DaTemp = new SqlDataAdapter(Vchfullstr, GlobalClassSqlSev.Sqlcon);
            DaTemp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // A null voucher name is sent as DBNull instead of a null value.
            DaTemp.SelectCommand.Parameters.AddWithValue("@vchname", (object)VoucherName ?? DBNull.Value);
            DaTemp.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));

            DaTemp.Fill(DtVch);
            // If no row is found, the method returns an empty string and vchcounter keeps its
            // earlier value.
            if (DtVch.Rows.Count > 0)
            {
                // Both branches give the stored counter plus one: 0 gives 1, and 41 gives 42. A
                // counter that is not a number throws.
                if (DtVch.Rows[0]["vchcounter"].ToString() == Convert.ToString(0))
                {
                    vchcounter = Convert.ToString(1);

                }
                else
                {
                    a = Convert.ToInt32(DtVch.Rows[0]["vchcounter"].ToString()) + 1;
                    vchcounter = Convert.ToString(a);
                }

                // The prefix is Vchprefix followed by MacAbr, with no separator.
                prefix = DtVch.Rows[0]["Vchprefix"].ToString() + DtVch.Rows[0]["MacAbr"].ToString();
                // "{0,6}" right-aligns the counter in six places with spaces, and every space is
                // then turned into '0', including any space in the prefix. For example, prefix
                // "AB" and counter 42 give "AB000042". A counter of seven digits or more gets no
                // padding.
                Vchstr = string.Format(prefix + "{0,6}", vchcounter).Replace(' ', '0');
            }
            return Vchstr;
        }
    }
}
