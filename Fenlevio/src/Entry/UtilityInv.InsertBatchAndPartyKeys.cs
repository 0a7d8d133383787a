/*
 * Handles the header fields of the sale form: party name type-ahead, doctor lookup, key-driven
 * focus movement, editing a party record, and writing a batch id into one grid row. Party lookups
 * load the party master rows of groups 14 and 18 for the current branch and accounting year into
 * FMastersale. They filter those rows by a typed prefix held in gbstr, which the doctor field also
 * uses. txtPartyName_Enter resets gbstr and loads the list, KeyPress narrows it, KeyDown moves
 * SelRowIndex through it, and each path sets Fn_sysid from the chosen row. The party edit button
 * works in two phases keyed on its caption.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using JioMoneyWinSDK;
using CrystalDecisions.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        /// <summary>
        /// Reads each value of grid row x into locals, with a null cell read as 0 or an empty
        /// string, then writes the current GlobalClass.GId into that row's ColBatchid cell. msg is
        /// never changed, so the method returns true whenever no exception occurs. A non-null cell
        /// must hold a value Convert can turn into a number; otherwise Convert throws and the batch
        /// id is not written.
        /// </summary>
        private bool InsBatch(int x)
        {
            bool msg = true;

            string Type="";

            if (DGVSaleInv.Rows[x].Cells["ColType"].Value != null)
            {
                Type = DGVSaleInv.Rows[x].Cells["ColType"].Value.ToString();
            }

            decimal prate = 0;

            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value!=null)
            {
                prate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            }
            
            decimal Qnty = 0;

            if (DGVSaleInv.Rows[x].Cells["ColQnty"].Value!=null)
            {
                Qnty = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColQnty"].Value);
            }

            int stype = 0;

            if (DGVSaleInv.Rows[x].Cells["ColStype"].Value != null)
            {
                stype = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColStype"].Value);
            }

            decimal PurRate = 0;

            if (DGVSaleInv.Rows[x].Cells["ColPrate"].Value != null)
            {
                PurRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColPrate"].Value);
            }


            decimal sprate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
            {
                sprate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            }

            decimal Rate1 = 0;

            if (DGVSaleInv.Rows[x].Cells["ColRate1"].Value != null)
            {
                Rate1 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate1"].Value);

            }

            decimal Rate2 = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate2"].Value != null)
            {
                Rate2 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate2"].Value);
            }

            decimal StkRate = 0;

            if (DGVSaleInv.Rows[x].Cells["ColStkRate"].Value != null)
            {
                StkRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColStkRate"].Value);
            }

            decimal transrate = 0;

            if (DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value != null)
            {
                transrate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value);
            }

            decimal MRPRate = 0;

            if (DGVSaleInv.Rows[x].Cells["ColMRP"].Value != null)
            {
                MRPRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColMRP"].Value);
            }

            decimal Amount = 0;
            if (DGVSaleInv.Rows[x].Cells["ColAmount"].Value != null)
            {
                Amount = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColAmount"].Value);
            }
            
            decimal TaxAmt = 0;
            if (DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value != null)
            {
                TaxAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value);
            }


            decimal ColSDisc = 0;
            if (DGVSaleInv.Rows[x].Cells["ColDisc"].Value == null)
            {
                ColSDisc = 0;
            }
            else
            {
                ColSDisc = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDisc"].Value);
            }

            decimal ColRmks1 = 0;
            if (DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value == null)
            {
                ColRmks1 = 0;
            }
            else
            {
                ColRmks1 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value);
            }

            decimal ColSdPer = 0;
            if (DGVSaleInv.Rows[x].Cells["ColSdamt"].Value == null)
            {
                ColSdPer = 0;
            }
            else
            {
                ColSdPer = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSdamt"].Value);
            }

            decimal ColSdAmt = 0;
            if (DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value == null)
            {
                ColSdAmt = 0;
            }
            else
            {
                ColSdAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value);
            }

            decimal ColPurDis = 0;
            if (DGVSaleInv.Rows[x].Cells["ColSDisc"].Value == null)
            {
                ColPurDis = 0;
            }
            else
            {
                ColPurDis = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSDisc"].Value);
            }

            decimal ColFree = 0;

            if (DGVSaleInv.Rows[x].Cells["ColFree"].Value != null)
            {
                ColFree = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColFree"].Value);
            }


            int ColPrid1 = 0;

            if (DGVSaleInv.Rows[x].Cells["ColSlno"].Value != null)
            {
                ColPrid1 = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColSlno"].Value);
            }
            string Remarks = "";

            // Remarks are read only when the AllowSaleAddNote setting is on; otherwise they stay
            // empty even if the cell has text.
            if (GlobalClass.AllowSaleAddNote == true)
            {
                if (DGVSaleInv.Rows[x].Cells["ColRemarks"].Value != null)
                {
                    Remarks = DGVSaleInv.Rows[x].Cells["ColRemarks"].Value.ToString();
                }
            }
            string ProId = "";

            if (DGVSaleInv.Rows[x].Cells["ColPrdid"].Value != null)
            {
                ProId = DGVSaleInv.Rows[x].Cells["ColPrdid"].Value.ToString();
            }

            int Ssysid = 0;

            if (DGVSaleInv.Rows[x].Cells["colSsysid"].Value != null)
            {
                Ssysid = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["colSsysid"].Value);
            }

            decimal ActueaRate = 0;
            int ColRateVariable = 0;

            if (DGVSaleInv.Rows[x].Cells["ColActualRt"].Value != null)
            {
                ActueaRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColActualRt"].Value);
            }

            if (DGVSaleInv.Rows[x].Cells["ColRateVar"].Value != null)
            {
                ColRateVariable = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColRateVar"].Value);
            }
            // Coltaxid has no null check, but Convert.ToInt32 turns a null object into 0, so an
            // empty tax cell reads as 0 rather than throwing.
            int coltaxid = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["Coltaxid"].Value);       
            // The batch id is whatever the shared static GlobalClass.GId holds when this runs, not
            // a value taken from the row; txtDoctor_KeyPress reads the same field after its
            // search.
            batchidGlobal = GlobalClass.GId;
            DGVSaleInv.Rows[x].Cells["ColBatchid"].Value = batchidGlobal;
            return msg;
        }

        /// <summary>
        /// Keys typed in cmbcrd go to GlobalClass.navi with cmbsale as the target control.
        /// </summary>
        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e,cmbsale);
        }

        /// <summary>
        /// The test compares the selected item's text exactly, so only Cash and Card hide and clear
        /// the party box, and no party name carries over for them; every other item shows the box
        /// again.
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
        /// Brings the party list to the front over the edit panel and returns the buttons to their
        /// New Party and Edit captions. btnEditParty_Click chooses between edit and save by
        /// comparing its caption with "&amp;Edit", so calling this while an edit is open drops that
        /// edit's save step. txtPatient is hidden so only the party box is in use.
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
       /// Runs on every key in cmbsale, not only Enter. When cmbcrd is at index 1, the
       /// CompSet/CashParty setting picks the path: 1 opens the party list, and any other value
       /// hides the party box and routes the key toward txtPatient. With the setting absent, the
       /// default "2" converts to 2 and takes the patient path. Any other cmbcrd index focuses the
       /// party box.
       /// </summary>
       private void cmbsale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(cmbcrd.SelectedIndex==1)
            {
                if(Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2"))==1)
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
        /// Type-ahead search: each key reloads the party list from the database and filters it by
        /// the typed prefix in gbstr. The first match fills the party box, txtPatient and
        /// txtPatientTown, and it also sets Fn_sysid. Enter hands the key to DgvParty_KeyPress when
        /// the box holds text, or closes the list when the box is empty.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != 13)
            {
                PanelParty.Visible = true;
                // The key is appended before the backspace check. A backspace then removes itself
                // and the character before it: "ab" plus backspace is "ab\b", which Substring(0,
                // 1) cuts to "a". A lone backspace (length 1) leaves gbstr empty.
                gbstr += e.KeyChar.ToString();

                if (e.KeyChar == 8)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }
                // The list is fetched again on every keystroke, so the filter always runs against
                // the current database rows.
                FMastersale = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan'," +
                                                        "rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email " +
                                                        "from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear" +
                                                        " and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid " +
                                                        "and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                da.Fill(FMastersale);

                DataView dv = new DataView(FMastersale);

                // The prefix is matched with LIKE on the Name column. Single quotes are doubled so
                // that a name containing an apostrophe does not break the filter expression.
                // DataTable comparisons are case-insensitive by default, so "ra" matches "RAMESH".
                dv.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";

                // With no match, the key just added is dropped from gbstr. A keystroke that would
                // empty the list is therefore ignored, and the box keeps its previous text.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DgvParty.DataSource = dv;
                    DgvPartyStyle();
                    
                    txtPartyName.Text = DgvParty.Rows[0].Cells["Name"].Value.ToString();
                    txtPatient.Text = DgvParty.Rows[0].Cells["Name"].Value.ToString();
                    txtPatientTown.Text = DgvParty.Rows[0].Cells["Town"].Value.ToString();

                    // DBNull turns into an empty string here, so a row without an id leaves
                    // Fn_sysid at its previous value.
                    if (DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Handled stops the TextBox from inserting the key itself. The box instead shows
                // the first matching name, with the part after the typed prefix selected. Example:
                // gbstr "ra" and match "RAMESH" give SelectionStart 2 and SelectionLength 4.
                e.Handled = true;
                txtPartyName.SelectionStart = gbstr.Length;
                if (txtPartyName.Text.Length > gbstr.Length)
                {
                    txtPartyName.SelectionLength = txtPartyName.Text.Length - gbstr.Length;
                }
            }
            // Enter passes the same event arguments to DgvParty_KeyPress, so choosing from the box
            // runs the grid's own Enter handling. gbstr is cleared either way, so the next search
            // starts fresh.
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
            // navi runs after both branches and for every key, with txtPatient as the target.
            GlobalClass.navi(e, txtPatient);
        }

        /// <summary>
        /// Left arrow leaves the box for cmbsale and hides the list. Up and Down move SelRowIndex
        /// by one row, while PageUp and PageDown move it by ten, clamped to the first and last row.
        /// Example: with 25 rows at index 20, PageDown gives 30, which is clamped to 24. Other keys
        /// return before anything changes, so ordinary typing is left to the KeyPress handler.
        /// </summary>
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                cmbsale.Focus();
                PanelParty.Visible = false;
                return;
            }

            // An empty grid returns before any index arithmetic, since Count - 1 would be -1.
            if (DgvParty.Rows.Count == 0)
            {
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                SelRowIndex -= 10;
                if (SelRowIndex <= 0)
                {
                    SelRowIndex = 0;
                }
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                SelRowIndex += 10;
                if (SelRowIndex > DgvParty.Rows.Count - 1)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
            }
            else
            {
                return;
            }

            // Setting CurrentCell moves the grid's current row to the chosen entry. The name and
            // Fn_sysid are then read from that same row, which keeps the box and the id in step.
            DataGridViewCell nameCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
            nameCell.Selected = true;
            DgvParty.CurrentCell = nameCell;
            txtPartyName.Text = nameCell.Value.ToString();

            if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
            {
                Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
            }
            // GlobStr is a separate field from gbstr, so the typed prefix in gbstr is left as it
            // was.
            GlobStr = "";
        }

        private void txtProduct_Enter(object sender, EventArgs e)
        {
            lblInvDiry.Text = "";
        }

        /// <summary>
        /// Entering the party box starts a fresh search: gbstr is reset and the party list
        /// reloaded. If the box already holds a name, the list is filtered by that trimmed name,
        /// and gbstr takes it so further typing extends it. An empty box shows every party sorted
        /// by Name, whereas the keystroke path does not sort.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            gbstr = "";
            FMastersale = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',"+
                                                    "rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,"+
                                                    "fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid "+
                                                    "and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid "+
                                                    "and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            da.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            da.Fill(FMastersale);
            DataView dv = new DataView(FMastersale);
            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                dv.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                dv.Sort = "Name";
            }
            DgvParty.DataSource = dv;
            // Hides nine columns, leaving Name, Town, Lic1, Lic2 and Lic3 visible; this runs only
            // when the list has rows.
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
            // As in ShowPart, the buttons return to their Edit and New Party captions, so a
            // pending party edit goes back to the Edit step.
            PanelPart.Visible = false;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";

            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;

        }


        /// <summary>
        /// The positions come from the form's Width and Height at the time of the call, using
        /// integer division.
        /// </summary>
        private void PartyPanelDisp()
        {
            
            GlobalClass.CtrlSizeLocation(PanelParty, 350, 300, 215, 242);
            GlobalClass.CtrlSizeLocation(PanelDoctor, 350, 300, 215, 242);

            // Example: a 1000 by 700 form puts PanelChkLDgv at (200, 150).
            PanelChkLDgv.Location = new Point((this.Width - 400) / 3, (this.Height - 400) / 2);

            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 300, 350);

            // For the same 1000 by 700 form, the last two arguments are 350 and 200.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 440, 300, (this.Width - 300) / 2, (this.Height - 300) / 2);
        }

        /// <summary>
        /// Codes 91, 93 and 37 are '[', ']' and '%', which have special meaning in DataView LIKE
        /// patterns, so they are swallowed before reaching the search. Other keys build gbstr with
        /// the same backspace handling as the party box and pass it to GlobalClass.SearchTextW,
        /// whose return value becomes the new prefix.
        /// </summary>
        private void txtDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 91 || e.KeyChar == 93 || e.KeyChar == 37)
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {

                    gbstr += e.KeyChar.ToString();

                    if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                    gbstr = GlobalClass.SearchTextW(gbstr, DtDoctor, "Doctor", txtPatient, dgvDoctor, e, "locide");

                    // DoctorId changes only when GId is non-empty after the search; InsBatch
                    // copies this same shared GId field into ColBatchid.
                    if (GlobalClass.GId != "")
                    {
                        DoctorId = GlobalClass.GId;
                    }
                }

                // Enter confirms the doctor through dgvDoctor_KeyPress and moves on toward
                // txtRemark. It then runs CheckInvMast and CheckInvTran on dtSales before writing
                // dtSales to a backup text file.
                if (e.KeyChar == 13)
                {
                        dgvDoctor_KeyPress(sender, e);
                        gbstr = "";
                        GlobalClass.navi(e,txtRemark);
                        CheckInvMast(dtSales);
                        CheckInvTran(dtSales);
                        // The file name joins "Pos2", the branch id, the accounting year and
                        // OrderTypeV with no separators: branch 3, year 7 and order type 1 give
                        // "Pos2371.txt".
                        GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim()+OrderTypeV.ToString()+".txt".Trim());
                }
            }
        }
        
        private void txtInvDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e,txtdsc );
        }

        /// <summary>
        /// Unlike the doctor box, this field runs the checks and the backup file write on every key
        /// pressed, not only on Enter; the file name is built the same way.
        /// </summary>
        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDoctorName);
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            GlobalClass.DtToBachUpTxtFile(dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());

        }

        //------Party Master Save
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            
            // Edit mode loads the selected party into the edit fields and switches the button to
            // Save. Save mode calls SaveParty and closes both panels. Cells[0] is read as the
            // party id, since both list queries here select fn_sysid first. If no row is selected,
            // the panel still opens in Save mode with whatever the fields already held.
            if (btnEditParty.Text == "&Edit")
            {
                FlgParty = 0;
                if (DgvParty.Rows.Count > 0 && DgvParty.CurrentRow.Selected == true)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());

                    DataTable fm1 = new DataTable();
                    SqlDataAdapter da1 = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan'," +
                                                            "fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email " +
                                                            "from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid " +
                                                            "and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) " +
                                                            "and fmaster.fn_sysid = @fnsysid ", GlobalClassSqlSev.Sqlcon);
                    da1.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                    da1.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    da1.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);

                    // This query repeats the branch, year and group filters, so a party outside
                    // them returns no row and the edit fields are not overwritten.
                    da1.Fill(fm1);

                    if (fm1.Rows.Count > 0)
                    {
                        txtSuplName.Text = fm1.Rows[0]["Name"].ToString();
                        txtAddrr1.Text = fm1.Rows[0]["Address1"].ToString();
                        txtAddrr2.Text = fm1.Rows[0]["Address2"].ToString();
                        // The three licence columns are joined with no separator. Unlike in the
                        // list queries they are not trimmed here, so any trailing spaces stay
                        // between them.
                        txtOtherLic.Text = fm1.Rows[0]["Lic1"].ToString() + fm1.Rows[0]["Lic2"].ToString() + fm1.Rows[0]["Lic3"].ToString();
                        txtTin.Text = fm1.Rows[0]["Tin"].ToString();
                        txtSrin.Text = fm1.Rows[0]["Srin"].ToString();
                        txtTwnCty.Text = fm1.Rows[0]["Town"].ToString();
                        txtPhNo.Text = fm1.Rows[0]["telno"].ToString();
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
                // SaveParty receives the row index captured at the Edit click, not the grid's
                // current row.
                SaveParty(index1);

                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;

                btnNewParty.Enabled = true;


            }
        }
    }
}
