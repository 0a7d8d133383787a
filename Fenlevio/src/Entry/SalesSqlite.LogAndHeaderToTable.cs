/*
 * Builds a sales invoice header row from the form's controls, and records which header fields
 * changed between two copies of that header as audit rows. CheckInvMast reads the party, bill,
 * sale-type, transport and amount controls into one row of the table passed to it. That row is
 * tagged in column M as 'MU' when flg is 0 and as 'M' otherwise, and the method updates the first
 * row with that tag or adds one. LogReportMaster pairs each 'MU' row of dtLSales with each 'MU'
 * row of dtSales, taking the dtLSales value as the old one and the dtSales value as the new one.
 * It adds one row to dtLog for every pair that differs. Both methods read sysnoGlobal and txtbill,
 * and the cacr codes CheckInvMast writes (combo index plus one) are the ones LogReportMaster turns
 * into Credit, Cash or Card.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using Fenlevio;
using CrystalDecisions.CrystalReports.Engine;


namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        #region Initialization
        /// <summary>
        /// Compares header fields field by field, joining a readable entry for each difference into
        /// LogReport. It adds a dtLog row only for pairs where at least one field differs, so
        /// calling it with nothing changed leaves dtLog as it was.
        /// </summary>
        public void LogReportMaster()
        {
            // Day, month and year are joined without zero padding, so day 5 of month 3 gives text
            // starting "5/3/", not "05/03/".
            string Datetimephp = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            int flg1 = 0;
            // LogReport is cleared once per call, not once per pair, so the entries of every
            // differing pair are joined into the same string.
            LogReport = "";
            // The MAC address is read once and reused for every log row this call adds.
            string MacId = GlobalClass.GetMACAddress();
            // Only rows tagged 'MU' take part: OldM rows from dtSales hold the new values and OldL
            // rows from dtLSales hold the old ones, as the From/To order of every message shows.
            DataRow[] OldM = dtSales.Select("M = 'MU'");
            DataRow[] OldL = dtLSales.Select("M = 'MU'");

            // Every old row is compared with every new row, so two rows on each side give four
            // comparisons. If either table has no 'MU' row, nothing is logged.
            foreach (DataRow OldL1 in OldL)
            {
                foreach (DataRow OldM1 in OldM)
                {
                    // flg1 is reset for each pair, so whether a pair writes a log row depends only
                    // on its own comparisons.
                    flg1 = 0;
                    // Values are compared as text, so a numeric 5 stored once as "5" and once as
                    // "5.00" counts as a change. A change to name or town alone still logs both
                    // name and town together.
                    if (OldL1["name"].ToString() != OldM1["name"].ToString() || OldL1["town"].ToString() != OldM1["town"].ToString())
                    {
                        // Entries are separated by " ^ ", which lets a reader of LogRmk split one
                        // remark back into separate changes.
                        LogReport = LogReport + "Party Changed.From :" + OldL1["name"] + "," + OldL1["town"] + "  To : " + OldM1["name"] + "," + OldM1["town"] + " ^ ";
                        flg1 = 1;
                    }
                    if (OldL1["discper"].ToString() != OldM1["discper"].ToString())
                    {
                        LogReport = LogReport + "Bill Discount Changed.From :" + OldL1["discper"] + " To :" + OldM1["discper"] + " ^ ";
                        flg1 = 1;
                    }
                    if (OldL1["invno"].ToString() != OldM1["invno"].ToString())
                    {
                        LogReport = LogReport + "Bill No Changed.From :" + OldL1["invno"] + "  To :" + OldM1["invno"] + " ^ ";
                        flg1 = 1;
                    }
                    // cacr codes are shown as words: 1 Credit, 2 Cash, 3 Card. Any other code
                    // shows as empty text on that side of the message.
                    if (OldL1["cacr"].ToString() != OldM1["cacr"].ToString())
                    {
                        String OldCAcr = ""; String NewCAcr = "";
                        if (OldL1["cacr"].ToString() == "1")
                        {
                            OldCAcr = "Credit";
                        }
                        if (OldL1["cacr"].ToString() == "2")
                        {
                            OldCAcr = "Cash";
                        }
                        if (OldL1["cacr"].ToString() == "3")
                        {
                            OldCAcr = "Card";
                        }
                        if (OldM1["cacr"].ToString() == "1")
                        {
                            NewCAcr = "Credit";
                        }
                        if (OldM1["cacr"].ToString() == "2")
                        {
                            NewCAcr = "Cash";
                        }
                        if (OldM1["cacr"].ToString() == "3")
                        {
                            NewCAcr = "Card";
                        }
                        LogReport = LogReport + "Sale Type Changed.From :" + OldCAcr + "  To :" + NewCAcr + " ^ ";
                        flg1 = 1;
                    }
                    if (OldL1["invamt"].ToString() != OldM1["invamt"].ToString())
                    {
                        LogReport = LogReport + "Bill Amount Changed.From :" + OldL1["invamt"] + " To :" + OldM1["invamt"] + " ^ ";
                        flg1 = 1;
                    }
                    if (OldL1["crnote"].ToString() != OldM1["crnote"].ToString())
                    {
                        LogReport = LogReport + "Remarks Note Changed.From :" + OldL1["crnote"] + " To :" + OldM1["crnote"] + " ^ ";
                        flg1 = 1;
                    }
                    if (OldL1["crid"].ToString() != OldM1["crid"].ToString())
                    {
                        LogReport = LogReport + "Transport Changed.From :" + OldL1["crid"] + " To :" + OldM1["crid"] + " ^ ";
                        flg1 = 1;
                    }
                    if (OldL1["cramt"].ToString() != OldM1["cramt"].ToString())
                    {
                        LogReport = LogReport + "Transport Amount Changed.From :" + OldL1["cramt"] + " To :" + OldM1["cramt"] + " ^ ";
                        flg1 = 1;
                    }
                    // Salesman ids are shown as names looked up in GlobalDataTable.SalesMenDt
                    // rather than as raw ids.
                    if (OldL1["slmid"].ToString() != OldM1["slmid"].ToString())
                    {
                        String OldName = ""; String NewName = "";
                        DataRow[] rows;
                        // The id is quoted inside the filter text. If several rows match, the last
                        // one's name is kept, and with no match the name stays empty.
                        rows = GlobalDataTable.SalesMenDt.Select("slmid = '" + OldL1["slmid"].ToString() + "'");
                        foreach (DataRow dr in rows)
                        {
                            OldName = dr["salesman"].ToString();
                        }

                        rows = GlobalDataTable.SalesMenDt.Select("slmid = '" + OldM1["slmid"].ToString() + "'");
                        foreach (DataRow dr in rows)
                        {
                            NewName = dr["salesman"].ToString();
                        }

                        LogReport = LogReport + "Sales Man Changed.From :" + OldName + " To :" + NewName + " ^ ";
                        flg1 = 1;
                    }
                    // invform codes 1 to 4 are shown as Normal, Against C form, Without C Form and
                    // F form, and any other code shows as empty. This entry uses the same "Sale
                    // Type Changed" wording as the cacr entry, so the two are told apart only by
                    // their values.
                    if (OldL1["invform"].ToString() != OldM1["invform"].ToString())
                    {
                        String OldInvForm = ""; String NewInvForm = "";
                        if (OldL1["invform"].ToString() == "1")
                        {
                            OldInvForm = "Normal";
                        }
                        if (OldL1["invform"].ToString() == "2")
                        {
                            OldInvForm = "Against C form";
                        }
                        if (OldL1["invform"].ToString() == "3")
                        {
                            OldInvForm = "Without C Form";
                        }
                        if (OldL1["invform"].ToString() == "4")
                        {
                            OldInvForm = "F form";
                        }
                        if (OldM1["invform"].ToString() == "1")
                        {
                            NewInvForm = "Normal";
                        }
                        if (OldM1["invform"].ToString() == "2")
                        {
                            NewInvForm = "Against C form";
                        }
                        if (OldM1["invform"].ToString() == "3")
                        {
                            NewInvForm = "Without C Form";
                        }
                        if (OldM1["invform"].ToString() == "4")
                        {
                            NewInvForm = "F form";
                        }

                        LogReport = LogReport + "Sale Type Changed.From :" + OldInvForm + " To :" + NewInvForm + " ^ ";
                        flg1 = 1;
                    }
                    // The mfrid value is matched against the mfgid column of
                    // GlobalDataTable.Manufacture and logged as a Category change by name. The
                    // last matching row wins, and no match leaves the name empty.
                    if (OldL1["mfrid"].ToString() != OldM1["mfrid"].ToString())
                    {
                        String OlddOld = ""; String NewNew = "";
                        DataRow[] rows;
                        rows = GlobalDataTable.Manufacture.Select("mfgid = '" + OldL1["mfrid"].ToString() + "'");
                        foreach (DataRow dr in rows)
                        {
                            OlddOld = dr["MfgName"].ToString();
                        }

                        rows = GlobalDataTable.Manufacture.Select("mfgid = '" + OldM1["mfrid"].ToString() + "'");
                        foreach (DataRow dr in rows)
                        {
                            NewNew = dr["MfgName"].ToString();
                        }

                        LogReport = LogReport + "Category Changed.From :" + OlddOld + " To :" + NewNew + " ^ ";
                        flg1 = 1;
                    }
                    // A log row is written only when this pair had at least one difference, and it
                    // carries the whole LogReport text built so far.
                    if (flg1 == 1)
                    {
                        DataRow ldr = dtLog.NewRow();
                        ldr["brnid"] = GlobalClass.GlobalBrID.ToString();
                        ldr["usrid"] = GlobalClass.GlobalUserID.ToString();
                        ldr["machid"] = MacId;
                        // vctype is taken from the new row, so a changed voucher type is logged
                        // under its new value.
                        ldr["vctype"] = OldM1["vctype"].ToString();
                        // The form's title bar text identifies which screen made the change.
                        ldr["frmName"] = this.Text;
                        ldr["LogRmk"] = LogReport;

                        // With a server number set, SysNo joins the bill number and that number
                        // with a slash, so bill "125" and sysnoGlobal "7" give "125/7". An empty
                        // or "0" sysnoGlobal gives just "125".
                        if (sysnoGlobal != "0" && sysnoGlobal != "")
                        {
                            ldr["SysNo"] = txtbill.Text.Trim() + "/" + sysnoGlobal;
                        }
                        else
                        {
                            ldr["SysNo"] = txtbill.Text.Trim();
                        }
                        // LogDt is the unpadded day/month/year text built at the start, not the
                        // invoice date.
                        ldr["LogDt"] = Datetimephp;
                        dtLog.Rows.Add(ldr);
                    }
                }
            }
        }


        /// <summary>
        /// Copies the current form values into the header row of dtSaleU, creating the row if it is
        /// not there yet, so the table always ends up holding at most one new row per tag from this
        /// call.
        /// </summary>
        void CheckInvMast(DataTable dtSaleU)
        {
            // When flag is 1 the method does nothing, and dtSaleU keeps whatever header it already
            // held.
            if (flag != 1)
            {
                string bill = this.txtbill.Text.ToString();
                string Remarks = this.txtnote.Text.ToString();
                // The invoice date comes from the date picker and is passed through
                // GlobalClass.d2ddDate in unpadded day/month/year form. BillPhysical is built the
                // same way from today's date.
                string Datetimephp = GlobalClass.d2ddDate(this.txtInvDt.Value.Day.ToString() + "/" + this.txtInvDt.Value.Month.ToString() + "/" + this.txtInvDt.Value.Year.ToString());
                string BillPhysical = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());

                // The due date is set equal to the invoice date, so duedt and invdt always hold
                // the same text.
                string DueDt = Datetimephp;
                double DiscPer = this.txtdsc.Value;
                // Combo indexes are zero based and stored as one-based codes, so the first entry
                // of cmbstype becomes invform 1 and the third becomes 3.
                int InvForm = this.cmbstype.SelectedIndex + 1;
                // ltinclGobal is a field, so this call also changes it for any later code that
                // reads it, even if no row is written.
                ltinclGobal = this.cmbsale.SelectedIndex + 1;
                int CrId = this.cmbcrd.SelectedIndex + 1;
                // cacr comes from the same combo as CrId and is stored on the form as well as in
                // the row. Index 0 gives code 1, which LogReportMaster shows as Credit.
                cacr = this.cmbcrd.SelectedIndex + 1;
                int fnsysid = Fn_sysid;
                // Convert.ToDecimal throws a FormatException when txtsubtotal is empty or not a
                // number, and that happens before any row of dtSaleU is touched.
                decimal billamount = Convert.ToDecimal(this.txtsubtotal.Text.ToString());
                string Crdid = this.txttras.Text.ToString();
                // An empty transport amount is stored as 0 instead of failing the conversion.
                decimal Crdamt = this.txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(this.txtrt.Text);
                string DName = this.txtPartyName.Text.ToString();
                string DTown = GlobalClass.ReplaceText(this.txttown.Text.ToString());
                decimal net = Convert.ToDecimal(this.txttot.Value);
                string CashPaid = this.txtcash.Text.ToString();
                int GlobalAcYear = GlobalClass.GlobalAcYear;
                string[] aray = null;
                string Padd1 = ""; string Padd2 = "";
                string PTIN = ""; string PLIC = "";
                string Padd1cer = "";

                // For the first cmbcrd entry, tax details are packed into two slash-separated text
                // boxes, txtpan and txtadd.
                if (cmbcrd.SelectedIndex == 0)
                {
                    if (txtpan.Text != "")
                    {
                        String[] PanCard = null;
                        // Parts missing from the split text of txtpan or txtadd are left empty.
                        PanCard = this.txtpan.Text.Split('/');
                        // Text "A/B/C" gives PTIN "A", Padd1 "B" and PLIC "C", while text "A"
                        // alone gives PTIN "A" and leaves the other two empty.
                        PTIN = PanCard[0];
                        PLIC = PanCard.Length > 2 ? PanCard[2] : "";
                        Padd1 = PanCard.Length > 1 ? PanCard[1] : "";
                    }

                    if (txtadd.Text != "")
                    {
                        string[] add1 = null;
                        // Text "X/Y" puts "X" in addr1 and "Y" in addr2. Text without a slash
                        // fills only addr1.
                        add1 = this.txtadd.Text.Split('/');
                        Padd2 = add1[0];
                        Padd1cer = add1.Length > 1 ? add1[1] : "";
                    }
                }
                // For the second cmbcrd entry, TIN and licence come from their own boxes and the
                // whole trimmed txtadd goes to addr1, leaving addr2 empty.
                if (cmbcrd.SelectedIndex == 1)
                {
                    PTIN = txt_TIN1.Text.Trim();
                    PLIC = txt_Lic1.Text.Trim();
                    Padd2 = txtadd.Text.Trim();
                }
                // flg decides which header row is written: 'MU' when flg is 0, which is the tag
                // LogReportMaster reads, and 'M' otherwise.
                if (flg == 0)
                {
                    // Only the first 'MU' row is updated, so if extra 'MU' rows exist they keep
                    // their old values.
                    DataRow[] rows1 = dtSaleU.Select("M = 'MU'");
                    if (rows1.Length > 0)
                    {
                        // A server number other than "0" or empty is stored with Srv "1".
                        // Otherwise the local id is stored with Srv "0", so Srv tells which kind
                        // of number sysno holds.
                        if (sysnoGlobal != "0" && sysnoGlobal != "")
                        {
                            rows1[0]["sysno"] = sysnoGlobal.Trim();
                            rows1[0]["Srv"] = "1";
                        }
                        else
                        {
                            rows1[0]["sysno"] = locIdeGlobal.Trim();
                            rows1[0]["Srv"] = "0";
                        }
                        // sys is the system number shown on lbl_Sysno, separate from the sysno
                        // value chosen above.
                        rows1[0]["sys"] = lbl_Sysno.Text.Trim();
                        rows1[0]["vctype"] = VcType.ToString().Trim();
                        rows1[0]["invno"] = bill.Trim();
                        rows1[0]["invform"] = InvForm.ToString().Trim();
                        rows1[0]["cacr"] = cacr.ToString().Trim();
                        rows1[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        rows1[0]["name"] = DName.Trim();
                        rows1[0]["addr1"] = Padd2.Trim();
                        rows1[0]["addr2"] = Padd1cer.Trim();
                        rows1[0]["town"] = DTown.Trim();
                        rows1[0]["tin"] = PTIN.Trim();
                        rows1[0]["licno"] = PLIC.Trim();
                        // invamt is taken from txttot, not from the txtsubtotal value read
                        // earlier.
                        rows1[0]["invamt"] = net.ToString().Trim();
                        rows1[0]["crnote"] = Remarks.Trim();
                        rows1[0]["acyear"] = GlobalAcYear.ToString().Trim();
                        rows1[0]["discper"] = DiscPer.ToString().Trim();
                        rows1[0]["duedt"] = DueDt.Trim();
                        rows1[0]["invdt"] = Datetimephp.Trim();
                        rows1[0]["crid"] = Crdid.Trim();
                        rows1[0]["cramt"] = Crdamt.ToString().Trim();
                        rows1[0]["slmid"] = slmidGlobal.ToString().Trim();
                        rows1[0]["mfrid"] = mfridGlobal.Trim();
                    }
                    else
                    {
                        // With no 'MU' row yet, a new one is built with the same field values as
                        // the update branch and then added, so either path leaves one filled 'MU'
                        // row.
                        DataRow row = dtSaleU.NewRow();
                        row["M"] = "MU".Trim();
                        if (sysnoGlobal != "0" && sysnoGlobal != "")
                        {
                            row["sysno"] = sysnoGlobal.Trim();
                            row["Srv"] = "1";
                        }
                        else
                        {
                            row["sysno"] = locIdeGlobal.Trim();
                            row["Srv"] = "0";
                        }
                        row["sys"] = lbl_Sysno.Text.Trim();
                        row["vctype"] = VcType.ToString().Trim();
                        row["invno"] = bill.Trim();
                        row["invform"] = InvForm.ToString().Trim();
                        row["cacr"] = cacr.ToString().Trim();
                        row["fn_sysid"] = Fn_sysid.ToString().Trim();
                        row["name"] = DName.Trim();
                        row["addr1"] = Padd2.Trim();
                        row["addr2"] = Padd1cer.Trim();
                        row["town"] = DTown.Trim();
                        row["tin"] = PTIN.Trim();
                        row["licno"] = PLIC.Trim();
                        row["invamt"] = net.ToString().Trim();
                        row["crnote"] = Remarks.Trim();
                        row["acyear"] = GlobalAcYear.ToString().Trim();
                        row["discper"] = DiscPer.ToString().Trim();
                        row["duedt"] = DueDt.Trim();
                        row["invdt"] = Datetimephp.Trim();
                        row["crid"] = Crdid.Trim();
                        row["cramt"] = Crdamt.ToString().Trim();
                        row["slmid"] = slmidGlobal.ToString().Trim();
                        row["mfrid"] = mfridGlobal.Trim();
                        dtSaleU.Rows.Add(row);
                    }
                }
                else
                {
                    // With flg not 0, the same fields go into the row tagged 'M', again updating
                    // only its first match.
                    DataRow[] rows1 = dtSaleU.Select("M = 'M'");
                    if (rows1.Length > 0)
                    {
                        if (sysnoGlobal != "0" && sysnoGlobal != "")
                        {
                            rows1[0]["sysno"] = sysnoGlobal.Trim();
                            rows1[0]["Srv"] = "1";
                        }
                        else
                        {
                            rows1[0]["sysno"] = locIdeGlobal.Trim();
                            rows1[0]["Srv"] = "0";
                        }
                        rows1[0]["sys"] = lbl_Sysno.Text.Trim();
                        rows1[0]["vctype"] = VcType.ToString().Trim();
                        rows1[0]["invno"] = bill.Trim();
                        rows1[0]["invform"] = InvForm.ToString().Trim();
                        rows1[0]["cacr"] = cacr.ToString().Trim();
                        rows1[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        rows1[0]["name"] = DName.Trim();
                        rows1[0]["addr1"] = Padd2.Trim();
                        rows1[0]["addr2"] = Padd1cer.Trim();
                        rows1[0]["town"] = DTown.Trim();
                        rows1[0]["tin"] = PTIN.Trim();
                        rows1[0]["licno"] = PLIC.Trim();
                        rows1[0]["invamt"] = net.ToString().Trim();
                        rows1[0]["crnote"] = Remarks.Trim();
                        rows1[0]["acyear"] = GlobalAcYear.ToString().Trim();
                        rows1[0]["discper"] = DiscPer.ToString().Trim();
                        rows1[0]["duedt"] = DueDt.Trim();
                        rows1[0]["invdt"] = Datetimephp.Trim();
                        rows1[0]["crid"] = Crdid.Trim();
                        rows1[0]["cramt"] = Crdamt.ToString().Trim();
                        rows1[0]["slmid"] = slmidGlobal.ToString().Trim();
                        rows1[0]["mfrid"] = mfridGlobal.Trim();
                    }
                    else
                    {
                        // With no 'M' row present, a new one is created, filled the same way, and
                        // added to dtSaleU.
                        DataRow row = dtSaleU.NewRow();
                        row["M"] = "M".Trim();
                        if (sysnoGlobal != "0" && sysnoGlobal != "")
                        {
                            row["sysno"] = sysnoGlobal.Trim();
                            row["Srv"] = "1";
                        }
                        else
                        {
                            row["sysno"] = locIdeGlobal.Trim();
                            row["Srv"] = "0";
                        }
                        row["sys"] = lbl_Sysno.Text.Trim();
                        row["vctype"] = VcType.ToString().Trim();
                        row["invno"] = bill.Trim();
                        row["invform"] = InvForm.ToString().Trim();
                        row["cacr"] = cacr.ToString().Trim();
                        row["fn_sysid"] = Fn_sysid.ToString().Trim();
                        row["name"] = DName.Trim();
                        row["addr1"] = Padd2.Trim();
                        row["addr2"] = Padd1cer.Trim();
                        row["town"] = DTown.Trim();
                        row["tin"] = PTIN.Trim();
                        row["licno"] = PLIC.Trim();
                        row["invamt"] = net.ToString().Trim();
                        row["crnote"] = Remarks.Trim();
                        row["acyear"] = GlobalAcYear.ToString().Trim();
                        row["discper"] = DiscPer.ToString().Trim();
                        row["duedt"] = DueDt.Trim();
                        row["invdt"] = Datetimephp.Trim();
                        row["crid"] = Crdid.Trim();
                        row["cramt"] = Crdamt.ToString().Trim();
                        row["slmid"] = slmidGlobal.ToString().Trim();
                        row["mfrid"] = mfridGlobal.Trim();
                        dtSaleU.Rows.Add(row);
                    }
                }
            }
        }
        #endregion
    }
}
