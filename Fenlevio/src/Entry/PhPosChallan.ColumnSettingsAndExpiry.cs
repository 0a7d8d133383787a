/*
 * Drives the sale grid's column layout and some header fields from per-branch rows in the config
 * table. It also lets the user drag the column-chooser panel and checks a grid row's expiry text.
 * ColumnsSettingCall reads the rows for the current branch and voucher type 1. It applies
 * visibility, width weight and header text to DGV_Sale, fills the chklPrdLis checklist, and
 * toggles the doctor, contact, customer and address text boxes. toolStripMenuItem5_Click writes
 * the checklist's ticks back to config as active 1 or 0, changes grid visibility at once, then
 * calls ColumnsSettingCall so the checklist and grid are rebuilt from what was saved. The three
 * panelClmSet mouse handlers share the Dragging flag and dragposition to move PanelChkLDgv, while
 * CheckExpiry reads a month/two-digit-year value and reports expired, short-dated or malformed
 * input in message boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Globalization;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using ZXing.QrCode;
using ZXing;
using System.Net.Sockets;
using Fenlevio.Properties;
using Ionic.Zip;

using JioMoneyWinSDK;
using Fenlevio;
using QRCoder;
using Newtonsoft.Json;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using Application = System.Windows.Forms.Application;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;
using ListViewItem = System.Windows.Forms.ListViewItem;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using DataTable = System.Data.DataTable;
using Point = System.Drawing.Point;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Rebuilds the column setup from the database each time it runs. configDtGlobal is
        /// replaced and the checklist cleared first, so a second call does not duplicate entries.
        /// Rows arrive ordered by clmord, which sets the order of items in chklPrdLis. The active
        /// and clmlck fields are compared as the strings "1" and "0", so a row holding any other
        /// value, or a database null, matches none of the branches below.
        /// </summary>
        private void ColumnsSettingCall()
        {
            configDtGlobal = new DataTable();

            chklPrdLis.Items.Clear();

            // Only rows for GlobalClass.GlobalBrID and vctype 1 are read; toolStripMenuItem5_Click
            // updates the same branch and vctype, so its changes appear here when it calls this
            // method.
            SqlDataAdapter daconfig = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=" + GlobalClass.GlobalBrID.ToString() + " and vctype='1' order by clmord", GlobalClassSqlSev.Sqlcon);
            daconfig.Fill(configDtGlobal);
            // Each config row passes through three independent chains of tests: grid column
            // styling, the checklist entry, and visibility of the header text boxes.
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // An active, unlocked row names a DGV_Sale column to show. CustomerAddr is kept
                // out of this grid branch; its visibility is set through txtCustAddr in the third
                // chain instead.
                if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0" && configDtGlobal.Rows[i]["ColName"].ToString() != "CustomerAddr")
                {
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                    // clmSize becomes a relative FillWeight rather than a pixel width. Under fill
                    // sizing, a column weighted 20 next to one weighted 10 gets about twice its
                    // width.
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    // DisName becomes the visible header; the same DisName text is what the
                    // checklist shows and what toolStripMenuItem5_Click switches on.
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0")
                {
                    // An inactive row whose ColName is not a grid column, such as one of the
                    // header settings, makes this lookup fail; the catch discards that so the loop
                    // goes on to the remaining rows.
                    try
                    {

                        DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                    }
                    catch { }
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["clmlck"].ToString() == "1")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["clmlck"].ToString() == "1")
                {
                    // Locked but inactive rows are listed unticked.
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }

                // Second chain adds the checklist entry for unlocked rows. FillWeight and
                // HeaderText are assigned again with the same values the first chain already set.
                if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0" && configDtGlobal.Rows[i]["ColName"].ToString() != "CustomerAddr")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                    DGV_Sale.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["clmlck"].ToString() == "0")
                {
                    // Inactive unlocked rows are listed unticked so the user can turn them back on
                    // from the checklist.
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }
                // Third chain: these four ColName values stand for header text boxes rather than
                // grid columns, so the active flag toggles the matching control. Any other ColName
                // falls through this chain without effect.
                if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["ColName"].ToString() == "Doctor Name")
                {
                    txtDoctorName.Visible = true;
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["ColName"].ToString() == "Doctor Name")
                {
                    txtDoctorName.Visible = false;
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["ColName"].ToString() == "PosContact")
                {
                    txt_ContactNo.Visible = true;
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["ColName"].ToString() == "PosContact")
                {
                    txt_ContactNo.Visible = false;
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["ColName"].ToString() == "CustomerName")
                {
                    txtParty.Visible = true;
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["ColName"].ToString() == "CustomerName")
                {
                    txtParty.Visible = false;
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "1" && configDtGlobal.Rows[i]["ColName"].ToString() == "CustomerAddr")
                {
                    txtCustAddr.Visible = true;
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == "0" && configDtGlobal.Rows[i]["ColName"].ToString() == "CustomerAddr")
                {
                    txtCustAddr.Visible = false;
                }
            }
            // The billing-name box follows the GlobalClass.PosBillingName flag rather than a
            // config row read in this method.
            if (GlobalClass.PosBillingName)
            {
                txtBillingName.Visible = true;
            }
            else
            {
                txtBillingName.Visible = false;
            }
        }
        /// <summary>
        /// Stores the screen cursor position at press time; MouseMove measures the first move from
        /// this point.
        /// </summary>
        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        /// <summary>
        /// Moves PanelChkLDgv, not the panel that raised the event, by the cursor's change since
        /// the last event.
        /// </summary>
        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {

            if (Dragging)
            {
                // Worked example: panel at (100,50), stored cursor (400,300), cursor now (410,295)
                // gives a new location of (110,45). Screen coordinates are used for both
                // positions, so the delta does not depend on which control is under the mouse.
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                // Resetting the reference makes each move apply only the change since the previous
                // event; without it the panel would jump by the total distance on every event.
                dragposition = Cursor.Position;
            }
        }
        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag ends the drag, so later mouse moves leave the panel where it is.
            Dragging = false;
        }

        private void panelClmSet_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Returns false, after a message box, when the expiry in row indx is malformed or already
        /// reached. It returns true when expiry checking is off, the cell is empty, the date is
        /// valid, or the batch is short-dated (after a warning). indx must be a valid row index of
        /// DGV_Sale.
        /// </summary>
        private bool CheckExpiry(int indx)
        {
            if (GlobalClass.AllowExpiry)
            {
                string strExpDt = "";
                // Only values longer than three characters are parsed here. Empty or null values,
                // and values of one to three characters, go to the else branch further down.
                if (DGV_Sale.Rows[indx].Cells["ColExDt"].Value != null && DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString() != "" && DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString().Length > 3)
                {
                    strExpDt = DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString();
                    string[] splitWords = null;
                    // Expected form is month/two-digit year, such as "06/27". A value without
                    // exactly one slash, like "06-27" or "1/6/27", is rejected here.
                    splitWords = strExpDt.Split(new char[] { '/' }); //Splits the words
                    if (!(splitWords.Length == 2))
                    {
                        System.Windows.Forms.MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    // Builds the first day of the current month as an en-GB day/month/year string.
                    // For June 2025 that is "01/06/2025", with the month padded to two digits.
                    string strCurMont = DateTime.Now.Month.ToString();
                    string strCurDat = "01";
                    string strCurYr = DateTime.Now.Year.ToString();
                    string date_format1 = "en-GB";
                    CultureInfo en2 = new CultureInfo(date_format1);
                    DateTime ExDate = DateTime.Now;
                    //if Cur month , means one digit added zero
                    if (strCurMont.Length == 1)
                    {
                        strCurMont = "0" + strCurMont;
                    }
                  
                    string s = strCurDat + "/" + strCurMont + "/" + strCurYr;
                    // Comparing from the 1st of the month means any expiry in the current month
                    // already counts as expired.
                    DateTime CurDate = Convert.ToDateTime(strCurDat + "/" + strCurMont + "/" + strCurYr, en2);

                    // The current year's century digits are prefixed to the two-digit year: in
                    // 2025, "06/27" becomes "01/06/2027". A four-digit year like "06/2027" becomes
                    // "01/06/202027", which fails to parse below.
                    string ExpFullDat = strCurDat + "/" + splitWords[0] + "/" + strCurYr.Substring(0, 2) + splitWords[1];

                    try
                    {
                        // A month outside 1 to 12, or a non-numeric part such as "ab/27", makes
                        // the conversion throw and is reported as invalid.
                        ExDate = Convert.ToDateTime(ExpFullDat, en2);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    // The short-expiry limit is three months after the first of the current month:
                    // 01/06/2025 gives 01/09/2025. The round trip through a day/month/year string
                    // yields the same date.
                    DateTime ExpShortDate = Convert.ToDateTime(CurDate.Day + "/" + CurDate.Month + "/" + CurDate.Year, en2).AddMonths(3);
                    // An expiry month equal to or before the current month stops here. In June
                    // 2025, both "06/25" and "05/25" are reported as expired.
                    if (CurDate >= ExDate)
                    {
                        System.Windows.Forms.MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // An expiry on or before the three-month limit warns but still returns true.
                    // In June 2025, "09/25" gives 01/09/2025, equal to the limit, so it warns,
                    // while "10/25" passes silently.
                    if (Convert.ToDateTime(ExpShortDate.Day + "/" + ExpShortDate.Month + "/" + ExpShortDate.Year, en2) >= ExDate)
                    {
                        System.Windows.Forms.MessageBox.Show("Short Expired Batch", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    }
                }
                else
                {
                    // Null or empty means no expiry was entered, which is accepted. A short
                    // non-empty value such as "6/7" is rejected as invalid.
                    if (DGV_Sale.Rows[indx].Cells["ColExDt"].Value == null || DGV_Sale.Rows[indx].Cells["ColExDt"].Value.ToString() == "")
                    { return true; }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // With GlobalClass.AllowExpiry off, the cell is not read and the row passes.
                return true;
            }
        }
        /// <summary>
        /// Saves the checklist to config: each ticked item is set to active=1 and each unticked one
        /// to active=0 for the current branch and vctype 1, then ColumnsSettingCall reloads
        /// everything. The switch keys are the DisName texts shown in the checklist. An item whose
        /// text matches no case changes nothing.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            string strUpdateConfig = "";
            // indx walks CheckedIndices, which are in ascending order, while i walks every item.
            // rpt1 holds the next ticked index and rpt its text.
            int indx = 0;
            int rpt1 = -1;
            string rpt = "";
            for (int i = 0; i < chklPrdLis.Items.Count; i++)
            {
                if (i == chklPrdLis.Items.Count)
                {
                    break;
                }
                // Once every ticked item has been consumed, CheckedIndices[indx] throws and the
                // catch leaves rpt1 at the last ticked index, below every later i. The remaining
                // items therefore take the unticked path, and with nothing ticked rpt1 stays -1.
                // Example with four items ticked at 1 and 3: i=0 sees rpt1=1 and is unticked, i=1
                // matches, i=2 sees 3 and is unticked, i=3 matches.
                try
                {
                    rpt1 = Convert.ToInt32(chklPrdLis.CheckedIndices[indx]);
                    rpt = chklPrdLis.Items[chklPrdLis.CheckedIndices[indx]].ToString();
                }
                catch { }
                // A match means item i is ticked, and rpt already holds its text from the lookup
                // above.
                if (i == rpt1)
                {
                    switch (rpt)
                    {
                        // Cases that name a grid column show it immediately and then persist
                        // active=1 under that column's ColName.
                        case "Sl.No":
                            DGV_Sale.Columns["ColSlNo"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColSlNo'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "PRODUCT":
                            DGV_Sale.Columns["ColPrd"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrd'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Pack":
                            DGV_Sale.Columns["ColPacking"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPacking'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Unit":
                            DGV_Sale.Columns["ColUnit"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColUnit'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "PrdCode":
                            DGV_Sale.Columns["ColPrdCode"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrdCode'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "BARCODE":
                            DGV_Sale.Columns["ColBarcd"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBarcd'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "BATCHNO":
                            DGV_Sale.Columns["ColBatchNo"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBatchNo'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "HSNCode":
                            DGV_Sale.Columns["Colhsncode"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='Colhsncode'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Type":
                            DGV_Sale.Columns["ColType"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColType'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        // MARK and Mark are separate cases because the string switch is
                        // case-sensitive. MARK drives the ColMark grid column, while Mark sets the
                        // PosMark row.
                        case "MARK":
                            DGV_Sale.Columns["ColMark"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMark'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "MRP":
                            DGV_Sale.Columns["ColMRP"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMRP'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "RATE":
                            DGV_Sale.Columns["ColRate"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColRate'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "FREE":
                            DGV_Sale.Columns["ColFree"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColFree'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "DISC%":
                            DGV_Sale.Columns["ColDisc"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDisc'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Disc.Amt":
                            DGV_Sale.Columns["ColDiscAmt"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDiscAmt'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Tax Type":
                            DGV_Sale.Columns["ColTax"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTax'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "TaxAmt":
                            DGV_Sale.Columns["ColTaxamt"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTaxamt'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "ExDt":
                            DGV_Sale.Columns["ColExDt"].Visible = true;
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColExDt'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        // From here, cases only store the flag under a setting name and change no
                        // grid column. The Contact No, Doctor Name, Customer Name and CustomerAddr
                        // settings reach their text boxes when ColumnsSettingCall runs at the end.
                        case "Sales Man":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosSman'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Mark":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosMark'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                    
                        case "Cash 2 Card":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosC2cd'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Credit":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosCredit'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Pament":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosPament'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Contact No":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosContact'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Scheme":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosScheme'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "F2 Item Disc%":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosChangeRate'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "F6 Discount":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosF6Disc'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Doctor Name":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='Doctor Name'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "BillingName":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='BillingName'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Customer Name":
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='CustomerName'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "CustomerAddr":
                            
                            strUpdateConfig = "update config set active=1,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='CustomerAddr'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                    }
                    // indx advances after every ticked item, including one whose text matched no
                    // case, so it stays aligned with CheckedIndices.
                    indx++;
                }
                else
                {
                    // The unticked path reads the item's own text, because rpt may still hold the
                    // text of an earlier ticked item.
                    rpt = chklPrdLis.Items[i].ToString();
                    switch (rpt)
                    {
                        // Mirror of the ticked switch, with Visible false and active=0. Both
                        // switches need the same set of texts, or an item could be turned on but
                        // never off.
                        case "Sl.No":
                            DGV_Sale.Columns["ColSlNo"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColSlNo'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "PRODUCT":
                            DGV_Sale.Columns["ColPrd"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrd'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Pack":
                            DGV_Sale.Columns["ColPacking"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPacking'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Unit":
                            DGV_Sale.Columns["ColUnit"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColUnit'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "PrdCode":
                            DGV_Sale.Columns["ColPrdCode"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColPrdCode'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "BARCODE":
                            DGV_Sale.Columns["ColBarcd"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBarcd'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "BATCHNO":
                            DGV_Sale.Columns["ColBatchNo"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColBatchNo'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "HSNCode":
                            DGV_Sale.Columns["Colhsncode"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='Colhsncode'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Type":
                            DGV_Sale.Columns["ColType"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColType'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "MARK":
                            DGV_Sale.Columns["ColMark"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMark'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "MRP":
                            DGV_Sale.Columns["ColMRP"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColMRP'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "RATE":
                            DGV_Sale.Columns["ColRate"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColRate'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "FREE":
                            DGV_Sale.Columns["ColFree"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColFree'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "DISC%":
                            DGV_Sale.Columns["ColDisc"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDisc'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Disc.Amt":
                            DGV_Sale.Columns["ColDiscAmt"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColDiscAmt'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Tax Type":
                            DGV_Sale.Columns["ColTax"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTax'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "TaxAmt":
                            DGV_Sale.Columns["ColTaxamt"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColTaxamt'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "ExDt":
                            DGV_Sale.Columns["ColExDt"].Visible = false;
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='ColExDt'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Sales Man":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosSman'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        // Lower-case Mark again maps to the PosMark row, not to the ColMark grid
                        // column handled by MARK above.
                        case "Mark":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosMark'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;

                        case "Cash 2 Card":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosC2cd'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Credit":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosCredit'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Pament":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosPament'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Contact No":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosContact'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Scheme":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosScheme'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "F2 Item Disc%":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosChangeRate'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "F6 Discount":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='PosF6Disc'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                       
                        case "Doctor Name":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='Doctor Name'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "BillingName":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='BillingName'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        case "Customer Name":
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='CustomerName'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                        // CustomerAddr is saved like the other header settings. ColumnsSettingCall
                        // then shows or hides txtCustAddr from this flag rather than treating it
                        // as a grid column.
                        case "CustomerAddr":
                          
                            strUpdateConfig = "update config set active=0,usrdt=getdate() where brnid='" + GlobalClass.GlobalBrID.ToString() + "' and vctype = 1 and ColName='CustomerAddr'";
                            GlobalClass.QueryExec(strUpdateConfig);
                            break;
                    }
                }
            }
            // Reloads from config so the grid headers and widths, header text boxes and checklist
            // reflect what was saved. This clears and refills chklPrdLis, resetting its ticks to
            // the stored flags.
            ColumnsSettingCall();
        }
    }
}
