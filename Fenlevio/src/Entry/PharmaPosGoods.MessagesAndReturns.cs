/*
 * The code builds bill notification text for SMS and WhatsApp, switches rows of the invoice grid
 * between sale (stype 1), return (stype 8) and defective return (stype 11), moves through a doctor
 * look-up list from the keyboard, and opens a stock-info panel to add or edit a product. The
 * row-type handlers share StypeG with the rest of the form. Each one recolours the current
 * DGVSaleInv row, and most of them also recompute tax and write the new stype to invtran straight
 * away for rows that are already saved. The doctor look-up uses SelRowIndex as its cursor into
 * dgvDoctor, and copies the chosen name into txtPatient and its locide into DoctorId. The product
 * panel binds its combo boxes to the cached GlobalDataTable tables, and PrdUpdate then fills the
 * panel from one stockinfo row chosen by sysprd.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Sends the bill SMS only when GlobalClass.OwnSmsLink is on and mobileG is exactly 10
        /// characters long; otherwise nothing happens. The text joins the configured lead message,
        /// the total from txttot followed by ".00", the trimmed bill number and the configured
        /// tail. A previous-due clause is added when PartyPrevBal is non-zero. Example: if the
        /// total prints as 450, the bill is 17 and PartyPrevBal is 120, the middle reads "Rs.450.00
        /// against Invoice No.17 Previous Due Balance Rs.120".
        /// </summary>
        private void SmsSendMsg()
        {
            string smsmsg;
            string messageG1;
            smsmsg = GlobalClass.OwnSmsMessage + "Rs." + txttot.Value.ToString() + ".00 against Invoice No." + txtBillNo.Text.Trim() + " " + GlobalClass.SmsLastText;
            if (GlobalClass.OwnSmsLink == true)
            {
                if ((mobileG.Length == 10))
                {
                    // Called before sending so the link settings in GlobalClass are loaded on
                    // first use. GetSmsLink skips its query once OwnSmsLink1 holds a non-empty
                    // value.
                    GetSmsLink();

                    messageG1 = "";
                    // The test is against zero only, so a negative balance also takes the
                    // due-balance branch and is printed with its sign.
                    if (PartyPrevBal == 0)
                    {
                        // This text has a space before "Rs.", and the WhatsApp text in
                        // SendWhatsAppMsg does not; keep the two in step if the wording is
                        // changed.
                        messageG1 = GlobalClass.OwnSmsMessage + " Rs." + txttot.Value.ToString() + ".00 against Invoice No." + txtBillNo.Text.Trim() + " " + GlobalClass.SmsLastText;
                    }
                    else {
                        messageG1 = GlobalClass.OwnSmsMessage + " Rs." + txttot.Value.ToString() + ".00 against Invoice No." + txtBillNo.Text.Trim() + " Previous Due Balance Rs." + PartyPrevBal.ToString() + " " + GlobalClass.SmsLastText;
                    }
                    GlobalClass.SendOwnlinkSms(mobileG, messageG1);
                }
            }
        }
        /// <summary>
        /// Sends nothing itself: it only stores the composed text in WhatsAppMsgGlobal for other
        /// code to use. It runs only when mobileG is 10 characters long; otherwise
        /// WhatsAppMsgGlobal keeps whatever it held before. The message is the same as the SMS
        /// text, including the previous-due clause when PartyPrevBal is non-zero.
        /// </summary>
        private void SendWhatsAppMsg()
        {
            string smsmsg;
            string messageG2;
            smsmsg = GlobalClass.OwnSmsMessage + "Rs." + txttot.Value.ToString() + ".00 against Invoice No." + txtBillNo.Text.Trim() + " " + GlobalClass.SmsLastText;
            
            if ((mobileG.Length == 10))
            {
                messageG2 = "";
                if (PartyPrevBal == 0)
                {
                    messageG2 = GlobalClass.OwnSmsMessage + "Rs." + txttot.Value.ToString() + ".00 against Invoice No." + txtBillNo.Text.Trim() + " " + GlobalClass.SmsLastText;
                }
                else {
                    messageG2 = GlobalClass.OwnSmsMessage + "Rs." + txttot.Value.ToString() + ".00 against Invoice No." + txtBillNo.Text.Trim() + " Previous Due Balance Rs." + PartyPrevBal.ToString() + " " + GlobalClass.SmsLastText;
                }
                
                WhatsAppMsgGlobal = messageG2;
            }
        }
        /// <summary>
        /// Loads the SMS link settings once per run, since later calls return at once while
        /// OwnSmsLink1 is non-empty. Rows of smsinfo are read in compid order. Rows 0, 1 and 2 give
        /// OwnSmsLink1 to OwnSmsLink3 after GlobalClass.DecryptString. Row 0's senderid sets
        /// SmsLinkMobileNoFirst: "1" sets it true, "2" sets it false, and any other value leaves it
        /// unchanged.
        /// </summary>
        private void GetSmsLink()
        {
            if (GlobalClass.OwnSmsLink1 == "")
            {
                string selecommand;
                DataTable dtLnk;
                selecommand = "select linkpath,senderid from smsinfo order by compid";
                dtLnk = new DataTable();
                SqlDataAdapter daLnk = new SqlDataAdapter(selecommand, GlobalClassSqlSev.Sqlcon);
                daLnk.Fill(dtLnk);
                if (dtLnk.Rows.Count > 0)
                {
                    // Rows 1 and 2 are read whenever any row exists, so this branch expects
                    // smsinfo to hold at least three rows.
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dtLnk.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dtLnk.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dtLnk.Rows[2]["linkpath"].ToString());
                    if (dtLnk.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (dtLnk.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }
        }

        /// <summary>
        /// A right click toggles the button caption: "&amp;Preview" becomes "&amp;Print", and any
        /// other caption becomes "&amp;Preview". Other mouse buttons leave it as it is. The
        /// ampersand makes the next letter the Alt access key.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "&Preview")
                {
                    btn_Print.Text = "&Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }

            }
        }

        /// <summary>
        /// Builds a fresh DataView over DtDoctor each time focus enters, so a filter from an
        /// earlier visit does not carry over. The filter text comes from txtPatient. Any exception
        /// is swallowed; if it happens before the DataSource assignment, the grid keeps its
        /// previous source while DvDoctor already points at the new view.
        /// </summary>
        private void txtDoctor_Enter(object sender, EventArgs e)
        {
            DvDoctor = new DataView(DtDoctor);
            try
            {
                if (txtPatient.Text != "")
                {
                    // gbstr holds the search prefix; txtDoctor_TextChanged clears it when the box
                    // is emptied.
                    gbstr = txtPatient.Text.Trim();
                    // The typed text is placed inside a RowFilter literal, escaped so a quote or
                    // wildcard in the name is matched as typed.
                    DvDoctor.RowFilter = "Doctor like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";

                }
                else
                {
                    // Only the unfiltered view gets a sort; a filtered view lists rows in
                    // DtDoctor's own order.
                    DvDoctor.Sort = "Doctor";
                }

                dgvDoctor.DataSource = DvDoctor;


            }
            catch
            {
            }
        }

        /// <summary>
        /// Up and Down move the cursor one row, and PageUp and PageDown move it ten, clamped to the
        /// range 0 to Rows.Count - 1. Each branch then selects the Doctor cell, makes it current,
        /// copies its name into txtPatient and clears GlobStr. Example with 30 rows: PageUp from
        /// row 4 gives -6, which is clamped to 0; PageDown from row 25 gives 35, which is clamped
        /// to 29. Any other key does nothing here.
        /// </summary>
        private void txtDoctor_KeyDown(object sender, KeyEventArgs e)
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
                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;

                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                // DoctorId is replaced only when locide is non-empty, so moving onto a row with a
                // blank locide keeps the previous id.
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != dgvDoctor.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = dgvDoctor.Rows.Count - 1;
                }
                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;

                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                SelRowIndex = SelRowIndex - 10;
                // Only the else branch acts: any result of zero or below is pinned to the first
                // row.
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;

                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                SelRowIndex = SelRowIndex + 10;
                // Any overshoot past the last row is pinned to it.
                if (SelRowIndex >= dgvDoctor.Rows.Count)
                {
                    SelRowIndex = dgvDoctor.Rows.Count - 1;
                }
                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;

                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Emptying the box resets both search strings, GlobStr and gbstr; edits that leave text
        /// behind keep them.
        /// </summary>
        private void txtDoctor_TextChanged(object sender, EventArgs e)
        {
            if (txtPatient.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Marks the current row as a return (stype 8) unless lblInvDiry shows "Invoice Locked".
        /// The order matters: StypeG and the cell are set before TaxCalculation runs, so tax is
        /// worked out as a return. For rows with a quantity, a positive ColPrate is then made
        /// negative, the editor opens on ColQnty and GetTax runs. Example: 25.50 becomes -25.50,
        /// and -25.50 stays -25.50.
        /// </summary>
        private void SaleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lblInvDiry.Text != "Invoice Locked")
            {
                StypeG = 8;
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 8;
                TaxCalculation(DGVSaleInv.CurrentRow.Index);
                // Only rows already saved (ColSysrec above 0) are updated in invtran here. Unsaved
                // rows carry the new type only in the ColSType cell.
                if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                {
                    string updatecommand = "update invtran set stype=8 where sysrec=@sysrec";
                    SqlCommand cmdupdate = new SqlCommand(updatecommand, GlobalClassSqlSev.Sqlcon);
                    cmdupdate.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                    cmdupdate.ExecuteNonQuery();
                }

                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
                    {
                        if (Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColPrate"].Value) > 0)
                        {
                            DGVSaleInv.CurrentRow.Cells["ColPrate"].Value = -(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColPrate"].Value));
                        }
                        else
                        {
                            // Assigns the same value back as a decimal, so the cell holds a
                            // decimal in both branches.
                            DGVSaleInv.CurrentRow.Cells["ColPrate"].Value = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColPrate"].Value);
                        }
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                        DGVSaleInv.BeginEdit(true);
                        // GetTax is passed the form field rowindx, not CurrentRow.Index.
                        GetTax(rowindx);
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the current row: a ColSType of 1 becomes return 8, and any other value becomes
        /// sale 1. An empty cell converts to 0 and so becomes a sale. Unlike the menu handlers,
        /// this does not check the invoice lock and leaves the ColPrate sign alone. Saved rows are
        /// written to invtran in both directions.
        /// </summary>
        private void SalesReturn()
        {
            string updatecommand;
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColSType"].Value) == 1)
            {
                StypeG = 8;
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 8;
                TaxCalculation(DGVSaleInv.CurrentRow.Index);
                if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                {
                    updatecommand = "update invtran set stype=8 where sysrec=@sysrec";
                    SqlCommand cmdupdate = new SqlCommand(updatecommand, GlobalClassSqlSev.Sqlcon);
                    cmdupdate.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                    cmdupdate.ExecuteNonQuery();
                }
            }
            else
            {
                StypeG = 1;
                DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 1;
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                TaxCalculation(DGVSaleInv.CurrentRow.Index);
                if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                {
                    updatecommand = "update invtran set stype=1 where sysrec=@sysrec";
                    SqlCommand cmdupdate = new SqlCommand(updatecommand, GlobalClassSqlSev.Sqlcon);
                    cmdupdate.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                    cmdupdate.ExecuteNonQuery();
                }
            }
            if (DGVSaleInv.Rows.Count > 0)
            {
                // The editor opens on ColQnty only when the row has a product name.
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                    DGVSaleInv.BeginEdit(true);
                }
            }
        }
        /// <summary>
        /// With an empty grid this only disables its own menu item. Otherwise it marks the row as a
        /// defective return (stype 11) and colours it light goldenrod. It does not check the
        /// invoice lock, run TaxCalculation or write to invtran.
        /// </summary>
        private void defectiveReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGVSaleInv.Rows.Count == 0)
            {
                defectiveReturnToolStripMenuItem.Enabled = false;
            }
            else
            {
                StypeG = 11;
                decimal unitdiv = 0;
                // unitdiv stays 0 when ColUnit is empty, and that 0 is what is passed to Qnty2Lose
                // and Lose2Qnty below.
                if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
                {
                    unitdiv = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                }
                DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                // Only a positive ColAmount is converted and negated through Qnty2Lose and
                // Lose2Qnty, so a second call leaves an already negative amount as it is.
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
                {
                    DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(-1 * GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), unitdiv), unitdiv);
                }
                // Clearing both batch ids means the next batch lookup does not reuse the one held
                // for the previous row type.
                BatchIDGlbOld = "";
                batchidGlobal = "";
            }
        }

        /// <summary>
        /// Turns the current row back into a sale (stype 1) unless the invoice is locked. It resets
        /// the colour to white, recomputes tax and updates invtran for saved rows. For rows with a
        /// quantity, a negative ColPrate becomes positive again (-25.50 becomes 25.50), and the
        /// editor opens on ColQnty.
        /// </summary>
        private void SaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lblInvDiry.Text != "Invoice Locked")
            {
                StypeG = 1;
                DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 1;
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                TaxCalculation(DGVSaleInv.CurrentRow.Index);
                if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                {
                    string updatecommand;
                    updatecommand = "update invtran set stype=1 where sysrec=@sysrec";
                    SqlCommand cmdupdate = new SqlCommand(updatecommand, GlobalClassSqlSev.Sqlcon);
                    cmdupdate.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                    cmdupdate.ExecuteNonQuery();
                }
                decimal unitdiv = 1;
                if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
                {
                    unitdiv = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                }
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
                    {
                        if (Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColPrate"].Value) < 0)
                        {
                            DGVSaleInv.CurrentRow.Cells["ColPrate"].Value = -(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColPrate"].Value));
                        }
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                        DGVSaleInv.BeginEdit(true);
                    }
                }
                BatchIDGlbOld = "";
                batchidGlobal = "";
                // Runs whenever the invoice is not locked, even when ColQnty is empty, and again
                // uses the field rowindx.
                GetTax(rowindx);
            }
        }

        /// <summary>
        /// Ctrl+N opens the stock panel and then runs toolStripMenuItem1_Click. Ctrl+E opens the
        /// panel and loads the product selected in DgvPrd through PrdUpdate. Convert.ToChar works
        /// here because the Keys value of a letter equals the code of its uppercase character.
        /// Modifiers must be exactly Control, so Ctrl+Shift+N does not match.
        /// </summary>
        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                DisplayProductInfoPanel();

                DataView dv;

                dv = new DataView(GlobalDataTable.Manufacture);
                // Manufacturers are limited to the current branch here, while stock groups are
                // not. On the Ctrl+E path, PrdUpdate later rebinds both lists through
                // AddGroupsMfgName with the branch filter.
                dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dv.Sort = "MfgName";
                CmbMFName.DataSource = dv;
                this.CmbMFName.ValueMember = "MfgId";
                this.CmbMFName.DisplayMember = "MfgName";
                dv = new DataView(GlobalDataTable.StockGroupDt);
                dv.Sort = "StkGrpName";
                CmbGrpName.DataSource = dv;
                this.CmbGrpName.ValueMember = "StkGrpId";
                this.CmbGrpName.DisplayMember = "StkGrpName";
                toolStripMenuItem1_Click(sender, e);
                Panel_StockInfo.Visible = true;
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                DisplayProductInfoPanel();

                DataView dv;

                dv = new DataView(GlobalDataTable.Manufacture);
                dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dv.Sort = "MfgName";
                CmbMFName.DataSource = dv;
                this.CmbMFName.ValueMember = "MfgId";
                this.CmbMFName.DisplayMember = "MfgName";
                dv = new DataView(GlobalDataTable.StockGroupDt);
                dv.Sort = "StkGrpName";
                CmbGrpName.DataSource = dv;
                this.CmbGrpName.ValueMember = "StkGrpId";
                this.CmbGrpName.DisplayMember = "StkGrpName";
                Panel_StockInfo.Visible = true;
                PrdUpdate();
                
            }
        }
        /// <summary>
        /// Both close buttons lead here: it hides the stock panel, shows PanelPrd again, re-enables
        /// PanelStkButton and returns focus to the product box.
        /// </summary>
        private void PanelPrdClose()
        {
            PanelStkButton.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            txtProduct.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }

        /// <summary>
        /// Rebinds the combos and clears the fields first, so a product that is not found leaves
        /// the panel empty but still opens it. sysprd comes from the current row of DgvPrd, which
        /// must have a current row. The query joins stockinfo to mfgmast and stkgroup, so a product
        /// whose manufacturer or group row is missing is not returned.
        /// </summary>
        private void PrdUpdate()
        {
            string mySelectQuery;
            AddGroupsMfgName();
            ClearStockInfo();
            flgPrd = 0;
            sysprdGlobal = Convert.ToInt32(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
            mySelectQuery = "select stockinfo.hsncode,stockinfo.active,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,"
                   + "stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,"
                   + "stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,"
                   + "stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 "
                   + "from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid "
                   + "and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";

            SqlDataAdapter mySqlAdabter = new SqlDataAdapter(mySelectQuery, GlobalClassSqlSev.Sqlcon);
            // The IN clause matches stock kept under either the branch id or the company id.
            mySqlAdabter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            mySqlAdabter.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID) ?? "");
            mySqlAdabter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable myDatatable2 = new DataTable();
            mySqlAdabter.Fill(myDatatable2);
            if (myDatatable2.Rows.Count > 0)
            {
                txtUBarcode.Text = myDatatable2.Rows[0]["unqbarcd"].ToString();
                // A unitid of "0" and any other number both end as that integer; the branch only
                // skips parsing for zero. The same holds for box.
                if (myDatatable2.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(myDatatable2.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (myDatatable2.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(myDatatable2.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                txtHSNCode.Text = myDatatable2.Rows[0]["Hsncode"].ToString();
                // Pack, name and remark pass through GlobalClass.RetriveText before display,
                // unlike the other text fields.
                txtPack.Text = GlobalClass.RetriveText(myDatatable2.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(myDatatable2.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(myDatatable2.Rows[0]["prdremark"].ToString());
                
                txtSRack.Text = myDatatable2.Rows[0]["SRack"].ToString();
                // Only the stored value "1" ticks chkHidePrd; any other value, including NULL,
                // clears it.
                if (myDatatable2.Rows[0]["active"].ToString() == "1")
                {
                    chkHidePrd.Checked = true;
                }
                else
                {
                    chkHidePrd.Checked = false;
                }
                // A NULL column comes back as DBNull, not null, so the empty-string test is what
                // sends NULL to 0. This holds for each numeric field below.
                if (((myDatatable2.Rows[0]["mrp"] != null)) && (myDatatable2.Rows[0]["mrp"].ToString() != ""))
                {
                    numMrp.Value = Convert.ToDouble(myDatatable2.Rows[0]["mrp"].ToString());
                    
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (((myDatatable2.Rows[0]["opstk"] != null)) && (myDatatable2.Rows[0]["opstk"].ToString() != ""))
                {
                    numOpStk.Value = Convert.ToDouble(myDatatable2.Rows[0]["opstk"].ToString());
                    
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (((myDatatable2.Rows[0]["prate"] != null)) && (myDatatable2.Rows[0]["prate"].ToString() != ""))
                {
                    numPRate.Value = Convert.ToDouble(myDatatable2.Rows[0]["prate"].ToString());
                    
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (((myDatatable2.Rows[0]["retrate"] != null)) && (myDatatable2.Rows[0]["retrate"].ToString() != ""))
                {
                    numSaleRate.Value = Convert.ToDouble(myDatatable2.Rows[0]["retrate"].ToString());
                    
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (((myDatatable2.Rows[0]["stkrate"] != null)) && (myDatatable2.Rows[0]["stkrate"].ToString() != ""))
                {
                    numStkRate.Value = Convert.ToDouble(myDatatable2.Rows[0]["stkrate"].ToString());
                    
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (((myDatatable2.Rows[0]["trnrate"] != null)) && (myDatatable2.Rows[0]["trnrate"].ToString() != ""))
                {
                    numTrRate.Value = Convert.ToDouble(myDatatable2.Rows[0]["trnrate"].ToString());
                    
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (((myDatatable2.Rows[0]["rate1"] != null)) && (myDatatable2.Rows[0]["rate1"].ToString() != ""))
                {
                    numRate1.Value = Convert.ToDouble(myDatatable2.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (((myDatatable2.Rows[0]["rate2"] != null)) && (myDatatable2.Rows[0]["rate2"].ToString() != ""))
                {
                    numRate2.Value = Convert.ToDouble(myDatatable2.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }
                // These matches work against the lists that AddGroupsMfgName bound at the start of
                // this method.
                CmbGrpName.SelectedValue = myDatatable2.Rows[0]["stkgrpid"].ToString();
                CmbMFName.SelectedValue = myDatatable2.Rows[0]["mfgid"].ToString();
                // The allow-discount, keep-stock and tax-before-discount boxes each tick only on
                // "1".
                if (myDatatable2.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (myDatatable2.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }

                if (myDatatable2.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                
                // SlRtOn, StkRtOn, TrnRtOn, Rt1RtOn and Rt2RtOn are stored 1-based while SelectedIndex is 0-based; a
                // stored 0 gives -1, which clears the selection, and a value above the item count
                // throws.
                cmbSRt.SelectedIndex = Convert.ToInt32(myDatatable2.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(myDatatable2.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(myDatatable2.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(myDatatable2.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(myDatatable2.Rows[0]["Rt2RtOn"].ToString()) - 1;
                // Same rule as above: a NULL or empty rate shows as 0.
                if ((myDatatable2.Rows[0]["SlRt"] != null) && myDatatable2.Rows[0]["SlRt"].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(myDatatable2.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if ((myDatatable2.Rows[0]["StkRt"] != null) && myDatatable2.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(myDatatable2.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if ((myDatatable2.Rows[0]["TrnRt"] != null) && myDatatable2.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(myDatatable2.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if ((myDatatable2.Rows[0]["Rt1Rt"] != null) && myDatatable2.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(myDatatable2.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if ((myDatatable2.Rows[0]["Rt2Rt"] != null) && myDatatable2.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(myDatatable2.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
            // Shown and brought to front whether or not a row was found, with focus on the product
            // name.
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            txtPrd.Focus();
        }
        /// <summary>
        /// Binds both combos to branch-filtered, name-sorted views of the cached manufacturer and
        /// stock-group tables. The value members are the ids that PrdUpdate later assigns through
        /// SelectedValue. GlobalBrID is placed straight into the RowFilter literal.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView dv;
            dv = new DataView(GlobalDataTable.Manufacture);
            dv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            dv.Sort = "MfgName";
            CmbMFName.DataSource = dv;
            this.CmbMFName.ValueMember = "Mfgid";
            this.CmbMFName.DisplayMember = "MfgName";
            DataView dv1;

            dv1 = new DataView(GlobalDataTable.StockGroupDt);
            dv1.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dv1.Sort = "StkGrpName";
            CmbGrpName.DataSource = dv1;
            this.CmbGrpName.ValueMember = "StkGrpId";
            this.CmbGrpName.DisplayMember = "StkGrpName";
        }

    }
}
