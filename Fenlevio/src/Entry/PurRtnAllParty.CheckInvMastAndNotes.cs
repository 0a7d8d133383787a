/*
 * CheckInvMast copies the bill header from the form's controls into one master row of the given
 * DataTable. The row is tagged "MU" when sysnoGlobal is nonzero and "M" otherwise, and the method
 * updates that row or adds it. The remaining handlers run a party lookup for the debit note and
 * credit note boxes. txtDrNote_Enter reloads GlobalDataTable.FnameAll from fmaster, fmtran and
 * groupinfo. Typed keys build a prefix in gbstr that filters the shared DgvDrNote grid, and arrow
 * and page keys move SelRowIndex, copying the row's name into the box and its fn_sysid into
 * GDrNoteId or GCrNoteId, which CheckInvMast then stores as drid and crid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Text;
using System.Drawing.Printing;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        #region Functions

        /// <summary>
        /// Nothing is written when flag equals 1. Every value is stored as a trimmed string, so the
        /// table's columns receive text even for numbers and dates. The caller owns dtPurU and sees
        /// the change in place, because the row is changed or added directly in that table.
        /// </summary>
        private void CheckInvMast(DataTable dtPurU)
        {
            if (flag != 1)
            {

                string invno = txtBillNo.Text.Trim();
                // Day and month are not zero-padded, so the fifth day of the third month gives
                // "5/3/" followed by the year before d2ddDate converts it. The received date and
                // the LR date below are built the same way.
                string invdt = GlobalClass.d2ddDate(txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Year.ToString());
                string rcvdt = GlobalClass.d2ddDate(txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Year.ToString());
                // SelectedIndex is zero-based, so the first item is stored as 1. With no selection
                // the index is -1 and the stored value becomes 0. cacr on the next line follows
                // the same rule.
                int invform = cmbSaletype.SelectedIndex + 1;
                int cacr = cmbcrd.SelectedIndex + 1;
                string name = txtPartyName.Text.ToString();
                // txttot.Value is converted to decimal here and later written out through
                // ToString, so the stored text follows the current culture's number format.
                decimal invamt = Convert.ToDecimal(txttot.Value);
                int brnid = GlobalClass.GlobalBrID;
                int acyear = GlobalClass.GlobalAcYear;
                double discper = txtDiscp.Value;
                string crnote = txtNote.Text.Trim();
                int fn_sysid = this.Fn_sysid;
                string mob = mobile;
                string[] o1 = null;
                string addr1 = "", addr2 = "";
                if (txtAddress.Text != "")
                {
                    // The text before the first '/' becomes addr1 and the text after it becomes
                    // addr2. Without a '/', addr2 stays empty.
                    o1 = txtAddress.Text.Split('/');
                    addr1 = o1[0];
                    addr2 = o1.Length > 1 ? o1[1] : "";
                }

                string[] p1 = null;
                string town = "";
                // Split always returns at least one element, so p1[0] exists even when the box is
                // empty. Only the text before the first '/' is kept as the town, and anything
                // after it is dropped.
                p1 = txtTownCity.Text.Split('/');
                town = p1[0];
                string[] p2 = null;
                string tinno = "", tpanno = "";
                if (txtTinPanLi.Text != "")
                {
                    // For "A/B/C", tin becomes "A" and licno becomes "C"; the middle part is not
                    // stored. With fewer than three parts, licno stays empty.
                    p2 = txtTinPanLi.Text.Split('/');
                    tinno = p2[0];
                    tpanno = p2.Length > 2 ? p2[2] : "";
                }
                //Others function
                int crid = GCrNoteId;
                int cnid = GDrNoteId;
                string trnid = "";
                // When no transport account is selected, trnid stays an empty string rather than
                // null.
                if (cmbTransAc.SelectedValue != null)
                {
                    trnid = cmbTransAc.SelectedValue.ToString();
                }
                //Transport details
                string WayBilNo = txtWayBilNo.Text.Trim();
                string LrNo = txtLrNo.Text.Trim();
                string TrnsName = txtTrnsName.Text.Trim();
                int NoCase = txtNoCase.Value;
                double TransAmt = txtTransAmt.Value;
                string TypeOfGoods = txtTypeOfGoods.Text.Trim();
                string LrDt = GlobalClass.d2ddDate(txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Year.ToString());

                // A nonzero sysnoGlobal selects the "MU" row and a zero selects the "M" row. Both
                // branches write the same columns, so a column added to one branch must be added
                // to all four blocks, two updates and two inserts, to keep the rows alike.
                if (sysnoGlobal != 0)
                {
                    // Select can return several rows, but only the first is updated. The "M" and
                    // "sys" columns are not rewritten on update, so an existing row keeps its
                    // original sys value.
                    DataRow[] dr = dtPurU.Select("M = 'MU'");
                    if (dr.Length > 0)
                    {
                        dr[0]["vctype"] = VcType.ToString().Trim();
                        dr[0]["invno"] = invno.Trim();
                        dr[0]["invform"] = invform.ToString().Trim();
                        dr[0]["cacr"] = cacr.ToString().Trim();
                        dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr[0]["name"] = name.Trim();
                        dr[0]["addr1"] = addr1.Trim();
                        dr[0]["addr2"] = addr2.Trim();
                        dr[0]["town"] = town.Trim();
                        dr[0]["mobile"] = mob.Trim();
                        dr[0]["tin"] = tinno.Trim();
                        dr[0]["licno"] = tpanno.Trim();
                        dr[0]["invamt"] = invamt.ToString().Trim();
                        dr[0]["crid"] = crid.ToString().Trim();
                        dr[0]["crnote"] = crnote.Trim();
                        dr[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr[0]["drid"] = cnid.ToString().Trim();
                        dr[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr[0]["acyear"] = acyear.ToString().Trim();
                        dr[0]["discper"] = discper.ToString().Trim();
                        dr[0]["rcvdt"] = rcvdt.Trim();
                        dr[0]["invdt"] = invdt.Trim();
                        dr[0]["AlwModify"] = AllowModify.ToString();
                        dr[0]["trnid"] = trnid.Trim();
                        //Tranport Details
                        dr[0]["WayBilNo"] = WayBilNo.Trim();
                        dr[0]["LrNo"] = LrNo.Trim();
                        dr[0]["TrnsName"] = TrnsName.Trim();
                        dr[0]["NoCase"] = NoCase.ToString().Trim();
                        dr[0]["TransAmt"] = TransAmt.ToString().Trim();
                        dr[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr[0]["LrDt"] = LrDt.Trim();
                    }
                    else
                    {
                        // The new row carries the "MU" tag and sysnoGlobal in "sys". Both columns
                        // must be set here because the update branch never writes them.
                        DataRow dr1 = dtPurU.NewRow();
                        dr1["M"] = "MU".Trim();
                        dr1["sys"] = sysnoGlobal;
                        dr1["vctype"] = VcType.ToString().Trim();
                        dr1["invno"] = invno.Trim();
                        dr1["invform"] = invform.ToString().Trim();
                        dr1["cacr"] = cacr.ToString().Trim();
                        dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr1["name"] = name.Trim();
                        dr1["addr1"] = addr1.Trim();
                        dr1["addr2"] = addr2.Trim();
                        dr1["town"] = town.Trim();
                        dr1["mobile"] = mob.Trim();
                        dr1["tin"] = tinno.Trim();
                        dr1["licno"] = tpanno.Trim();
                        dr1["invamt"] = invamt.ToString().Trim();
                        dr1["crid"] = crid.ToString().Trim();
                        dr1["crnote"] = crnote.Trim();
                        dr1["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr1["drid"] = cnid.ToString().Trim();
                        dr1["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr1["acyear"] = acyear.ToString().Trim();
                        dr1["discper"] = discper.ToString().Trim();
                        dr1["rcvdt"] = rcvdt.Trim();
                        dr1["invdt"] = invdt.Trim();
                        dr1["AlwModify"] = AllowModify.ToString();
                        dr1["trnid"] = trnid.Trim();
                        //Tranport Details
                        dr1["WayBilNo"] = WayBilNo.Trim();
                        dr1["LrNo"] = LrNo.Trim();
                        dr1["TrnsName"] = TrnsName.Trim();
                        dr1["NoCase"] = NoCase.ToString().Trim();
                        dr1["TransAmt"] = TransAmt.ToString().Trim();
                        dr1["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr1["LrDt"] = LrDt.Trim();
                        dtPurU.Rows.Add(dr1);
                    }
                }
                else
                {
                    // This is the same update-or-insert logic as above, keyed on the "M" tag
                    // instead.
                    DataRow[] dr = dtPurU.Select("M = 'M'");
                    if (dr.Length > 0)
                    {
                        dr[0]["vctype"] = VcType.ToString().Trim();
                        dr[0]["invno"] = invno.Trim();
                        dr[0]["invform"] = invform.ToString().Trim();
                        dr[0]["cacr"] = cacr.ToString().Trim();
                        dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr[0]["name"] = name.Trim();
                        dr[0]["addr1"] = addr1.Trim();
                        dr[0]["addr2"] = addr2.Trim();
                        dr[0]["town"] = town.Trim();
                        dr[0]["mobile"] = mob.Trim();
                        dr[0]["tin"] = tinno.Trim();
                        dr[0]["licno"] = tpanno.Trim();
                        dr[0]["invamt"] = invamt.ToString().Trim();
                        dr[0]["crid"] = crid.ToString().Trim();
                        dr[0]["crnote"] = crnote.Trim();
                        dr[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr[0]["drid"] = cnid.ToString().Trim();
                        dr[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr[0]["acyear"] = acyear.ToString().Trim();
                        dr[0]["discper"] = discper.ToString().Trim();
                        dr[0]["rcvdt"] = rcvdt.Trim();
                        dr[0]["invdt"] = invdt.Trim();
                        dr[0]["AlwModify"] = AllowModify.ToString();
                        dr[0]["trnid"] = trnid.Trim();
                        //Tranport Details
                        dr[0]["WayBilNo"] = WayBilNo.Trim();
                        dr[0]["LrNo"] = LrNo.Trim();
                        dr[0]["TrnsName"] = TrnsName.Trim();
                        dr[0]["NoCase"] = NoCase.ToString().Trim();
                        dr[0]["TransAmt"] = TransAmt.ToString().Trim();
                        dr[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr[0]["LrDt"] = LrDt.Trim();
                    }
                    else
                    {
                        DataRow dr1 = dtPurU.NewRow();
                        dr1["M"] = "M".Trim();
                        // In this branch sysnoGlobal is known to be 0, so every "M" row is added
                        // with sys equal to 0.
                        dr1["sys"] = sysnoGlobal;
                        dr1["vctype"] = VcType.ToString().Trim();
                        dr1["invno"] = invno.Trim();
                        dr1["invform"] = invform.ToString().Trim();
                        dr1["cacr"] = cacr.ToString().Trim();
                        dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr1["name"] = name.Trim();
                        dr1["addr1"] = addr1.Trim();
                        dr1["addr2"] = addr2.Trim();
                        dr1["town"] = town.Trim();
                        dr1["mobile"] = mob.Trim();
                        dr1["tin"] = tinno.Trim();
                        dr1["licno"] = tpanno.Trim();
                        dr1["invamt"] = invamt.ToString().Trim();
                        dr1["crid"] = crid.ToString().Trim();
                        dr1["crnote"] = crnote.Trim();
                        dr1["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr1["drid"] = cnid.ToString().Trim();
                        dr1["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr1["acyear"] = acyear.ToString().Trim();
                        dr1["discper"] = discper.ToString().Trim();
                        dr1["rcvdt"] = rcvdt.Trim();
                        dr1["invdt"] = invdt.Trim();
                        dr1["AlwModify"] = AllowModify.ToString();
                        dr1["trnid"] = trnid.Trim();
                        //Tranport Details
                        dr1["WayBilNo"] = WayBilNo.Trim();
                        dr1["LrNo"] = LrNo.Trim();
                        dr1["TrnsName"] = TrnsName.Trim();
                        dr1["NoCase"] = NoCase.ToString().Trim();
                        dr1["TransAmt"] = TransAmt.ToString().Trim();
                        dr1["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr1["LrDt"] = LrDt.Trim();
                        dtPurU.Rows.Add(dr1);
                    }
                }
            }
        }
        #endregion


        #region New Code For DrNote Panel
        /// <summary>
        /// The party list is reloaded from the database each time this box gains focus. With
        /// ActiveMultiCompany the list spans all branches. Otherwise it is limited to
        /// GlobalClass.GlobalBrID. Both queries keep only accounts that have a row in fmtran for
        /// the current accounting year and exclude the CASHINHAND sysid. The credit note box reuses
        /// this list, because txtCrNote_Enter does not reload it.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {
            if (GlobalClass.ActiveMultiCompany)
            {
                // Clearing first matters because Fill appends to an existing table, so repeated
                // focus would otherwise pile up copies of every party.
                GlobalDataTable.FnameAll.Rows.Clear();
                SqlDataAdapter da = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid " +
                   "from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and " +
                   "fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and sysid not in " +
                   "('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                da.Fill(GlobalDataTable.FnameAll);
            }
            else
            {
                GlobalDataTable.FnameAll.Rows.Clear();
                SqlDataAdapter da = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid " +
                   "from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and " +
                   "fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in " +
                   "('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                da.Fill(GlobalDataTable.FnameAll);
            }


            // The text already in the box is used as a name prefix, with single quotes doubled so
            // the RowFilter expression stays valid. Accounts with actype 7 are hidden. The grid is
            // only rebound when the box holds text, so with an empty box the grid keeps its
            // current data source.
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            // Any exception from building the filter is swallowed, which leaves the grid showing
            // what it showed before.
            try
            {
                if (txtDrNote.Text != "")
                {
                    gbstr = txtDrNote.Text.Trim();
                    dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7";
                    DgvDrNote.DataSource = dv;
                }
                else
                {
                    dv.RowFilter = "actype <> 7";
                }
            }
            catch { }
        }

        /// <summary>
        /// FlgNote is set to 2 to mark the credit note box as the active lookup; the debit note key
        /// handler sets it to 1. Unlike the debit note version, a typed prefix here is also limited
        /// to the current branch by brnid, and the view is bound to the grid in both cases.
        /// </summary>
        private void txtCrNote_Enter(object sender, EventArgs e)
        {
            FlgNote = 2;
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtCrNote.Text != "")
                {
                    gbstr = txtCrNote.Text.Trim();
                    dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7" + " and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    dv.RowFilter = "actype <> 7";
                }
                DgvDrNote.DataSource = dv;
            }
            catch { }
        }

        /// <summary>
        /// This handler indexes DgvDrNote directly, so it expects the grid to hold rows and
        /// SelRowIndex to point inside them. Up and Down move one row and Page Up and Page Down
        /// (Prior and Next) move ten, clamped to the first and last row. Each move copies the row's
        /// fname into the box and, when fn_sysid is non-empty, parses it into GDrNoteId. An empty
        /// fn_sysid leaves the previous id in place.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            FlgNote = 1;
            if (e.KeyCode == Keys.Up)
            {
                // At the top row the index stays at 0 instead of going negative.
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Down)
            {
                // When the index is already on the last row it stays there, so repeated Down
                // presses keep the last party selected.
                if (SelRowIndex != (DgvDrNote.Rows.Count - 1))
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // For example, SelRowIndex 14 moves to 4, while SelRowIndex 6 snaps to 0 rather
                // than becoming -4.
                if (SelRowIndex > 9)
                {
                    SelRowIndex -= 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // The index is advanced first and clamped afterwards. With 30 rows, index 25
                // becomes 35 and is then set to 29.
                SelRowIndex += 10;
                if (SelRowIndex >= (DgvDrNote.Rows.Count))
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// This handler moves through the grid the same way as the debit note handler but writes
        /// txtCrNote and GCrNoteId. It does not touch FlgNote, which keeps the value 2 set on
        /// entering the box.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != (DgvDrNote.Rows.Count - 1))
                {
                    SelRowIndex += 1;
                }
                else
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                if (SelRowIndex > 9)
                {
                    SelRowIndex -= 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                SelRowIndex += 10;
                if (SelRowIndex >= (DgvDrNote.Rows.Count))
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// GlobalClass.LockCharacter runs first on every key. For any key other than Enter, the
        /// character is appended to gbstr and the grid is filtered on that prefix. A backspace (8)
        /// is appended and then the last two characters are removed, so "AB" becomes "AB\b" and
        /// then "A". Enter is passed on to DgvDrNote_KeyPress to complete the pick.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != (char)13)
            {
                // The lookup panel is shown before filtering so the grid is visible while the user
                // types.
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr += e.KeyChar;
                if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7";
                // When no party name starts with the new prefix, the last character is dropped.
                // For example, "AX" with no match reverts to "A", so a keystroke that matches
                // nothing is ignored.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // On a match the selection resets to the first row, whose name fills the box
                    // as an auto-completion and whose fn_sysid becomes GDrNoteId. This filter does
                    // not restrict by branch.
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Marking the key handled stops the TextBox from inserting the character itself.
                // The text is driven entirely by gbstr and the grid's first row.
                e.Handled = true;
                // The caret goes after the typed prefix and the auto-completed tail is selected.
                // With prefix "AB" and text "ABCD", the selection starts at 2 with length 2, so
                // the next keystroke replaces the suggestion.
                txtDrNote.SelectionStart = gbstr.Length;
                if (txtDrNote.Text.Length > gbstr.Length)
                {
                    txtDrNote.SelectionLength = txtDrNote.Text.Length - gbstr.Length;
                }
                else
                {
                    txtDrNote.SelectionLength = gbstr.Length;
                }
            }
            if (e.KeyChar == (char)13)
            {
                DgvDrNote_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// This mirrors the debit note key press but fills txtCrNote and GCrNoteId. Its filter has
        /// no brnid condition, unlike the one applied in txtCrNote_Enter, so typing can list
        /// parties from other branches that are present in FnameAll. It shares gbstr and DgvDrNote
        /// with the debit note box.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != (char)13)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr += e.KeyChar;
                if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7";
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtCrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                e.Handled = true;
                txtCrNote.SelectionStart = gbstr.Length;
                if (txtCrNote.Text.Length > gbstr.Length)
                {
                    txtCrNote.SelectionLength = txtCrNote.Text.Length - gbstr.Length;
                }
                else
                {
                    txtCrNote.SelectionLength = gbstr.Length;
                }
            }
            if (e.KeyChar == (char)13)
            {
                DgvDrNote_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Clearing the box resets both prefix buffers so the next keystroke starts a new search,
        /// and brings the lookup panel and grid back into view.
        /// </summary>
        private void txtDrNote_TextChanged(object sender, EventArgs e)
        {
            if (txtDrNote.Text == "")
            {
                gbstr = "";
                GlobStr = "";
                PanelDrNote.Visible = true;
                PanelDrNote.BringToFront();
                DgvDrNote.Visible = true;
            }
        }

        /// <summary>
        /// This is the same reset for the credit note box. Because gbstr is shared, clearing either
        /// box also clears the prefix the other box was building.
        /// </summary>
        private void txtCrNote_TextChanged(object sender, EventArgs e)
        {
            if (txtCrNote.Text == "")
            {
                gbstr = "";
                GlobStr = "";
                PanelDrNote.Visible = true;
                PanelDrNote.BringToFront();
                DgvDrNote.Visible = true;
            }
        }
        #endregion
    }
}
