/*
 * Copies the purchase-return header from the form controls into a working DataTable, and runs the
 * type-ahead account pickers for the debit-note and credit-note boxes. CheckInvMast reads the
 * header controls and splits the slash-separated address, town and licence text. It then writes
 * one row tagged "MU" when sysnoGlobal is nonzero, or "M" when it is zero, either updating the
 * first row with that tag or adding a new one. Both pickers share one grid (DgvDrNote), one
 * typed-prefix buffer (gbstr), one row cursor (SelRowIndex) and GlobalDataTable.FnameAll. Only
 * txtDrNote_Enter reloads FnameAll from the database; the pickers store the chosen row's fn_sysid
 * in GDrNoteId or GCrNoteId, which CheckInvMast copies into drid and crid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Does nothing when flag equals 1. Otherwise it gathers the header values into locals and
        /// writes them as strings into the matching tagged row of dtPurU, except sys, which gets
        /// the raw sysnoGlobal. The table must already have every column named below, or the
        /// indexer throws.
        /// </summary>
        private void CheckInvMast(DataTable dtPurU)
        {
            if (flag != 1)
            {
                string Metdr;
                Metdr = txtBillNo.Text.Trim();
                string metfdt;
                string metdt;
                // Builds a day/month/year string without zero padding, so a single-digit day or
                // month goes in as one digit. GlobalClass.d2ddDate converts it, and the result is
                // stored as text in invdt.
                metdt = GlobalClass.d2ddDate(txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Year.ToString());
                // The receive date goes through the same conversion and ends up in rcvdt.
                metfdt = GlobalClass.d2ddDate(txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Year.ToString());

                int Salty;
                int Crtp;
                string Pname;
                // Combo indexes are shifted by one, so the first entry is stored as 1 and an empty
                // selection (index -1) is stored as 0.
                Salty = cmbSaletype.SelectedIndex + 1;
                Crtp = cmbcrd.SelectedIndex + 1;
                Pname = txtPartyName.Text.ToString();
                decimal Metam;
                Metam = Convert.ToDecimal(txttot.Value);

                int Br;
                int Ay;
                Br = GlobalClass.GlobalBrID;
                Ay = GlobalClass.GlobalAcYear;

                double MetDisp;
                MetDisp = Convert.ToDouble(txtDiscp.Value);

                string Nt;
                Nt = txtNote.Text.Trim();
                int Metsys;
                Metsys = Fn_sysid;
                string Metmbl;
                Metmbl = mobile;
                string[] AddLST = null;
                string Madd1;
                Madd1 = "";
                string Madd2;
                Madd2 = "";
                if (txtAddress.Text != "")
                {

                    // Only the first two slash-separated parts are kept: "Shop 4/Main Road/Block
                    // C" gives addr1 "Shop 4" and addr2 "Main Road", and the third part is
                    // dropped. Text with no slash leaves addr2 empty.
                    AddLST = txtAddress.Text.Split('/');
                    Madd1 = AddLST[0];
                    Madd2 = AddLST.Length > 1 ? AddLST[1] : "";
                }

                string Mtown;

                string[] TownLST = null;
                // No empty check is needed here, because splitting an empty string returns one
                // empty element, so TownLST[0] exists and Mtown becomes "". Only the part before
                // the first slash is kept.
                TownLST = txtTownCity.Text.Split('/');
                Mtown = TownLST[0];

                string[] Lics = null;
                string gstno;
                gstno = "";
                string lnc;
                lnc = "";
                if (txtTinPanLi.Text != "")
                {
                    // Part 0 goes to tin and part 2 to licno, while part 1 is read but never
                    // stored. "A/B/C" gives tin "A" and licno "C", and "A/B" leaves licno "".
                    Lics = txtTinPanLi.Text.Split('/');
                    gstno = Lics[0];
                    lnc = Lics.Length > 2 ? Lics[2] : "";
                }

                int Metcrid;

                // The credit-note and debit-note account ids are the values last set by the picker
                // handlers below. If no row with a non-empty fn_sysid was ever picked, they keep
                // whatever value they held before.
                Metcrid = GCrNoteId;

                int Metdrid;
                Metdrid = GDrNoteId;

                string sys;
                sys = "";
                // trnid receives the transport account's selected value, or "" when nothing is
                // selected.
                if (cmbTransAc.SelectedValue != null)
                {
                    sys = cmbTransAc.SelectedValue.ToString();
                }

                String MetWayBilNo;
                String MetLrNo;
                String MetTrnsName;
                int MetNoCase;
                Double MetTransAmt;
                String MetTypeOfGoods;
                String MetLrDt;

                MetWayBilNo = txtWayBilNo.Text.Trim();

                MetLrNo = txtLrNo.Text.Trim();
                MetTrnsName = txtTrnsName.Text.Trim();
                MetNoCase = txtNoCase.Value;
                MetTransAmt = txtTransAmt.Value;
                MetTypeOfGoods = txtTypeOfGoods.Text.Trim();

                // The LR date uses the same unpadded day/month/year conversion as the bill and
                // receive dates.
                MetLrDt = GlobalClass.d2ddDate(txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Year.ToString());

                // sysnoGlobal selects the row tag: nonzero uses "MU" and zero uses "M". Each
                // branch overwrites the first row with its tag, so calling this method again
                // updates that row instead of adding a duplicate. If several rows share the tag,
                // only RowP[0] changes.
                if (sysnoGlobal != 0)
                {
                    DataRow[] RowP = dtPurU.Select("M = 'MU'");
                    if (RowP.Length > 0)
                    {
                        // The update path rewrites every header column except M and sys, which
                        // keep the values written when the row was created.
                        RowP[0]["vctype"] = VcType.ToString().Trim();
                        RowP[0]["invno"] = Metdr.Trim();
                        RowP[0]["invform"] = Salty.ToString().Trim();
                        RowP[0]["cacr"] = Crtp.ToString().Trim();
                        RowP[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        RowP[0]["name"] = Pname.Trim();
                        RowP[0]["addr1"] = Madd1.Trim();
                        RowP[0]["addr2"] = Madd2.Trim();
                        RowP[0]["town"] = Mtown.Trim();
                        RowP[0]["mobile"] = Metmbl.Trim();
                        RowP[0]["tin"] = gstno.Trim();
                        RowP[0]["licno"] = lnc.Trim();
                        RowP[0]["invamt"] = Metam.ToString().Trim();
                        RowP[0]["crid"] = Metcrid.ToString().Trim();
                        RowP[0]["crnote"] = Nt.Trim();
                        RowP[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        RowP[0]["drid"] = Metdrid.ToString().Trim();
                        RowP[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        RowP[0]["acyear"] = Ay.ToString().Trim();
                        RowP[0]["discper"] = MetDisp.ToString().Trim();
                        RowP[0]["rcvdt"] = metfdt.Trim();
                        RowP[0]["invdt"] = metdt.Trim();
                        RowP[0]["AlwModify"] = AllowModify.ToString();

                        RowP[0]["trnid"] = sys.Trim();
                        RowP[0]["WayBilNo"] = MetWayBilNo.Trim();
                        RowP[0]["LrNo"] = MetLrNo.Trim();
                        RowP[0]["TrnsName"] = MetTrnsName.Trim();
                        RowP[0]["NoCase"] = MetNoCase.ToString().Trim();
                        RowP[0]["TransAmt"] = MetTransAmt.ToString().Trim();
                        RowP[0]["TypeOfGoods"] = MetTypeOfGoods.Trim();
                        RowP[0]["LrDt"] = MetLrDt.Trim();

                    }
                    else
                    {
                        // A new row is created only when no "MU" row exists. Adding it means the
                        // next call takes the update path above.
                        DataRow RowInvMast = dtPurU.NewRow();
                        RowInvMast["M"] = "MU".Trim();
                        // sys holds the numeric sysnoGlobal as is, while every other column gets a
                        // trimmed string.
                        RowInvMast["sys"] = sysnoGlobal;
                        RowInvMast["vctype"] = VcType.ToString().Trim();
                        RowInvMast["invno"] = Metdr.Trim();
                        RowInvMast["invform"] = Salty.ToString().Trim();
                        RowInvMast["cacr"] = Crtp.ToString().Trim();
                        RowInvMast["fn_sysid"] = Fn_sysid.ToString().Trim();
                        RowInvMast["name"] = Pname.Trim();
                        RowInvMast["addr1"] = Madd1.Trim();
                        RowInvMast["addr2"] = Madd2.Trim();
                        RowInvMast["town"] = Mtown.Trim();
                        RowInvMast["mobile"] = Metmbl.Trim();
                        RowInvMast["tin"] = gstno.Trim();
                        RowInvMast["licno"] = lnc.Trim();
                        RowInvMast["invamt"] = Metam.ToString().Trim();
                        RowInvMast["crid"] = Metcrid.ToString().Trim();
                        RowInvMast["crnote"] = Nt.Trim();
                        RowInvMast["cramt"] = txtCrAmt.Value.ToString().Trim();
                        RowInvMast["drid"] = Metdrid.ToString().Trim();
                        RowInvMast["dramt"] = txtDrAmt.Value.ToString().Trim();
                        RowInvMast["acyear"] = Ay.ToString().Trim();
                        RowInvMast["discper"] = MetDisp.ToString().Trim();
                        RowInvMast["rcvdt"] = metfdt.Trim();
                        RowInvMast["invdt"] = metdt.Trim();
                        RowInvMast["AlwModify"] = AllowModify.ToString();

                        RowInvMast["trnid"] = sys.Trim();
                        RowInvMast["WayBilNo"] = MetWayBilNo.Trim();
                        RowInvMast["LrNo"] = MetLrNo.Trim();
                        RowInvMast["TrnsName"] = MetTrnsName.Trim();
                        RowInvMast["NoCase"] = MetNoCase.ToString().Trim();
                        RowInvMast["TransAmt"] = MetTransAmt.ToString().Trim();
                        RowInvMast["TypeOfGoods"] = MetTypeOfGoods.Trim();
                        RowInvMast["LrDt"] = MetLrDt.Trim();
                        dtPurU.Rows.Add(RowInvMast);
                    }
                }
                
                else
                {
                    // This is the zero-sysnoGlobal path. It uses the "M" tag but otherwise writes
                    // the same columns in the same way as the "MU" path.
                    DataRow[] RowP = dtPurU.Select("M = 'M'");
                    if (RowP.Length > 0)
                    {
                        RowP[0]["vctype"] = VcType.ToString().Trim();
                        RowP[0]["invno"] = Metdr.Trim();
                        RowP[0]["invform"] = Salty.ToString().Trim();
                        RowP[0]["cacr"] = Crtp.ToString().Trim();
                        RowP[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        RowP[0]["name"] = Pname.Trim();
                        RowP[0]["addr1"] = Madd1.Trim();
                        RowP[0]["addr2"] = Madd2.Trim();
                        RowP[0]["town"] = Mtown.Trim();
                        RowP[0]["mobile"] = Metmbl.Trim();
                        RowP[0]["tin"] = gstno.Trim();
                        RowP[0]["licno"] = lnc.Trim();
                        RowP[0]["invamt"] = Metam.ToString().Trim();
                        RowP[0]["crid"] = Metcrid.ToString().Trim();
                        RowP[0]["crnote"] = Nt.Trim();
                        RowP[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        RowP[0]["drid"] = Metdrid.ToString().Trim();
                        RowP[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        RowP[0]["acyear"] = Ay.ToString().Trim();
                        RowP[0]["discper"] = MetDisp.ToString().Trim();
                        RowP[0]["rcvdt"] = metfdt.Trim();
                        RowP[0]["invdt"] = metdt.Trim();
                        RowP[0]["AlwModify"] = AllowModify.ToString();

                        RowP[0]["trnid"] = sys.Trim();
                        RowP[0]["WayBilNo"] = MetWayBilNo.Trim();
                        RowP[0]["LrNo"] = MetLrNo.Trim();
                        RowP[0]["TrnsName"] = MetTrnsName.Trim();
                        RowP[0]["NoCase"] = MetNoCase.ToString().Trim();
                        RowP[0]["TransAmt"] = MetTransAmt.ToString().Trim();
                        RowP[0]["TypeOfGoods"] = MetTypeOfGoods.Trim();
                        RowP[0]["LrDt"] = MetLrDt.Trim();
                    }
                    else
                    {
                        // The new row's sys column gets sysnoGlobal, which is 0 on this path.
                        DataRow RowInvMast = dtPurU.NewRow();
                        RowInvMast["M"] = "M".Trim();
                        RowInvMast["sys"] = sysnoGlobal;
                        RowInvMast["vctype"] = VcType.ToString().Trim();
                        RowInvMast["invno"] = Metdr.Trim();
                        RowInvMast["invform"] = Salty.ToString().Trim();
                        RowInvMast["cacr"] = Crtp.ToString().Trim();
                        RowInvMast["fn_sysid"] = Fn_sysid.ToString().Trim();
                        RowInvMast["name"] = Pname.Trim();
                        RowInvMast["addr1"] = Madd1.Trim();
                        RowInvMast["addr2"] = Madd2.Trim();
                        RowInvMast["town"] = Mtown.Trim();
                        RowInvMast["mobile"] = Metmbl.Trim();
                        RowInvMast["tin"] = gstno.Trim();
                        RowInvMast["licno"] = lnc.Trim();
                        RowInvMast["invamt"] = Metam.ToString().Trim();
                        RowInvMast["crid"] = Metcrid.ToString().Trim();
                        RowInvMast["crnote"] = Nt.Trim();
                        RowInvMast["cramt"] = txtCrAmt.Value.ToString().Trim();
                        RowInvMast["drid"] = Metdrid.ToString().Trim();
                        RowInvMast["dramt"] = txtDrAmt.Value.ToString().Trim();
                        RowInvMast["acyear"] = Ay.ToString().Trim();
                        RowInvMast["discper"] = MetDisp.ToString().Trim();
                        RowInvMast["rcvdt"] = metfdt.Trim();
                        RowInvMast["invdt"] = metdt.Trim();
                        RowInvMast["AlwModify"] = AllowModify.ToString();
                        RowInvMast["trnid"] = sys.Trim();
                        RowInvMast["WayBilNo"] = MetWayBilNo.Trim();
                        RowInvMast["LrNo"] = MetLrNo.Trim();
                        RowInvMast["TrnsName"] = MetTrnsName.Trim();
                        RowInvMast["NoCase"] = MetNoCase.ToString().Trim();
                        RowInvMast["TransAmt"] = MetTransAmt.ToString().Trim();
                        RowInvMast["TypeOfGoods"] = MetTypeOfGoods.Trim();
                        RowInvMast["LrDt"] = MetLrDt.Trim();

                        // After this Add, the Select("M = 'M'") above finds the row, so later
                        // calls update it.
                        dtPurU.Rows.Add(RowInvMast);
                    }
                }
            }
        }
        /// <summary>
        /// Reloads FnameAll from the database each time the debit-note box gains focus. With
        /// multi-company active it loads accounts from every branch; otherwise only the current
        /// branch. In both cases it keeps only accounts that have an fmtran row for the current
        /// acyear and excludes sysid CASHINHAND. DISTINCT collapses the duplicates the fmtran join
        /// would produce, and rows are ordered by fname, groupname and then town.
        /// </summary>
        private void txtDrNote_Enter(object sender, System.EventArgs e)
        {
            SqlDataAdapter da;
            if (GlobalClass.ActiveMultiCompany == true)
            {
                // The rows are cleared before Fill, so FnameAll holds only this query's result and
                // not rows from an earlier load or branch.
                GlobalDataTable.FnameAll.Rows.Clear();
                da = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.Fill(GlobalDataTable.FnameAll);
            }
            else
            {
                GlobalDataTable.FnameAll.Rows.Clear();
                da = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.Brnid = @brnid and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                // The branch id is passed as a string parameter.
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da.Fill(GlobalDataTable.FnameAll);
            }

            DataView dv = new DataView(GlobalDataTable.FnameAll);
            // Any exception raised while filtering or binding is swallowed, leaving the grid as it
            // was. When the box is empty, the filtered view is never bound to the grid, so the
            // grid keeps its previous data source.
            try
            {
                if (txtDrNote.Text != "")
                {
                    gbstr = txtDrNote.Text.Trim();
                    // Single quotes are doubled so a typed apostrophe stays inside the LIKE
                    // literal: ab'c becomes 'ab''c%'. Rows with actype 7 are always excluded.
                    dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7";
                    DgvDrNote.DataSource = dv;
                }
                else
                {
                    dv.RowFilter = "actype <> 7";
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets FlgNote to 2 and filters whatever FnameAll currently holds, without reloading it.
        /// It also binds the view to the shared DgvDrNote grid in both branches.
        /// </summary>
        private void txtCrNote_Enter(object sender, System.EventArgs e)
        {
            FlgNote = 2;

            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtCrNote.Text != "")
                {
                    gbstr = txtCrNote.Text.Trim();
                    // When text is present, matches are also limited to the current branch by
                    // comparing brnid as a string literal. The empty-text filter and the keystroke
                    // filter in txtCrNote_KeyPress have no such branch condition.
                    dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    dv.RowFilter = "actype <> 7";
                }
                DgvDrNote.DataSource = dv;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Moves the shared cursor SelRowIndex through DgvDrNote: Up and Down move one row, and
        /// PageUp (Prior) and PageDown (Next) move ten rows, clamped to the grid. Each move copies
        /// the row's fname into the box and its fn_sysid into GDrNoteId, and clears GlobStr.
        /// FlgNote is set to 1 on every key, including keys not handled here.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            FlgNote = 1;
            if (e.KeyCode == Keys.Up)
            {
                // Up at row 0 stays at 0. Unlike Down, this branch has no empty-grid check before
                // indexing Rows.
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                // An empty fn_sysid cell leaves GDrNoteId at its previous value instead of
                // resetting it.
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // An empty grid returns early, because Rows.Count - 1 would be -1 and indexing
                // Rows would throw.
                if (DgvDrNote.Rows.Count == 0)
                {
                    return;
                }
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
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


                // PageUp steps back ten rows with a floor of 0: index 14 becomes 4, and index 7
                // becomes 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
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


                if (DgvDrNote.Rows.Count == 0)
                {
                    return;
                }
                // PageDown adds ten and then clamps: with 12 rows, index 5 becomes 15 and is
                // clamped to 11.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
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
        /// Works the same way as txtDrNote_KeyDown, but writes to txtCrNote and GCrNoteId and
        /// leaves FlgNote unchanged. Because SelRowIndex is shared, the cursor starts from wherever
        /// the other picker or the last keystroke filter left it.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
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
                if (DgvDrNote.Rows.Count == 0)
                {
                    return;
                }
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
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
                    SelRowIndex = SelRowIndex - 10;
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


                if (DgvDrNote.Rows.Count == 0)
                {
                    return;
                }
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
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
        /// Type-ahead for the debit-note box. GlobalClass.LockCharacter runs first on every key.
        /// For any key other than Enter, the key char is appended to gbstr and the list is
        /// re-filtered. If nothing matches, the char is discarded, so gbstr keeps the longest
        /// matching prefix. On a match, the grid is rebound, the cursor resets to row 0, and the
        /// first match fills the box and GDrNoteId.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != (char)13)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr = gbstr + e.KeyChar;
                if (e.KeyChar == (char)8)
                {
                    // Backspace (char 8) is appended first and then cut along with the previous
                    // char: "abc" becomes "abc\b", and Substring(0, 2) gives "ab". With an empty
                    // buffer, "\b" has length 1, Math.Max clamps the cut length to 0, and the
                    // result is "".
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' " + "and actype <> 7";
                if (dv.Count == 0)
                {
                    // When no account starts with the new prefix, the last char is dropped: "ab"
                    // plus "z" returns to "ab", and the grid and box are left unchanged.
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;

                    txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Marking the key handled stops the TextBox from inserting the char itself,
                // because the box text is set from the matched row instead.
                e.Handled = true;
                // Highlights the auto-completed tail after the typed prefix. With gbstr "ab" and
                // text "abacus", the selection starts at 2 with length 4, covering "acus".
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
            // Enter is forwarded with the same arguments to DgvDrNote_KeyPress, which handles
            // confirming the choice.
            if (e.KeyChar == (char)13)
            {
                DgvDrNote_KeyPress(sender, e);
            }
        }
        /// <summary>
        /// Works the same way as txtDrNote_KeyPress but fills txtCrNote and GCrNoteId. Its
        /// keystroke filter does not include the brnid condition applied in txtCrNote_Enter.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != (char)13)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr = gbstr + e.KeyChar;
                if (e.KeyChar == (char)8)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' " + "and actype <> 7";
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
        /// Clearing the box resets gbstr and GlobStr, so the next keystroke starts a fresh prefix.
        /// It also shows the shared panel and grid above other controls.
        /// </summary>
        private void txtDrNote_TextChanged(object sender, System.EventArgs e)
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
        /// Does the same as txtDrNote_TextChanged for the credit-note box. Both boxes reset the one
        /// shared buffer and show the one shared panel.
        /// </summary>
        private void txtCrNote_TextChanged(object sender, System.EventArgs e)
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

    }
}
