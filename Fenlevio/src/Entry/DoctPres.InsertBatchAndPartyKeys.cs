/*
 * Handles a sale entry form that turns one grid row of prices and quantities into a batch record,
 * and lets the user pick a party and a doctor by typing. Party search is incremental. Entering the
 * party box resets the typed prefix gbstr and loads the party list for the current accounting year
 * and branch. Each key press extends gbstr, queries again and filters by prefix, and the arrow and
 * page keys then move SelRowIndex through the grid. Enter hands control to the grid's key handler.
 * The shared fields gbstr, SelRowIndex, Fn_sysid and index1 carry state between these handlers.
 * Doctor and remark keys also write dtSales to a backup text file.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ExcelApp = Microsoft.Office.Interop.Excel.ApplicationClass;
using Excel = Microsoft.Office.Interop.Excel;
using Fenlevio.Properties;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using ExcelApp1 = Microsoft.Office.Interop.Excel.ApplicationClass;

#endregion

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Reads row x of DGVSaleInv cell by cell. A null cell leaves its local at 0 or "". Only
        /// ColDisc also treats an empty string as zero. For the other numeric cells any non-null
        /// value must convert, so an empty or non-numeric string makes Convert throw
        /// FormatException. The returned joExit is set to true and is not changed afterwards. The
        /// method's lasting effect is writing the batch id back into the row.
        /// </summary>
        private bool InsBatch(int x)
        {
            bool joExit = true;

            string strType = "";
            if (DGVSaleInv.Rows[x].Cells["ColType"].Value != null)
            {
                strType = DGVSaleInv.Rows[x].Cells["ColType"].Value.ToString();
            }

            // decPrate comes from ColRate and later fills the retrate column. decPra, read from
            // ColPrate below, fills prate.
            decimal decPrate = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
            {
                decPrate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            }

            decimal decQnty = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColQnty"].Value != null)
            {
                decQnty = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColQnty"].Value);
            }

            int intStype = new int();
            if (DGVSaleInv.Rows[x].Cells["ColStype"].Value != null)
            {
                intStype = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColStype"].Value);
            }

            decimal decPra = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColPrate"].Value != null)
            {
                decPra = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColPrate"].Value);
            }

            decimal decRrate = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
            {
                decRrate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            }

            decimal decRate1 = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColRate1"].Value != null)
            {
                decRate1 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate1"].Value);
            }

            decimal decRate2 = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColRate2"].Value != null)
            {
                decRate2 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate2"].Value);
            }

            decimal decSRate = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColStkRate"].Value != null)
            {
                decSRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColStkRate"].Value);
            }

            decimal decTrate = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value != null)
            {
                decTrate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value);
            }

            decimal decMRate = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColMRP"].Value != null)
            {
                decMRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColMRP"].Value);
            }

            decimal decAmt = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColAmount"].Value != null)
            {
                decAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColAmount"].Value);
            }

            decimal decTamt = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value != null)
            {
                decTamt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value);
            }

            decimal decDisc = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[x].Cells["ColDisc"].Value.ToString() == "")
            {
                decDisc = 0;
            }
            else
            {
                decDisc = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDisc"].Value);
            }

            decimal decDiscAmt = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value == null)
            {
                decDiscAmt = 0;
            }
            else
            {
                decDiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value);
            }

            decimal decSdAmt = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColSdamt"].Value == null)
            {
                decSdAmt = 0;
            }
            else
            {
                decSdAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSdamt"].Value);
            }

            decimal decTdAmt = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value == null)
            {
                decTdAmt = 0;
            }
            else
            {
                decTdAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value);
            }

            decimal decSlDiscPr = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColSDisc"].Value == null)
            {
                decSlDiscPr = 0;
            }
            else
            {
                decSlDiscPr = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSDisc"].Value);
            }

            decimal decFre = new decimal();
            if (DGVSaleInv.Rows[x].Cells["ColFree"].Value != null)
            {
                decFre = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColFree"].Value);
            }

            int intSlno = 0;
            if (DGVSaleInv.Rows[x].Cells["ColSlno"].Value != null)
            {
                intSlno = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColSlno"].Value);
            }
            // The remark is read only when GlobalClass.AllowSaleAddNote is on, so with it off
            // strNote stays "" even if the cell holds text.
            string strNote = "";
            if (GlobalClass.AllowSaleAddNote)
            {
                if (DGVSaleInv.Rows[x].Cells["ColRemarks"].Value != null)
                {
                    strNote = DGVSaleInv.Rows[x].Cells["ColRemarks"].Value.ToString();
                }
            }

            string strPrdid = "";
            if (DGVSaleInv.Rows[x].Cells["ColPrdid"].Value != null)
            {
                strPrdid = DGVSaleInv.Rows[x].Cells["ColPrdid"].Value.ToString();
            }

            int intSSysID = 0;
            if (DGVSaleInv.Rows[x].Cells["colSsysid"].Value != null)
            {
                intSSysID = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["colSsysid"].Value);
            }
            decimal decActualRt = new decimal();
            int intRateVar = 0;

            if (DGVSaleInv.Rows[x].Cells["ColActualRt"].Value != null)
            {
                decActualRt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColActualRt"].Value);
            }

            if (DGVSaleInv.Rows[x].Cells["ColRateVar"].Value != null)
            {
                intRateVar = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColRateVar"].Value);
            }
            // Unlike the cells above, this one is read without a null check. Convert.ToInt32
            // returns 0 for a null object, so a missing tax id gives 0 here too.
            int intTaxId = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["Coltaxid"].Value);

            // Column names for the batch row. strbatch3 gives values in this same order starting
            // from brnid: batchno takes strType, prate takes decPra, stkrate takes decSRate,
            // transrate takes decTrate, mrp takes decMRate, retrate takes decPrate, saldis takes
            // decDisc, and rate1 and rate2 take decRate1 and decRate2.
            string clmnValue3 = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk";
            // Text columns are wrapped in single quotes and numbers are appended bare through
            // decimal ToString. A row with type "A", ColPrate 10.5 and MRP 12 therefore
            // contributes ...'A',10.5,... and later ...,12,... to this list.
            string strbatch3 = "'" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','','','','" + strType + "'," + decPra + "," + decSRate + "," + decTrate + "," + decMRate + "," + decPrate + "," + decDisc + ",0,0,'','" + decRate1 + "','" + decRate2 + "','','0'";
            // Joins the column list and the value list with "~" and ends with "~~". The result has
            // the shape "sysprd,brnid,...~'3','7','','',...~~".
            string strAllcol3 = clmnValue3 + "~" + strbatch3 + "~~";
            // Comma-joined form of nearly the same values, without quotes, led by the product id
            // and the year instead of the branch.
            string strBtch3Cmpare = strPrdid + "," + GlobalClass.GlobalAcYear + ",,,," + strType + "," + decPra + "," + decSRate + "," + decTrate + "," + decMRate + "," + decPrate + "," + decDisc + ",0,0,," + decRate1 + "," + decRate2 + ",,0";

            // Copies GlobalClass.GId into both batchidGlobal and the row's ColBatchid cell, so the
            // grid and the field hold the same id after the call.
            batchidGlobal = GlobalClass.GId;
            DGVSaleInv.Rows[x].Cells["ColBatchid"].Value = batchidGlobal;
            return joExit;
        }
    


    private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbsale);
        }

        /// <summary>
        /// Choosing "Cash" or "Card" hides the party name box and clears its text, so no stale
        /// party stays attached. Any other item shows the box again but keeps whatever text it has.
        /// </summary>
        private void cmbcrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
            {
                txtPartyName.Visible = false;
                txtPartyName.Text = "";
            }
            else
            {
                txtPartyName.Visible = true;
            }
        }

        /// <summary>
        /// Switches from the party edit panel to the party list. It puts focus on the party name
        /// box and resets both buttons to their New and Edit captions. It also hides the patient
        /// box, so only the party box collects the name.
        /// </summary>
        public void ShowPart()
        {
            txtPartyName.Focus();
            PanelPart.Visible = false;
            PanelParty.Visible = true;
            PanelParty.BringToFront();
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            txtPatient.Visible = false;
        }

        /// <summary>
        /// For item 1 of cmbcrd, the "CashParty" setting decides the path. A value of 1 opens the
        /// party list through ShowPart. Any other value swaps in the patient box instead. Every
        /// other cmbcrd item sends focus straight to the party name box.
        /// </summary>
        private void cmbsale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbcrd.SelectedIndex == 1)
            {
                if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                {
                    ShowPart();
                }
                else
                {
                    txtPartyName.Visible = false;
                    txtPatient.Visible = true;
                    GlobalClass.navi(e, txtPatient);
                }
            }
            else
            {
                txtPartyName.Focus();
            }
        }

        /// <summary>
        /// Incremental party search. Each key other than Enter is appended to gbstr, and the whole
        /// party list is loaded again and filtered to names starting with gbstr. If nothing
        /// matches, the new character is dropped, so gbstr stays a prefix that still has matches.
        /// For example, with gbstr "ra", typing "m" keeps "ram" only if some name starts with
        /// "ram"; otherwise gbstr goes back to "ra".
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != 13)
            {
                PanelParty.Visible = true;
                gbstr = gbstr + e.KeyChar.ToString();

                // Removing two characters drops the backspace and the last typed character: "abc"
                // plus backspace gives "ab". A lone backspace (length 1) leaves gbstr empty.
                if (e.KeyChar == 0x08) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                // FMastersale is replaced on every key press, so the filter always runs over a
                // fresh copy of the list from the database.
                FMastersale = new DataTable();
                // Selects parties with a fmtran row for the current accounting year in the current
                // branch, limited to the groupinfo account type and group ids written in the
                // query. Names, towns, addresses and licence fields are right-trimmed so that
                // prefix matching and display ignore trailing padding.
                SqlDataAdapter da =
                    new SqlDataAdapter( "select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.Fill(FMastersale);
                DataView dv = new DataView(FMastersale);
                // The typed text goes through LikeFilterValue before being placed in the quoted
                // LIKE pattern, so quotes and wildcard characters the user types are matched
                // literally.
                dv.RowFilter = "Name like" + "'" + LikeFilterValue(gbstr) + "%'";

                // This undoes the character just appended. After a backspace has already shortened
                // gbstr, it removes one more character, and Math.Max keeps an empty gbstr from
                // going negative.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // Resetting SelRowIndex to 0 matches the grid's first row, which fills the
                    // text boxes below. Later arrow and page keys therefore move from the top of
                    // the new filtered list.
                    SelRowIndex = 0;
                    DgvParty.DataSource = dv;
                    DgvPartyStyle();
                    txtPartyName.Text = DgvParty.Rows[0].Cells["Name"].Value.ToString();
                    txtPatient.Text = DgvParty.Rows[0].Cells["Name"].Value.ToString();
                    txtPatientTown.Text = DgvParty.Rows[0].Cells["Town"].Value.ToString();

                    // An empty fn_sysid leaves Fn_sysid at its previous value instead of failing
                    // the conversion.
                    if (DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Marking the key handled stops the TextBox from inserting the character itself.
                // The text box shows the first match in full instead of the raw typing.
                e.Handled = true;
                // The caret sits after the typed prefix and the rest of the matched name is
                // selected, so the next key replaces the suggested part. For gbstr "ra" and the
                // match "Raman", SelectionStart is 2 and SelectionLength is 3.
                txtPartyName.SelectionStart = gbstr.Length;
                if (txtPartyName.Text.Length > gbstr.Length)
                {
                    txtPartyName.SelectionLength = txtPartyName.Text.Length - gbstr.Length;
                }
            }
            // Enter with a name present passes the same key event on to DgvParty_KeyPress to take
            // the current grid row. Enter on an empty box just closes the list. Both paths clear
            // gbstr, so the next search starts fresh.
            if (e.KeyChar == 13)
            {
                if (txtPartyName.Text != "")
                {
                    DgvParty_KeyPress(sender, e);
                    gbstr = "";

                }
                else
                {
                    PanelParty.Visible = false;
                    gbstr = "";
                }
            }
            // This runs for every key, Enter included, after the search handling above.
            GlobalClass.navi(e, txtPatient);
        }

        /// <summary>
        /// Moves through the party grid while focus stays in the text box. Up and Down step one row
        /// and stop at either end. PageUp and PageDown step ten rows and are clamped. With 25 rows
        /// and SelRowIndex 20, PageDown gives 30, which is clamped to 24; with SelRowIndex 5,
        /// PageUp gives -5, which is clamped to 0. Each move copies the row's name into the box and
        /// its non-empty fn_sysid into Fn_sysid.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                cmbsale.Focus();
                PanelParty.Visible = false;
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();

                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != (DgvParty.Rows.Count) - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = (DgvParty.Rows.Count) - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();

                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();

                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = (DgvParty.Rows.Count) - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();

                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }

        }

        private void txtProduct_Enter(object sender, EventArgs e)
        {
            lblInvDiry.Text = "";
        }

        /// <summary>
        /// Prepares party search when the box gets focus: it clears gbstr and loads the same party
        /// list used by the key press search. If the box already holds text, the trimmed text both
        /// seeds gbstr and filters the list, so further typing continues from it. Otherwise the
        /// full list is shown sorted by Name. Internal and contact columns are hidden only when at
        /// least one row was returned.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            gbstr = "";
            FMastersale = new DataTable();
            SqlDataAdapter da =
                    new SqlDataAdapter( "select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(FMastersale);
            DataView dv = new DataView(FMastersale);

            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                dv.RowFilter = "Name like" + "'" + LikeFilterValue(gbstr) + "%'";
            }
            else
            {
                dv.Sort = "Name";
            }
            DgvParty.DataSource = dv;

            if (DgvParty.Rows.Count > 0)
            {

                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }


            PanelPart.Visible = false;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
        }

        /// <summary>
        /// Sets the size and position of the party, doctor, check list and stock info panels. The
        /// last two are placed from the form size with a 300 offset, so on a 1000 by 700 form they
        /// start at (350, 200).
        /// </summary>
        private void PartyPanelDisp()
        {
            GlobalClass.CtrlSizeLocation(PanelParty, 350, 300, (215), (242));
            GlobalClass.CtrlSizeLocation(PanelDoctor, 350, 300, (215), (242));
            PanelChkLDgv.Location = new Point(((this.Width - 300) / 2), ((this.Height - 300) / 2));
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, (200), (250));
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, (440), (300), ((this.Width - 300) / 2), ((this.Height - 300) / 2));
        }

        /// <summary>
        /// Doctor search. The characters '[', ']' and '%' are rejected outright. Other keys build
        /// gbstr the same way as party search, including backspace trimming, and
        /// GlobalClass.SearchTextW returns the new gbstr. A non-empty GlobalClass.GId after the
        /// search becomes DoctorId. Enter takes the grid row, moves on to the remark box, runs both
        /// CheckInv calls on dtSales and then writes the backup file.
        /// </summary>
        private void txtDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    gbstr += e.KeyChar.ToString();

                    if (e.KeyChar == 0x08) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    gbstr = GlobalClass.SearchTextW(gbstr, DtDoctor, "Doctor", txtPatient, dgvDoctor, e, "locide");
                    if (GlobalClass.GId != "")
                    {
                        DoctorId = GlobalClass.GId;
                    }
                }
                if (e.KeyChar == 13)
                {
                    dgvDoctor_KeyPress(sender, e);
                    gbstr = "";
                    GlobalClass.navi(e, txtRemark);
                    CheckInvMast(dtSales);
                    CheckInvTran(dtSales);

                    // The file name is "Pos2" followed by the branch id, the accounting year,
                    // OrderTypeV and ".txt". Branch 3, year 7 and order type 1 give "Pos2371.txt".
                    // txtRemark_KeyPress writes the same file.
                    GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());

                }

            }

        }

        private void txtInvDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtdsc);
        }

        /// <summary>
        /// Unlike the doctor box, this runs CheckInvMast, CheckInvTran and the backup write on
        /// every key press, not only on Enter.
        /// </summary>
        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDoctorName);
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);

            GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());
        }

        /// <summary>
        /// One button with two roles, chosen by its caption. Under "&amp;Edit", it reads the
        /// selected party again by its id, fills the edit fields, shows the edit panel and switches
        /// the caption to "&amp;Save". Under "&amp;Save", it calls SaveParty with index1 and
        /// restores the list state. index1 carries the row between the two clicks. When no row was
        /// selected on Edit, it keeps whatever row it held before.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit")
            {
                FlgParty = 0;
                if (DgvParty.Rows.Count > 0 && DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // Cells[0] is fn_sysid because the grid is bound to the query whose first
                    // selected column is fmaster.fn_sysid.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    DataTable Partytbl = new DataTable();
                    SqlDataAdapter PartyData =
                        new SqlDataAdapter( "select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fnsysid ", GlobalClassSqlSev.Sqlcon);
                    PartyData.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    PartyData.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    PartyData.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                    PartyData.Fill(Partytbl);
                    if (Partytbl.Rows.Count > 0)
                    {
                        txtSuplName.Text = Partytbl.Rows[0]["Name"].ToString();
                        txtAddrr1.Text = Partytbl.Rows[0]["Address1"].ToString();
                        txtAddrr2.Text = Partytbl.Rows[0]["Address2"].ToString();
                        // The three licence fields are joined directly into one box with no
                        // separator between them.
                        txtOtherLic.Text = Partytbl.Rows[0]["Lic1"].ToString() + Partytbl.Rows[0]["Lic2"].ToString() + Partytbl.Rows[0]["Lic3"].ToString();
                        txtTin.Text = Partytbl.Rows[0]["Tin"].ToString();
                        txtSrin.Text = Partytbl.Rows[0]["Srin"].ToString();
                        txtTwnCty.Text = Partytbl.Rows[0]["Town"].ToString();
                        txtPhNo.Text = Partytbl.Rows[0]["telno"].ToString();
                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelPart.Dock = DockStyle.Fill;
                PanelParty.BringToFront();
                btnEditParty.Text = "&Save";
                btnNewParty.Enabled = false;
            }
            else
            {
                SaveParty(index1);
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }

        /// <summary>
        /// Escapes text for a DataView RowFilter LIKE pattern. '*', '%', '[' and ']' are each
        /// wrapped in brackets so they match literally, and a single quote is doubled so it cannot
        /// end the quoted string. For example, "O'Neil 50%" becomes "O''Neil 50[%]". Callers then
        /// append '%' and wrap the result in quotes, which gives a literal prefix match.
        /// </summary>
        private static string LikeFilterValue(string value)
        {
            string result = "";
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    result += "[" + c + "]";
                else if (c == '\'')
                    result += "''";
                else
                    result += c;
            }
            return result;
        }

    }
}
