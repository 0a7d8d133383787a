/*
 * Drives party and doctor lookup and the invoice search on the point-of-sale goods form. The
 * payment-type combo sets the discount ceiling and shows or hides the party box. Typing in the
 * party box builds a name prefix in gbstr, reloads this branch's party rows for the current
 * accounting year from SQL Server on every key, and fills the grid, the name, mobile and patient
 * boxes, and Fn_sysid from the first match. Arrow and page keys then move SelRowIndex through the
 * grid. The New Party and Edit buttons use their own captions as a two-step open-then-save switch.
 * Display loads the invoices in the chosen date range into dtfind for dgvsale.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using RtnPrice;
using DataTable = System.Data.DataTable;
using System.Security.Cryptography;
namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        #region selectleave
        void cmbcrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any payment type other than "Cash" or "Card" counts as an account sale, so the party
            // box is shown and the credit-sale discount ceiling is used. In both branches 99.00 is
            // the ceiling when the matching setting is off.
            if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
            {
                txtPartyName.Visible = false;
                // Clearing the hidden party name means a cash or card bill does not carry a party
                // name left over from an earlier credit entry.
                txtPartyName.Text = "";
                if (GlobalClass.AllowSalesMaxDiscount)
                {
                    this.txtdsc.MaxValue = Convert.ToDouble(GlobalClass.SalesMaxDiscount);
                }
                else
                {
                    this.txtdsc.MaxValue = 99.00;
                }

            }
            else
            {
                if (GlobalClass.AllowCreditSalesMaxDiscount)
                {
                    this.txtdsc.MaxValue = Convert.ToDouble(GlobalClass.CreditSalesMaxDiscount);
                }
                else
                {
                    this.txtdsc.MaxValue = 99.00;
                }
                txtPartyName.Visible = true;
            }
        }
        #endregion
        /// <summary>
        /// Shows the party picker with the entry panel PanelPart hidden. It puts the buttons back
        /// to the "&amp;New Party" and "&amp;Edit" captions that btnNewParty_Click and
        /// btnEditParty_Click read as their idle mode.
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
        #region sales keypress
        private void cmbsale_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For the second payment-type entry, the CompSet/CashParty setting (default "2")
            // decides the path. A value of 1 opens the party picker; any other value hides the
            // party box, shows the patient box and passes the key on toward txtPatient.
            if (cmbcrd.SelectedIndex == 1)
            {
                if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                {
                    ShowPart();
                } else 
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
        #endregion
        #region partyname & billno keypress
        void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // For every key except Enter, the key is added to the gbstr prefix and the list is
            // searched again.
            if (e.KeyChar != 13)
            {
                PanelParty.Visible = true;
                gbstr = gbstr + e.KeyChar.ToString();
                // A backspace (8) is added first and then two characters are cut, which removes
                // both the backspace and the last typed character. For example, "AB" becomes
                // "AB\b" and then "A".
                if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                // FMastersale is rebuilt from the database on each key. This query also brings the
                // year's discntper from fmtran, and DgvPartyStyle checks for that column.
                FMastersale = new DataTable();
                SqlDataAdapter cmd = new SqlDataAdapter("select " +
                    " fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name'," +
                    "rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2'," +
                    "fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.Mobile,fmaster.Srin,fmaster.telno," +
                    "fmaster.email,fmtran.discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid " +
                    "and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid " +
                    "and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                cmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                cmd.Fill(FMastersale);

                DataView dv = new DataView(FMastersale);
                // The prefix is spliced into a DataView filter expression as text, escaped (quotes
                // doubled, wildcards and brackets bracketed), so it is matched as typed.
                dv.RowFilter = ("Name" + " LIKE '" + GlobalClass.EscapeFilterValue(gbstr) + "%'");
                // A key that leaves no match is taken back off the prefix, so the last matching
                // prefix is kept. For example, if "AB" matches and "X" is typed, "ABX" finds
                // nothing and gbstr returns to "AB".
                if (dv.Count == 0)
                {
                    // An empty gbstr (a lone backspace over an empty party list) stays empty.
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // The arrow-key cursor restarts at the top of the newly filtered list.
                    SelRowIndex = 0;
                    DgvParty.DataSource = dv;
                    DgvPartyStyle();
                    txtPartyName.Text = DgvParty.Rows[0].Cells["Name"].Value.ToString().Trim();
                    txtMobno.Text = DgvParty.CurrentRow.Cells["Mobile"].Value.ToString().Trim();
                    // The first match fills the patient name only when the box is empty, or when
                    // the first payment-type entry is selected, in which case it overwrites the
                    // box.
                    if (txtPatient.Text.Trim() == "")
                    {
                        txtPatient.Text = DgvParty.Rows[0].Cells["Name"].Value.ToString();
                    }
                    else
                    {
                        if (cmbcrd.SelectedIndex == 0)
                        {
                            txtPatient.Text = DgvParty.Rows[0].Cells["Name"].Value.ToString();
                        }
                    }

                    txtPatientTown.Text = DgvParty.Rows[0].Cells["Town"].Value.ToString();
                    // An empty fn_sysid cell leaves Fn_sysid at its previous value.
                    if (DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // The key is marked handled because the box text is set from the grid, not from
                // the typed character.
                e.Handled = true;

                // The typed prefix stays unselected and the rest of the matched name is selected.
                // For example, with gbstr "AS" and the match "ASHOK", SelectionStart is 2 and
                // SelectionLength is 3.
                txtPartyName.SelectionStart = gbstr.Length;

                if (txtPartyName.Text.Length > gbstr.Length)
                {
                    txtPartyName.SelectionLength = txtPartyName.Text.Length - gbstr.Length;
                }
            }
            // Enter with a name passes the same event to DgvParty_KeyPress. Enter on an empty box
            // just hides the picker. Either way gbstr is reset so the next search starts fresh.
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
                // With a single row, the mobile number is read from row 0 rather than from
                // CurrentRow.
                if (DgvParty.Rows.Count > 0 && txtPartyName.Text.Trim().Length>0)
                {
                    DgvParty.Select();

                    if (DgvParty.Rows.Count == 1)
                    {
                        txtMobno.Text = DgvParty.Rows[0].Cells["Mobile"].Value.ToString().Trim();
                    }
                    else
                    {
                        txtMobno.Text = DgvParty.CurrentRow.Cells["Mobile"].Value.ToString().Trim();
                    }
                }
            }

            // Every key, handled or not, is also passed to GlobalClass.navi with txtPatient as the
            // target.
            GlobalClass.navi(e, txtPatient);
        }
        private void txtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            // Left arrow leaves the party box for cmbsale and closes the picker.
            if (e.KeyCode == Keys.Left)
            {
                cmbsale.Focus();
                PanelParty.Visible = false;
            } 
            else if (e.KeyCode == Keys.Up)
            {
                // Each move keeps SelRowIndex inside 0 to Rows.Count-1. It then selects that row's
                // Name cell, copies the name into the party and patient boxes, updates Fn_sysid
                // when the id cell is not empty, and clears GlobStr.
                if (DgvParty.Rows.Count == 0) return;
                if (SelRowIndex != 0)
                    SelRowIndex--;
                else
                    SelRowIndex = 0;

                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                txtPatient.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // An empty grid has no row to move to.
                if (DgvParty.Rows.Count == 0) return;
                // At the last row, Down stays there instead of running past the end.
                if (SelRowIndex < (DgvParty.Rows.Count - 1))
                    SelRowIndex++;
                else
                    SelRowIndex = DgvParty.Rows.Count - 1;

                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                txtPatient.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (DgvParty.Rows.Count == 0) return;
                // PageUp jumps back ten rows and clamps at 0. For example, 25 becomes 15, and 4
                // becomes -6, which is set to 0.
                SelRowIndex -= 10;
                if (SelRowIndex > 0)
                { }
                else
                    SelRowIndex = 0;

                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                txtPatient.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                if (DgvParty.Rows.Count == 0) return;
                // PageDown jumps ahead ten rows and clamps at the last row. For example, index 15
                // in a 20-row grid becomes 25, which is set to 19.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                    SelRowIndex = DgvParty.Rows.Count - 1;

                DgvParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Name"];
                txtPartyName.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                txtPatient.Text = DgvParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Resetting CurRowIndex to 0 sends btnFind_Click back to the first row of dgvsale.
        /// </summary>
        private void txtProduct_Enter(object sender, EventArgs e)
        {
            lblInvDiry.Text = "";
            CurRowIndex = 0;
        }
        #endregion
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            // On entry the prefix is cleared and the party list is reloaded without the discntper
            // column.
            gbstr = "";
            FMastersale = new DataTable();
            SqlDataAdapter cmd = new SqlDataAdapter("select " +
                " fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name'," +
                "rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2'," +
                "fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile'," +
                "fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran " +
                "where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid " +
                "and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) ", GlobalClassSqlSev.Sqlcon);
            cmd.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            cmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            cmd.Fill(FMastersale);

            DataView dv = new DataView(FMastersale);
            // Existing text becomes both the filter and the starting gbstr, so the next keystroke
            // extends it. With no text, the full list is shown sorted by name; the filtered view
            // is left unsorted.
            if (txtPartyName.Text != "")
            {
                gbstr = txtPartyName.Text.Trim();
                dv.RowFilter = "Name" + " LIKE '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
            }
            else
            {
                dv.Sort = "Name";
            }
            DgvParty.DataSource = dv;
            // Columns are looked up by name and hidden only when rows exist. Name, Town and the
            // three licence columns stay visible.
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
        private void PartyPanelDisp()
        {
            // PanelChkLDgv is placed from the form size using integer division. For example, a
            // 1000 by 700 form puts it at (200, 150).
            GlobalClass.CtrlSizeLocation(PanelParty, 500, 300, (215), (242));
            GlobalClass.CtrlSizeLocation(PanelDoctor, 350, 300, (215), (242));
            PanelChkLDgv.Location = new Point((this.Width - 400) / 3, (this.Height - 400) / 2);
            GlobalClass.CtrlSizeLocation(PanelChkLDgv, 300, 350);
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 440, 300, (this.Width - 300) / 2, (this.Height - 300) / 2);
        }
        private void txtDoctor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '[', ']' and '%' are swallowed because they carry meaning in a DataView LIKE
            // pattern.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    // The doctor prefix uses the same backspace trim as the party box.
                    // GlobalClass.SearchTextW searches DtDoctor by its "Doctor" column and returns
                    // the prefix to keep.
                    gbstr = gbstr + e.KeyChar.ToString();
                    if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    gbstr = GlobalClass.SearchTextW(gbstr, DtDoctor, "Doctor", txtPatient, dgvDoctor, e, "locide");
                    // DoctorId is taken from GId only when GlobalClass.GId is not "0". Otherwise
                    // it keeps its previous value.
                    if (GlobalClass.GId != "0")
                    {
                        DoctorId = GId;
                    }
                }
                // Enter confirms the doctor through dgvDoctor_KeyPress, moves on to txtRemark,
                // runs CheckInvMast and CheckInvTran on dtSales, and then writes dtSales to a
                // backup text file. The file name is "Pos2" followed by branch, year and
                // SaleTypeV. For example, branch "3", year "7" and type 1 give "Pos2371.txt".
                if (e.KeyChar == 13)
                {
                    dgvDoctor_KeyPress(sender, e);
                    gbstr = "";
                    GlobalClass.navi(e, txtRemark);
                    CheckInvMast(this.dtSales);
                    CheckInvTran(this.dtSales);
                    GlobalClass.DtToBachUpTxtFile(
                        this.dtSales,
                        "Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() +
                        ".txt" + "".Trim());
                }
            }
        }
        private void txtInvDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtdsc);
        }

        /// <summary>
        /// Unlike the doctor box, the checks and the dtSales backup run here on every key, not only
        /// on Enter.
        /// </summary>
        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtDoctorName);
            CheckInvMast(this.dtSales);
            CheckInvTran(this.dtSales);
            GlobalClass.DtToBachUpTxtFile(
                        this.dtSales,
                        "Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() +
                        ".txt" + "".Trim());
        }
        /// <summary>
        /// The "&amp;Edit" caption means idle. The first click loads the selected party into the
        /// entry fields and turns the caption into "&amp;Save". The next click calls SaveParty with
        /// the remembered row index1 and restores the idle state.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit")
            {
                FlgParty = 0;
                // Fields are loaded only when the grid has rows and the current row is selected.
                // Otherwise the panel opens with whatever the fields already hold.
                if (DgvParty.Rows.Count > 0 && DgvParty.CurrentRow.Selected)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // Cells[0] is read as the party id because fn_sysid is the first column of
                    // every party query here.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());

                    DataTable Dt1 = new DataTable();
                    SqlDataAdapter Dc1 = new SqlDataAdapter("select " +
                        "fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town'," +
                        "rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1," +
                        "fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmaster.servicetax " +
                        "from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear" +
                        " and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 " +
                        "and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fnsysid ", GlobalClassSqlSev.Sqlcon);
                    Dc1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                    Dc1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    // The lookup keeps the year, branch and group filters. A party with no fmtran
                    // row for the current year returns nothing, and the fields are then not
                    // filled.
                    Dc1.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                    Dc1.Fill(Dt1);
                    if (Dt1.Rows.Count > 0)
                    {
                        txtSuplName.Text = Dt1.Rows[0]["Name"].ToString();
                        txtAddrr1.Text = Dt1.Rows[0]["Address1"].ToString();
                        txtAddrr2.Text = Dt1.Rows[0]["Address2"].ToString();
                        // The three licence columns are joined into one box with no separator.
                        txtOtherLic.Text = Dt1.Rows[0]["Lic1"].ToString() + Dt1.Rows[0]["Lic2"].ToString()
                            + Dt1.Rows[0]["Lic3"].ToString();
                        txtTin.Text = Dt1.Rows[0]["Tin"].ToString();
                        txtSrin.Text = Dt1.Rows[0]["Srin"].ToString();
                        txtTwnCty.Text = Dt1.Rows[0]["Town"].ToString();
                        txtPhNo.Text = Dt1.Rows[0]["mobile"].ToString();
                        txtStax.Text = Dt1.Rows[0]["servicetax"].ToString();
                    }
                }

                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelPart.Dock = DockStyle.Fill;
                PanelParty.BringToFront();
                btnEditParty.Text = "&Save";
                // New Party is disabled while an edit is open, so only one of the two save paths
                // can be active at a time.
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
        /// Works like Edit but opens cleared fields. The save click passes 0 to SaveParty where
        /// Edit passes the grid row index, and then returns focus to the party box.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelParty.BringToFront();
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "&Save";
                ClearParty();
                btnEditParty.Enabled = false;
            }
            else
            {
                SaveParty(0);
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                btnEditParty.Enabled = true;
                txtPartyName.Focus();
            }
        }
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            // The list is reloaded sorted by name. This query has neither discntper nor Lic1 to
            // Lic3, so DgvPartyStyle skips its branch that hides the licence columns.
            FMastersale = new DataTable();
            SqlDataAdapter cmd = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town'," +
                                "rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic'," +
                                "fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster," +
                                "groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 " +
                                "and groupinfo.grpid in (14,18)", GlobalClassSqlSev.Sqlcon);
            cmd.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            cmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            cmd.Fill(FMastersale);

            DataView dv = new DataView(FMastersale);
            dv.Sort = "Name";
            DgvParty.DataSource = dv;
            DgvPartyStyle();
            PanelPart.Visible = false;
            PanelParty.Visible = true;
            PanelParty.BringToFront();
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;
            ClearParty();
            HideFindDgv();
        }
        /// <summary>
        /// Widens Name and Town and hides the detail columns. It does nothing on an empty grid,
        /// where looking up columns by name is not attempted.
        /// </summary>
        private void DgvPartyStyle()
        {
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.Columns["Name"].Width = 200;
                DgvParty.Columns["Town"].Width = 100;
                // Only the keystroke query includes discntper. That column also marks that Lic1 to
                // Lic3 exist to be hidden.
                if (DgvParty.Columns.Contains("discntper"))
                {
                    DgvParty.Columns["discntper"].Width = 50;
                    DgvParty.Columns["discntper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DgvParty.Columns["Lic1"].Visible = false;
                    DgvParty.Columns["Lic2"].Visible = false;
                    DgvParty.Columns["Lic3"].Visible = false;
                }
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
        }
        #region Find
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The search is blocked only when sysnoGlobal is not "0", the payment type is "Credit"
            // and no party id has been set.
            if (sysnoGlobal != "0" && cmbcrd.SelectedItem.ToString() == "Credit" && Fn_sysid == 0)
            {
                MessageBox.Show("Party Name Not Selected.", "Message");
                txtPartyName.Focus();
            }
            else
            {
                PanelHideShortExp.Visible = false;
                btnsave.Visible = false;
                dtSrvInv.Rows.Clear();
                FindSalesData();
                MskFDt.Focus();

                // The earlier grid row is restored only if CurRowIndex still falls inside the new
                // result.
                if (dgvsale.Rows.Count > 0 && CurRowIndex < dgvsale.Rows.Count)
                {
                    dgvsale.CurrentCell = dgvsale.Rows[CurRowIndex].Cells["Billno"];
                }
            }
        }
        private bool Display(string find)
        {
            // Unbinding before Rows.Clear empties the grid of any earlier binding before the new
            // view is attached.
            dgvsale.DataSource = null;
            dgvsale.Rows.Clear();

            string fmdt = (GlobalClass.YYYY_MM_DD(MskFDt));
            string todt = (GlobalClass.YYYY_MM_DD(MskTDt));
            bool flag = false;
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            // The query numbers the rows by sysno, newest first, and turns the cacr code into
            // text: 1 Credit, 2 Cash, 3 Card, 4 UPI. Any other code gives null. Rows whose
            // waybilno is 'SALES' are left out. The left join to fmaster keeps invoices that have
            // no matching party, with Fname as null.
            string selectCommandText = string.Concat("select * from (select invmaster.gstchkd,", "row_number() over (order by sysno desc) " +
                "as RowSlno, invmaster.Sys, invno as BillNo,Prntype,convert(nvarchar(10), invdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(10),chdt,103) as invdt1,Name,"+
                "addr1,Town,Mobile,tranname as 'Doctor',orderno,round(invamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' " +
                "when cacr=4 then 'UPI' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,invmaster.fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,lrno,formno,Document,invmaster.Rem,doctid from " +
                " invmaster where brnid=@brnid and acyear=@acyear and invdt >= @fmdt and invdt <=@todt and vctype=@vctype and waybilno <> 'SALES') x " +

                "  left join  (select fn_sysid,rtrim(fname) Fname from fmaster where brnid=@brnid) y on y.fn_sysid =  x.fn_sysid order by x.sysno desc ");

            if (selectCommandText != "")
            {
                dataAdapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                dataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                dataAdapter.SelectCommand.Parameters.AddWithValue("@fmdt", fmdt);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@todt", todt);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
                // The tables are emptied first because DataAdapter.Fill adds to a table's existing
                // rows.
                QblDs.Tables["SalesFind"].Rows.Clear();
                dtfind.Rows.Clear();
                // CommandTimeout is in seconds, so the search may run for up to 6000 seconds
                // before it fails.
                dataAdapter.SelectCommand.CommandTimeout = 6000;
                dataAdapter.Fill(dtfind);
            }

            dvFind = new DataView(dtfind);

            dgvsale.DataSource = dvFind;
            GlobalClass.DmyToMdyFldInDt("invdt", dtfind);
            // The result is true only when the date range returned at least one invoice.
            // BtnVisible runs in either case.
            if (dvFind.Count > 0)
            {
                showDgvSale(dgvsale, SaleTypeV, InvType);
                flag = true;
            }
            BtnVisible();
            return flag;
        }
        #endregion
    }
}
