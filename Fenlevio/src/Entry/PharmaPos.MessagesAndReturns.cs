/*
 * Builds the customer SMS and WhatsApp texts for the saved invoice and toggles the print button
 * between print and preview. It drives a keyboard-searchable doctor list and switches the current
 * invoice grid row between the sale type values 1, 8 and 11, writing 1 or 8 to invtran at once
 * when the row already has a positive ColSysrec. It also fills the stock information panel for a
 * new or selected product from stockinfo joined with mfgmast and stkgroup. The handlers share form
 * fields such as StypeG, SelRowIndex, DoctorId, GlobStr, gbstr, sysprdGlobal and the two batch id
 * strings, and they issue their SQL on the shared GlobalClassSqlSev.Sqlcon connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPos: Form
    {

        /// <summary>
        /// Sends an SMS only when GlobalClass.OwnSmsLink is set and mobileG has exactly 10
        /// characters. GetSmsLink runs first so the link settings are loaded before
        /// GlobalClass.SendOwnlinkSms is called. The previous due balance is added only when
        /// PartyPrevBal is non-zero. For example, txttot 250, bill "A12" and balance 0 give
        /// OwnSmsMessage + " Rs.250.00 against Invoice No.A12 " + SmsLastText, because ".00" is
        /// appended literally after the control's value.
        /// </summary>
        private void SmsSendMsg()
        {
            string text;
            string smsText;
            text = GlobalClass.OwnSmsMessage + "Rs." + this.txttot.Value + ".00 against Invoice No." + this.txtBillNo.Text.Trim() + " " + GlobalClass.SmsLastText;
            if (GlobalClass.OwnSmsLink)
            {
                if (mobileG.Length == 10)
                {
                    GetSmsLink();
                    smsText = "";
                    // Unlike the WhatsApp text, this text puts a space before "Rs.".
                    if (PartyPrevBal == 0M)
                    {
                        smsText = GlobalClass.OwnSmsMessage + " Rs." + this.txttot.Value + ".00 against Invoice No." + this.txtBillNo.Text.Trim() + " " + GlobalClass.SmsLastText;
                    }
                    else
                    {
                        smsText = GlobalClass.OwnSmsMessage + " Rs." + this.txttot.Value + ".00 against Invoice No." + this.txtBillNo.Text.Trim() + " Previous Due Balance Rs." + PartyPrevBal + " " +  GlobalClass.SmsLastText;
                    }
                    GlobalClass.SendOwnlinkSms(mobileG, smsText);
                }
            }
        }

        /// <summary>
        /// Only builds the text and stores it in WhatsAppMsgGlobal; nothing is sent here. When
        /// mobileG does not have exactly 10 characters, WhatsAppMsgGlobal keeps whatever value it
        /// held before.
        /// </summary>
        private void SendWhatsAppMsg()
        {
            string vMsg;
            string whatsAppText;
            vMsg = GlobalClass.OwnSmsMessage + "Rs." + this.txttot.Value + ".00 against Invoice No." + this.txtBillNo.Text.Trim() + " " + GlobalClass.SmsLastText;
            if (mobileG.Length == 10)
            {
                whatsAppText = "";
                // A zero PartyPrevBal leaves out the "Previous Due Balance" clause; any other
                // value, negative included, is printed after "Rs.".
                if (PartyPrevBal == 0M)
                {
                    whatsAppText = GlobalClass.OwnSmsMessage + "Rs." + this.txttot.Value + ".00 against Invoice No." + this.txtBillNo.Text.Trim() + " " + GlobalClass.SmsLastText;
                }
                else
                {
                    whatsAppText = GlobalClass.OwnSmsMessage + "Rs." + this.txttot.Value + ".00 against Invoice No." + this.txtBillNo.Text.Trim() + " Previous Due Balance Rs." + PartyPrevBal + " " + GlobalClass.SmsLastText;
                }
                WhatsAppMsgGlobal = whatsAppText;
            }
            
        }

        /// <summary>
        /// Loads the SMS link settings only while GlobalClass.OwnSmsLink1 is empty, so later calls
        /// skip the query once a non-empty first link has been decrypted. Rows come from smsinfo
        /// ordered by compid, and the linkpath of the first three rows is decrypted into
        /// OwnSmsLink1 to OwnSmsLink3.
        /// </summary>
        private void GetSmsLink()
        {
            if (GlobalClass.OwnSmsLink1 == "")
            {
                string selectCommandText = "select linkpath,senderid from smsinfo order by compid";
                DataTable dataTable = new DataTable();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dataTable.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dataTable.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dataTable.Rows[2]["linkpath"].ToString());
                    // The first row's senderid sets SmsLinkMobileNoFirst: "1" sets it to true and
                    // "2" sets it to false. Any other value leaves the flag as it was.
                    if (dataTable.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (dataTable.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }
        }

        /// <summary>
        /// A right click swaps the caption between "&amp;Preview" and "&amp;Print". Any caption
        /// other than "&amp;Preview" becomes "&amp;Preview". The ampersand marks the mnemonic
        /// letter, so Alt+V or Alt+P follows the caption.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.btn_Print.Text != "&Preview")
                {
                    this.btn_Print.Text = "&Preview";
                }
                else
                {
                    this.btn_Print.Text = "&Print";
                }
            }
        }

        /// <summary>
        /// Builds a new DataView over DtDoctor on each entry so that an earlier filter does not
        /// carry over. When txtPatient has text, the trimmed text is kept in gbstr and used as an
        /// escaped prefix filter on Doctor; otherwise all doctors are shown sorted by name. Any
        /// exception is swallowed. If it happens before the DataSource line, dgvDoctor keeps its
        /// previous source.
        /// </summary>
        private void txtDoctor_Enter(object sender, EventArgs e)
        {
            this.DvDoctor = new DataView(this.DtDoctor);
            try
            {
                if (this.txtPatient.Text != "")
                {
                    gbstr = this.txtPatient.Text.Trim();
                    this.DvDoctor.RowFilter = "Doctor like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
                }
                else
                {
                    this.DvDoctor.Sort = "Doctor";
                }
                this.dgvDoctor.DataSource = this.DvDoctor;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selection in dgvDoctor from the keyboard. Up and Down move one row, PageUp
        /// (Keys.Prior) and PageDown (Keys.Next) move ten, and SelRowIndex is clamped to 0 through
        /// Rows.Count - 1. Each move selects the Doctor cell, copies it into txtPatient, takes
        /// DoctorId from locide and clears GlobStr. Other keys do nothing here.
        /// </summary>
        private void txtDoctor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // At row 0 the index stays at 0, so Up on the first row reselects it.
                if (this.SelRowIndex != 0)
                {
                    this.SelRowIndex--;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"].Selected = true;
                this.dgvDoctor.CurrentCell = this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"];
                this.txtPatient.Text = this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"].Value.ToString();
                // An empty locide keeps the DoctorId chosen earlier rather than clearing it.
                if (this.dgvDoctor.Rows[this.SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = this.dgvDoctor.Rows[this.SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                // At the last row the index stays there, so Down on the last row reselects it.
                if (this.SelRowIndex != this.dgvDoctor.Rows.Count - 1)
                {
                    this.SelRowIndex++;
                }
                else
                {
                    this.SelRowIndex = this.dgvDoctor.Rows.Count - 1;
                }
                this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"].Selected = true;
                this.dgvDoctor.CurrentCell = this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"];
                this.txtPatient.Text = this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"].Value.ToString();
                if (this.dgvDoctor.Rows[this.SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = this.dgvDoctor.Rows[this.SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";
                return;
            }
            if (e.KeyCode == Keys.Prior)
            {
                // Example: index 7 minus 10 gives -3, which is clamped to row 0.
                this.SelRowIndex -= 10;
                if (this.SelRowIndex <= 0)
                {
                    this.SelRowIndex = 0;
                }
                this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"].Selected = true;
                this.dgvDoctor.CurrentCell = this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"];
                this.txtPatient.Text = this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"].Value.ToString();
                if (this.dgvDoctor.Rows[this.SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = this.dgvDoctor.Rows[this.SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";
                return;
            }
            if (e.KeyCode == Keys.Next)
            {
                // Example: with 25 rows, index 20 plus 10 gives 30, which is at least 25 and so
                // becomes 24.
                this.SelRowIndex += 10;
                if (this.SelRowIndex >= this.dgvDoctor.Rows.Count)
                {
                    this.SelRowIndex = this.dgvDoctor.Rows.Count - 1;
                }
                this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"].Selected = true;
                this.dgvDoctor.CurrentCell = this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"];
                this.txtPatient.Text = this.dgvDoctor.Rows[this.SelRowIndex].Cells["Doctor"].Value.ToString();
                if (this.dgvDoctor.Rows[this.SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = this.dgvDoctor.Rows[this.SelRowIndex].Cells["locide"].Value.ToString();
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Clearing the text resets both search strings, GlobStr and gbstr, so the next search
        /// starts with no prefix.
        /// </summary>
        private void txtDoctor_TextChanged(object sender, EventArgs e)
        {
            if (this.txtPatient.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Marks the current invoice row as a return with type 8 and a pink background. Nothing
        /// happens while lblInvDiry reads "Invoice Locked". TaxCalculation runs on the row before
        /// any save. A row whose ColSysrec is a positive number already exists in invtran, so its
        /// stype is updated there at once. Rows without a sysrec are only changed on screen.
        /// </summary>
        private void SaleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lblInvDiry.Text == "Invoice Locked")
            {
                return;
            }
            this.StypeG = 8;
            this.DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
            this.DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 8;
            TaxCalculation(this.DGVSaleInv.CurrentRow.Index);
            if (this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
            {
                string cmdText = "update invtran set stype=8 where sysrec=@sysrec";
                SqlCommand sqlCommand = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                sqlCommand.Parameters.AddWithValue("@sysrec", this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                sqlCommand.ExecuteNonQuery();
            }
            // A positive ColPrate is negated, for example 45.5 becomes -45.5. A zero or negative
            // rate is kept as it is. Editing then moves into ColQnty, and GetTax runs on the
            // rowindx field rather than on CurrentRow.Index.
            if (this.DGVSaleInv.Rows.Count > 0 && this.DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
            {
                if (Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColPrate"].Value) > 0M)
                {
                    this.DGVSaleInv.CurrentRow.Cells["ColPrate"].Value = -Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColPrate"].Value);
                }
                else
                {
                    // The value is kept and only converted to decimal, so a rate that is already
                    // negative is not flipped back.
                    this.DGVSaleInv.CurrentRow.Cells["ColPrate"].Value = Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColPrate"].Value);
                }
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColQnty"];
                this.DGVSaleInv.BeginEdit(true);
                GetTax(rowindx);
            }
        }

        /// <summary>
        /// Toggles the current row's type. A ColSType of exactly 1 becomes 8 with a pink
        /// background. Any other value, including 8 or 11, becomes 1 with a white background. The
        /// new type is written to invtran when ColSysrec is positive. This method does not check
        /// the lock label, change the ColPrate sign or call GetTax.
        /// </summary>
        private void SalesReturn()
        {
            if (Convert.ToDouble(this.DGVSaleInv.CurrentRow.Cells["ColSType"].Value) == 1.0)
            {
                this.StypeG = 8;
                this.DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                this.DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 8;
                TaxCalculation(this.DGVSaleInv.CurrentRow.Index);
                if (this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                {
                    string cmdText = "update invtran set stype=8 where sysrec=@sysrec";
                    SqlCommand sqlCommand = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                    sqlCommand.Parameters.AddWithValue("@sysrec", this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                    sqlCommand.ExecuteNonQuery();
                }
            }
            else
            {
                this.StypeG = 1;
                this.DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 1;
                this.DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                TaxCalculation(this.DGVSaleInv.CurrentRow.Index);
                if (this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                {
                    string cmdText = "update invtran set stype=1 where sysrec=@sysrec";
                    SqlCommand sqlCommand = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                    sqlCommand.Parameters.AddWithValue("@sysrec", this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                    sqlCommand.ExecuteNonQuery();
                }
            }
            // Editing moves to ColQnty only when the row has a product name, so a blank row is not
            // put into edit mode.
            if (this.DGVSaleInv.Rows.Count > 0 && this.DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
            {
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColQnty"];
                this.DGVSaleInv.BeginEdit(true);
            }
        }

        /// <summary>
        /// Marks the current row with type 11 and a light yellow background. It does not check the
        /// lock label and does not write to invtran. An empty grid disables this menu item and
        /// returns; nothing here enables it again. The type is stored in the cell as the string
        /// "11", while the other handlers store an integer.
        /// </summary>
        private void defectiveReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.DGVSaleInv.Rows.Count == 0)
            {
                this.defectiveReturnToolStripMenuItem.Enabled = false;
                return;
            }
            this.StypeG = 11;
            decimal unitSize = 0m;
            // A missing unit leaves unitSize at 0 for the quantity conversion below.
            if (this.DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                unitSize = Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
            }
            this.DGVSaleInv.CurrentRow.Cells["ColStype"].Value = this.StypeG.ToString();
            this.DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
            // Only a positive ColAmount is changed. It passes through Qnty2Lose, is multiplied by
            // -1 and passes back through Lose2Qnty, both with unitSize, so the stored amount comes
            // out negative. A zero or negative amount is left alone.
            if (Convert.ToDouble(this.DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0.0)
            {
                this.DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(-1M * GlobalClass.Qnty2Lose(Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), unitSize), unitSize);
            }
            // Both batch ids are cleared so the next batch lookup does not reuse the previous
            // row's batch.
            this.BatchIDGlbOld = "";
            this.batchidGlobal = "";
        }

        /// <summary>
        /// Turns the current row back into a normal sale with type 1 and a white background.
        /// Nothing happens while lblInvDiry reads "Invoice Locked". As with a return, tax is
        /// recalculated, and invtran is updated when the row has a positive ColSysrec.
        /// </summary>
        private void SaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lblInvDiry.Text == "Invoice Locked")
            {
                return;
            }
            this.StypeG = 1;
            this.DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 1;
            this.DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            TaxCalculation(this.DGVSaleInv.CurrentRow.Index);
            if (this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
            {
                string cmdText = "update invtran set stype=1 where sysrec=@sysrec";
                SqlCommand sqlCommand = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                sqlCommand.Parameters.AddWithValue("@sysrec", this.DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                sqlCommand.ExecuteNonQuery();
            }
            decimal unitSize = 1m;
            if (this.DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                unitSize = Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
            }
            // A negative ColPrate is made positive, for example -45.5 becomes 45.5. Editing then
            // moves into ColQnty.
            if (this.DGVSaleInv.Rows.Count > 0 && this.DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
            {
                if (Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColPrate"].Value) < 0.0M)
                {
                    this.DGVSaleInv.CurrentRow.Cells["ColPrate"].Value = -Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColPrate"].Value);
                }
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColQnty"];
                this.DGVSaleInv.BeginEdit(true);
            }
            // The batch ids are cleared and GetTax runs on the rowindx field even when the
            // quantity check above was skipped.
            this.BatchIDGlbOld = "";
            this.batchidGlobal = "";
            GetTax(rowindx);
        }

        /// <summary>
        /// Ctrl+N opens the product panel for a new item; Ctrl+E loads the product selected in
        /// DgvPrd for editing. For letter keys KeyCode is the upper-case character code, so 'N'
        /// and 'E' match whether or not Shift is held.
        /// </summary>
        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control alone, so adding Shift or Alt to the chord matches
            // neither branch. Ctrl+N binds the manufacturer list filtered to the current branch
            // and an unfiltered, sorted stock group list, calls toolStripMenuItem1_Click with the
            // same arguments, and then shows the panel.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                DisplayProductInfoPanel();
                DataView dataView = new DataView(GlobalDataTable.Manufacture);
                dataView.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dataView.Sort = "MfgName";
                CmbMFName.DataSource = dataView;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";
                DataView dataView2 = new DataView(GlobalDataTable.StockGroupDt);
                dataView2.Sort = "StkGrpName";
                CmbGrpName.DataSource = dataView2;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                toolStripMenuItem1_Click(sender, e);
                Panel_StockInfo.Visible = true;
                return;
            }
            // Ctrl+E binds the same two lists and shows the panel before PrdUpdate runs. PrdUpdate
            // then rebinds both lists through AddGroupsMfgName, which also limits stock groups to
            // the current branch.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
               DisplayProductInfoPanel();
                DataView dataView3 = new DataView(GlobalDataTable.Manufacture);
                dataView3.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dataView3.Sort = "MfgName";
                CmbMFName.DataSource = dataView3;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";
                DataView dataView4 = new DataView(GlobalDataTable.StockGroupDt);
                dataView4.Sort = "StkGrpName";
                CmbGrpName.DataSource = dataView4;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                Panel_StockInfo.Visible = true;
                PrdUpdate();
            }
        }

        /// <summary>
        /// Reverses the stock panel state. It hides Panel_StockInfo, shows PanelPrd again, enables
        /// PanelStkButton and returns focus to txtProduct. Both btnExit and btnPrdClose end here.
        /// </summary>
        private void PanelPrdClose()
        {
            this.PanelStkButton.Enabled = true;
            this.Panel_StockInfo.Visible = false;
            this.PanelPrd.Visible = true;
            this.txtProduct.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.PanelPrdClose();
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            this.PanelPrdClose();
        }

        /// <summary>
        /// Loads the product selected in DgvPrd into the stock panel for editing. Its sysprd is
        /// kept in sysprdGlobal and flgPrd is set to 0. The query matches rows whose brnid is
        /// either the branch id or the company id. Only the first returned row is used. The
        /// where-clause join drops products whose manufacturer or group has no match. When no row
        /// comes back, the fields stay as ClearStockInfo left them, but the panel is still shown.
        /// </summary>
        private void PrdUpdate()
        {
            this.AddGroupsMfgName();
            this.ClearStockInfo();
            this.flgPrd = 0;
            // This needs a current row in DgvPrd with a sysprd value; without one the chained
            // calls throw before any query runs.
            this.sysprdGlobal = Convert.ToInt32(this.DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
            string selectCommandText = "select " +
                "stockinfo.hsncode,stockinfo.active,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd," +
                "MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid," +
                "stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,"+
                "stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn," +
                "stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 " +

                "from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", this.sysprdGlobal.ToString());
            DataTable dataTable = new DataTable();
            sqlDataAdapter.Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                this.txtUBarcode.Text = dataTable.Rows[0]["unqbarcd"].ToString();
                if (dataTable.Rows[0]["unitid"].ToString() != "0")
                {
                    this.txtUnit.Value = Convert.ToInt32(dataTable.Rows[0]["unitid"].ToString());
                }
                else
                {
                    this.txtUnit.Value = 0;
                }
                if (dataTable.Rows[0]["box"].ToString() != "0")
                {
                    this.txtBox.Value = Convert.ToInt32(dataTable.Rows[0]["box"].ToString());
                }
                else
                {
                    this.txtBox.Value = 0;
                }
                this.txtHSNCode.Text = dataTable.Rows[0]["Hsncode"].ToString();
                // Pack, name and remark pass through GlobalClass.RetriveText before display, while
                // the other text columns are shown as stored.
                this.txtPack.Text = GlobalClass.RetriveText(dataTable.Rows[0]["prdpack"].ToString());
                this.txtPrd.Text = GlobalClass.RetriveText(dataTable.Rows[0]["prdname"].ToString());
                this.txtRemark.Text = GlobalClass.RetriveText(dataTable.Rows[0]["prdremark"].ToString());
                this.txtSRack.Text = dataTable.Rows[0]["SRack"].ToString();
                // The stored flag "1" checks chkHidePrd; any other value leaves it unchecked.
                if ((dataTable.Rows[0]["active"].ToString() == "1"))
                {
                    this.chkHidePrd.Checked = true;
                }
                else
                {
                    this.chkHidePrd.Checked = false;
                }
                // The null check never sees a database NULL, because that arrives as DBNull, not
                // null. DBNull.ToString() returns an empty string, so the empty test is what maps
                // NULL to 0 here and in the rate fields below.
                if (dataTable.Rows[0]["mrp"] != null && dataTable.Rows[0]["mrp"].ToString() != "")
                {
                    this.numMrp.Value = Convert.ToDouble(dataTable.Rows[0]["mrp"].ToString());
                }
                else
                {
                    this.numMrp.Value = 0.0;
                }
                if (dataTable.Rows[0]["opstk"] != null && dataTable.Rows[0]["opstk"].ToString() != "")
                {
                    this.numOpStk.Value = Convert.ToDouble(dataTable.Rows[0]["opstk"].ToString());
                }
                else
                {
                    this.numOpStk.Value = 0.0;
                }
                if (dataTable.Rows[0]["prate"] != null && dataTable.Rows[0]["prate"].ToString() != "")
                {
                    this.numPRate.Value = Convert.ToDouble(dataTable.Rows[0]["prate"].ToString());
                }
                else
                {
                    this.numPRate.Value =0.0;
                }
                if (dataTable.Rows[0]["retrate"] != null && dataTable.Rows[0]["retrate"].ToString() != "")
                {
                    this.numSaleRate.Value = Convert.ToDouble(dataTable.Rows[0]["retrate"].ToString());
                }
                else
                {
                    this.numSaleRate.Value = 0.0;
                }
                if (dataTable.Rows[0]["stkrate"] != null && dataTable.Rows[0]["stkrate"].ToString() != "")
                {
                    this.numStkRate.Value = Convert.ToDouble(dataTable.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    this.numStkRate.Value = 0.0;
                }
                if (dataTable.Rows[0]["trnrate"] != null && dataTable.Rows[0]["trnrate"].ToString() != "")
                {
                    this.numTrRate.Value = Convert.ToDouble(dataTable.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    this.numTrRate.Value = 0.0;
                }
                if (dataTable.Rows[0]["rate1"] != null && dataTable.Rows[0]["rate1"].ToString() != "")
                {
                    this.numRate1.Value = Convert.ToDouble(dataTable.Rows[0]["rate1"].ToString());
                }
                else
                {
                    this.numRate1.Value = 0.0;
                }
                if (dataTable.Rows[0]["rate2"] != null && dataTable.Rows[0]["rate2"].ToString() != "")
                {
                    this.numRate2.Value = Convert.ToDouble(dataTable.Rows[0]["rate2"].ToString());
                }
                else
                {
                    this.numRate2.Value = 0.0;
                }
                // The combos are matched by the stored group and manufacturer ids as strings,
                // which relies on the ValueMember columns set by AddGroupsMfgName.
                this.CmbGrpName.SelectedValue = dataTable.Rows[0]["stkgrpid"].ToString();
                this.CmbMFName.SelectedValue = dataTable.Rows[0]["mfgid"].ToString();
                if ((dataTable.Rows[0]["aldis"].ToString() == "1"))
                {
                    this.chkAlwDisc.Checked = true;
                }
                else
                {
                    this.chkAlwDisc.Checked = false;
                }
                if ((dataTable.Rows[0]["keepstk"].ToString() == "1"))
                {
                    this.chkKeepStk.Checked = true;
                }
                else
                {
                    this.chkKeepStk.Checked = false;
                }
                if ((dataTable.Rows[0]["txbfdis"].ToString() == "1"))
                {
                    this.chkTaxBDisc.Checked = true;
                }
                else
                {
                    this.chkTaxBDisc.Checked = false;
                }

                // The stored rate-basis codes count from 1 and the combo indexes count from 0, so
                // code 2 selects index 1. Code 0 gives -1, which leaves the combo with no
                // selection, and a non-numeric value throws.
                this.cmbSRt.SelectedIndex = Convert.ToInt32( dataTable.Rows[0]["SlRtOn"].ToString())-1;
                this.cmbStkRt.SelectedIndex = Convert.ToInt32(dataTable.Rows[0]["StkRtOn"].ToString())-1;
                this.cmbTrRt.SelectedIndex = Convert.ToInt32(dataTable.Rows[0]["TrnRtOn"].ToString())-1;
                this.cmbR1Rt.SelectedIndex = Convert.ToInt32(dataTable.Rows[0]["Rt1RtOn"].ToString())-1;
                this.cmbR2Rt.SelectedIndex = Convert.ToInt32(dataTable.Rows[0]["Rt2RtOn"].ToString())-1;

                if (dataTable.Rows[0]["SlRt"] != null && dataTable.Rows[0]["SlRt"].ToString() != "")
                {
                    this.txtSlrt.Value = Convert.ToDouble(dataTable.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    this.txtSlrt.Value = 0.0;
                }
                if (dataTable.Rows[0]["StkRt"] != null && dataTable.Rows[0]["StkRt"].ToString() != "")
                {
                    this.txtStkrt.Value = Convert.ToDouble(dataTable.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    this.txtStkrt.Value = 0.0;
                }
                if (dataTable.Rows[0]["TrnRt"] != null && dataTable.Rows[0]["TrnRt"].ToString() != "")
                {
                    this.txtTrnRt.Value = Convert.ToDouble(dataTable.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    this.txtTrnRt.Value = 0.0;
                }

                if (dataTable.Rows[0]["Rt1Rt"] != null && dataTable.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    this.txtR1Rt.Value = Convert.ToDouble(dataTable.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    this.txtR1Rt.Value = 0.0;
                }
                if (dataTable.Rows[0]["Rt2Rt"] != null && dataTable.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    this.txtR2Rt.Value = Convert.ToDouble(dataTable.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    this.txtR2Rt.Value = 0.0;
                }
            }
            // Runs whether or not a row was found. The panel is brought in front of the other
            // controls, and focus goes to the product name box.
            this.Panel_StockInfo.Visible = true;
            this.Panel_StockInfo.BringToFront();
            this.txtPrd.Focus();
        }

        /// <summary>
        /// Binds the manufacturer and stock group combos to views sorted by name. Both views are
        /// filtered to rows whose branch id equals GlobalClass.GlobalBrID, and that id is placed
        /// inside quotes in the filter text.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView dataView = new DataView(GlobalDataTable.Manufacture);
            dataView.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            dataView.Sort = "MfgName";
            this.CmbMFName.DataSource = dataView;
            this.CmbMFName.ValueMember = "Mfgid";
            this.CmbMFName.DisplayMember = "MfgName";
            DataView dataView2 = new DataView(GlobalDataTable.StockGroupDt);
            dataView2.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dataView2.Sort = "StkGrpName";
            this.CmbGrpName.DataSource = dataView2;
            this.CmbGrpName.ValueMember = "StkGrpId";
            this.CmbGrpName.DisplayMember = "StkGrpName";
        }
    }
}
