/*
 * Builds, numbers and saves a utility-bill invoice from the form's fields. callBfrSave checks the
 * party and the bill number, then runs addInvTax. For a record whose sysnoGlobal is not "0", it
 * renumbers the grid lines through SlnoSortDeleteZero and calls SaveUpdateData with InvnoGlobal.
 * FetchLBillNo picks an invoice type from SaleTypeV and GlobalClass.GlobalSbType and asks
 * GetBillNo for a proposed number: a stored counter plus one, zero-padded to six digits behind a
 * prefix. CheckInvMast copies the header fields into one master row of a caller's table, keyed by
 * the M column. The methods share the form controls and the flg, sysnoGlobal, InvnoGlobal and
 * InvType fields, and they query over the connection GlobalClassSqlSev.Sqlcon.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Globalization;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Rendering;
using Microsoft.Office.Interop.Excel;
using System.Net.NetworkInformation;

using System.CodeDom;
using Microsoft.Win32;
using System.Linq.Expressions;

namespace Fenlevio.Entry
{
    public partial class UtilityBills
    {

        /// <summary>
        /// Writes the invoice header into dtSaleU. The target is the row marked 'MU' when flg is 0
        /// and 'M' otherwise. The first matching row is overwritten, or a new row is added when
        /// none matches, so repeated calls update one row instead of adding duplicates. The table
        /// must already have every column named below, or the indexer throws.
        /// </summary>
        private void CheckInvMast(System.Data.DataTable dtSaleU)
        {
            // When flag is 1, dtSaleU is left untouched.
            if (flag == 1)
            {
                return;
            }
            string Taxper = txtbill.Text.ToString();
            string CrNote = txtnote.Text.ToString();
            string Duedt = 0.ToString();
            string Invdt = "";

            // display format date------------ 
            Invdt = GlobalClass.d2ddDate(txtInvDt.Value.Day.ToString() + "/" + txtInvDt.Value.Month.ToString() + "/" + txtInvDt.Value.Year.ToString().Trim());
            // --------------------------------
            var Cdate = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString().Trim());

            // The due date is always the invoice date; the earlier "0" never survives.
            Duedt = Invdt;
            var Discper = txtdsc.Value;
            // Combo positions are stored one-based: the first entry of cmbstype becomes 1.
            var InvForm = cmbstype.SelectedIndex + 1;
            ltinclGobal = cmbsale.SelectedIndex + 1;
            var Cacn = 0;
            Cacn = cmbcrd.SelectedIndex + 1;
            // cacr is the one-based cmbcrd position, so index 1 is written to the cacr column as
            // 2.
            cacr = cmbcrd.SelectedIndex + 1;
            var Crid = Fn_sysid;
            // Convert.ToDecimal throws on empty or non-numeric subtotal text, which ends the
            // method before any row is touched.
            var Subtotal = Convert.ToDecimal(txtsubtotal.Text.ToString().Trim());
            var Crname = txttras.Text.ToString();
            var CrAmt = Convert.ToDecimal(0);
            // An empty rate box leaves the amount at zero instead of failing the conversion.
            if (txtrt.Text != "")
            {
                CrAmt = Convert.ToDecimal(txtrt.Text);
            }
            var Name = "";
            Name = txtPartyName.Text.ToString();
            var town = GlobalClass.ReplaceText(txttown.Text.ToString().Trim());
            var Minvamt = Convert.ToDecimal(txttot.Value);
            var cash = txtcash.Text.ToString();
            var acyear = GlobalClass.GlobalAcYear;
            string[] Address;
            string Addr1 = "";
            string Addr2 = "";
            string pan = "";
            string tinno = "";
            string licno = "";

            // Index 0 takes only the part of txtpan before the first '/' as the tin: "AB12/XY"
            // gives "AB12". pan and licno stay empty in this branch.
            if (cmbcrd.SelectedIndex == 0)
            {
                if (txtpan.Text != "")
                {
                    Address = txtpan.Text.Split('/');
                    tinno = Address[0];
                }

                if (txtadd.Text != "")
                {
                    Address = txtadd.Text.Split('/');
                    Addr1 = Address[0];
                    // Everything after the first slash is joined back with slashes as the second
                    // line. "12 Main St/Ward 4/East" gives Addr1 "12 Main St" and Addr2 "Ward
                    // 4/East". With no slash, Addr2 stays empty.
                    Addr2 = Address.Length > 1 ? string.Join("/", Address, 1, Address.Length - 1) : "";
                }
            }
            else if (cmbcrd.SelectedIndex == 1)
            {
                // Index 1 reads tin, pan and licno from their own boxes and uses the whole address
                // box as Addr1, so Addr2 stays empty. Any other index leaves all five of these
                // fields empty.
                tinno = txt_TIN1.Text.Trim();
                pan = txtpan.Text.Trim();
                licno = txt_Lic1.Text.Trim();
                Addr1 = txtadd.Text.Trim();
            }

            if (flg == 0)
            {
                var _with3 = dtSaleU.Select("M = 'MU'");
                if (_with3.Length > 0)
                {
                    // sysno and Srv are written only when sysnoGlobal is nonzero and non-empty.
                    // Otherwise they keep what the row already held, or DBNull on a fresh row.
                    if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                    {
                        _with3[0]["sysno"] = sysnoGlobal.Trim();
                        _with3[0]["Srv"] = 1.ToString();
                    }

                    _with3[0]["sys"] = lbl_Sysno.Text.Trim();
                    _with3[0]["vctype"] = VcType.ToString().Trim();
                    _with3[0]["invno"] = Taxper.Trim();
                    _with3[0]["invform"] = InvForm.ToString().Trim();
                    _with3[0]["cacr"] = cacr.ToString().Trim();
                    _with3[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                    _with3[0]["name"] = Name.Trim();
                    _with3[0]["addr1"] = Addr1.Trim();
                    _with3[0]["addr2"] = Addr2.Trim();
                    _with3[0]["town"] = town.Trim();
                    _with3[0]["tin"] = tinno.Trim();
                    _with3[0]["licno"] = licno.Trim();
                    _with3[0]["invamt"] = Minvamt.ToString().Trim();
                    _with3[0]["crnote"] = CrNote.Trim();
                    _with3[0]["acyear"] = acyear.ToString().Trim();
                    _with3[0]["discper"] = Discper.ToString().Trim();
                    _with3[0]["duedt"] = Duedt.Trim();
                    _with3[0]["invdt"] = Invdt.Trim();
                    _with3[0]["crid"] = Crname.Trim();
                    _with3[0]["cramt"] = CrAmt.ToString().Trim();
                    _with3[0]["slmid"] = slmidGlobal.ToString().Trim();
                    _with3[0]["mfrid"] = mfridGlobal.Trim();
                }
                else
                {
                    // With no 'MU' row yet, a fresh row gets the same fields and is appended.
                    var row = dtSaleU.NewRow();
                    row["M"] = "MU".Trim();
                    if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                    {
                        row["sysno"] = sysnoGlobal.Trim();
                        row["Srv"] = 1.ToString();
                    }

                    row["sys"] = lbl_Sysno.Text.Trim();
                    row["vctype"] = VcType.ToString().Trim();
                    row["invno"] = Taxper.Trim();
                    row["invform"] = InvForm.ToString().Trim();
                    row["cacr"] = cacr.ToString().Trim();
                    row["fn_sysid"] = Fn_sysid.ToString().Trim();
                    row["name"] = Name.Trim();
                    row["addr1"] = Addr1.Trim();
                    row["addr2"] = Addr2.Trim();
                    row["town"] = town.Trim();
                    row["tin"] = tinno.Trim();
                    row["licno"] = licno.Trim();
                    row["invamt"] = Minvamt.ToString().Trim();
                    row["crnote"] = CrNote.Trim();
                    row["acyear"] = acyear.ToString().Trim();
                    row["discper"] = Discper.ToString().Trim();
                    row["duedt"] = Duedt.Trim();
                    row["invdt"] = Invdt.Trim();
                    row["crid"] = Crname.Trim();
                    row["cramt"] = CrAmt.ToString().Trim();
                    row["slmid"] = slmidGlobal.ToString().Trim();
                    row["mfrid"] = mfridGlobal.Trim();
                    dtSaleU.Rows.Add(row);
                }
            }
            else
            {
                // Same field mapping as the 'MU' branch, under the 'M' marker. A new column has to
                // be added in all four blocks.
                var _with5 = dtSaleU.Select("M = 'M'");
                if (_with5.Length > 0)
                {
                    if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                    {
                        _with5[0]["sysno"] = sysnoGlobal.Trim();
                        _with5[0]["Srv"] = 1.ToString();
                    }

                    _with5[0]["sys"] = lbl_Sysno.Text.Trim();
                    _with5[0]["vctype"] = VcType.ToString().Trim();
                    _with5[0]["invno"] = Taxper.Trim();
                    _with5[0]["invform"] = InvForm.ToString().Trim();
                    _with5[0]["cacr"] = cacr.ToString().Trim();
                    _with5[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                    _with5[0]["name"] = Name.Trim();
                    _with5[0]["addr1"] = Addr1.Trim();
                    _with5[0]["addr2"] = Addr2.Trim();
                    _with5[0]["town"] = town.Trim();
                    _with5[0]["tin"] = tinno.Trim();
                    _with5[0]["licno"] = licno.Trim();
                    _with5[0]["invamt"] = Minvamt.ToString().Trim();
                    _with5[0]["crnote"] = CrNote.Trim();
                    _with5[0]["acyear"] = acyear.ToString().Trim();
                    _with5[0]["discper"] = Discper.ToString().Trim();
                    _with5[0]["duedt"] = Duedt.Trim();
                    _with5[0]["invdt"] = Invdt.Trim();
                    _with5[0]["crid"] = Crname.Trim();
                    _with5[0]["cramt"] = CrAmt.ToString().Trim();
                    _with5[0]["slmid"] = slmidGlobal.ToString().Trim();
                    _with5[0]["mfrid"] = mfridGlobal.Trim();
                }
                else
                {
                    var row = dtSaleU.NewRow();
                    row["M"] = "M".Trim();
                    if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                    {
                        row["sysno"] = sysnoGlobal.Trim();
                        row["Srv"] = 1.ToString();
                    }

                    row["sys"] = lbl_Sysno.Text.Trim();

                    row["vctype"] = VcType.ToString().Trim();
                    row["invno"] = Taxper.Trim();
                    row["invform"] = InvForm.ToString().Trim();
                    row["cacr"] = cacr.ToString().Trim();
                    row["fn_sysid"] = Fn_sysid.ToString().Trim();
                    row["name"] = Name.Trim();
                    row["addr1"] = Addr1.Trim();
                    row["addr2"] = Addr2.Trim();
                    row["town"] = town.Trim();
                    row["tin"] = tinno.Trim();
                    row["licno"] = licno.Trim();
                    row["invamt"] = Minvamt.ToString().Trim();
                    row["crnote"] = CrNote.Trim();
                    row["acyear"] = acyear.ToString().Trim();
                    row["discper"] = Discper.ToString().Trim();
                    row["duedt"] = Duedt.Trim();
                    row["invdt"] = Invdt.Trim();
                    row["crid"] = Crname.Trim();
                    row["cramt"] = CrAmt.ToString().Trim();
                    row["slmid"] = slmidGlobal.ToString().Trim();
                    row["mfrid"] = mfridGlobal.Trim();
                    dtSaleU.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Runs the pre-save sequence: clear an anonymous cash party, validate, add tax, then
        /// renumber and save an existing record.
        /// </summary>
        private void callBfrSave()
        {
            // A Cash sale with neither cash text nor a party name counts as having no party.
            // Fn_sysid becomes 0, which sends an estimate in GetBillNo to the sysinfo counter
            // instead of the party's own counter.
            if (cmbcrd.SelectedItem.ToString() == "Cash" && txtcash.Text.Trim() == "" && txtPartyName.Text == "")
            {
                Fn_sysid = 0;
                txtadd.Text = "";
                txttown.Text = "";
            }
            FlgDis = 0;
            if (dgvsale.Visible == true)
            {
                HideFindDgv();
            }

            // Validation stops at the first failure and nothing is saved. A Credit sale needs a
            // party name, and every sale needs a bill number in txtbill.
            if (txtPartyName.Text == "" && cmbcrd.SelectedItem.ToString() == "Credit")
            {
                MessageBox.Show("Party Name Should Not Be Blank", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                txtPartyName.Focus();
            }
            else if (txtbill.Text.Trim() == "")
            {
                MessageBox.Show("Bill number not generated", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // addInvTax runs for every bill that passes validation, new or existing, before
                // the renumbering and the save.
                addInvTax();
                // Only a record whose sysnoGlobal is not "0" is renumbered and saved here. For
                // "0", only the tax step and the reset below run.
                if (sysnoGlobal != "0")
                {
                    SlnoSortDeleteZero();
                    SaveUpdateData(InvnoGlobal);
                }
                cmbcrd.Focus();

                // The salesman panel is reset whether or not a save happened.
                PanelSalesMan.Visible = false;
                txtSalesMan.Text = "";
            }
        }

        /// <summary>
        /// Walks DGVSaleInv in grid order, writing a serial number to invtran for each line and
        /// detaching lines whose qty and free are both zero.
        /// </summary>
        private void SlnoSortDeleteZero()
        {
            string sql;
            var J = 0;
            SqlCommand da = new SqlCommand();
            for (var i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                // A missing sysrec is sent as DBNull, which under SQL Server's default NULL
                // comparison matches no row in the updates below.
                var sysrec = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value ?? DBNull.Value;
                // A null cell converts to 0. A line is kept when either qty or free is nonzero.
                if (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value) != 0 || Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value) != 0)
                {
                    J = J + 1;
                }
                else if (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value) == 0 || Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value) == 0)
                {
                    // This branch is reached only when both are zero. The line is detached by
                    // setting sysno to '0' and clearing its quantities.
                    sql = "update invtran set sysno='0',qty=0,free=0 where sysrec=@sysrec";
                    // Each statement executes at once on the shared connection, which must already
                    // be open. This method does not group the updates in a transaction.
                    da = new SqlCommand(sql, GlobalClassSqlSev.Sqlcon);
                    da.Parameters.AddWithValue("@sysrec", sysrec);
                    da.ExecuteNonQuery();
                }
                // Every line gets slno J, kept or not. Kept lines get 1, 2, 3 and so on, and a
                // dropped line repeats the number of the last kept line before it. For example,
                // qty 2, then 0/0, then 5 gives slno 1, 1, 2; a leading empty line gets 0.
                sql = "update invtran set slno=@slno where sysrec=@sysrec";
                da = new SqlCommand(sql, GlobalClassSqlSev.Sqlcon);
                da.Parameters.AddWithValue("@slno", J.ToString());
                da.Parameters.AddWithValue("@sysrec", sysrec);
                da.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the bill number to use. A new record (sysnoGlobal "0") gets a fresh number from
        /// GetBillNo, and an existing one keeps txtbill. It returns "" with a message when no
        /// number results and the check at the end applies.
        /// </summary>
        public string FetchLBillNo()
        {
            var sysNo = "";
            // When flg is not 1, sysNo stays "" and only the final check decides the outcome.
            if (flg == 1)
            {
                var result = "";
                if (sysnoGlobal == "0")
                {
                    var GstiN = txt_TIN1.Text.Trim();
                    var IdeN = txtpan.Text.Trim();

                    // Sales returns return at once and skip the empty-number check at the end, so
                    // a "" from GetBillNo reaches the caller without a message.
                    if (SaleTypeV == 3)
                    {
                        result = GetBillNo(3);
                        InvType = 3;
                        return result;
                    }
                    else
                    {
                        // These are separate ifs, not else-ifs, so GetBillNo runs once per match
                        // and the last call wins. GlobalSbType 4 with SaleTypeV 1 calls
                        // GetBillNo(1) and then GetBillNo(4), and each call resets the counters
                        // and may set InvnoGlobal.
                        if (GlobalClass.GlobalSbType == 2)
                        {
                            sysNo = GetBillNo(1);
                            InvType = 1;
                        }

                        if (GlobalClass.GlobalSbType == 1 || SaleTypeV == 1)
                        {
                            sysNo = GetBillNo(1);
                            InvType = 1;
                        }

                        if (GlobalClass.GlobalSbType == 3)
                        {
                            // Whether txt_TIN1 is filled or not, type 1 is used.
                            if (GstiN.Trim() !="" )
                            {
                                sysNo = GetBillNo(1);
                                InvType = 1;
                            }
                            else
                            {
                                sysNo = GetBillNo(1);
                                InvType = 1;
                            }

                        }

                        if (GlobalClass.GlobalSbType == 4)
                        {
                            sysNo = GetBillNo(4);
                            InvType = 4;
                        }
                        else if (GlobalClass.GlobalSbType == 5)
                        {
                            sysNo = GetBillNo(5);
                            InvType = 5;
                        }
                    }
                }
                else
                {
                    // An existing record keeps the number already shown in txtbill.
                    sysNo = txtbill.Text.Trim();
                }
            }
            // && binds tighter than ||. An empty number is an error for any cmbcrd index but 0,
            // and at index 0 only when there is no party name. At index 0 with a party name, "" is
            // returned without a message.
            if (sysNo == "" && cmbcrd.SelectedIndex == 0 && txtPartyName.Text =="" || sysNo == "" && cmbcrd.SelectedIndex != 0)
            {
                MessageBox.Show("Billno Not Generated", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtbill.Focus();
                return sysNo = "";
            }
            else
            {
                return sysNo;
            }
        }
        // function for getting bill no.

        public string GetBillNo(int InvType)
        {
            // GetBillNo proposes the next number for the given type; inside it, InvType is the
            // parameter, not the InvType field that FetchLBillNo sets. Resetting these counters
            // first keeps a value from an earlier call from leaking into this one. It returns ""
            // when no branch matches or no counter row is found.
            sysCnt = 0;
            vchcounter = 0.ToString();
            var tdy = GlobalClass.YYYY_MM_DD(txtCurDt);
            // MskTDt is set to tomorrow through d2ddDate and GlobalClass.Formats, then read back
            // as tmrw.
            MskTDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(DateTime.Now.AddDays(1).Day + "/" + DateTime.Now.AddDays(1).Month + "/" + DateTime.Now.AddDays(1).Year), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            var tmrw = GlobalClass.YYYY_MM_DD(MskTDt);
            var SQlstr = "";
            var sql = "";
            var result = "";
            var sysNo = "";
            string Vchprefix;
            var my = new System.Data.DataTable();
            var cmdVchNo = default(SqlDataAdapter);
            var cnt = 0;
            var fnsysid = "";
            fnsysid = txtInvDt.Text;
            // for Sales Estimate 
            if (InvType == 4 && Fn_sysid != 0)
            {
                // An estimate for a known party counts from that party's bilcnt in fmTran for the
                // year. Vchprefix is selected as '', so the number is the bare padded counter.
                SQlstr = "select bilcnt as vchcounter,'" + GlobalClass.GlobalMacAbr + "' as MacAbr,'' as Vchprefix  from fmTran where  fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                cmdVchNo = new SqlDataAdapter(SQlstr, GlobalClassSqlSev.Sqlcon);
                cmdVchNo.Fill(my);
                if (my.Rows.Count > 0)
                {
                    // A stored 0 gives 1, the same as 0 + 1; the rule is the stored value plus
                    // one.
                    if (my.Rows[0]["vchcounter"].ToString() ==0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        cnt = Convert.ToInt32(my.Rows[0]["vchcounter"].ToString()) + 1;
                        vchcounter = cnt.ToString();
                    }

                    Vchprefix = my.Rows[0]["Vchprefix"].ToString().Trim();
                    // "{0,6}" right-aligns the counter in six characters, and Replace turns the
                    // padding into zeros: stored 41 becomes "42", then "    42", then "000042".
                    // Replace changes every space, including any inside a prefix. A counter over
                    // six digits is not cut.
                    sysNo = string.Format(Vchprefix + "{0,6}", vchcounter).Replace(' ', '0');

                    // Looks for an invoice of this party in this branch already carrying the
                    // proposed number. When one is found, InvnoGlobal and sysnoGlobal both take
                    // its values.
                    sql = "select invno,sysno from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and fn_sysid='" + Fn_sysid + "' and invno=@invno";
                    result = sql + "";
                    my = new System.Data.DataTable();
                    cmdVchNo = new SqlDataAdapter(result, GlobalClassSqlSev.Sqlcon);
                    cmdVchNo.SelectCommand.Parameters.AddWithValue("@invno", sysNo);
                    cmdVchNo.Fill(my);
                    if (my.Rows.Count > 0)
                    {
                        InvnoGlobal = my.Rows[0]["invno"].ToString().Trim();
                        sysnoGlobal = my.Rows[0]["sysno"].ToString().Trim();
                    }

                    // Separately computes the next retail system number from sysinfo, prefixed
                    // with MacAbr, and shows it in lbl_Sysno, which CheckInvMast later writes to
                    // the sys column. sysNo is not affected.
                    SQlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    result = SQlstr + "";
                    my = new System.Data.DataTable();
                    cmdVchNo = new SqlDataAdapter(result, GlobalClassSqlSev.Sqlcon);
                    cmdVchNo.Fill(my);
                    if (my.Rows.Count > 0)
                    {
                        if (my.Rows[0]["vchcounter"].ToString() == 0.ToString())
                        {
                            sysCnt = 1;
                        }
                        else
                        {
                            sysCnt = Convert.ToInt32(my.Rows[0]["vchcounter"].ToString()) + 1;
                        }
                        Vchprefix = my.Rows[0]["MacAbr"].ToString().Trim();
                        sysG = string.Format(Vchprefix + "{0,6}", sysCnt).Replace(' ', '0');
                        lbl_Sysno.Text = sysG;

                    }
                }
                // Clearing these skips the shared counter block below.
                result = "";
                sql = "";
            }
            else if (InvType == 5)
            {
                // Type 5 counts from the in-memory BillCnterDt row for today and this vctype. With
                // no match, vchcounter stays "0", giving MacAbr plus "000000". With MacAbr "A" and
                // a counter of 7, the result is "A000008".
                var drCnt = GlobalDataTable.BillCnterDt.Select(" date ='" + tdy + "' and vctype=" + SaleTypeV + "");
                if (drCnt.Length > 0)
                {
                    cnt = Convert.ToInt32(drCnt[0]["Counter"].ToString()) + 1;
                    vchcounter = cnt.ToString();
                }
                Vchprefix = GlobalClass.GlobalMacAbr;
                sysNo = string.Format(Vchprefix + "{0,6}", vchcounter).Replace(' ', '0');

                // Checks for an invoice with that number dated today for this sale type. Only
                // InvnoGlobal is set.
                sql = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + SaleTypeV + " and invdt ='" + tdy + "' and brnid='" + GlobalClass.GlobalBrID + "' and invno=@invno";
                result = sql + "";
                my = new System.Data.DataTable();
                cmdVchNo = new SqlDataAdapter(result, GlobalClassSqlSev.Sqlcon);
                cmdVchNo.SelectCommand.Parameters.AddWithValue("@invno", sysNo);
                cmdVchNo.Fill(my);
                if (my.Rows.Count > 0)
                {
                    InvnoGlobal = my.Rows[0].ItemArray[my.Columns.IndexOf("invno")].ToString().Trim();
                }

                result = "";
                sql = "";
            }
            // Sales Order
            else if (SaleTypeV == 2)
            {
                // These branches only choose the counter query and the start of the invmaster
                // lookup; the shared block below runs both. SaleTypeV 2 and 15 are tested before
                // InvType 1, 2 and 3, so they take over those types.
                SQlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2  and acyear='" + GlobalClass.GlobalAcYear + "'";
                result = SQlstr + "";
                sql = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
            }
            else if (SaleTypeV == 15)
            {
                // The counter comes from MfgMast, with TICNT as the count and shid as the prefix,
                // for the manufacturer in mfridGlobal. Both the counter query and the invoice
                // lookup are bound to that manufacturer through @mfrid.
                SQlstr = "select TICNT as vchcounter,shid as Vchprefix,'' as MacAbr  from MfgMast where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId=@mfrid";
                result = SQlstr + "";
                sql = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and mfrid=@mfrid and invno=";
            }
            else if (InvType == 2 || (InvType == 4 && Fn_sysid == 0))
            {
                // Only SaleTypeV 1 and 16 set a query. Any other value leaves result empty, and
                // the method returns "".
                if (SaleTypeV == 1)
                {
                    SQlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" + GlobalClass.GlobalAcYear + "'";
                    result = SQlstr + "";
                    sql = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
                }

                if (SaleTypeV == 16)
                {
                    SQlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    result = SQlstr + "";
                    sql = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
                }
            }
            else if (InvType == 1)
            {
                // Type 1 uses the same two counters as type 2.
                if (SaleTypeV == 1)
                {
                    SQlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    result = SQlstr + "";
                    sql = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
                }

                if (SaleTypeV == 16)
                {
                    SQlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    result = SQlstr + "";
                    sql = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
                }
            }
            // sales return
            else if (InvType == 3)
            {
                // A sales return is numbered only when SaleTypeV is also 3.
                if (SaleTypeV == 3)
                {
                    SQlstr = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    result = SQlstr + "";
                    sql = "select * from invmaster where  brnid='" + GlobalClass.GlobalBrID + "' and invno=";
                }
            }
            if (result != "" && sql != "")
            {
                cmdVchNo = new SqlDataAdapter(result, GlobalClassSqlSev.Sqlcon);
                if (result.Contains("@mfrid"))
                {
                    cmdVchNo.SelectCommand.Parameters.AddWithValue("@mfrid", (object)mfridGlobal ?? DBNull.Value);
                }
                cmdVchNo.Fill(my);
                // When no counter row is found, sysNo stays "", but the invoice lookup below still
                // runs with "".
                if (my.Rows.Count > 0)
                {
                    if (my.Rows[0]["vchcounter"].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        cnt = Convert.ToInt32(my.Rows[0]["vchcounter"].ToString()) + 1;
                        vchcounter = cnt.ToString();
                    }
                    // The prefix is Vchprefix followed by the trimmed MacAbr. Vchprefix "SI",
                    // MacAbr "K" and stored 99 give "SIK000100". Vchprefix is not trimmed, so its
                    // trailing spaces turn into zeros.
                    Vchprefix = my.Rows[0]["Vchprefix"].ToString() + my.Rows[0]["MacAbr"].ToString().Trim();
                    sysNo = string.Format(Vchprefix + "{0,6}", vchcounter).Replace(' ', '0');

                }

                // The proposed number completes the lookup as the @invno parameter.
                sql = sql + "@invno";
                my = new System.Data.DataTable();
                cmdVchNo = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                cmdVchNo.SelectCommand.Parameters.AddWithValue("@invno", sysNo);
                if (sql.Contains("@mfrid"))
                {
                    cmdVchNo.SelectCommand.Parameters.AddWithValue("@mfrid", (object)mfridGlobal ?? DBNull.Value);
                }
                cmdVchNo.Fill(my);
                // A match means the number is already in use. InvnoGlobal takes it, and
                // callBfrSave later passes it to SaveUpdateData. With no match, InvnoGlobal keeps
                // its earlier value.
                if (my.Rows.Count > 0)
                {
                    InvnoGlobal = my.Rows[0]["invno"].ToString().Trim();
                }

            }

            // The returned number is only a proposal; this method reads counters but never stores
            // an incremented value back.
            return sysNo;
        }
    }
}
