/*
 * Runs a bank deposit and withdrawal entry screen with three parts: a party-name textbox backed by
 * a popup grid (DgvParty) that acts as an autocomplete list, saving of voucher rows to the Fintran
 * table, and a search list (dgvX1) of saved entries. Entering txtFname fills DgvParty from
 * FnameAll for the current branch. Arrow and page keys move SelRowIndex and copy the name into the
 * textbox, while a mouse click also sets Fn_sysidGlobal, which saving writes as fn_sysid. Saving
 * depends on flg and IdeGlobal: an edited row with a nonzero IdeGlobal is updated, otherwise
 * savedata inserts a new row and ManualVchCounter advances the voucher number. FindDataLocal loads
 * the date-ranged rows into Bnkdt and dvbank and resets IdeGlobal to "0", and BtnVisible shows or
 * hides the action buttons according to panel4's visibility.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class bankentry : System.Windows.Forms.Form
    {
        /// <summary>
        /// Formats dgvXFind only when it has rows and an invamt column, so an empty or differently
        /// shaped result leaves the grid as it was. The raw amount columns are shown in signed text
        /// form through the Col* columns, which the loop at the end fills row by row.
        /// </summary>
        private void GrideStyle()
        {

            if (dgvXFind.Rows.Count > 0 && dgvXFind.Columns.Contains("invamt"))
            {

                dgvXFind.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvXFind.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["balamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["cumbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["nodays"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvXFind.Columns["nodays"].Width = 120;
                dgvXFind.Columns["fdate"].Width = 120;
                dgvXFind.Columns["Invno"].Width = 150;
                dgvXFind.Columns["balamt"].Width = 150;
                dgvXFind.Columns["Invno"].HeaderText = "Invoice.No";
                dgvXFind.Columns["balamt"].HeaderText = "Ballance.Amount";
                dgvXFind.Columns["invamt"].HeaderText = "Invoice.Amount";
                dgvXFind.Columns["invamt"].Width = 150;

                dgvXFind.Columns["fn_sysid"].Visible = false;
                dgvXFind.Columns["Date"].Visible = false;
                dgvXFind.Columns["Slno"].Visible = false;
                dgvXFind.Columns["Invno"].Visible = true;
                dgvXFind.Columns["invamt"].Visible = true;
                dgvXFind.Columns["balamt"].Visible = true;
                dgvXFind.Columns["cumbal"].Visible = true;
                dgvXFind.Columns["fname"].Visible = true;

                dgvXFind.Columns["pydis"].Visible = false;
                dgvXFind.Columns["fname"].Visible = false;
                dgvXFind.Columns["town"].Visible = false;
                dgvXFind.Columns["groupname"].Visible = false;
                dgvXFind.Columns["linename"].Visible = false;

                dgvXFind.Columns["telno"].Visible = false;
                dgvXFind.Columns["sysno"].Visible = false;
                dgvXFind.Columns["vctype"].Visible = false;
                dgvXFind.Columns["asondate"].Visible = false;
                dgvXFind.Columns["fdate"].Visible = true;

                dgvXFind.Columns["nodays"].DisplayIndex = 8;
                dgvXFind.Columns["fdate"].HeaderText = "Date";
                dgvXFind.Columns["fdate"].DisplayIndex = 4;
                dgvXFind.AllowUserToAddRows = false;


                // The numeric invamt, balamt and cumbal columns are hidden but still hold the
                // values the loop reads. Their text copies take display positions 8 to 10, and
                // nodays moves after them to 11.
                dgvXFind.Columns["invamt"].Visible = false;
                dgvXFind.Columns["balamt"].Visible = false;
                dgvXFind.Columns["cumbal"].Visible = false;
                dgvXFind.Columns["ColInvamt"].DisplayIndex = 8;
                dgvXFind.Columns["ColBalamt"].DisplayIndex = 9;
                dgvXFind.Columns["ColCumAmt"].DisplayIndex = 10;
                dgvXFind.Columns["nodays"].DisplayIndex = 11;
                for (int i = 0; i < dgvXFind.Rows.Count; i++)
                {
                    // The sign picks the label: a cumulative balance of 1500.50 shows "1500.50 DB"
                    // in green, -200 is negated and shows "200 CR" in red, and zero shows "0.00"
                    // with no colour set.
                    decimal decAmt = Convert.ToDecimal(dgvXFind.Rows[i].Cells["cumbal"].Value);
                    if (decAmt > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Value = decAmt.ToString() + " DB";
                        dgvXFind.Rows[i].Cells["ColCumAmt"].Style.ForeColor = Color.Green;
                    }
                    else
                        if (decAmt < 0)
                        {
                            decAmt = -decAmt;
                            dgvXFind.Rows[i].Cells["ColCumAmt"].Value = decAmt.ToString() + " CR";
                            dgvXFind.Rows[i].Cells["ColCumAmt"].Style.ForeColor = Color.Red;

                        }
                        else
                        {
                            dgvXFind.Rows[i].Cells["ColCumAmt"].Value = "0.00";
                        }
                    // The same three-way sign rule is applied to the invoice amount and then to
                    // the balance amount of the same row.
                    decimal decAmtInv = Convert.ToDecimal(dgvXFind.Rows[i].Cells["invamt"].Value);
                    if (decAmtInv > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColInvAmt"].Value = decAmtInv.ToString() + " DB";
                        dgvXFind.Rows[i].Cells["ColInvAmt"].Style.ForeColor = Color.Green;
                    }
                    else
                        if (decAmtInv < 0)
                        {
                            decAmtInv = -decAmtInv;
                            dgvXFind.Rows[i].Cells["ColInvAmt"].Value = decAmtInv.ToString() + " CR";
                            dgvXFind.Rows[i].Cells["ColInvAmt"].Style.ForeColor = Color.Red;

                        }
                        else
                        {
                            dgvXFind.Rows[i].Cells["ColInvAmt"].Value = "0.00";
                        }
                    decimal decAmtBal = Convert.ToDecimal(dgvXFind.Rows[i].Cells["balamt"].Value);
                    if (decAmtBal > 0)
                    {
                        dgvXFind.Rows[i].Cells["ColBalAmt"].Value = decAmtBal.ToString() + " DB";
                        dgvXFind.Rows[i].Cells["ColBalAmt"].Style.ForeColor = Color.Green;
                    }
                    else
                        if (decAmtBal < 0)
                        {
                            decAmtBal = -decAmtBal;
                            dgvXFind.Rows[i].Cells["ColBalAmt"].Value = decAmtBal.ToString() + " CR";
                            dgvXFind.Rows[i].Cells["ColBalAmt"].Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            dgvXFind.Rows[i].Cells["ColBalAmt"].Value = "0.00";
                        }
                }
            }
        }

        #region "AutoComplete Account details Popup Window"
        /// <summary>
        /// Lets the user move through DgvParty while focus stays in the textbox. SelRowIndex is the
        /// shared cursor, and each move selects that row's fname cell, makes it current and copies
        /// the name into txtFname. Only the name is copied here; Fn_sysidGlobal is set by the click
        /// handler.
        /// </summary>
        private void txtFname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at row 0 instead of wrapping, and the range check below skips the
                // update on an empty grid.
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                if (SelRowIndex >= 0 && SelRowIndex < DgvParty.Rows.Count)
                {
                    DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                    txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row. On an empty grid the index becomes 1, fails the
                // check below and nothing is selected.
                if (SelRowIndex != (DgvParty.Rows.Count - 1))
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                if (SelRowIndex < DgvParty.Rows.Count)
                {
                    DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                    txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                    GlobStr = "";
                }
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Page Up jumps ten rows back and is clamped at 0: from row 25 it lands on 15, and
                // from row 7 on 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                if (SelRowIndex < DgvParty.Rows.Count)
                {
                    DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                    txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // Page Down jumps ten rows forward and is clamped to the last row: with 12 rows,
                // row 5 becomes 15 and is clamped to 11. On an empty grid the clamp gives -1, so
                // the check below skips the update.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                if (SelRowIndex >= 0)
                {
                    DgvParty.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["fname"];
                    txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                }
                GlobStr = "";
            }
        }
        /// <summary>
        /// Hides the popup unless focus has moved into DgvParty itself, so the user can click into
        /// the list without it closing.
        /// </summary>
        private void txtFname_Leave(object sender, EventArgs e)
        {
            if (DgvParty.Focused != true)
            {
                DgvParty.Visible = false;
            }
        }
        /// <summary>
        /// Binds the given grid to the FnameAll rows of the current branch. Visibility and column
        /// layout are set only when at least one row results; otherwise the grid keeps its current
        /// visibility. The layout expects the columns fname, town, fn_sysid, actype, groupname and
        /// grpid.
        /// </summary>
        private void fetchAllfnames(DevComponents.DotNetBar.Controls.DataGridViewX DgvS)
        {
            DataTable dt = new DataTable();
            // ToTable copies the current rows that match the brnid filter into a new table, so the
            // grid is bound to that copy and not to FnameAll.
            dt = new DataView(FnameAll, "brnid =" + GlobalClass.GlobalBrID, "", DataViewRowState.CurrentRows).ToTable(); ;
            DgvS.DataSource = dt;
            if (DgvS.Rows.Count > 0)
            {
                DgvS.Visible = true;
                Font font = new Font("Arial", 9, FontStyle.Bold);
                DgvS.ColumnHeadersDefaultCellStyle.Font = font;
                DgvS.Columns["fname"].Width = 235;
                DgvS.Columns["town"].Width = 180;
                DgvS.Columns["fn_sysid"].Visible = false;
                DgvS.Columns["actype"].Visible = false;
                DgvS.Columns["groupname"].Visible = false;
                DgvS.Columns["grpid"].Visible = false;
            }
        }
        /// <summary>
        /// Rebuilds the popup list each time the textbox gets focus. If a party was already chosen,
        /// its row is made current by matching fn_sysid, as text, against Fn_sysidGlobal, and the
        /// search stops at the first match.
        /// </summary>
        private void txtFname_Enter(object sender, EventArgs e)
        {
            fetchAllfnames(DgvParty);
            GlobStr = txtFname.Text.Trim();
            for (int i = 0; i < DgvParty.Rows.Count; i++)
            {
                if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() == Fn_sysidGlobal.ToString())
                {
                    DgvParty.CurrentCell = DgvParty.Rows[i].Cells["fname"];
                    return;
                }
            }
        }
        private void txtFname_TextChanged(object sender, EventArgs e)
        {
            // Empty text clears GlobStr and the town label. Any other text shows the town of
            // DgvParty's current row, so the label follows the row picked by the key and click
            // handlers.
            if (txtFname.Text == "")
            {
                GlobStr = "";
                LblXAdd1.Text = "";
            }
            else
            {
                if (DgvParty.Rows.Count > 0)
                {
                    LblXAdd1.Text = DgvParty.CurrentRow.Cells["town"].Value.ToString();
                }
            }
        }
        /// <summary>
        /// Escape returns from the search list to the entry view and clears the entry. BtnVisible
        /// reads panel4.Visible, so it must run after panel4 is hidden; here that makes all four
        /// action buttons reappear.
        /// </summary>
        private void bankentry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                panel3.Visible = true;
                panel4.Visible = false;
                dgvX1.Visible = false;
                panelDetails.Visible = true;
                dgvX1.BringToFront();
                txtSrchX.Focus();
                BtnVisible();
                Clear();
            }
        }
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) closes the popup and moves focus to the voucher number,
            // accepting the row already picked by keys or click.
            if (e.KeyChar == 13)
            {
                DgvParty.Visible = false;
                txtVchNo.Focus();
            }
        }

        private void DgvParty_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DgvParty.Visible = false;
        }

        /// <summary>
        /// Copies the current row's name and fn_sysid. Unlike the arrow-key handler, this sets
        /// Fn_sysidGlobal, the value the save code stores as fn_sysid.
        /// </summary>
        private void DgvParty_MouseClick(object sender, MouseEventArgs e)
        {
            if (DgvParty.Rows.Count > 0)
            {
                txtFname.Text = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fname"].Value.ToString();
                Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
            }
        }

        /// <summary>
        /// On first display, focus goes to the date. DgvParty is placed through
        /// GlobalClass.CtrlSizeLocation, passing 376 and 220 and a position 21 pixels below
        /// txtFname's top edge, so the list opens under the textbox.
        /// </summary>
        private void bankentry_Shown(object sender, EventArgs e)
        {
            MskDate1.Focus();
            GlobalClass.CtrlSizeLocation(DgvParty, 376, 220, txtFname.Location.X, txtFname.Location.Y + 21);
            LblXAdd1.Text = "";
        }
        #endregion

        /// <summary>
        /// Saving requires a bank in cmbType. The date is built as month/day/year text and passed
        /// through GlobalClass.MDY_To_YMD, and the due date takes the same value. flg marks edit
        /// mode and IdeGlobal holds the ide of the row being edited; "0" means none is loaded.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            FlgDis = 0;
            if (cmbType.SelectedValue == null)
            {
                MessageBox.Show("Select bank.");
            }
            else
            {
                string strdate1;
                strdate1 = MskDate1.Value.Month.ToString() + "/" + MskDate1.Value.Day.ToString() + "/" + MskDate1.Value.Year.ToString();
                strdate1 = GlobalClass.MDY_To_YMD(strdate1);
                string strduedt = strdate1;

                if (flg == 1)
                {
                    CheckBank(dtBank);

                }
                if (flg == 1 && IdeGlobal != "0")
                {
                    string Descri = "";
                    // Builds the remarks written to linked rows, for example "A Stores, Riverton,
                    // cash" from the name, town label and remarks box.
                    Descri = txtFname.Text.Trim() + ", " + LblXAdd1.Text.Trim() + ", " + txtremarks.Text.Trim();
                    // One command runs two statements. The first updates the bank row matched by
                    // ide and branch, storing withdrawal in dramt, deposit in cramt and charges in
                    // BankChar. The second sets remarks on the rows whose trnsysid equals that
                    // ide.
                    SqlCommand cmdupdate = new SqlCommand("update Fintran set fn_sysid=@fn_sysid,fdate=@fdate,BilDt=@fdate,duedt=@duedt,remarks=@remarks,VoucherNo=@VoucherNo,BankChar =@BankChar, dramt=@dramt,cramt=@cramt , BankId = @BankId where ide=@ide and brnid=@brnid;update fintran set remarks=@Descri where trnsysid=@ide ", GlobalClassSqlSev.Sqlcon);
                    cmdupdate.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal ?? "");
                    cmdupdate.Parameters.AddWithValue("@fdate", strdate1);
                    cmdupdate.Parameters.AddWithValue("@duedt", strduedt);
                    cmdupdate.Parameters.AddWithValue("@remarks", txtremarks.Text.Trim());
                    cmdupdate.Parameters.AddWithValue("@VoucherNo", txtVchNo.Text.ToString());
                    cmdupdate.Parameters.AddWithValue("@BankChar", Convert.ToDecimal(dbBnkChrg.Value));
                    cmdupdate.Parameters.AddWithValue("@dramt", Convert.ToDouble(dblWithdraw.Value));
                    cmdupdate.Parameters.AddWithValue("@cramt", Convert.ToDouble(dblDeposite.Value));
                    cmdupdate.Parameters.AddWithValue("@BankId", cmbType.SelectedValue.ToString());
                    cmdupdate.Parameters.AddWithValue("@ide", IdeGlobal ?? "");
                    cmdupdate.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmdupdate.Parameters.AddWithValue("@Descri", Descri);
                    cmdupdate.ExecuteNonQuery();
                    // Resetting flg to 0 makes the next save an insert.
                    flg = 0;
                    Clear();
                }
                else
                {
                    if (flg == 0)
                    {
                        // addflg is set to 1 before savedata, and the entry fields are cleared
                        // only when it is 0 after savedata returns. The voucher number is advanced
                        // in either case.
                        addflg = 1;
                        savedata();
                        if (addflg == 0)
                        {
                            Clear();
                        }
                        ManualVchCounter();
                        MskDate1.Focus();
                    }
                    else if (flg == 1 && IdeGlobal != "0")
                    {
                        strdate1 = MskDate1.Value.Month.ToString() + "/" + MskDate1.Value.Day.ToString() + "/" + MskDate1.Value.Year.ToString();
                        strduedt = strdate1;
                        DataTable dtBankTran = new DataTable();
                        string strUpdate;
                        strUpdate = "update Fintran set fn_sysid=@fn_sysid,BilDt=@date,Fdate=@date,dueDt=@date,remarks=@remarks,VoucherNo=@VoucherNo,dramt=@dramt,cramt=@cramt,BankId = @BankId,BankChar =@BankChar where ide=@ide";
                        SqlDataAdapter daBankTran = new SqlDataAdapter(strUpdate, GlobalClassSqlSev.Sqlcon);
                        daBankTran.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysidGlobal ?? "");
                        daBankTran.SelectCommand.Parameters.AddWithValue("@date", strdate1);
                        daBankTran.SelectCommand.Parameters.AddWithValue("@remarks", txtremarks.Text.Trim());
                        daBankTran.SelectCommand.Parameters.AddWithValue("@VoucherNo", txtVchNo.Text.ToString());
                        daBankTran.SelectCommand.Parameters.AddWithValue("@dramt", Convert.ToDouble(dblWithdraw.Value));
                        daBankTran.SelectCommand.Parameters.AddWithValue("@cramt", Convert.ToDouble(dblDeposite.Value));
                        daBankTran.SelectCommand.Parameters.AddWithValue("@BankId", cmbType.SelectedValue.ToString());
                        daBankTran.SelectCommand.Parameters.AddWithValue("@BankChar", Convert.ToDouble(dbBnkChrg.Value));
                        daBankTran.SelectCommand.Parameters.AddWithValue("@ide", IdeGlobal ?? "");
                        daBankTran.Fill(dtBankTran);
                        flg = 0;
                        ManualVchCounter();
                        Clear();
                    }
                    // Runs after the insert path but not after the update at the top of the
                    // method.
                    DisplyDetails();
                }
            }
        }
        private void SaveGstData()
        {
        }
        /// <summary>
        /// The call to GlobalClass.GetVchoPrifix leaves a prefix and a numeric part in two
        /// GlobalClass fields. The number is increased by one and the prefix put back, so with "BK"
        /// and "41" the box becomes "BK42". An empty numeric part leaves the box empty. Both
        /// globals are cleared afterwards so a later call cannot reuse stale values.
        /// </summary>
        private void ManualVchCounter()
        {
            GlobalClass.GetVchoPrifix(txtVchNo.Text.Trim());
            LocVchNo = GlobalClass.LocVchNo;
            LocVchNoPrifix = GlobalClass.LocVchNoPrifix;
            if (LocVchNo != "")
            {
                // The number goes through double, so leading zeros are not kept: "007" becomes
                // "8".
                LocVchNo = LocVchNoPrifix + Convert.ToDouble(Convert.ToDouble(LocVchNo) + 1);
            }
            txtVchNo.Text = LocVchNo;
            GlobalClass.LocVchNo = "";
            GlobalClass.LocVchNoPrifix = "";
        }
        private void dblPayment_Leave(object sender, EventArgs e)
        {
            ChkAmtValue();
        }
        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, each side tests one amount against the
        /// charges. A withdrawal of 500 with charges of 600 fails; charges equal to the amount
        /// pass; with both amounts zero nothing fails. On failure a message is shown and focus
        /// returns to the charges box.
        /// </summary>
        private bool ChkAmtValue()
        {
            if (dblWithdraw.Value > 0 && dbBnkChrg.Value > dblWithdraw.Value || dblDeposite.Value > 0 && dbBnkChrg.Value > dblDeposite.Value)
            {
                MessageBox.Show("Bank Charges Always Lessthan \nDeposite/Withdraw Amount Value", "Qbills");
                dbBnkChrg.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        private void BtnFind_Click(object sender, EventArgs e)
        {
            find();
        }

        /// <summary>
        /// FindDataLocal returns true only when the filtered view has rows. It leaves panel4 hidden
        /// and panelDetails shown, and this method then reverses both, so the list layout wins
        /// because it is set afterwards. BtnVisible runs whether or not rows were found.
        /// </summary>
        private void find()
        {
            bool findstatus = FindDataLocal(txtSrchX.Text.Trim());
            if (findstatus == true)
            {
                panelLegerDtls.Visible = false;
                panel3.Visible = true;
                panel4.Visible = true;
                dgvX1.Visible = true;
                panelDetails.Visible = false;
                DgvParty.Visible = false;
                panel4.Dock = DockStyle.Fill;
                dgvX1.BringToFront();
                txtSrchX.Focus();
            }
            BtnVisible();
        }

        /// <summary>
        /// In list view the four action buttons are hidden and the label shows the grid count, for
        /// example "Total Row(s) : 12". Callers must set panel4's visibility before calling.
        /// </summary>
        private void BtnVisible()
        {
            if (panel4.Visible == true)
            {
                brnDelete.Visible = false;
                BtnSaveNew.Visible = false;
                BtnCancel.Visible = false;
                BtnFind.Visible = false;
                lblmsg.Text = "Total Row(s) : " + dgvX1.Rows.Count.ToString();
            }
            else
            {
                BtnSaveNew.Visible = true;
                BtnCancel.Visible = true;
                BtnFind.Visible = true;
                brnDelete.Visible = true;
                lblmsg.Text = "";
            }
        }
        /// <summary>
        /// Colours each dgvX1 row by the text of the cell at index 10: "0" gives light blue,
        /// anything else white.
        /// </summary>
        private void ChangeDgvx1RowsColor()
        {
            for (int i = 0; i < dgvX1.Rows.Count; i++)
            {
                if (dgvX1.Rows[i].Cells[10].Value.ToString() == "0")
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Counts the branch's fintran rows of vctype 8 that join to an fmaster party. This is the
        /// same voucher type that FindDataLocal lists.
        /// </summary>
        private void BtnUploadVisible()
        {
            DataTable dtBankcust = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select  count(*) as TotalRows  from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=@brnid and fintran.vctype=8", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dtBankcust);

        }
        /// <summary>
        /// Returns from the list to the entry view with the same panel swap as Escape, but without
        /// Clear, so the entered data stays. txtSrchX is focused last and keeps the focus.
        /// </summary>
        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            panelDetails.Visible = true;
            panel4.Visible = false;
            panel4.Dock = DockStyle.Fill;
            dgvX1.Visible = false;
            dgvX1.BringToFront();
            MskDate1.Focus();
            txtSrchX.Focus();
            BtnVisible();
        }
        /// <summary>
        /// Opens the shared connection if it is closed. It then loads every vctype 8 row with
        /// trnsysid 0 for the current branch and accounting year, dated from MskFDt through MskTDt,
        /// with the newest ide first, and filters them in memory. On a match it sets the grid
        /// layout and resets IdeGlobal to "0", so a following save takes the insert path.
        /// </summary>
        private bool FindDataLocal(string find)
        {
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            bool Filstatus = false;
            string strfromdate;
            string strTodate;
            strfromdate = GlobalClass.YYYY_MM_DD(MskFDt);
            strTodate = GlobalClass.YYYY_MM_DD(MskTDt);
            dgvX1.DataSource = null;
            Bnkdt = new DataTable();
            // Style 103 formats bildt as day/month/year text for the Date column. compstate is
            // shown later under the SystemNo header.
            SqlDataAdapter daBnk = new SqlDataAdapter("select compstate, convert(nvarchar(10), bildt,103) as Date,voucherno as 'VoucherNo',rtrim(fname) as Name ,rtrim(Town) Town,cramt as Deposite,dramt as Withdraw,Remarks,sysno,fintran.fn_sysid,ide,slmid,trnsysid from fintran,fmaster where fintran.fn_sysid=fmaster.fn_sysid and fintran.brnid=" + GlobalClass.GlobalBrID + " and acyear='" + GlobalClass.GlobalAcYear + "' and fintran.vctype=8  and trnsysid = 0  and fdate>='" + strfromdate + "' and fdate<='" + strTodate + "' order by ide desc ", GlobalClassSqlSev.Sqlcon);
            daBnk.Fill(Bnkdt);
            dvbank = new DataView(Bnkdt);
            GlobalClass.GlobalQry = daBnk.SelectCommand.CommandText.ToString();
            // Single quotes are doubled and wildcard and bracket characters bracketed, so a name
            // such as O'Brien or A*B stays a valid literal inside the DataView RowFilter expression.
            string findEsc = GlobalClass.EscapeFilterValue(find ?? "");
            // Prefix match on three columns joined by or: "ra" matches a name, voucher number or
            // town that starts with those letters. An empty search gives the pattern '%', which
            // keeps every row with non-null values.
            dvbank.RowFilter = "Name like '" + findEsc + "%' or VoucherNo like '" + findEsc + "%' or Town like '" + findEsc + "%'";
            dgvX1.DataSource = dvbank;
            if (dvbank.Count > 0)
            {
                dgvX1.Columns["CompState"].HeaderText = "SystemNo";
                // Reads the first row of the underlying table, which is the highest ide in query
                // order, not the first row left by the filter.
                lblSysno.Text = dvbank.Table.Rows[0]["compstate"].ToString();


                dgvX1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvX1.Columns["Deposite"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvX1.Columns["Withdraw"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvX1.Columns["sysno"].Visible = false;
                dgvX1.Columns["fn_sysid"].Visible = false;
                dgvX1.Columns["Ide"].Visible = false;
                dgvX1.Columns["slmid"].Visible = false;
                dgvX1.Columns["trnsysid"].Visible = false;
                panel4.Visible = false;
                panelDetails.Visible = true;
                dgvX1.Columns["Date"].Width = 70;
                dgvX1.Columns["VoucherNo"].Width = 80;
                dgvX1.Columns["Name"].Width = 200;
                dgvX1.Columns["Town"].Width = 120;
                dgvX1.Columns["Deposite"].Width = 70;
                dgvX1.Columns["Withdraw"].Width = 70;
                dgvX1.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font font = new Font("Arial", 9, FontStyle.Bold);
                dgvX1.ColumnHeadersDefaultCellStyle.Font = font;
                IdeGlobal = "0";
                Filstatus = true;
            }
            return Filstatus;
        }
    }
}
