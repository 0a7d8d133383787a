/*
 * Drives the invoice-download, order-download and support-message features of the product search
 * form, plus colouring, sorting and filtering of its grids. For an invoice download, the ticked
 * rows in dgvInv are gathered and written to invdwnld for the current user. Their joined line
 * detail is then exported to a CSV, the invoices are flagged dwnld=1 in minvmst, and the ticked
 * rows are painted hot pink. PDA orders follow the same collect, export and flag path against
 * mpomst. A support message is sent by uploading either a chosen file or a generated
 * company-details CSV. Several loaders run on new STA threads, and the download methods change
 * button and panel state through Invoke with MyDelegate.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Excel = Microsoft.Office.Interop.Excel;
using Match = System.Text.RegularExpressions.Match;
using System.Security.Cryptography;
using System.Security.Policy;

using System.Text.RegularExpressions;
using System.IO;
using System.IO.Compression;
using System.Net;

using Ionic.Zip;
using CrystalDecisions.CrystalReports.Engine;

using System.Net.Mail;


namespace Fenlevio.Entry
{
    public partial class SearchPrd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Binds dvSentInv to the sent-invoice grid and, only when rows came back, hides the id and
        /// helper columns and sets widths, headers and number format; an empty result keeps the
        /// grid's default columns.
        /// </summary>
        private void DgvSentInvStyle()
        {
            // Shows the progress panel; this method never hides it, so callers rely on
            // ProgFrmClose or PanelProgVisibleFalse to clear it.
            panelProg.Visible = true;

            dgvSentInv.DataSource = dvSentInv;
            if (dgvSentInv.Rows.Count > 0)
            {
                // Sorts descending on BillDtMDY, a column hidden below, so the visible invdt text
                // is not what drives the order.
                dvSentInv.Sort = "BillDtMDY desc";

                dgvSentInv.Columns["invid"].Visible = false;

                dgvSentInv.Columns["compid"].Visible = false;
                dgvSentInv.Columns["toid"].Visible = false;
                dgvSentInv.Columns["prtyid"].Visible = false;
                dgvSentInv.Columns["dwnld"].Visible = false;
                dgvSentInv.Columns["BillDtMDY"].Visible = false;

                dgvSentInv.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSentInv.Columns["Compname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSentInv.Columns["CompTown"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvSentInv.Columns["invno"].Width = 60;
                dgvSentInv.Columns["invdt"].Width = 70;
                dgvSentInv.Columns["invamt"].Width = 70;

                dgvSentInv.Columns["invno"].HeaderText = "Invoice";
                dgvSentInv.Columns["invdt"].HeaderText = "Date";
                dgvSentInv.Columns["invamt"].HeaderText = "Amount";
                dgvSentInv.Columns["Compname"].HeaderText = "Name";
                dgvSentInv.Columns["CompTown"].HeaderText = "Town";

                // Amounts render with two decimals, e.g. 1250.5 shows as 1250.50.
                dgvSentInv.Columns["invamt"].DefaultCellStyle.Format = "0.00";
                dgvSentInv.ColumnHeadersVisible = true;
            }
        }

        /// <summary>
        /// Paints rows whose dwnld cell reads "1" hot pink and leaves other rows untouched, so it
        /// is re-run after each filter or sort of dgvInv in this file.
        /// </summary>
        private void InvoiceColor()
        {
            for (int i = 0; i < dgvInv.Rows.Count; i++)
            {
                if (dgvInv.Rows[i].Cells["dwnld"].Value.ToString() == "1")
                {
                    dgvInv.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                }
            }
        }

        /// <summary>
        /// Same rule as InvoiceColor for the sent-invoice grid; called after its search filter is
        /// applied.
        /// </summary>
        private void SentInvoiceColor()
        {
            for (int i = 0; i < dgvSentInv.Rows.Count; i++)
            {
                if (dgvSentInv.Rows[i].Cells["dwnld"].Value.ToString() == "1")
                {
                    dgvSentInv.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                }
            }
        }

        /// <summary>
        /// Same dwnld == "1" colouring for the PDA order grid.
        /// </summary>
        private void PdaOrdColor()
        {
            for (int i = 0; i < dgvPda.Rows.Count; i++)
            {
                if (dgvPda.Rows[i].Cells["dwnld"].Value.ToString() == "1")
                {
                    dgvPda.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                }
            }
        }

        /// <summary>
        /// Hides only the panel; progressBarX1 keeps whatever visibility it had.
        /// </summary>
        private void ProgFrmClose()
        {
            panelProg.Visible = false;
        }


        /// <summary>
        /// Closes the prg1 progress form, then rebinds DGV_Prd before DGV_PrdStyle runs, so the
        /// styling works on the freshly bound columns.
        /// </summary>
        private void ProgBarFrmClose()
        {
            prg1.Close();
            DGV_Prd.DataSource = dvCompprdOrd;
            DGV_PrdStyle();
        }

        /// <summary>
        /// Puts the cursor in the item search box once the form is first displayed.
        /// </summary>
        private void SearchPrd_Shown(object sender, EventArgs e)
        {
            txtItemSrch.Focus();
        }

        /// <summary>
        /// The boxes are cleared only after the send returns; if the upload throws, the message and
        /// attachment path stay for another try.
        /// </summary>
        private void btnMsg_Click(object sender, EventArgs e)
        {
            SendSupportMsgToEmail();
            txtSuptMsg.Text = "";
            txtZipFilePath.Text = "";
        }

        #region SendMsgProcess

        /// <summary>
        /// Builds one query string carrying sender, password, recipient, subject, message and
        /// attachment name, and posts a file to it with WebClient.UploadFile. Which file is sent
        /// depends on whether an attachment path was chosen.
        /// </summary>
        private void SendSupportMsgToEmail()
        {
            string strEmail = "helpdesk@mail.example";
            string strPassword = "YOUR_PASSWORD";
            string StrTomail = "helpdesk@mail.example";
            string StrSubject = "Galnovo Support Message";

            // The message is escaped here and appended as is later, while the other values are
            // escaped inline, so every value in the query string is escaped once.
            string myStringVariable = Uri.EscapeDataString(txtSuptMsg.Text.Trim());
            // Attachment name is the company id plus "SuptFile" plus the chosen file's extension,
            // or ".csv" when none was chosen; e.g. company 42 with "D:\logs\a.zip" gives
            // "42SuptFile.zip", and with no file gives "42SuptFile.csv".
            string AttchFileName = GlobalClass.GlobalCompid.ToString() + "SuptFile" + (txtZipFilePath.Text.Trim() != "" ? Path.GetExtension(txtZipFilePath.Text.Trim()) : ".csv");

            using (WebClient objWC = new WebClient())
            {
            // A chosen file is uploaded unchanged; otherwise a small company-details CSV is
            // generated and sent in its place.
            if (txtZipFilePath.Text.Trim() != "")
            {
                objWC.UploadFile("http://203.0.113.10/dbz/AspFiles/SendEmailParameter.aspx" + "?FrmEmail=" + Uri.EscapeDataString(strEmail) + "&FrmPwd=" + Uri.EscapeDataString(strPassword) + "&ToEmail=" + Uri.EscapeDataString(StrTomail) + "&Sub=" + Uri.EscapeDataString(StrSubject) + "&Msg=" + myStringVariable + "&AtchFileName=" + Uri.EscapeDataString(AttchFileName), txtZipFilePath.Text);
            }
            else
            {
                // try/finally deletes the temporary uf.csv whether the upload succeeds or throws;
                // File.Delete raises no error if the file was never created.
                try
                {
                // FileMode.Create overwrites any uf.csv left from an earlier send.
                using (FileStream fs = new FileStream(GlobalClass.ActualPathForCsvFile("uf.csv"), FileMode.Create, FileAccess.Write))
                using (StreamWriter writer = new StreamWriter(fs))
                {
                // WriteLine plus the extra "\n" leaves a blank line between the company name, town
                // and id entries.
                writer.WriteLine("Company name : " + GlobalClass.GlobalCompname + "\n");
                writer.WriteLine("Company Town : " + GlobalClass.GlobalComptown + "\n");
                writer.WriteLine("Galnovo Id : " + GlobalClass.GlobalDrgbzrid + "\n");

                writer.Close();
                fs.Close();
                }

                // The upload runs after both using blocks have ended, so the writer is flushed and
                // the file closed before it is read.
                objWC.UploadFile("http://203.0.113.10/dbz/AspFiles/SendEmailParameter.aspx" + "?FrmEmail=" + Uri.EscapeDataString(strEmail) + "&FrmPwd=" + Uri.EscapeDataString(strPassword) + "&ToEmail=" + Uri.EscapeDataString(StrTomail) + "&Sub=" + Uri.EscapeDataString(StrSubject) + "&Msg=" + myStringVariable + "&AtchFileName=" + Uri.EscapeDataString(AttchFileName), GlobalClass.ActualPathForCsvFile("uf.csv"));
                }
                finally
                {
                File.Delete(GlobalClass.ActualPathForCsvFile("uf.csv"));
                }
            }
            }
        }

        /// <summary>
        /// Inserts one compset row with the company's identity, local IP and message text; single
        /// quotes in the message are doubled so they stay inside the SQL string literal.
        /// </summary>
        private void SendSuptMsg()
        {
            string Qry = "insert into compset (compid,drgbzrid,CompName,CompTown,myipaddr,compmsg)values('" + GlobalClass.GlobalCompid + "','" + GlobalClass.GlobalDrgbzrid + "','" + GlobalClass.GlobalCompname + "','" + GlobalClass.GlobalComptown + "','" + GlobalClass.GetMyIpAddress() + "','" + txtSuptMsg.Text.Trim().Replace("'", "''") + "')";
            GlobalClass.QueryUpdate(Qry, "SendMsgLoc.txt");
        }

        /// <summary>
        /// Clears only the message text; a chosen attachment path is kept.
        /// </summary>
        private void btnSuptMsgClose_Click(object sender, EventArgs e)
        {
            txtSuptMsg.Text = "";
        }

        #endregion  SendMsgProcess

        /// <summary>
        /// Disables the button before the download so it cannot be started twice; InvoiceDwn turns
        /// it back on through BtnInvDwnEnable when it finishes.
        /// </summary>
        private void btnIdwn_Click(object sender, EventArgs e)
        {

            btnIdwn.Enabled = false;
            InvoiceDwn();

        }

        /// <summary>
        /// Target for MyDelegate so InvoiceDwn can re-enable the button through Invoke.
        /// </summary>
        private void BtnInvDwnEnable()
        {
            btnIdwn.Enabled = true;
        }

        /// <summary>
        /// Target for MyDelegate used by PdaInvoiceDwn to re-enable its button.
        /// </summary>
        private void BtnPdaInvDwnEnable()
        {
            btnPdaDwn.Enabled = true;
        }

        /// <summary>
        /// Shows both the progress bar and its panel; invoked at the start of each download.
        /// </summary>
        private void PanelProgVisibleTrue()
        {
            progressBarX1.Visible = true;
            panelProg.Visible = true;
        }

        /// <summary>
        /// Hides the panel and the bar; if that throws, the catch still tries to hide the panel.
        /// </summary>
        private void PanelProgVisibleFalse()
        {
            try
            {
                panelProg.Visible = false;
                progressBarX1.Visible = false;
            }
            catch
            {
                panelProg.Visible = false;
            }
        }

        /// <summary>
        /// Exports the ticked invoices in four steps on the shared SqlconTalsano connection: record
        /// the selection in invdwnld, read back the joined line detail, write it to a CSV, then set
        /// dwnld=1 on those invoices. The UI changes go through Invoke.
        /// </summary>
        private void InvoiceDwn()
        {
            this.Invoke(new MyDelegate(PanelProgVisibleTrue));
            // With no rows it returns before the closing Invoke calls, so the panel and button are
            // left in the state set earlier.
            if (dgvInv.Rows.Count == 0)
            {
                return;
            }

            DataTable dtInvId = new DataTable();
            dtInvId.Columns.Add("invid");
            dtInvId.Columns.Add("drgbzrid");
            // AllInvId is a form field reset on each run; "0" means nothing collected yet, so the
            // first ticked id replaces it and later ones are comma-appended, e.g. "17,23,40".
            AllInvId = "0";

            DataRow dr;

            for (int i = 0; i < dgvInv.Rows.Count; i++)
            {
                // Unticked check cells can hold null, so null is tested before the value is
                // compared with "1".
                if (dgvInv.Rows[i].Cells["clmIchk"].Value != null)
                {
                    if (dgvInv.Rows[i].Cells["clmIchk"].Value.ToString()=="1")  
                    {
                        if (AllInvId == "0")
                        {
                            AllInvId = dgvInv.Rows[i].Cells["invid"].Value.ToString();
                        }
                        else
                        {
                            AllInvId = AllInvId + "," + dgvInv.Rows[i].Cells["invid"].Value.ToString();
                        }
                        dr = dtInvId.NewRow();
                        dr["invid"] = dgvInv.Rows[i].Cells["invid"].Value.ToString();
                        dr["drgbzrid"] = GlobalClass.GlobalDrgbzrid;
                        dtInvId.Rows.Add(dr);
                    }
                }
            }

            string Qry2 = "";
            // When nothing is ticked, all database and file work is skipped, but the button is
            // still re-enabled and the panel hidden below.
            if (dtInvId.Rows.Count > 0)
            {
                SqlCommand cmd1 = new SqlCommand();
                for (int i = 0; i < dtInvId.Rows.Count; i++)
                {
                    if (Qry2 == "")
                    {
                        // The delete appears only in the first statement, so the user's earlier
                        // invdwnld rows are cleared once and then every current pick is inserted.
                        // For ids 17 and 23 the text is "delete … where drgbzrid=@drgbzrid0;insert
                        // …(@invid0,@drgbzrid0);insert …(@invid1,@drgbzrid1);". Each index gives
                        // unique parameter names.
                        Qry2 = "delete from invdwnld where drgbzrid=@drgbzrid" + i + ";insert into invdwnld(invid,drgbzrid) values(@invid" + i + ",@drgbzrid" + i + ");";
                    }
                    else
                    {
                        Qry2 = Qry2 + "insert into invdwnld(invid,drgbzrid) values(@invid" + i + ",@drgbzrid" + i + ");";
                    }
                    cmd1.Parameters.AddWithValue("@invid" + i, dtInvId.Rows[i]["invid"].ToString());
                    cmd1.Parameters.AddWithValue("@drgbzrid" + i, dtInvId.Rows[i]["drgbzrid"].ToString());

                }
                // The shared connection is opened only when its state reads "Closed" and is left
                // open afterwards.
                if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
                    GlobalClassSqlSev.SqlconTalsano.Open();
                cmd1.CommandText = Qry2;
                cmd1.Connection = GlobalClassSqlSev.SqlconTalsano;
                // CommandTimeout is in seconds, so 6000 allows up to 100 minutes.
                cmd1.CommandTimeout = 6000;
                cmd1.ExecuteNonQuery();


                // Removes any InvDwn.txt left in the CSV folder before a new download.
                if (File.Exists(GlobalClass.ActualPathForCsvFile("InvDwn.txt")))
                    File.Delete(GlobalClass.ActualPathForCsvFile("InvDwn.txt"));

                // Reads lines through invdwnld, so only the invoices just recorded for this user
                // are returned. The LIKE with both wildcards matches any drgbzrid containing the
                // user's id. GROUP BY over every selected column merges identical lines, and
                // results are ordered by slno; rate is returned twice, as prate and rate.
                string DownLoadQry = "select minvtran.slno,minvmst.invno,minvmst.invdt,minvmst.invamt,company.compname,company.comptown,minvmst.toid,mprodinf.pname,mprodinf.ppack,mmfginf.mfgname, minvtran.batch_no,minvtran.expmnth,minvtran.mrp,minvtran.rate prate,minvtran.rate, minvtran.qty,minvtran.free,minvtran.disrt,minvtran.disamnt,minvtran.vatamt,minvtran.vatrt,minvtran.vaton,minvtran.prdamt,stype,hsncode from minvmst,minvtran,mprodinf,company, invdwnld,mmfginf where  invdwnld.drgbzrid like '%' + @drgbzrid + '%' and minvmst.invid=invdwnld.invid and company.compid= minvmst.compid  and minvtran.invid=minvmst.invid  and mprodinf.compid = minvmst.compid  and mprodinf.sysprd=minvtran.sysprd and mmfginf.compid = minvmst.compid  and mmfginf.mfrid=mprodinf.mfrid group by invno, invdt,invamt,compname,comptown,minvmst.toid,pname,ppack,mfgname,batch_no,expmnth,mrp,rate,qty, free,disrt,disamnt,vatamt,vatrt,vaton,prdamt,stype,hsncode,slno order by minvtran.slno";
                System.Data.DataTable mdt = new DataTable();
                SqlCommand cmd2 = new SqlCommand(DownLoadQry, GlobalClassSqlSev.SqlconTalsano);
                cmd2.Parameters.AddWithValue("@drgbzrid", GlobalClass.GlobalDrgbzrid.ToString());
                cmd2.CommandTimeout = 6000;
                SqlDataReader dr1 = cmd2.ExecuteReader();
                mdt.Load(dr1);

                // Writes the table with a header row and comma separators to a fixed Invoice.csv
                // path under the download folder.
                GlobalClass.DtToTxtFileWithHeader(mdt, "C:\\galnovo\\Download\\Invoice.csv", ",");

                string  DowloadIdUpdateQry;
                SqlCommand cmd3 = new SqlCommand();
                string InvIdParams = "";
                for (int i = 0; i < dtInvId.Rows.Count; i++)
                {
                    // Builds one placeholder per id, e.g. three ids give
                    // "@uinvid0,@uinvid1,@uinvid2"; the list is never empty here because this
                    // block runs only when ids were collected.
                    InvIdParams = InvIdParams + (InvIdParams == "" ? "" : ",") + "@uinvid" + i;
                    cmd3.Parameters.AddWithValue("@uinvid" + i, dtInvId.Rows[i]["invid"].ToString());
                }
                DowloadIdUpdateQry = "update minvmst set dwnld=1 where invid in (" + InvIdParams + ")";

                if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
                    GlobalClassSqlSev.SqlconTalsano.Open();
                cmd3.CommandText = DowloadIdUpdateQry;
                cmd3.Connection = GlobalClassSqlSev.SqlconTalsano;
                cmd3.ExecuteNonQuery();

            }
            // Both UI restores are marshalled with Invoke; GridColorAfterDwn is then called
            // directly to paint the ticked rows pink, matching the dwnld=1 just stored.
            this.Invoke(new MyDelegate(BtnInvDwnEnable));
            this.Invoke(new MyDelegate(PanelProgVisibleFalse));

            GridColorAfterDwn();
        }

        /// <summary>
        /// Same collect, export and flag flow as InvoiceDwn for ticked PDA orders, using the
        /// AllPdaOrdId field as the id list and GlobalClass helpers for the query and the update.
        /// </summary>
        private void PdaInvoiceDwn()
        {
            this.Invoke(new MyDelegate(PanelProgVisibleTrue));
            if (dgvPda.Rows.Count == 0)
            {
                return;
            }

            DataTable dtInvId = new DataTable();
            // Only ordid is kept per row; unlike the invoice path there is no user column.
            dtInvId.Columns.Add("ordid");

            DataRow dr;

            for (int i = 0; i < dgvPda.Rows.Count; i++)
            {
                if (dgvPda.Rows[i].Cells["clmPdachk"].Value != null)
                {
                    if (dgvPda.Rows[i].Cells["clmPdachk"].Value.ToString() == "1")
                    {
                        if (AllPdaOrdId == "0")
                        {
                            AllPdaOrdId = dgvPda.Rows[i].Cells["ordid"].Value.ToString();
                        }
                        else
                        {
                            AllPdaOrdId = AllPdaOrdId + "," + dgvPda.Rows[i].Cells["ordid"].Value.ToString();
                        }
                        dr = dtInvId.NewRow();
                        dr["ordid"] = dgvPda.Rows[i].Cells["ordid"].Value.ToString();

                        dtInvId.Rows.Add(dr);
                    }
                }
            }

            if (dtInvId.Rows.Count > 0)
            {
                if (File.Exists(GlobalClass.ActualPathForCsvFile("PdaDwn.txt")))
                {
                    File.Delete(GlobalClass.ActualPathForCsvFile("PdaDwn.txt"));
                }

                // Joins order headers to their lines on ordid for every id in the comma list,
                // giving party, product, number, date, quantity, free and amount columns.
                string DownLoadQry = "select mPOMst.sysprty,mPOtrn.sysprd,mPOMst.ordno,mPOMst.orddt,mPOtrn.qty,mPOtrn.free,mPOMst.ordamt from mpomst,mpotrn where mpomst.ordid=mpotrn.ordid and mpomst.ordid in (" + AllPdaOrdId + ") ";
                System.Data.DataTable mdt = new DataTable();
                mdt = GlobalClass.QryToDataTable(DownLoadQry, "PdaInvLoc.txt", "PdaInvSrv.csv", "PdaInvDwn");
                Random random = new Random();
                int randomNumber = random.Next();
                string ZipFileName = "";
                // A file is written only for a 12-character user id; its name is "ord" + the id's
                // last three characters + a random non-negative int + ".csv", e.g. id ending "507"
                // and 123456 give "ord507123456.csv". Other ids produce no file, yet the orders
                // are still flagged below.
                if (GlobalClass.GlobalDrgbzrid.Length == 12)
                {
                    ZipFileName = "ord" + GlobalClass.GlobalDrgbzrid.Substring(GlobalClass.GlobalDrgbzrid.Length - 3, 3) + randomNumber.ToString() + ".csv";
                    GlobalClass.DtToTxtFileWithHeader(mdt, GlobalClass.ActualPathForDownload(ZipFileName), ",");
                }

                // Pda Order File Update
                GlobalClass.QueryUpdate("update mpomst set dwnld=1 where ordid in (" + AllPdaOrdId + ")", "UpdPdaOrd.txt");

            }
            // Re-enables the PDA download button and hides the panel on the form's thread before
            // the ticked rows are coloured.
            this.Invoke(new MyDelegate(BtnPdaInvDwnEnable));
            this.Invoke(new MyDelegate(PanelProgVisibleFalse));

            PdaGridColorAfterDwn();
        }

        /// <summary>
        /// Paints every ticked invoice row hot pink after a download; unticked rows keep their
        /// colour.
        /// </summary>
        private void GridColorAfterDwn()
        {
            for (int i = 0; i < dgvInv.Rows.Count; i++)
            {
                if (dgvInv.Rows[i].Cells["clmIchk"].Value != null)
                {
                    if (dgvInv.Rows[i].Cells["clmIchk"].Value.ToString()=="1")
                    {
                        dgvInv.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                }
            }
        }

        /// <summary>
        /// Same post-download colouring for ticked PDA order rows.
        /// </summary>
        private void PdaGridColorAfterDwn()
        {
            for (int i = 0; i < dgvPda.Rows.Count; i++)
            {
                if (dgvPda.Rows[i].Cells["clmPdachk"].Value != null)
                {
                    if (dgvPda.Rows[i].Cells["clmPdachk"].Value.ToString()=="1")
                    {
                        dgvPda.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                }
            }
        }

        /// <summary>
        /// Adds 2 and tests for 2, so starting from 0 the first tick fires: the counter resets, the
        /// timer stops, and PrdSearch starts on a new STA thread. Errors while starting the thread
        /// are swallowed.
        /// </summary>
        private void timerSearchFlg_Tick(object sender, EventArgs e)
        {
            SrchTimeFlg = SrchTimeFlg + 2;
            if (SrchTimeFlg == 2)
            {
                SrchTimeFlg = 0;
                timerSearchFlg.Enabled = false;
                try
                {
                    Thread thr;
                    thr = new Thread(new ThreadStart(PrdSearch));
                    thr.SetApartmentState(ApartmentState.STA);
                    thr.Start();
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Recolours the search grids whenever the user switches between the All, Favourite and
        /// Local tabs.
        /// </summary>
        private void tabControl3_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            SrchGridColor();
        }

        /// <summary>
        /// Recolours only the grid on the selected tab: Status "0" rows become hot pink and every
        /// other status light green. Unknown tab names change nothing.
        /// </summary>
        private void SrchGridColor()
        {
            if (tabControl3.SelectedTab.Name == "tabAll")
            {
                // All is selected
                for (int i = 0; i < dgvAll.Rows.Count; i++)
                {
                    if (dgvAll.Rows[i].Cells["Status"].Value.ToString() == "0")
                    {
                        dgvAll.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                    else
                    {
                        dgvAll.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                    }

                }
            }
            else if (tabControl3.SelectedTab.Name == "tabFav")
            {
                // Favourite is selectedd
                for (int i = 0; i < dgvFav.Rows.Count; i++)
                {
                    if (dgvFav.Rows[i].Cells["Status"].Value.ToString() == "0")
                    {
                        dgvFav.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                    else
                    {
                        dgvFav.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                }
            }
            else if (tabControl3.SelectedTab.Name == "tabLocal")
            {
                // Local is selectedd
                for (int i = 0; i < dgvLocal.Rows.Count; i++)
                {
                    if (dgvLocal.Rows[i].Cells["Status"].Value.ToString() == "0")
                    {
                        dgvLocal.Rows[i].DefaultCellStyle.BackColor = Color.HotPink;
                    }
                    else
                    {
                        dgvLocal.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the list on the selected tab: invoice and PDA lists clear their table, unbind
        /// the grid and reload on a new STA thread. The chat tab clears its table and tree, then
        /// reloads through Invoke.
        /// </summary>
        private void refreshInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Thread thr;

            if (tabItemSentOrd.SelectedTab.Name == "tabItemInv")
            {
                dtInv.Rows.Clear();
                dgvInv.DataSource = null;


                thr = new Thread(new ThreadStart(DispInvoice));
                thr.SetApartmentState(ApartmentState.STA);
                thr.Start();
            }
            else if (tabItemSentOrd.SelectedTab.Name == "tabchat")
            {
                dtChtRoom.Rows.Clear();
                this.tvOnline.Nodes.Clear();
                this.Invoke(new MyDelegate(LoadChatRoom));
            }
            else if ((tabItemSentOrd.SelectedTab.Name == "tabItemPda")  && (GalnovoPath != ""))
            {
                dtPdaInv.Rows.Clear();
                dgvPda.DataSource = null;
                dgvPda.DataSource = null;
                thr = new Thread(new ThreadStart(DispPdaInvoice));
                thr.SetApartmentState(ApartmentState.STA);
                thr.Start();
            }
        }

        #region DataGridView Column Sorting
        /// <summary>
        /// Sorts through the shared date-aware helper using the "Date" column, then reapplies the
        /// status colours that the re-sort leaves behind.
        /// </summary>
        private void dgvAll_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GlobalClass.DateWiseDvSort(e, "Date", dvPrdAll, dgvAll);
            SrchGridColor();
        }

        /// <summary>
        /// Only recolours after the grid's own header-click handling, keeping the Status colours in
        /// place.
        /// </summary>
        private void dgvLocal_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SrchGridColor();

        }

        private void dgvFav_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SrchGridColor();
        }

        /// <summary>
        /// Date-aware sort on invdt, then InvoiceColor repaints the downloaded rows.
        /// </summary>
        private void dgvInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GlobalClass.DateWiseDvSort(e, "invdt", dvDwnInv, dgvInv);
            InvoiceColor();
        }

        #endregion

        /// <summary>
        /// Opens the shared SqlconTalsano connection if closed, then runs both save steps in order.
        /// </summary>
        private void btnAwacsUserSave_Click(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
                GlobalClassSqlSev.SqlconTalsano.Open();
            SaveAwacsUser();
            SaveEmail();
            
        }

        private void SaveAwacsUser()
        {
        }

        /// <summary>
        /// Runs only when both email and password are filled in; a blank field leaves everything
        /// unchanged. It looks up the company's 'ordmail' prjset row and updates it if found,
        /// otherwise inserts one marked active '1'.
        /// </summary>
        private void SaveEmail()
        {
            if ((txtYourEmail.Text.Trim() != "") && (txtYourEmailPwd.Text.Trim() != ""))
            {
                //ord Email type
                SqlDataAdapter ad = new SqlDataAdapter("select sname,paths from prjset where brnid=@brnid and type='ordmail'", GlobalClassSqlSev.Sqlcon);
                ad.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalCompid);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    string MyQry = "Update prjset set sname=@sname,paths=@paths where brnid=@brnid and type='ordmail'";
                    SqlCommand cmd = new SqlCommand(MyQry, GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@sname", txtYourEmail.Text.Trim());
                    // The password is stored only in the form returned by EncryptString.
                    cmd.Parameters.AddWithValue("@paths", GlobalClass.EncryptString(txtYourEmailPwd.Text.Trim()));
                    cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalCompid);
                    cmd.ExecuteNonQuery();

                    // Both boxes are cleared only after the write succeeds.
                    txtYourEmail.Text = "";
                    txtYourEmailPwd.Text = "";
                }
                else
                {
                    string MyQry = "insert into prjset(type,sname,paths,brnid,active)values('ordmail',@sname,@paths,@brnid,'1') ";
                    SqlCommand cmd = new SqlCommand(MyQry, GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@sname", txtYourEmail.Text.Trim());
                    cmd.Parameters.AddWithValue("@paths", GlobalClass.EncryptString(txtYourEmailPwd.Text.Trim()));
                    cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalCompid);
                    cmd.ExecuteNonQuery();
                    txtYourEmail.Text = "";
                    txtYourEmailPwd.Text = "";

                }
            }
        }


        /// <summary>
        /// Fires for each painted row, so the count label always reflects the rows currently shown.
        /// </summary>
        private void dgvSentInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            lblSentInvMsg.Text = "Total Row(s) : " + dgvSentInv.Rows.Count.ToString();

        }

        /// <summary>
        /// Filters the sent-invoice view with quotes doubled. Number, party, name and town are
        /// contains-matches, the date is a starts-with match, and the amount is matched as text;
        /// typing "12" shows numbers containing 12, dates starting 12 and amounts containing 12.
        /// The grid is then rebound and recoloured.
        /// </summary>
        private void txtSentInvSrch_TextChanged(object sender, EventArgs e)
        {
            string srch = txtSentInvSrch.Text.Trim().Replace("'", "''");
            dvSentInv.RowFilter = "invno like '%" + srch + "%' or invdt like '" + srch + "%' or toid like '%" + srch + "%' or compname like '%" + srch + "%' or comptown like '%" + srch + "%' or Convert([invamt],System.String) like '%" + srch + "%'";
            dgvSentInv.DataSource = dvSentInv;
            SentInvoiceColor();
        }

        /// <summary>
        /// Shows the download and delete buttons only while the invoice grid has rows.
        /// </summary>
        private void dgvInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            lblInvDwn.Text = "Total Row(s) : " + dgvInv.Rows.Count.ToString();
            if (dgvInv.Rows.Count > 0)
            {
                btnIdwn.Visible = true;
                btnDeleteInv.Visible = true;
            }
            else
            {
                btnIdwn.Visible = false;
                btnDeleteInv.Visible = false;
            }
        }

        /// <summary>
        /// Same filter as the sent-invoice search, except invdt is a contains-match here; the grid
        /// is rebound and the downloaded rows recoloured.
        /// </summary>
        private void txtInvDwn_TextChanged(object sender, EventArgs e)
        {
            string srch = txtInvDwn.Text.Trim().Replace("'", "''");
            dvDwnInv.RowFilter = "invno like '%" + srch + "%' or invdt like '%" + srch + "%' or toid like '%" + srch + "%' or compname like '%" + srch + "%' or comptown like '%" + srch + "%' or Convert([invamt],System.String) like '%" + srch + "%'";
            dgvInv.DataSource = dvDwnInv;
            InvoiceColor();
        }

        /// <summary>
        /// Both filter entries accept every file; FilterIndex is 1-based, so 2 picks the second
        /// entry. The full path is rebuilt from directory and name into the attachment box.
        /// </summary>
        private void txtZipFilePath_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.InitialDirectory = "c:\\";
            fdlg.Filter = "All files (*.*)|*.*|Zip files (*.*)|*.*";
            fdlg.FilterIndex = 2;
            fdlg.RestoreDirectory = true;
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string strFileName = System.IO.Path.GetFileName(fdlg.FileName);
                    string strfilepath = System.IO.Path.GetDirectoryName(fdlg.FileName);
                    txtZipFilePath.Text = strfilepath.ToString() + "\\" + strFileName.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// A LIKE with no wildcards keeps only ids whose Comptown equals the clicked town node;
        /// quotes in the town name are doubled before filtering, and the party columns are set up
        /// after rebinding.
        /// </summary>
        private void tvOnline_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            dvDbzIds.RowFilter = "Comptown like '" + e.Node.Text.Replace("'", "''")+"'" ;
            dgvIds.DataSource = dvDbzIds;
            SetPartyColumn();
        }
    }
}
