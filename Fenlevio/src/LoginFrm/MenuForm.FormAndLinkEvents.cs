/*
 * Event handlers for the main menu form. Clicks on panels, links, buttons and labels either flip a
 * saved 1/2 state, pass a fixed screen name to AddTabPage, or open a separate window. A polling
 * timer, timer1_Tick, reads shared GlobalClass fields on every tick: it starts or stops the other
 * timers, rebuilds the window title and acts on the request code in GlobalClass.SendVcType. The
 * update link ends in UpdateExe, which gets or launches ProgUpd.exe and then ends the UI thread.
 * The backup panel can be dragged, and its Save button starts DwnSrvBkp on a worker thread while a
 * modal Progress dialog is shown.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Threading;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using System.Drawing;

namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        /// <summary>
        /// Flips invClick between 1 and 2 and saves the new value as SaveInvValue. Any value other
        /// than 1, such as 0 or an unset field, becomes 1, so the first click from an unknown state
        /// stores "1".
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            if (invClick == 1)
            {
                invClick = 2;
                GlobalClass.SaveSetting("section", "SaveInvValue", "2");
            }
            else
            {
                invClick = 1;
                GlobalClass.SaveSetting("section", "SaveInvValue", "1");
            }
        }

        /// <summary>
        /// Uses the same 1/2 toggle as panel2_Click, on adminClick, and saves it as SaveAdmValue.
        /// </summary>
        private void pnlAdmin_Click(object sender, EventArgs e)
        {
            if (adminClick == 1) { adminClick = 2; GlobalClass.SaveSetting("section", "SaveAdmValue", "2"); }
            else {adminClick = 1; GlobalClass.SaveSetting("section", "SaveAdmValue", "1");}
        }

        /// <summary>
        /// Answering No sets e.Cancel, so the form stays open. Answering Yes calls
        /// Application.ExitThread, which ends the message loop of the current thread.
        /// </summary>
        private void MenuForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Fenlevio is going to be closed?", "Warning", MessageBoxButtons.YesNo)
                == DialogResult.No)
                e.Cancel = true;
            else
            { 
                Application.ExitThread(); 
            }
        }

        /// <summary>
        /// Uses the same 1/2 toggle on rptClick and saves it as SaveRptValue.
        /// </summary>
        private void pnlReport_Click(object sender, EventArgs e)
        {
            if (rptClick == 1) { rptClick = 2; GlobalClass.SaveSetting("section", "SaveRptValue", "2"); }
            else {rptClick = 1; GlobalClass.SaveSetting("section", "SaveRptValue", "1"); }
        }

        private void MenuForm_Resize(object sender, EventArgs e)
        {
            int ht = this.Height;
        }

        private void MenuForm_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// This handler and the many like it only pass a fixed name to AddTabPage. The file uses
        /// both joined and spaced spellings, such as "FinancialMaster" and "Financial Master", and
        /// "CashBook" and "Cash Entry". When wiring a new control, copy the exact string from a
        /// handler that already opens the screen you want.
        /// </summary>
        private void lnkGrp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Groups");
        }

        private void lnkTax_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Taxes");
        }

        private void lnkParty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Party");
        }

        private void lnkCash_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("CashBook");
        }

        private void linCbkList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens CashBook as its own modeless window with Show, outside tabControl1.
            Entry.CashBook frm = new Entry.CashBook();
            frm.Show();
        }

        private void lnkBank_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("BankEntry");
        }

        private void contextMenuStrip1_Click(object sender, EventArgs e)
        {
            ActiveTabClose();
        }

        /// <summary>
        /// Hides tabControl1 only when exactly one tab is left. It removes no tab itself, and it
        /// does nothing when two or more tabs are open.
        /// </summary>
        public void ActiveTabClose()
        {
            if (tabControl1.Tabs.Count == 1)
            {
                tabControl1.Visible = false;
            }
        }

        private void lblTabcl_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = new ToolTip();
        }

        private void lnkFMast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("FinancialMaster");
        }

        private void lnkSale_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // SaleType is set before AddTabPage runs, so any code that AddTabPage runs and that
            // reads SaleType already sees 1.
            GlobalClass.SaleType = 1;
            AddTabPage("&Sales");
        }

        private void tabControl1_TabItemClose(object sender, DevComponents.DotNetBar.TabStripActionEventArgs e)
        {
            ActiveTabClose();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo.FileName = @"C:\Windows\System32\calc.exe";
            myProcess.Start();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo.FileName = @"C:\Windows\System32\Notepad.exe";
            myProcess.Start();
            
        }

        private void buttonItem33_Click(object sender, EventArgs e)
        {
            AddTabPage("Bank Entry");
        }

        private void MenuForm_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        private void btnCbook_Click(object sender, EventArgs e)
        {
            AddTabPage("Cash Entry");
        }

        private void buttonItem39_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = 1;
            AddTabPage("&Sales");
        }

        private void btnPurch_Click(object sender, EventArgs e)
        {
            AddTabPage("Purchase");
        }

        private void btnFmast_Click(object sender, EventArgs e)
        {
            AddTabPage("Financial Master");
        }

        private void btnPtyMast_Click(object sender, EventArgs e)
        {
            AddTabPage("Party Information");
        }

        private void btnPrdMast_Click(object sender, EventArgs e)
        {
            AddTabPage("Product Master");
        }

        private void djfskjfksdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddTabPage("Test");
        }

        /// <summary>
        /// Each branch needs Modifiers to equal Control exactly, so Ctrl+Shift+Q does not match.
        /// Because of the &amp;&amp; short-circuit, Convert.ToChar runs only after that test
        /// passes. The letter Keys values are 65 to 90, the same as upper-case ASCII, so Keys.Q
        /// converts to 'Q'. Ctrl+K and Ctrl+U both open UpldCsv.
        /// </summary>
        private void MenuForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == (char)'Q')
            {
                QueryExecute frm = new QueryExecute();
                frm.Show();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == (char)'K')
            {
                Admin.UpldCsv frm = new Admin.UpldCsv();
                frm.Show();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == (char)'T')
            {
                Entry.PharmaOrd frm = new Entry.PharmaOrd();
                frm.Show();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == (char)'U')
            {
                Admin.UpldCsv frm = new Admin.UpldCsv();
                frm.Show();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == (char)'L')
            {
                AddTabPage("Barcode Information");
            } else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == (char)'W')
            {
                AddTabPage("Search Website");
            }
            else if (e.Modifiers == Keys.ShiftKey)
            {
                MessageBox.Show(tabControl1.SelectedTabIndex.ToString());
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == (char)'D')
            {
                PingStatus frm = new PingStatus();
                frm.Show();
            }
        }

        private void btnCols_Click(object sender, EventArgs e)
        {
            AddTabPage("Receipt");
        }

        private void btnExpns_Click(object sender, EventArgs e)
        {
            AddTabPage("Payments");
        }

        private void DelLocalData()
        {
            // Fill runs the adapter's command text, so calling this deletes every fintran row
            // whose brnid equals GlobalClass.GlobalBrID. dt1 is only the target that Fill needs.
            DataTable dt1 = new DataTable();
            SqlDataAdapter sqlAdpt = new SqlDataAdapter("delete  from fintran where  fintran.brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            sqlAdpt.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            sqlAdpt.Fill(dt1);
        }

        private void buttonItem23_Click(object sender, EventArgs e)
        {
            closeTab();
        }

        /// <summary>
        /// Does nothing while tabControl1 is hidden. Otherwise it removes the selected tab and its
        /// attached control, then calls RecalcLayout. The control is hidden once no tabs remain.
        /// </summary>
        public void closeTab()
        {
            if (tabControl1.Visible == true)
            {
                DevComponents.DotNetBar.TabItem tab = tabControl1.Tabs[this.tabControl1.SelectedTabIndex];
                this.tabControl1.Tabs.Remove(tab);
                this.tabControl1.Controls.Remove(tab.AttachedControl);
                this.tabControl1.RecalcLayout();
                if (tabControl1.Tabs.Count == 0)
                {
                    tabControl1.Visible = false;
                }
            }
        }

        private void btnLabour_Click(object sender, EventArgs e)
        {
            AddTabPage("Labour Bill");
        }


        /// <summary>
        /// When Timer1Enable is false, timer1 disables itself, and no later tick runs until
        /// something sets timer1.Enabled again. Every check below is repeated on each tick, so a
        /// change to a GlobalClass flag takes effect on the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (GlobalClass.Timer1Enable == true)
            {
                timer1.Enabled = true;

                // timerUpdApplication runs every 2000 ms while SendAppVal is 1 and is stopped
                // otherwise.
                if (GlobalClass.SendAppVal == 1)
                {
                    timerUpdApplication.Start();
                    timerUpdApplication.Interval = 2000;
                }
                else {
                    timerUpdApplication.Stop();
                }

                if (GlobalClass.SendOrdVal == 1)
                {
                    timerBaloon.Start();
                    // 3,600,000 ms is 60 × 60 × 1000, one hour between order checks.
                    timerBaloon.Interval = 3600000; //1 Hr
                }
                else {
                    timerBaloon.Stop();
                }

                if (GlobalClass.ShowLblBill == false)
                {
                    lblLbrBill.Visible = false;
                }
                else
                {
                    lblLbrBill.Visible = true;
                }

                // Reads Rows[0] of GlobalDataTable.company, so that table must hold at least one
                // row, or this line throws IndexOutOfRangeException on every tick.
                this.Text = "Fenlevio, " + GlobalDataTable.company.Rows[0]["Company"].ToString() + ", " + GlobalDataTable.company.Rows[0]["comptown"].ToString() + ", " + GlobalClass.GlobalUserName.ToString() + ", " + GlobalClass.GlobalAcYear.ToString() + ", " + GlobalClass.CurrentTime();
                // Cases that set SendVcType back to 0 act once per request. Cases 8 and 5, and the
                // case 1 paths where TG is false, leave the value as it is, so they call
                // AddTabPage again on every tick until something else changes SendVcType.
                switch (GlobalClass.SendVcType)
                {
                    case 6: GlobalClass.SendVcType = 0; AddTabPage("Cash Entry"); break;
                    // When TG is true, Daily Sale Register opens. Otherwise, without AlowFarma,
                    // the Sales tab opens and GlobalSrvSaleInv is set. With AlowFarma, only
                    // GlobalTypeOfComp "Retailer" opens Pharma Single Pos and clears TG. Any other
                    // company type does nothing.
                    case 1: 
                        if (GlobalClass.TG == true) 
                        {
                            AddTabPage("Daily Sale Register");
                            GlobalClass.SendVcType = 0;
                        }
                        else
                        {
                           if(!GlobalClass.AlowFarma)
                           {
                                GlobalClass.SaleType = 1; AddTabPage("&Sales");
                                GlobalClass.GlobalSrvSaleInv = true;
                            }
                            else
                            {
                                if (GlobalClass.GlobalTypeOfComp == "Retailer")
                                {
                                    AddTabPage("Pharma Single Pos");
                                    GlobalClass.TG = false;
                                }
                            }
                        } break;
                    case 8: AddTabPage("Bank Entry"); break;
                    case 19: GlobalClass.SendVcType = 0; AddTabPage("Payments"); break;
                    case 9: GlobalClass.SendVcType = 0; AddTabPage("Receipt"); break;
                    case 5: AddTabPage("Purchase"); break;
                    case 4: AddTabPage("Purchase Returns"); GlobalClass.SendVcType = 0; break;         
                    // Code 100 opens whatever name is in GlobalClass.TabPageName. Code 105 closes
                    // the selected tab through closeTab.
                    case 100: AddTabPage(GlobalClass.TabPageName); GlobalClass.SendVcType = 0; break;
                    case 105: closeTab(); GlobalClass.SendVcType = 0; break;
                    case 101: if (GlobalClass.ShowLblBill == false) { lblLbrBill.Visible = false; } else { lblLbrBill.Visible = true; } GlobalClass.SendVcType = 0; break;
                    // QPanel is shown only if PrjSetDt has at least one row with sname
                    // 'ActiveQPanel' and active '1'. The loop only sets the flag. If PrjSetDt is
                    // empty, QPanel keeps its current visibility, but SendVcType is still reset to
                    // 0.
                    case 102:
                        Boolean QFound = false;
                        if (GlobalDataTable.PrjSetDt.Rows.Count > 0)
                            {
                                DataRow[] rws = GlobalDataTable.PrjSetDt.Select("sname ='ActiveQPanel' and active='1'");
                                foreach (DataRow dr in rws)
                                {
                                    QFound = true;
                                }
                                if (QFound == false) { QPanel.Visible = false; } else { QPanel.Visible = true; }
                            }
                       GlobalClass.SendVcType = 0;
                        break;                    
                    // Codes 2, 3, 7, 103 and 104, and any code not listed, do nothing and leave
                    // SendVcType unchanged.
                    case 2: break;
                    case 3: break;
                    case 7: break;
                    case 103: break;
                    case 104: break;
                }
            }
            else { timer1.Enabled = false; }
        }

        private void btnBnkGrid_Click(object sender, EventArgs e)
        {
            AddTabPage("Bank Entry Grid");
        }

        private void LblBank_Click(object sender, EventArgs e)
        {
            AddTabPage("Bank Entry");
        }

        private void lblCashBook_Click(object sender, EventArgs e)
        {
            AddTabPage("Cash Entry");
        }

        private void lblReceipt_Click(object sender, EventArgs e)
        {
            AddTabPage("Receipt");
        }

        private void lblSale_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = 1;
            AddTabPage("&Sales");
            
        }

        private void lblPurchase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Purchase");
        }

        private void lblPurChalan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Purchase Challan");
        }

        private void lblBankBook_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Bank Entry Grid");
        }

        private void lblReceipt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Receipt");
        }

        private void lblLbrBill_Click(object sender, EventArgs e)
        {
            AddTabPage("Labour Bill");                          
        }

        private void lblPayment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Payments");
        }

        private void lblFMast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Financial Master");
        }

        private void lblPtyMast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Party Information");
        }

        private void lblPrdMast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Product Master");
        }

        private void lblPtyLeg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Party Ledger");
        }

        private void lblStkStmt_Click(object sender, EventArgs e)
        {
            AddTabPage("Stock Statements");
        }

        private void lblGenLeg_Click(object sender, EventArgs e)
        {
            AddTabPage("General Leger");
        }

        private void lblRefresh_Click(object sender, EventArgs e)
        {
            
        }


        private void StockAdjRptClick(object sender, EventArgs e)
        {
            AddTabPage("Stock Adjustment Report");
        }

        private void timerBaloon_Tick(object sender, EventArgs e)
        {
            // Each tick starts a new thread that runs CheckOrders, and the UI thread does not wait
            // for it.
            Thread thrd = new Thread(CheckOrders);
            thrd.Start();
        }

        private void lblPurOrderEntry_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Purchase Order");
        }

        private void lnkUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The timer is turned off and the link hidden before the prompt. On No, only the timer
            // is turned back on, so the link stays hidden. On Yes, SendAppVal is set to 0 first,
            // so the next timer1_Tick stops timerUpdApplication.
            timerUpdApplication.Enabled = false;
            lnkUpdate.Visible = false;
            if (MessageBox.Show("Do You Want To Update Your Previous Fenlevio Application ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                GlobalClass.SendAppVal = 0; 
                UpdateExe();
            }
            else
            {
                timerUpdApplication.Enabled = true;
            }

        }

        /// <summary>
        /// Both paths use paths relative to the current working directory. If ProgUpd.exe is
        /// already there, this clears ChkUpd in the mac table for this branch and machine, sets
        /// UpdateApplication inactive in prjset, launches the updater and ends the UI thread.
        /// ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already.
        /// </summary>
        void UpdateExe()
        {
            if (System.IO.File.Exists("ProgUpd.exe"))
            {
                string myMAC = GlobalClass.GetMACAddress();
                GlobalClass.QueryExec("update mac set ChkUpd=0 where brnid='" + GlobalClass.GlobalBrID + "' and machid='" + myMAC + "'");

                SqlCommand cmd = new SqlCommand("update prjset set active=0 where brnid=@brnid and sname='UpdateApplication'", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.ExecuteNonQuery();
                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess.StartInfo.FileName = @"ProgUpd.exe";
                myProcess.Start();
                Application.ExitThread();
            }
            else
            {
                // This download path skips both database updates. Nothing here catches a failed
                // DownloadFile, so its exception leaves the method.
                WebClient webClient = new WebClient();

                webClient.DownloadFile(GlobalClass.FenlevioPath + "/Update/ProgUpd.exe.zip", "ProgUpd.exe.zip");

                if (System.IO.File.Exists("ProgUpd.exe.zip"))
                {
                    // The archive is passed to GlobalClass.Decompress and then deleted, and
                    // ProgUpd.exe is expected in the working directory when Process.Start runs.
                    FileInfo fileToDecompress = new FileInfo("ProgUpd.exe.zip");
                    GlobalClass.Decompress(fileToDecompress);
                    System.IO.File.Delete("ProgUpd.exe.zip");
                    System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                    myProcess.StartInfo.FileName = @"ProgUpd.exe";
                    myProcess.Start();
                    Application.ExitThread();
                }
            }
        }

        private void lblPurReturn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Purchase Returns");
        }

        private void lblStkSumRpt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddTabPage("Stock Summary Report");
        }

        private void lnkSalePos2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GlobalClass.SaleType = 1;
            AddTabPage("Sale Pos");
            
        }

        private void btnClose1_Click(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
        }
        private void MenuForm_SizeChanged(object sender, EventArgs e)
        {
            // Example: with a 1200 × 800 form and a 400 × 300 panel, X is (1200 − 400 + 500) / 3 =
            // 433 with integer division, and Y is (800 − 300) / 4 = 125.
            panelBkp.Location = new Point((this.Width - panelBkp.Width + 500) / 3, (this.Height - panelBkp.Height) / 4);
        }

        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Uses screen coordinates from Cursor.Position, not e.Location, so the drag keeps
            // working after the panel moves under the cursor.
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Moves the panel by the cursor's change since the last event, then stores the new
                // position so the next move is measured from here. Example: a panel at (100,50)
                // with the cursor going from (300,200) to (310,195) moves to (110,45).
                panelBkp.Location = new Point(panelBkp.Location.X - dragposition.X + Cursor.Position.X, panelBkp.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            panelBkp.Visible = false;
            // Any existing SrvFenlevio.qb at the ActualPathForImages location is removed before
            // DwnSrvBkp starts.
            if (System.IO.File.Exists(GlobalClass.ActualPathForImages("SrvFenlevio.qb")))
            {
                System.IO.File.Delete(GlobalClass.ActualPathForImages("SrvFenlevio.qb"));
            }
            // The worker thread must start before ShowDialog, because ShowDialog does not return
            // until the dialog closes. prg1 is held in a field, so other code in the class can
            // reach the open dialog.
            Thread thrd = new Thread(DwnSrvBkp);
            thrd.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }
    }
}
