/*
 * Builds the header row of a challan from the form's controls and turns differences between two
 * copies of the challan data into change-log rows. CheckInvMast writes the form's header fields
 * into one marker row of dtSaleU, updating the first match or adding a new row. LogReportMaster
 * compares the "MU" header rows of dtLChlPharma with those of dtChlPharma and adds a dtLog row for
 * each pair that differs. LogReportTran then appends line-level changes from the "MBI" and "MBIU"
 * rows to the first dtLog row for this machine. LogReportTran creates that row if dtLog is empty
 * and clears dtLog when no remark was produced, so it should run after LogReportMaster.
 */
using JioMoneyWinSDK;
using DevComponents.DotNetBar.SuperGrid;
using System.Data.OleDb;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio.Reports;
using System.Net.NetworkInformation;
using MySql.Data.MySqlClient;
using RtnPrice;
using System.ServiceProcess;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Writes every header value as a string column of one marker row in dtSaleU, so the
        /// caller's table is changed in place. An exception in the early parsing leaves the table
        /// untouched.
        /// </summary>
        private void CheckInvMast(DataTable dtSaleU)
        {
            // When flag equals 1 nothing is read or written, and dtSaleU stays as it was.
            if (flag != 1)
            {
                string refno = txtRefNo.Text.Trim();
                // Builds an unpadded "day/month/year" string (5 March 2024 gives "5/3/2024")
                // before passing it through GlobalClass.d2ddDate. The result is stored as both
                // invdt and duedt through dDate.
                string invoiceDD = GlobalClass.d2ddDate(txtInvDt.Value.Day + "/" + txtInvDt.Value.Month + "/" + txtInvDt.Value.Year);
                string invDt = GlobalClass.d2ddDate(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year);
                string dDate = invoiceDD;
                // txtdsc.Value is converted to double and later written with double.ToString, so
                // the stored discper text follows the current culture's number format.
                double discper = Convert.ToDouble(txtdsc.Value);
                // invForm is fixed at 1 here, which LogReportMaster labels "Normal" when it
                // compares invform.
                int invForm = 1;
                // ltinclGobal is set to 1 as a side effect on every call that passes the flag
                // check, whichever branch follows.
                ltinclGobal = 1;
                
                // cacr is the combo index plus one, so the first entry gives 1. LogReportMaster
                // reads 1 as Credit, 2 as Cash and 3 as Card. With no selection the index is -1
                // and the stored value is 0, which gets no label in the log.
                int cacr = cmbcrd.SelectedIndex + 1;
                this.cacr = cmbcrd.SelectedIndex + 1;
                int fn_sysid = Fn_sysid;
                // Convert.ToDecimal throws FormatException on empty or non-numeric text. This runs
                // before any try, so a blank subtotal or total aborts the method and no row is
                // written; a blank transport amount counts as 0.
                decimal invamt = Convert.ToDecimal(txtsubtotal.Text.ToString());
                string crid = txtDoctorName.Text.Trim();
                decimal cramt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text);
                string remarks = txtPartyName.Text.ToString();
                string town = GlobalClass.ReplaceText(txttown.Text.ToString());
                // crnotes comes from txttot, and it is this value, not the subtotal parsed above,
                // that is written to the invamt column.
                decimal crnotes = Convert.ToDecimal(txttot.Value);
                string frem = txtcash.Text.ToString();
                int acyear = GlobalClass.GlobalAcYear;
                // add2 is never assigned after this, so addr2 is always written as an empty
                // string.
                string add1 = "", add2 = "", tin = "", licno = "";
                string pan = txtpan.Text.Trim();
                tin = txt_TIN1.Text.Trim();
                licno = txt_Lic1.Text.Trim();
                add1 = txtadd.Text.Trim();
                // flg chooses the marker. A value of 0 writes the "MU" row, and any other value
                // writes the "M" row. LogReportMaster only reads "MU" rows.
                if (flg == 0)
                {
                    try
                    {
                        // When no row has M = 'MU', foundRows1 is empty and foundRows1[0] throws
                        // IndexOutOfRangeException, which sends control to the catch that adds the
                        // row. Only the first match is updated, and any further duplicates stay as
                        // they are. An exception partway through these assignments also goes to
                        // the catch, which adds a new row even though some fields of the first
                        // match may already be updated.
                        DataRow[] foundRows1 = dtSaleU.Select("M = 'MU'");
                        // The test uses sysnoGlobal untrimmed. A non-empty value other than
                        // exactly "0" stores sysnoGlobal with Srv "1". Otherwise locIdeGlobal is
                        // stored with Srv "0".
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            foundRows1[0]["sysno"] = sysnoGlobal.Trim();
                            foundRows1[0]["Srv"] = 1.ToString();
                        }
                        else
                        {
                            foundRows1[0]["sysno"] = locIdeGlobal.Trim();
                            foundRows1[0]["Srv"] = 0.ToString();
                        }
                        foundRows1[0]["sys"] = lbl_Sysno.Text.Trim();
                        foundRows1[0]["vctype"] = VcType.ToString().Trim();
                        foundRows1[0]["invno"] = txtbill.Text.Trim();
                        foundRows1[0]["invform"] = invForm.ToString().Trim();
                        foundRows1[0]["cacr"] = cacr.ToString().Trim();
                        foundRows1[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        foundRows1[0]["name"] = remarks.Trim();
                        foundRows1[0]["addr1"] = add1.Trim();
                        foundRows1[0]["addr2"] = add2.Trim();
                        foundRows1[0]["town"] = town.Trim();
                        foundRows1[0]["tin"] = tin.Trim();
                        foundRows1[0]["licno"] = licno.Trim();
                        // The invamt column receives the txttot value held in crnotes.
                        foundRows1[0]["invamt"] = crnotes.ToString().Trim();
                        foundRows1[0]["crnote"] = txtnote.Text.Trim();
                        foundRows1[0]["acyear"] = acyear.ToString().Trim();
                        foundRows1[0]["discper"] = discper.ToString().Trim();
                        foundRows1[0]["duedt"] = dDate.Trim();
                        foundRows1[0]["invdt"] = invoiceDD.Trim();
                        foundRows1[0]["crid"] = crid.Trim();
                        foundRows1[0]["cramt"] = cramt.ToString().Trim();
                        foundRows1[0]["slmid"] = slmidGlobal.ToString().Trim();
                        foundRows1[0]["mfrid"] = mfridGlobal.Trim();
                        // refno was trimmed when it was read, so it is stored without another
                        // Trim.
                        foundRows1[0]["RefNo"] = refno;
                    }
                    catch (Exception)
                    {
                        // Columns that are not set below keep the table's defaults, which are
                        // DBNull unless the column defines its own default value.
                        DataRow drMast = dtSaleU.NewRow();
                        // M must be set so that the next call's Select finds this row and updates
                        // it instead of adding a second one.
                        drMast["M"] = "MU".Trim();
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            drMast["sysno"] = sysnoGlobal.Trim();
                            drMast["Srv"] = 1.ToString();
                        }
                        else
                        {
                            drMast["sysno"] = locIdeGlobal.Trim();
                            drMast["Srv"] = 0.ToString();
                        }
                        drMast["sys"] = lbl_Sysno.Text.Trim();
                        drMast["vctype"] = VcType.ToString().Trim();
                        drMast["invno"] = txtbill.Text.Trim();
                        drMast["invform"] = invForm.ToString().Trim();
                        drMast["cacr"] = cacr.ToString().Trim(); ;
                        drMast["fn_sysid"] = Fn_sysid.ToString().Trim();
                        drMast["name"] = remarks.Trim();
                        drMast["addr1"] = add1.Trim();
                        drMast["addr2"] = add2.Trim();
                        drMast["town"] = town.Trim();
                        drMast["tin"] = tin.Trim();
                        drMast["licno"] = licno.Trim();
                        drMast["invamt"] = crnotes.ToString().Trim();
                        drMast["crnote"] = txtnote.Text.Trim();
                        drMast["acyear"] = acyear.ToString().Trim();
                        drMast["discper"] = discper.ToString().Trim();
                        drMast["duedt"] = dDate.Trim();
                        drMast["invdt"] = invoiceDD.Trim();
                        drMast["crid"] = crid.Trim();
                        drMast["cramt"] = cramt.ToString().Trim();
                        drMast["slmid"] = slmidGlobal.ToString().Trim();
                        drMast["mfrid"] = mfridGlobal.Trim();
                        drMast["RefNo"] = refno;
                        // After this Add, later calls with the same flg take the update path
                        // above.
                        dtSaleU.Rows.Add(drMast);
                    }
                }
                else
                {
                    try
                    {
                        // This branch mirrors the "MU" path above but for the "M" marker. A
                        // missing row again throws and falls through to the catch, which adds the
                        // row.
                        DataRow[] foundRows1 = dtSaleU.Select("M = 'M'");
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            foundRows1[0]["sysno"] = sysnoGlobal.Trim();
                            foundRows1[0]["Srv"] = 1.ToString();
                        }
                        else
                        {
                            foundRows1[0]["sysno"] = locIdeGlobal.Trim();
                            foundRows1[0]["Srv"] = 0.ToString();
                        }
                        foundRows1[0]["sys"] = lbl_Sysno.Text.Trim();
                        foundRows1[0]["vctype"] = VcType.ToString().Trim();
                        foundRows1[0]["invno"] = txtbill.Text.Trim();
                        foundRows1[0]["invform"] = invForm.ToString().Trim();
                        foundRows1[0]["cacr"] = cacr.ToString().Trim();
                        foundRows1[0]["fn_sysid"] = Fn_sysid.ToString().Trim(); ;
                        foundRows1[0]["name"] = remarks.Trim();
                        foundRows1[0]["addr1"] = add1.Trim();
                        foundRows1[0]["addr2"] = add2.Trim();
                        foundRows1[0]["town"] = town.Trim();
                        foundRows1[0]["tin"] = tin.Trim();
                        foundRows1[0]["licno"] = licno.Trim();
                        foundRows1[0]["invamt"] = crnotes.ToString().Trim();
                        foundRows1[0]["crnote"] = txtnote.Text.Trim();
                        foundRows1[0]["acyear"] = acyear.ToString().Trim();
                        foundRows1[0]["discper"] = discper.ToString().Trim();
                        foundRows1[0]["duedt"] = dDate.Trim();
                        foundRows1[0]["invdt"] = invoiceDD.Trim();
                        foundRows1[0]["crid"] = crid.Trim();
                        foundRows1[0]["cramt"] = cramt.ToString().Trim();
                        foundRows1[0]["slmid"] = slmidGlobal.ToString().Trim();
                        foundRows1[0]["mfrid"] = mfridGlobal.Trim();
                        foundRows1[0]["RefNo"] = refno;
                    }
                    catch (Exception)
                    {
                        // This builds the "M" row in the same way as the "MU" catch above, with M
                        // set first so later Selects find it.
                        DataRow drMast = dtSaleU.NewRow();
                        drMast["M"] = "M".Trim(); ;
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            drMast["sysno"] = sysnoGlobal.Trim();
                            drMast["Srv"] = 1.ToString();
                        }
                        else
                        {
                            drMast["sysno"] = locIdeGlobal.Trim();
                            drMast["Srv"] = 0.ToString();
                        }
                        drMast["sys"] = lbl_Sysno.Text.Trim();
                        drMast["vctype"] = VcType.ToString().Trim();
                        drMast["invno"] = txtbill.Text.Trim();
                        drMast["invform"] = invForm.ToString().Trim();
                        drMast["cacr"] = cacr.ToString().Trim();
                        drMast["fn_sysid"] = Fn_sysid.ToString().Trim(); ;
                        drMast["name"] = remarks.Trim();
                        drMast["addr1"] = add1.Trim();
                        drMast["addr2"] = add2.Trim();
                        drMast["town"] = town.Trim();
                        drMast["tin"] = tin.Trim();
                        drMast["licno"] = licno.Trim();
                        drMast["invamt"] = crnotes.ToString().Trim();
                        drMast["crnote"] = txtnote.Text.Trim();
                        drMast["acyear"] = acyear.ToString().Trim();
                        drMast["discper"] = discper.ToString().Trim();
                        drMast["duedt"] = dDate.Trim();
                        drMast["invdt"] = invoiceDD.Trim();
                        drMast["crid"] = crid.Trim();
                        drMast["cramt"] = cramt.ToString().Trim();
                        drMast["slmid"] = slmidGlobal.ToString().Trim();
                        drMast["mfrid"] = mfridGlobal.Trim();
                        drMast["RefNo"] = refno;
                        // The row is appended, so the next call with flg not equal to 0 updates it
                        // instead of adding another.
                        dtSaleU.Rows.Add(drMast);
                    }
                }
            }
        }

        /// <summary>
        /// Compares every "MU" row of dtLChlPharma with every "MU" row of dtChlPharma in a nested
        /// loop, so two rows on each side give four comparisons. Each pair with at least one
        /// difference adds a dtLog row. LogReport is cleared only once at the start, so each later
        /// row's LogRmk also carries the texts from earlier pairs.
        /// </summary>
        public void LogReportMaster()
        {
            // Today's date as unpadded text, e.g. "7/11/2024", stored as LogDt.
            string date = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            int logFlag = 0;
            LogReport = "";
            // The MAC address goes into machid, and LogReportTran later uses it to find this
            // machine's log row.
            string macid = GlobalClass.GetMACAddress();
            // Header rows marked "M" are not selected, so they never reach this comparison.
            DataRow[] drSaleMast1 = dtChlPharma.Select("M = 'MU'");
            DataRow[] drLSaleMast1 = dtLChlPharma.Select("M = 'MU'");

            foreach (DataRow drLM in drLSaleMast1)
            {
                foreach (DataRow drM in drSaleMast1)
                {
                    // logFlag is reset for each pair, so a pair without differences adds no row
                    // even when an earlier pair did.
                    logFlag = 0;
                    // All checks compare ToString values, so "10" and "10.0" count as a change.
                    // DBNull and an empty string both give "", so they count as equal.
                    if ((drLM["name"].ToString() != drM["name"].ToString()) || (drLM["town"].ToString() != drM["town"].ToString()))
                    {
                        LogReport = LogReport + "Party Changed.From :" + drLM["name"] + "," + drLM["town"] + "  To : " + drM["name"] + "," + drM["town"] + " ^ ";
                        logFlag = 1;
                    }
                    if (drLM["discper"].ToString() != drM["discper"].ToString())
                    {
                        LogReport = LogReport + "Bill Discount Changed.From :" + drLM["discper"] + " To :" + drM["discper"] + " ^ ";
                        logFlag = 1;
                    }
                    if ((drLM["invno"].ToString() != drM["invno"].ToString()))
                    {
                        LogReport = LogReport + "Bill No Changed.From :" + drLM["invno"] + "  To :" + drM["invno"] + " ^ ";
                        logFlag = 1;
                    }
                    if ((drLM["cacr"].ToString() != drM["cacr"].ToString()))
                    {
                        string cacrStr = "", cacrnw = "";
                        // Codes other than 1, 2 and 3 leave the label empty, and the message then
                        // shows a blank on that side.
                        if (drLM["cacr"].ToString() == 1.ToString()) { cacrStr = "Credit"; }
                        if (drLM["cacr"].ToString() == 2.ToString()) { cacrStr = "Cash"; }
                        if (drLM["cacr"].ToString() == 3.ToString()) { cacrStr = "Card"; }
                        if (drM["cacr"].ToString() == 1.ToString()) { cacrnw = "Credit"; }
                        if (drM["cacr"].ToString() == 2.ToString()) { cacrnw = "Cash"; }
                        if (drM["cacr"].ToString() == 3.ToString()) { cacrnw = "Card"; }
                        LogReport = LogReport + "Sale Type Changed.From :" + cacrStr + "  To :" + cacrnw + " ^ ";
                        logFlag = 1;
                    }

                    // invamt holds the txttot value written by CheckInvMast, not the subtotal.
                    if ((drLM["invamt"].ToString() != drM["invamt"].ToString()))
                    {
                        LogReport = LogReport + "Bill Amount Changed.From :" + drLM["invamt"] + " To :" + drM["invamt"] + " ^ ";
                        logFlag = 1;
                    }
                    if ((drLM["crnote"].ToString() != drM["crnote"].ToString()))
                    {
                        LogReport = LogReport + "Remarks Note Changed.From :" + drLM["crnote"] + " To :" + drM["crnote"] + " ^ ";
                        logFlag = 1;
                    }
                    if ((drLM["crid"].ToString() != drM["crid"].ToString()))
                    {
                        LogReport = LogReport + "Transport Changed.From :" + drLM["crid"] + " To :" + drM["crid"] + " ^ ";
                        logFlag = 1;
                    }
                    if ((drLM["cramt"].ToString() != drM["cramt"].ToString()))
                    {
                        LogReport = LogReport + "Transport Amount Changed.From :" + drLM["cramt"] + " To :" + drM["cramt"] + " ^ ";
                        logFlag = 1;
                    }
                    if ((drLM["slmid"].ToString() != drM["slmid"].ToString()))
                    {
                        string slman = "", slmanw = "";
                        // The salesman name is looked up by slmid. No match leaves the name empty,
                        // and when several rows match the last one wins.
                        DataRow[] drD = GlobalDataTable.SalesMenDt.Select("slmid = '" + drLM["slmid"].ToString() + "'");
                        foreach (DataRow dr in drD)
                            slman = dr["salesman"].ToString();
                        drD = GlobalDataTable.SalesMenDt.Select("slmid = '" + drM["slmid"].ToString() + "'");
                        foreach (DataRow dr in drD)
                            slmanw = dr["salesman"].ToString();
                        LogReport = LogReport + "Sales Man Changed.From :" + slman + " To :" + slmanw + " ^ ";
                        logFlag = 1;
                    }
                    // This uses the same "Sale Type Changed" text as the cacr check, so the two
                    // changes can only be told apart by their labels.
                    if ((drLM["invform"].ToString() != drM["invform"].ToString()))
                    {
                        string sltpe = "", sltpew = "";
                        // The mapping is 1 to Normal, 2 to Against C form, 3 to Without C Form and
                        // 4 to F form. Other values give an empty label.
                        if (drLM["invform"].ToString() == 1.ToString()) { sltpe = "Normal"; }
                        if (drLM["invform"].ToString() == 2.ToString()) { sltpe = "Against C form"; }
                        if (drLM["invform"].ToString() == 3.ToString()) { sltpe = "Without C Form"; }
                        if (drLM["invform"].ToString() == 4.ToString()) { sltpe = "F form"; }
                        if (drM["invform"].ToString() == 1.ToString()) { sltpew = "Normal"; }
                        if (drM["invform"].ToString() == 2.ToString()) { sltpew = "Against C form"; }
                        if (drM["invform"].ToString() == 3.ToString()) { sltpew = "Without C Form"; }
                        if (drM["invform"].ToString() == 4.ToString()) { sltpew = "F form"; }
                        LogReport = LogReport + "Sale Type Changed.From :" + sltpe + " To :" + sltpew + " ^ ";
                        logFlag = 1;
                    }
                    if ((drLM["mfrid"].ToString() != drM["mfrid"].ToString()))
                    {
                        string envno = "", envnow = "";
                        // Looks up MfgName by mfgid, with the same last-match-wins rule as the
                        // salesman lookup.
                        DataRow[] drD = GlobalDataTable.Manufacture.Select("mfgid = '" + drLM["mfrid"].ToString() + "'");
                        foreach (DataRow dr in drD)
                            envno = dr["MfgName"].ToString();
                        drD = GlobalDataTable.Manufacture.Select("mfgid = '" + drM["mfrid"].ToString() + "'");
                        foreach (DataRow dr in drD)
                            envnow = dr["MfgName"].ToString();
                        LogReport = LogReport + "Category Changed.From :" + envno + " To :" + envnow + " ^ ";
                        logFlag = 1;
                    }
                    // Each differing pair adds its own row, and LogRmk receives the whole
                    // LogReport accumulated so far.
                    if (logFlag == 1)
                    {
                        DataRow drLog = dtLog.NewRow();
                        drLog["brnid"] = GlobalClass.GlobalBrID.ToString();
                        drLog["usrid"] = GlobalClass.GlobalUserID.ToString();
                        drLog["machid"] = macid;
                        drLog["vctype"] = drM["vctype"].ToString();
                        // frmName is the form's caption text.
                        drLog["frmName"] = this.Text;
                        drLog["LogRmk"] = LogReport;
                        // SysNo holds the bill number, followed by "/" and sysnoGlobal when
                        // sysnoGlobal is neither empty nor "0". For example, bill 125 with sysno 3471 gives
                        // "125/3471".
                        if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                        {
                            drLog["SysNo"] = txtbill.Text.Trim() + "/" + sysnoGlobal;
                        }
                        else
                        {
                            drLog["SysNo"] = txtbill.Text.Trim();
                        }
                        drLog["LogDt"] = date;
                        dtLog.Rows.Add(drLog);
                    }
                }
            }
        }
        /// <summary>
        /// Logs line-level changes into LogRmk of the first dtLog row whose machid matches this
        /// machine. New lines come from "MBI" rows in dtChlPharma that have a non-empty vctype.
        /// Changed and deleted lines come from pairing "MBIU" rows of dtChlPharma with those of
        /// dtLChlPharma by position.
        /// </summary>
        public void LogReportTran()
        {
            string date = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;

            string macid = GlobalClass.GetMACAddress();
            // This is selected before any row is inserted, so it is selected again after the
            // insert below.
            DataRow[] drLog = dtLog.Select("machid = '" + macid + "'");
            DataRow[] drChlPharma = dtChlPharma.Select("M = 'MBIU'");
            DataRow[] drLChlPharma = dtLChlPharma.Select("M = 'MBIU'");
            DataRow[] drSaleTran1D = dtChlPharma.Select("M = 'MBI' and vctype <> ''");
            // The test counts all rows of dtLog, not only the rows for this machine.
            if (dtLog.Rows.Count == 0)
            {
                DataRow drLogRm = dtLog.NewRow();
                drLogRm["brnid"] = GlobalClass.GlobalBrID.ToString();
                drLogRm["usrid"] = GlobalClass.GlobalUserID.ToString();
                drLogRm["machid"] = macid;
                // With no header row from LogReportMaster, vctype is taken from SaleTypeV instead
                // of from a data row.
                drLogRm["vctype"] = SaleTypeV;
                drLogRm["frmName"] = this.Text;
                // LogRmk starts empty so that the check at the end can tell whether any line
                // change was logged.
                drLogRm["LogRmk"] = "";
                if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                {
                    drLogRm["SysNo"] = txtbill.Text.Trim() + "/" + sysnoGlobal;
                }
                else
                {
                    drLogRm["SysNo"] = txtbill.Text.Trim();
                }
                drLogRm["LogDt"] = date;
                dtLog.Rows.Add(drLogRm);
                // The select is repeated so that drLog[0] is the row just added.
                drLog = dtLog.Select("machid = '" + macid + "'");
            }

            foreach (DataRow drD in drSaleTran1D)
            {
                // A line whose sysno is empty or "0" is reported as added. brnid is printed as the
                // item name, invform as the quantity and invamt as the amount.
                if (drD["sysno"].ToString() == "" || drD["sysno"].ToString() == 0.ToString())
                {
                    drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Item Added. Item Name :" + drD["brnid"] + ",Qnty :" + drD["invform"] + ",Amount :" + drD["invamt"] + " ^ ";
                }
            }
            // ii indexes drLChlPharma, and logD marks whether the current line produced any text.
            int ii = 0; int logD = 0;
            foreach (DataRow drD in drChlPharma)
            {
                // Lines without a sysno are skipped and do not advance ii. For example, sysno
                // values [5, 0, 7] pair 5 with drLChlPharma[0] and 7 with drLChlPharma[1]. This
                // pairing relies on both selections being in the same order, with at least as many
                // rows in drLChlPharma.
                if (drD["sysno"].ToString() != "" && drD["sysno"].ToString() != 0.ToString())
                {
                    logD = 0;
                    if ((drLChlPharma[ii]["invform"].ToString() != drD["invform"].ToString()))
                    {
                        // A new invform of "0" is logged as a deletion using the old row's values.
                        if (drD["invform"].ToString() == 0.ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Item Deleted. " + drLChlPharma[ii]["brnid"] + ",Qnty :" + drLChlPharma[ii]["invform"] + ",Amount :" + drLChlPharma[ii]["invamt"] + " ^ ";
                            logD = 1;
                        }
                        else
                        {
                            // A quantity change is logged here only when vctype is the same. A
                            // changed vctype is reported by the check below instead.
                            if ((drLChlPharma[ii]["vctype"].ToString() == drD["vctype"].ToString()) && (drLChlPharma[ii]["invform"].ToString() != drD["invform"].ToString()))
                            {
                                drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Qnty changed. of:" + drLChlPharma[ii]["brnid"] + ", From Qnty :" + drLChlPharma[ii]["invform"] + ",Amount :" + drLChlPharma[ii]["invamt"] + ", To Qnty :" + drD["invform"] + ",Amount :" + drD["invamt"] + " ^ ";
                                logD = 1;
                            }
                        }
                    }
                    // When vctype differs, an unchanged Usrid logs "Batch changed" and a changed
                    // Usrid logs a product change showing both sides.
                    if (drLChlPharma[ii]["vctype"].ToString() != drD["vctype"].ToString())
                    {
                        if (drLChlPharma[ii]["Usrid"].ToString() == drD["Usrid"].ToString())
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Batch changed.  ^ ";
                            logD = 1;
                        }
                        else
                        {
                            drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Product changed.From :" + drLChlPharma[ii]["brnid"] + ",Qnty :" + drLChlPharma[ii]["invform"] + ",Amount :" + drLChlPharma[ii]["invamt"] + " To :" + drD["brnid"] + ",Qnty :" + drD["invform"] + ",Amount :" + drD["invamt"] + " ^ ";
                            logD = 1;
                        }
                    }
                    // fn_sysid is reported as the rate, town as the MRP, discper as the discount,
                    // SDisc as the special discount and cacr as free.
                    if ((drLChlPharma[ii]["fn_sysid"].ToString() != drD["fn_sysid"].ToString()))
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Rate changed. of :" + drLChlPharma[ii]["brnid"] + ", From :" + drLChlPharma[ii]["fn_sysid"] + " To :" + drD["brnid"] + "," + drD["fn_sysid"] + " ^ ";
                        logD = 1;
                    }
                    if ((drLChlPharma[ii]["town"].ToString() != drD["town"].ToString()))
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "MRP changed. of :" + drLChlPharma[ii]["brnid"] + ", From :" + drLChlPharma[ii]["town"] + " To :" + drD["brnid"] + "," + drD["town"] + " ^ ";
                        logD = 1;
                    }
                    if ((drLChlPharma[ii]["discper"].ToString() != drD["discper"].ToString()))
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLChlPharma[ii]["brnid"] + ", Discount changed.From :" + drLChlPharma[ii]["discper"] + " To :" + drD["brnid"] + "," + drD["discper"] + " ^ ";
                        logD = 1;
                    }
                    if ((drLChlPharma[ii]["SDisc"].ToString() != drD["SDisc"].ToString()))
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLChlPharma[ii]["brnid"] + ", Spl Discount changed.From :" + drLChlPharma[ii]["SDisc"] + " To :" + drD["SDisc"] + " ^ ";
                        logD = 1;
                    }
                    if ((drLChlPharma[ii]["cacr"].ToString() != drD["cacr"].ToString()))
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + " of:" + drLChlPharma[ii]["brnid"] + ", Free changed.From :" + drLChlPharma[ii]["cacr"] + " To :" + drD["brnid"] + "," + drD["cacr"] + " ^ ";
                        logD = 1;
                    }
                    if ((drLChlPharma[ii]["crid"].ToString() != drD["crid"].ToString()))
                    {
                        string stTyp = "", stTypw = "";
                        // A crid of 1 gives Sales and 8 gives Sales Return. Any other value leaves
                        // the label blank.
                        if (drLChlPharma[ii]["crid"].ToString() == 1.ToString()) { stTyp = "Sales"; }
                        else if (drLChlPharma[ii]["crid"].ToString() == 8.ToString()) { stTyp = "Sales Return"; }
                        else if (drLChlPharma[ii]["crid"].ToString() == 1.ToString()) { stTyp = "Defective Return"; }

                        if (drD["crid"].ToString() == 1.ToString()) { stTypw = "Sales"; }
                        else if (drD["crid"].ToString() == 8.ToString()) { stTypw = "Sales Return"; }
                        else if (drD["crid"].ToString() == 1.ToString()) { stTypw = "Defective Return"; }
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Stype Changed.From :" + stTyp + " To :" + drD["brnid"] + "," + stTypw + " ^ ";
                        logD = 1;
                    }
                    // duedt is reported as the expiry, and taxdesc below as the tax.
                    if ((drLChlPharma[ii]["duedt"].ToString() != drD["duedt"].ToString()))
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Expiry changed. From :" + drLChlPharma[ii]["duedt"] + " To :" + drD["brnid"] + "," + drD["duedt"] + " ^ ";
                        logD = 1;
                    }
                    if ((drLChlPharma[ii]["taxdesc"].ToString() != drD["taxdesc"].ToString()))
                    {
                        drLog[0]["LogRmk"] = drLog[0]["LogRmk"] + "Tax changed.From :" + drLChlPharma[ii]["taxdesc"] + " To :" + drD["brnid"] + "," + drD["taxdesc"] + " ^ ";
                        logD = 1;
                    }
                    if (logD == 1)
                    {
                        drLog[0]["Slnos"] = drLog[0]["Slnos"] + "'" + drD["SlNo1"].ToString() + "',";
                    }

                    // ii advances only for lines that were compared, which keeps the pairing by
                    // position.
                    ii += 1;
                }
            }
            // When no remark was written to this machine's row, every row of dtLog is cleared, not
            // only that row. Rows that LogReportMaster filled carry text, so they are kept.
            if (drLog[0]["LogRmk"].ToString() == "")
            {
                dtLog.Rows.Clear();
            }
        }
    }
}
