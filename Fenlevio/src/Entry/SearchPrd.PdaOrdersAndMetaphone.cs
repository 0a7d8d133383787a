/*
 * Handles the grids on a Windows Forms search screen: company rows in dgvIds, invoices, sent
 * invoices and Pda orders. Search boxes rewrite DataView row filters, and checkbox columns gather
 * ids into a comma list that feeds batched SQL deletes on the shared
 * GlobalClassSqlSev.SqlconTalsano connection. Edits to dgvIds are tracked in fields: CellBeginEdit
 * saves the old value and position, CellEndEdit marks changed cells pink, and btnOnlineGridSave
 * turns pink cells into update statements. The screen can also send SMS per checked sent invoice
 * and flip the PdaOrd setting. Metaphone builds a phonetic key from a word.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace Fenlevio.Entry
{
    public partial class SearchPrd : Form
    {
        #region Method

        /// <summary>
        /// Hides the extra company columns, renames and sizes the visible ones, and shows the row
        /// count. Nothing changes when the grid is empty. Each named column must exist in the bound
        /// data, because the column indexer returns null for an unknown name.
        /// </summary>
        private void SetPartyColumn()
        {
            if (dgvIds.Rows.Count > 0)
            {
                dgvIds.Columns["Compid"].Visible = false;
                dgvIds.Columns["Ip"].Visible = false;
                dgvIds.Columns["DifTime"].Visible = false;
                dgvIds.Columns["TotalInv"].Visible = false;
                dgvIds.Columns["amcyr"].Visible = false;
                dgvIds.Columns["noofusr"].Visible = false;
                dgvIds.Columns["SmsBal"].Visible = false;
                dgvIds.Columns["SmsStus"].Visible = false;
                dgvIds.Columns["DwnFile"].Visible = false;
                dgvIds.Columns["Date"].Visible = false;
                dgvIds.Columns["drgbzrid"].HeaderText = "ID";
                dgvIds.Columns["SmsBal"].HeaderText = "SBal";
                dgvIds.Columns["SmsStus"].HeaderText = "Status";
                dgvIds.Columns["Mobile"].Width = 120;
                dgvIds.Columns["drgbzrid"].Width = 120;
                dgvIds.Columns["noofusr"].HeaderText = "Pc";
                dgvIds.Columns["CompName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvIds.Columns["CompTown"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Runs after every filter change from txtPartySrch_TextChanged, so the label
                // always counts the rows left after filtering.
                lblMsg.Text = ("Total record(s) : " + dgvIds.Rows.Count.ToString());
            }
        }

        private void dgvSentInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorts the sent-invoice view by its invdt date column, then SentInvoiceColor
            // reapplies the row colours to the re-sorted grid.
            GlobalClass.DateWiseDvSort(e, "invdt", dvSentInv, dgvSentInv);
            SentInvoiceColor();
        }

        /// <summary>
        /// Sends one GET request whose query carries the user id, password, message and phone
        /// number. Each value is URL-escaped, and a null value becomes an empty string. The
        /// response body is read and then dropped, so the only result is whether an exception was
        /// thrown.
        /// </summary>
        public void send(string uid, string password, string message, string no)
        {
            System.Net.HttpWebRequest request =
            (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://smsapi.cikly.in/index.php?uid=" + Uri.EscapeDataString(uid ?? "") + "&pwd=" + Uri.EscapeDataString(password ?? "") + "&msg=" + Uri.EscapeDataString(message ?? "") + "&phone=" + Uri.EscapeDataString(no ?? "") + "&provider=way2sms");
            // A failed connection or an HTTP error status throws out of GetResponse and leaves
            // this method.
            using (System.Net.HttpWebResponse response =
            (System.Net.HttpWebResponse)request.GetResponse())
            using (System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream()))
            {
                string result = reader.ReadToEnd();
                reader.Close();
                response.Close();
            }
        }
        #endregion

        #region Delete 
        /// <summary>
        /// Deletes the invoices checked in dgvInv, then reloads that grid. AllInvId is a shared
        /// field that starts at the marker "0", meaning nothing is selected yet. The first checked
        /// id replaces the marker and each later id is appended after a comma.
        /// </summary>
        private void btnDeleteInv_Click(object sender, EventArgs e)
        {
            AllInvId = "0";
            if (dgvInv.Rows.Count == 0)
            {
                return;
            }
            else
            {
                for (int i = 0; i < dgvInv.Rows.Count; i++)
                {

                    // A checkbox counts as checked only when its value's text is exactly "1". A
                    // null value or "0" skips the row, and the invid cell of a checked row must
                    // not be null.
                    if ((dgvInv.Rows[i].Cells["clmIchk"].Value != null) && dgvInv.Rows[i].Cells["clmIchk"].Value.ToString() == "1")
                    {
                        if (AllInvId == "0")
                        {
                            AllInvId = dgvInv.Rows[i].Cells["invid"].Value.ToString();
                        }
                        else
                        {
                            AllInvId = AllInvId + "," + dgvInv.Rows[i].Cells["invid"].Value.ToString();
                        }

                    }

                }
                // The marker is still "0" when no row was checked, so no delete statement runs.
                if (AllInvId == "0")
                {
                    return;
                }
                // Header rows (minvmst) and line rows (minvtran) go in one batch. This relies on
                // SqlconTalsano already being open.
                SqlCommand cmdinv = new SqlCommand("delete from minvmst where invid in (" + AllInvId + ");delete from minvtran where invid in (" + AllInvId + ")", GlobalClassSqlSev.SqlconTalsano);
                cmdinv.ExecuteNonQuery();
                // The local table is emptied and the grid unbound before DispInvoice fills them
                // again, so removed rows do not linger.
                dtInv.Rows.Clear();
                dgvInv.DataSource = null;
                DispInvoice();
            }
        }
        #endregion

        #region lblMsg_MouseDoubleClick
        /// <summary>
        /// Double-clicking the count label toggles the admin columns and the save button together.
        /// The visibility of TotalInv decides which way the toggle goes. Compid, Ip, DifTime and
        /// amcyr are not touched and stay hidden.
        /// </summary>
        private void lblMsg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgvIds.Rows.Count > 0)
            {
                if (dgvIds.Columns["TotalInv"].Visible == false)
                {
                    dgvIds.Columns["TotalInv"].Visible = true;
                    dgvIds.Columns["noofusr"].Visible = true;
                    dgvIds.Columns["SmsBal"].Visible = true;
                    dgvIds.Columns["SmsStus"].Visible = true;
                    btnOnlineGridSave.Visible = true;
                    dgvIds.Columns["DwnFile"].Visible = true;
                    dgvIds.Columns["Date"].Visible = true;
                }
                else
                {
                    dgvIds.Columns["TotalInv"].Visible = false;
                    btnOnlineGridSave.Visible = false;
                    dgvIds.Columns["noofusr"].Visible = false;
                    dgvIds.Columns["SmsBal"].Visible = false;
                    dgvIds.Columns["SmsStus"].Visible = false;
                    dgvIds.Columns["DwnFile"].Visible = false;
                    dgvIds.Columns["Date"].Visible = false;
                }
            }
        }
        #endregion

        #region PdaInvoiceDwn
        /// <summary>
        /// Runs PdaInvoiceDwn on a separate thread so the form stays responsive while it runs.
        /// btnIdwn is disabled first and is not re-enabled here.
        /// </summary>
        private void btnPdaDwn_Click(object sender, EventArgs e)
        {
            try
            {
                btnIdwn.Enabled = false;
                System.Threading.Thread PdaInvDwnThread = new System.Threading.Thread(new System.Threading.ThreadStart(PdaInvoiceDwn));
                // The apartment state can only be set before Start; calling it on a started thread
                // throws.
                PdaInvDwnThread.SetApartmentState(System.Threading.ApartmentState.STA);
                PdaInvDwnThread.Start();
            }
            catch
            {
            }
        }
        #endregion

        #region ActivetePdaOrd
        /// <summary>
        /// Toggles the PdaOrd setting, both in the prjset table and in the in-memory flag
        /// GlobalClassOledbCon.PdaOrd. The shared connection is opened first if it is closed.
        /// </summary>
        private void ActivetePdaOrd()
        {
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.SqlconTalsano.Open();
            }

            if (GlobalClassOledbCon.PdaOrd != true)
            {
                SqlCommand ItemUpdCmd = new SqlCommand("update prjset set active=1 where sname='PdaOrd'", GlobalClassSqlSev.SqlconTalsano);
                // The database update runs before the flag changes. If ExecuteNonQuery throws, the
                // flag keeps its old value.
                ItemUpdCmd.ExecuteNonQuery();
                GlobalClassOledbCon.PdaOrd = true;
            }
            else
            {
                SqlCommand ItemUpdCmd = new SqlCommand("update prjset set active=0 where sname='PdaOrd'", GlobalClassSqlSev.SqlconTalsano);
                ItemUpdCmd.ExecuteNonQuery();
                GlobalClassOledbCon.PdaOrd = false;
            }
        }
        #endregion

        #region textBoxX1_TextChanged
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so the text stays inside the quoted literal of the
            // RowFilter expression.
            string srchText = txtPdaInvDwn.Text.Trim().Replace("'", "''");
            // Matches as a prefix on either column. For example, typing 12 gives "ordno like '12%'
            // or orddt like '12%'". This replaces whatever filter the view had before.
            dvDwnPdaInv.RowFilter = "ordno like '" + srchText + "%' or orddt like '" + srchText + "%'";
            dgvPda.DataSource = dvDwnPdaInv;
            PdaOrdColor();
            lblPda.Text = "Total Row(s) : " + dgvPda.Rows.Count.ToString();
        }
        #endregion

        #region btnDeletePdaOrd_Click
        /// <summary>
        /// Deletes the checked Pda orders. It collects ids with the same "0"-marker comma list that
        /// btnDeleteInv_Click uses, here from the clmPdachk and ordid cells.
        /// </summary>
        private void btnPdaDel_Click(object sender, EventArgs e)
        {
            AllInvId = "0";
            if (dgvPda.Rows.Count == 0)
            {
                return;
            }
            else
            {
                for (int i = 0; i < dgvPda.Rows.Count; i++)
                {
                    if ((dgvPda.Rows[i].Cells["clmPdachk"].Value != null) && dgvPda.Rows[i].Cells["clmPdachk"].Value.ToString() == "1")
                    {
                        if (AllInvId == "0")
                        {
                            AllInvId = dgvPda.Rows[i].Cells["ordid"].Value.ToString();
                        }
                        else
                        {
                            AllInvId = AllInvId + "," + dgvPda.Rows[i].Cells["ordid"].Value.ToString();
                        }

                    }

                }
                if (AllInvId == "0")
                {
                    return;
                }

                // Nothing is deleted unless GlobalClass.IsConnected(GalnovoPath) returns true.
                // Otherwise the checked rows stay as they are.
                if (GlobalClass.IsConnected(GalnovoPath))
                {
                    // Removes both the order headers in mpomst and the order lines in mpotrn for
                    // the same ids in one batch.
                    string DelStr = "delete from mpomst where ordid in (" + AllInvId + ");delete from mpotrn where ordid in (" + AllInvId + ")";
                    if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
                    {
                        GlobalClassSqlSev.SqlconTalsano.Open();
                    }
                    SqlCommand cmdprd = new SqlCommand(DelStr, GlobalClassSqlSev.SqlconTalsano);
                    cmdprd.ExecuteNonQuery();
                    dgvPda.DataSource = null;
                    // Drops the deleted orders from the view, for example "ordid not in (4,11)".
                    dvDwnPdaInv.RowFilter = "ordid not in (" + AllInvId + ")";
                    DataTable DtPdaTemp = new DataTable();
                  // The filtered rows are copied into a new table and wrapped in a fresh DataView.
                  // textBoxX1_TextChanged replaces RowFilter outright, so a filter-only removal
                  // would let the deleted orders show up again on the next search.
                  DtPdaTemp=  dvDwnPdaInv.ToTable();
                    dvDwnPdaInv = new DataView(DtPdaTemp);
                    dgvPda.DataSource = dvDwnPdaInv;
                    // The grid was rebound to a new view, so the Pda grid styling is applied
                    // again.
                    GridStylePda();
                }


            }
        }
        #endregion

        #region dgvPda_RowPostPaint
        private void dgvPda_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Refreshes the count each time a row is painted, so it also follows sorts and filters
            // that do not go through the search box.
            lblPda.Text = "Total Row(s) : " + dgvPda.Rows.Count.ToString();
        }
        #endregion


        #region btnSms_Click

        /// <summary>
        /// Sends one SMS for each checked sent invoice whose Mobile text is exactly 10 characters
        /// long. A send only happens when GlobalClass.SmsLinkUrl is not empty and
        /// GlobalClass.SmsBal is above zero. Afterwards, one batched command bumps the smsinfo
        /// counter once per sent message and stores every message text in SmsData.
        /// </summary>
        private void btnSms_Click(object sender, EventArgs e)
        {
            if (dgvSentInv.Rows.Count == 0)
            {
                return;
            }
            else
            {
                // This local AllInvId hides the form field of the same name, so the id list built
                // below does not touch the field used by the delete handlers.
                string AllInvId = "0"; 
                string SmsStr = "";
                string qrystr = "";
                string smsupd = "";
                List<string> smsTexts = new List<string>();
                for (int i = 0; i < dgvSentInv.Rows.Count; i++)
                {
                    if ((dgvSentInv.Rows[i].Cells["ClmChkSms"].Value != null) && dgvSentInv.Rows[i].Cells["ClmChkSms"].Value.ToString() == "1")
                    {
                        if (AllInvId == "0")
                        {
                            AllInvId = dgvSentInv.Rows[i].Cells["invid"].Value.ToString();
                        }
                        else
                        {
                            AllInvId = AllInvId + "," + dgvSentInv.Rows[i].Cells["invid"].Value.ToString();
                        }
                       

                        qrystr = dgvSentInv.Rows[i].Cells["Mobile"].Value.ToString();

                      if ((qrystr.Length == 10) && (GlobalClass.SmsLinkUrl != "") && (GlobalClass.SmsBal > 0))
                        {

                            SmsStr = "Invoice generated by : " + GlobalClass.GlobalCompname + ", " + GlobalClass.GlobalComptown + ", Date : " + dgvSentInv.Rows[i].Cells["Invdt"].Value.ToString() + ", Invoice No : " + dgvSentInv.Rows[i].Cells["Invno"].Value.ToString() + ", Amount : " + dgvSentInv.Rows[i].Cells["Invamt"].Value.ToString();
                            // The message goes out during the loop, before any database write. If
                            // the batch below fails, the messages have already been sent.
                            GlobalClass.readHtmlPage(GlobalClass.SmsLinkUrl, SmsStr, qrystr, GlobalClass.SenderId);

                            if (smsupd == "")
                            {
                                // The parameter suffix is the message's index, read before it is
                                // added to smsTexts. The first message uses @SendData0, the second
                                // @SendData1, and so on, matching the loop that adds the
                                // parameters.
                                smsupd = "update smsinfo set smsbal=smsbal+1;insert into SmsData (Compid,SendData)values(@Compid,@SendData" + smsTexts.Count.ToString() + ");";
                            }
                            else
                            {
                                smsupd = smsupd + "update smsinfo set smsbal=smsbal+1;insert into SmsData (Compid,SendData)values(@Compid,@SendData" + smsTexts.Count.ToString() + ");";
                            }
                            smsTexts.Add(SmsStr);
                        }
                    }

                }
                // smsupd stays empty when no message was sent, and then no command is built.
                if (smsupd != "")
                {
                    if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
                    {
                        GlobalClassSqlSev.SqlconTalsano.Open();
                    }
                    SqlCommand smsupdcmdprd = new SqlCommand(smsupd, GlobalClassSqlSev.SqlconTalsano);
                    // A single @Compid parameter serves every insert in the batch.
                    smsupdcmdprd.Parameters.AddWithValue("@Compid", GlobalClass.GlobalCompid);
                    for (int j = 0; j < smsTexts.Count; j++)
                    {
                        // Parameters are added in index order, so @SendDataN always gets the text
                        // of the Nth message sent.
                        smsupdcmdprd.Parameters.AddWithValue("@SendData" + j.ToString(), smsTexts[j]);
                    }
                    smsupdcmdprd.ExecuteNonQuery();
                }
            }
        }

        #endregion
    
        #region txtPartySrch_TextChanged
        private void txtPartySrch_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so the text stays inside the quoted literal of the
            // RowFilter expression.
            string srchText = txtPartySrch.Text.Trim().Replace("'", "''");
            // Prefix-matches the text across several company columns. amcyr is converted to
            // System.String inside the filter so LIKE can match it as text.
            dvDbzIds.RowFilter = "drgbzrid like '" + srchText + "%' or compname like '" + srchText + "%' or comptown like '" + srchText + "%' or mobile like '" + srchText + "%' or " +
            " Convert([amcyr],System.String) like '" + srchText + "%' or DwnFile like '" + srchText + "%'or Date like '" + srchText + "%'";
            dgvIds.DataSource = dvDbzIds;
            // Hidden columns, headers and the record count are applied again after each rebind.
            SetPartyColumn();
        }
        #endregion



        #region btnGod_ClickDelete
        /// <summary>
        /// Deletes the checked sent invoices with the same marker and comma list rules. This relies
        /// on SqlconTalsano already being open.
        /// </summary>
        private void btnDeleteSentInv_Click(object sender, EventArgs e)
        {
            // Reuses the shared AllInvId field as the "0"-marker comma list, built from the
            // ClmChkSms and invid cells.
            AllInvId = "0";

            if (dgvSentInv.Rows.Count == 0)
            {
                return;
            }
            else
            {
                for (int i = 0; i < dgvSentInv.Rows.Count; i++)
                {

                    if ((dgvSentInv.Rows[i].Cells["ClmChkSms"].Value != null) && dgvSentInv.Rows[i].Cells["ClmChkSms"].Value.ToString() == "1")
                    {
                        if (AllInvId == "0")
                        {
                            AllInvId = dgvSentInv.Rows[i].Cells["invid"].Value.ToString();
                        }
                        else
                        {
                            AllInvId = AllInvId + "," + dgvSentInv.Rows[i].Cells["invid"].Value.ToString();
                        }

                    }

                }
                if (AllInvId == "0")
                {
                    return;
                }
                SqlCommand cmdinv = new SqlCommand("delete from minvmst where invid in (" + AllInvId + ");delete from minvtran where invid in (" + AllInvId + ")", GlobalClassSqlSev.SqlconTalsano);
                cmdinv.ExecuteNonQuery();
                // Hides the deleted rows by filtering the view rather than reloading. For ids 3
                // and 7 the filter is "invid not in (3,7) ". The rows stay in the view's
                // underlying table.
                dvSentInv.RowFilter = "invid not in (" + AllInvId + ") ";
                dgvSentInv.DataSource = dvSentInv;
                // Rebinding resets the cell styles, so the sent-invoice colours are applied again.
                SentInvoiceColor();
            }

        }
        #endregion



        #region txtItemSrch_TextChanged
        private void txtItemSrch_TextChanged(object sender, EventArgs e)
        {
            // Typing only enables timerSearchFlg. Keystrokes made while the timer is already
            // enabled change nothing here.
            if (!timerSearchFlg.Enabled)
            {
                timerSearchFlg.Enabled = true;
            }
        }
        #endregion

        #region GetRefId
        /// <summary>
        /// Trims the word and returns its Metaphone key. For example, "  Smith " gives "SMT" and
        /// "Phone" gives "FN".
        /// </summary>
        private string GetRefId(string lcWord)
        {
            return Metaphone(lcWord.Trim());
        }

        /// <summary>
        /// Takes the substring at the given position and length, then replaces every occurrence of
        /// that substring anywhere in MainString, not only at that position.
        /// </summary>
        string STUFF(string MainString, int Startingposition, int LengthofReplaceChar, string ReplaceString)
        {
            string vcSubMainString = MainString.Substring(Startingposition, LengthofReplaceChar);
            vcSubMainString = MainString.Replace(vcSubMainString, ReplaceString);
            return vcSubMainString;
        }
        /// <summary>
        /// Builds a phonetic key from a word. The word is upper-cased and stripped of digits and
        /// hyphens, a few fixes are applied to its start and end, and then each letter position is
        /// walked with a switch that appends zero, one or two key letters. Vowels add to the key
        /// only at position 1, and letters with no case, such as vowels elsewhere, add nothing.
        /// </summary>
        private string Metaphone(string lcWord)
        {
            //Define constants
            string VOWELS = "AEIOU"; //Vowels
            string FRONTV = "EIY"; //Front vowels
            string VARSON = "CSPTG"; //Varson constants
            string SILENT = "AGKPW"; //GN, KN, PN, WR always soft
            // HARD is only read through IndexOf, and its index is compared with SILENT's index.
            // Because N appears three times, IndexOf("N") always returns 1.
            string HARD = "ENNNR";
            string lcChar;
            string lcPrevchr;
            string lcWord1;
            string lcLetter;
            string lcCurltr;
            string lcNextchr;
            string lcNxtnxtchr;
            string lcNxtnxtchr1;
            string lcPresilent;
            string lcNextsilent;
            string lcRefId;
            int inPos;
            bool lbXsilent;
            bool lbGsilent;
            bool lbPresilent;
            bool lbopposeSilent;
            bool lbAllvarson;


            // An empty input returns "" at once, and the cleaned word is checked again below, so
            // the loop always gets at least one letter.
            if (lcWord.Length == 0)
                return ("");

            //Change all letter to capital so it will be easy to compare
            lcWord1 = lcWord.ToUpper();
            //Remove digit from word
            lcWord1 = System.Text.RegularExpressions.Regex.Replace(lcWord1, @"[\d-]", string.Empty);

            lcRefId = "";

            //check for blank word
            if (lcWord1.Length == 0)
                return (""); //Return empty if word is empty

            // The start and end fixes only run on words of two or more letters.
            if (lcWord1.Length > 1)
            {
                lcChar = lcWord1.Substring(1, 1);
                lcNextchr = lcWord1.Length > 2 ? lcWord1.Substring(2, 1) : " ";
                int lsIntvalc = SILENT.IndexOf(lcChar);
                lcPresilent = lsIntvalc.ToString();
                int lsIntnextvalc = HARD.IndexOf(lcNextchr);
                lcNextsilent = lsIntnextvalc.ToString();
                // Drops the second letter when its index in SILENT equals the third letter's index
                // in HARD and is above 0. For example, "AWR" gives W=4 and R=4, so it becomes
                // "AR". "AGN" gives G=1 and N=1, so it becomes "AN".
                if (lcPresilent == lcNextsilent && Convert.ToInt32(lcPresilent) > 0)
                {
                    lcWord1 = lcWord1.Substring(0, 1) + lcWord1.Substring(2);
                }
                if (lcWord1.Substring(1, 1) == "X")
                {
                    lcWord1 = STUFF(lcWord1, 1, 1, "S");
                }

                // When the second and third letters are WH, the word becomes "W" plus everything
                // after them, so the first letter is dropped too. For example, "AWHEN" becomes
                // "WEN".
                if (lcWord1.Length > 2 && lcWord1.Substring(1, 2) == "WH")
                {
                    lcWord1 = "W" + lcWord1.Substring(3);
                }
                // A trailing S is removed. The word still keeps at least one letter because it had
                // two or more letters here.
                if (lcWord1.Substring(lcWord1.Length - 1, 1) == "S")
                {
                    lcWord1 = lcWord1.Substring(0, (lcWord1.Length - 1));
                }
            }
            //Loop through each chracter and create the refid. Ignore non alpha chracters.
            lcLetter = "0";
            // lcLetter holds the current 1-based position as text and is converted back with
            // Convert.ToInt32 on each use. A do-while works here because the word is known to be
            // non-empty.
            do
            {
                inPos = Convert.ToInt32(lcLetter) + 1;
                lcLetter = inPos.ToString();
                lbopposeSilent = false;
                lbPresilent = false;
                lcCurltr = lcWord1.Substring(Convert.ToInt32(lcLetter) - 1, 1);
                lbXsilent = false;
                // lcPrevchr is a space at position 1, so checks against the previous letter never
                // match there.
                lcPrevchr = " ";
                System.Diagnostics.Debug.WriteLine("lcCurltr : " + lcCurltr);
                if (Convert.ToInt32(lcLetter) > 1)
                {
                    lcPrevchr = lcWord1.Substring(Convert.ToInt32(lcLetter) - 2, 1);
                    // lbXsilent records that the previous letter is a vowel. It is only used by
                    // the H rule.
                    if (VOWELS.IndexOf(lcPrevchr) >= 0) lbXsilent = true;
                }

                if (Convert.ToInt32(lcLetter) == 1)
                {
                    if (VOWELS.IndexOf(lcCurltr) >= 0) lcRefId = lcRefId + lcCurltr;
                }

                lbGsilent = false;
                lbAllvarson = false;
                lcNextchr = " ";
                // At the last position lcNextchr stays a space and lcNxtnxtchr becomes "", so
                // next-letter rules cannot match past the end.
                if (Convert.ToInt32(lcLetter) < lcWord1.Length)
                {
                    lcNextchr = lcWord1.Substring(Convert.ToInt32(lcLetter), 1);
                    if (VOWELS.IndexOf(lcNextchr) >= 0) lbGsilent = true;
                    if (FRONTV.IndexOf(lcNextchr) >= 0) lbAllvarson = true;
                }
                lcNxtnxtchr = (Convert.ToInt32(lcLetter) + 1 < lcWord1.Length) ? lcWord1.Substring(Convert.ToInt32(lcLetter) + 1, 1) : "";
                lcNxtnxtchr1 = "";

                switch (lcCurltr)
                {
                    case "B":
                        lbopposeSilent = false;
                        // A final B after M adds nothing. For example, "LAMB" ends with "M".
                        if ((Convert.ToInt32(lcLetter) == lcWord1.Length) && (lcPrevchr == "M"))
                        {
                            lbopposeSilent = true;
                        }
                        if (!lbopposeSilent)
                        {
                            lcRefId = lcRefId + lcCurltr;
                        }
                        break;
                    case "C":
                        if ((Convert.ToInt32(lcLetter) < 2) || (lcPrevchr != "S") || !lbAllvarson)
                        {
                            if (Convert.ToInt32(lcLetter) > 1 && lcNextchr == "I" && lcNxtnxtchr == "A")
                            {
                                lcRefId = lcRefId + "X";
                            }
                            else if (lbAllvarson)
                                {
                                    lcRefId = lcRefId + "S";
                                }
                                else if (Convert.ToInt32(lcLetter) > 2 && lcPrevchr == "S" && lcNextchr == "H")
                                {
                                    lcRefId = lcRefId + "K";
                                }
                                else if (lcNextchr == "H")
                                {
                                    if (((Convert.ToInt32(lcLetter) == 1) && (VARSON.IndexOf(lcNxtnxtchr) == 0)))
                                    {
                                        lcRefId = lcRefId + "K";
                                    }
                                    else
                                    {
                                        lcRefId = lcRefId + "X";
                                    }
                                }
                                else if (lcPrevchr == "C")
                                {
                                    //'This is a priposition solution but will not handel words like accident
                                    lcRefId = lcRefId + "C";
                                }
                                else
                                {
                                    lcRefId = lcRefId + "K";
                                }
                        }

                        break;
                    case "D":
                        if ((lcNextchr == "G") && (FRONTV.IndexOf(lcNxtnxtchr) > 0))
                        {
                            lcRefId = lcRefId + "J";
                        }
                        else
                        {
                            lcRefId = lcRefId + "T";
                        }
                        break;
                    case "G":
                        lbopposeSilent = false;
                        if ((Convert.ToInt32(lcLetter) < lcWord1.Length) && (lcNextchr == "H") && (VARSON.IndexOf(lcNxtnxtchr) == 0))
                            lbopposeSilent = true;
                        if ((Convert.ToInt32(lcLetter) == lcWord1.Length - 4) && (lcNextchr == "N") && (lcNxtnxtchr == "E") && (lcNxtnxtchr1 == "D"))
                            lbopposeSilent = true;
                        if ((Convert.ToInt32(lcLetter) == lcWord1.Length - 2) && (lcNextchr == "N"))
                        {
                            lbopposeSilent = true;
                        }
                        if (lcPrevchr == "D" && lbAllvarson)
                        {
                            lbopposeSilent = true;
                        }
                        if (lcPrevchr == "G")
                        {
                            lbPresilent = true;
                        }
                        if (!lbopposeSilent)
                        {
                            if ((lbAllvarson) && !lbPresilent)
                            {
                                lcRefId = lcRefId + "J";
                            }
                            else
                            {
                                lcRefId = lcRefId + "K";
                            }
                        }
                        break;
                    case "H":
                        lbopposeSilent = false;
                        // H is silent after S, P, T or G, which have VARSON indexes above 0. After
                        // C (index 0) the H is not silenced by this rule.
                        if (VARSON.IndexOf(lcPrevchr) > 0)
                        {
                            lbopposeSilent = true;
                        }
                        // H is also silent when a vowel follows and the previous letter is not a
                        // vowel. For example, the H in "HAT" adds nothing because position 1 has a
                        // space before it.
                        if ((lbGsilent) && !lbXsilent)
                        {
                            lbopposeSilent = true;
                        }

                        if (!lbopposeSilent)
                        {
                            lcRefId = lcRefId + lcCurltr;
                        }
                        break;
                    case "F":
                        lcRefId = lcRefId + lcCurltr;
                        break;
                    case "J":
                        lcRefId = lcRefId + lcCurltr;
                        break;
                    case "L":
                        lcRefId = lcRefId + lcCurltr;
                        break;
                    case "M":
                        lcRefId = lcRefId + lcCurltr;
                        break;
                    case "N":
                        lcRefId = lcRefId + lcCurltr;
                        break;
                    case "R":
                        lcRefId = lcRefId + lcCurltr;
                        break;
                    case "K":
                        // K after C adds nothing.
                        if (lcPrevchr != "C")
                        {
                            lcRefId = lcRefId + "K";
                        }
                        break;
                    case "P":
                        if (lcNextchr == "H")
                        {
                            lcRefId = lcRefId + "F";
                        }
                        else
                        {
                            lcRefId = lcRefId + "P";
                        }
                        break;
                    case "Q":
                        lcRefId = lcRefId + "K";
                        break;
                    case "S":
                        // For SIO or SIA past position 2, this check adds X and the if/else below
                        // still adds S, so such an S yields two key letters.
                        if (Convert.ToInt32(lcLetter) > 2 && lcNextchr == "I" && (lcNxtnxtchr == "O" || lcNxtnxtchr == "A"))
                        {
                            lcRefId = lcRefId + "X";
                        }
                        if (lcNextchr == "H")
                        {
                            lcRefId = lcRefId + "X";
                        }
                        else
                        {
                            lcRefId = lcRefId + "S";
                        }
                        break;
                    case "T":
                        // The position is always above 0 here, so any TIO or TIA gives X and every
                        // other T gives T.
                        if (Convert.ToInt32(lcLetter) > 0 && lcNextchr == "I" && (lcNxtnxtchr == "O" || lcNxtnxtchr == "A"))
                        {
                            lcRefId = lcRefId + "X";
                        }
                        else
                        {
                            lcRefId = lcRefId + "T";
                        }
                        break;
                    case "V":
                        lcRefId = lcRefId + "F";
                        break;
                    case "W":
                        // W and Y are added only when at least two letters follow. For example, in
                        // a 5-letter word only positions 1 to 3 can add them.
                        if ((Convert.ToInt32(lcLetter) < (lcWord1.Length - 1)) && (lcNextchr != "0"))
                        {
                            lcRefId = lcRefId + lcCurltr;
                        }
                        break;
                    case "Y":
                        if ((Convert.ToInt32(lcLetter) < (lcWord1.Length - 1)) && (lcNextchr != "0"))
                        {
                            lcRefId = lcRefId + lcCurltr;
                        }
                        break;
                    case "X":
                        lcRefId = lcRefId + "KS";
                        break;
                    case "Z":
                        lcRefId = lcRefId + "S";
                        break;
                } //End of select case

            }
            while (Convert.ToInt32(lcLetter) < lcWord1.Length);

            // For "SMITH", the letters give S, M, nothing for I, T before H, and a silent H after
            // T, so the result is "SMT".
            return (lcRefId);

        }
        #endregion

        private void dgvPda_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) lets GlobalClass.AllCheck handle every
            // clmPdachk cell. A click in a body row only toggles when the clicked cell is that
            // row's checkbox.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvPda, "clmPdachk");
            }
            else if (dgvPda.CurrentCell == dgvPda.Rows[e.RowIndex].Cells["clmPdachk"])
            {
                // Values are stored as the strings "1" and "0", which is what btnPdaDel_Click
                // compares against. A null value or "0" becomes "1", and any other value becomes
                // "0".
                if (dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].Value == null)
                {
                    dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].Value = 1.ToString();
                }
                else
                {
                    if (dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].Value.ToString() == 0.ToString())
                    {
                        dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].Value = 1.ToString();
                    }
                    else
                    {
                        dgvPda.Rows[e.RowIndex].Cells["clmPdachk"].Value = 0.ToString();
                    }
                }
            }
        }

        private void dgvPda_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorts the Pda view by Orddt, then reapplies the colours of both the invoice grid and
            // the Pda grid.
            GlobalClass.DateWiseDvSort(e, "Orddt", dvDwnPdaInv, dgvPda);
            InvoiceColor();
            PdaOrdColor();
        }

        private void lblPda_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ActivetePdaOrd();
        }

        /// <summary>
        /// Turns every dgvIds row with a pink Mobile, smsbal or smsstus cell into one update on
        /// company for that row's CompId. The statements are concatenated and handed to
        /// GlobalClass.QueryUpdate with the name "UpdMobNo.txt". Pink cells in other columns are
        /// not saved here.
        /// </summary>
        private void btnOnlineGridSave_Click(object sender, EventArgs e)
        {
            string qryStr = "";

            for (int i = 0; i < dgvIds.Rows.Count; i++)
            {
                if (dgvIds.Rows[i].Cells["Mobile"].Style.BackColor == Color.Pink || dgvIds.Rows[i].Cells["smsbal"].Style.BackColor == Color.Pink || dgvIds.Rows[i].Cells["smsstus"].Style.BackColor == Color.Pink)
                {
                    if (qryStr == "")
                    {
                        // Each value is wrapped in single quotes with embedded quotes doubled, so
                        // every field, including CompId, is written as a quoted literal.
                        qryStr = "update company set mobile='" + dgvIds.Rows[i].Cells["Mobile"].Value.ToString().Replace("'", "''") + "',Smsbal='" + dgvIds.Rows[i].Cells["smsbal"].Value.ToString().Replace("'", "''") + "',smsstus='" + dgvIds.Rows[i].Cells["smsstus"].Value.ToString().Replace("'", "''") + "' where compid='" + dgvIds.Rows[i].Cells["CompId"].Value.ToString().Replace("'", "''") + "';";
                    }
                    else
                    {
                        qryStr = qryStr + "update company set mobile='" + dgvIds.Rows[i].Cells["Mobile"].Value.ToString().Replace("'", "''") + "',Smsbal='" + dgvIds.Rows[i].Cells["smsbal"].Value.ToString().Replace("'", "''") + "',smsstus='" + dgvIds.Rows[i].Cells["smsstus"].Value.ToString().Replace("'", "''") + "' where compid='" + dgvIds.Rows[i].Cells["CompId"].Value.ToString().Replace("'", "''") + "';";
                    }
                    // The pink marks are cleared before QueryUpdate runs, so the rows are not
                    // marked again if that call fails. QueryUpdate is still called with "" when no
                    // row was marked.
                    dgvIds.Rows[i].Cells["Mobile"].Style.BackColor = System.Drawing.Color.White;
                    dgvIds.Rows[i].Cells["smsbal"].Style.BackColor = System.Drawing.Color.White;
                    dgvIds.Rows[i].Cells["smsstus"].Style.BackColor = System.Drawing.Color.White;

                }
            }
            GlobalClass.QueryUpdate(qryStr, "UpdMobNo.txt");

        }

        private void dgvIds_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The check skips only the cell at column 0, row 0. Every other cell records its value
            // before the edit and its position into the form fields that CellEndEdit reads.
            if ((e.ColumnIndex > 0) || (e.RowIndex > 0))
            {
                GlbBefCellVal = "";
                if (dgvIds.CurrentCell.Value == null)
                {
                    // A null cell value is stored as "", so clearing an already empty cell is not
                    // treated as a change.
                    GlbBefCellVal = "";
                }
                else
                {
                    GlbBefCellVal = dgvIds.CurrentCell.Value.ToString();
                }
                Clmindx = dgvIds.CurrentCell.ColumnIndex;
                Rowindx = dgvIds.CurrentRow.Index;
            }
        }

        private void dgvIds_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same column 0, row 0 exclusion as CellBeginEdit, so both handlers agree on
            // which cells are tracked.
            if ((e.ColumnIndex > 0) || (e.RowIndex > 0))
            {
                GlbAftCellVal = "";
                if (dgvIds.CurrentCell.Value != null)
                {
                    GlbAftCellVal = dgvIds.CurrentCell.Value.ToString();
                }
                else
                {
                    GlbAftCellVal = "";
                }
                // The text before and after the edit are compared. A changed cell is marked pink
                // at the position saved in CellBeginEdit, and that pink mark is what
                // btnOnlineGridSave_Click looks for.
                if (GlbBefCellVal != GlbAftCellVal)
                {
                    dgvIds.Rows[Rowindx].Cells[Clmindx].Style.BackColor = System.Drawing.Color.Pink;
                }
            }
        }
 
    }
}
