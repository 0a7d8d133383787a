/*
 * Two routines turn edits into audit-log rows. Each takes a table of prior values and a table of
 * current values, keeps only the rows whose M column is 'MU', and pairs them by id (MfgId for
 * categories, slmid for salesmen). For each pair with any differing field, it appends one row to
 * dtLog whose remark holds a "Changed.From : ... To : ..." line per changed field. Both stamp
 * GlobalBrID, GlobalUserID and a day/month/year date, and store the id, cut to 20 characters, as
 * SysNo. The rows are only added to dtLog in memory; nothing in these methods writes them out.
 */
using System;
using System.Linq;
using System.Data;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// Builds one audit-log row in dtLog for each row of dtlcat marked M = 'MU', comparing it
        /// with the row of dtcat marked M = 'MU' that has the same MfgId. SysNo is not read; the
        /// logged id comes from the MfgId of that dtcat row.
        /// </summary>
        public static void LogReportCatagory(DataTable dtcat, DataTable dtlcat, DataTable dtLog, string FrmName, string SysNo)
        {
                // Day and month are not zero-padded, so day 5 of month 3 gives "5/3/" followed by
                // the year; the date is built once, so every row from one call shares it.
                string date = System.DateTime.Now.Day.ToString() + @"/" + System.DateTime.Now.Month.ToString() + @"/" + System.DateTime.Now.Year.ToString();
                int count = 0;
                // msg1 is cleared for each row of dtlcat.
                String msg1 = "";
                String MacAdd;
                String split = "";
                // The MAC address is read once per call and written to machid of every log row
                // this method adds.
                MacAdd = GetMACAddress();
                // Both tables must have an M column; rows carrying any other flag take no part in
                // the comparison on either side.
                System.Data.DataRow[] drC = dtcat.Select("M = 'MU'");
                System.Data.DataRow[] drCOut = dtlcat.Select("M = 'MU'");
                int flag = 0;
                // Each old row yields at most one log row, however many of its fields changed,
                // because all changes are gathered into msg1 first.
                foreach (DataRow dr in drCOut)
                {
                    // count works as a 0/1 changed marker; resetting it here keeps one row's
                    // changes from causing a log row for the next.
                    count = 0;
                    msg1 = "";
                    foreach (DataRow Act in drC)
                    {
                        // Only the dtcat row with the same MfgId is compared.
                        if (dr["MfgId"].ToString() != Act["MfgId"].ToString()) continue;
                        // split is only used when count is 1, which can only happen after a
                        // matching row was found, so SysNo is always the matched row's id.
                        split = Act["MfgId"].ToString();
                        // Every field is compared as text through ToString, so DBNull and an empty
                        // string both give "" and count as equal.
                        if (dr["MfgName"].ToString() != Act["MfgName"].ToString())
                        {
                            msg1 = msg1 + "Company Name Changed.From :" + dr["MfgName"] + "  To : " + Act["MfgName"] + Environment.NewLine;
                            count = 1;
                        }
                        if (dr["CmpType"].ToString() != Act["CmpType"].ToString())
                        {
                            String Cmptypeout ="", Cmptype = "";
                            // The old type name comes from the old row and the new one from the
                            // new row. Category stores the list position plus one: 1 is -Select-,
                            // 2 Stockist, 3 Super Stockist, 4 C & F and 5 Consignee Agent.
                            if (dr["CmpType"].ToString() == "1") { Cmptypeout = "-Select-"; }
                            if (dr["CmpType"].ToString() == "2") { Cmptypeout = "Stockist"; }
                            if (dr["CmpType"].ToString() == "3") { Cmptypeout = "Super Stockist"; }
                            if (dr["CmpType"].ToString() == "4") { Cmptypeout = "C & F"; }
                            if (dr["CmpType"].ToString() == "5") { Cmptypeout = "Consignee Agent"; } 
                            if (Act["CmpType"].ToString() == "1") { Cmptype = "-Select-"; }
                            if (Act["CmpType"].ToString() == "2") { Cmptype = "Stockist"; }
                            if (Act["CmpType"].ToString() == "3") { Cmptype = "Super Stockist"; }
                            if (Act["CmpType"].ToString() == "4") { Cmptype = "C & F"; }
                            if (Act["CmpType"].ToString() == "5") { Cmptype = "Consignee Agent"; }
                            msg1 = msg1 + "Company Type Changed.From :" + Cmptypeout + "  To : " + Cmptype + Environment.NewLine;
                            count = 1;
                        }
                        if (dr["CompMess"].ToString() != Act["CompMess"].ToString())
                        {
                            msg1 = msg1 + "Company Message Changed.From :" + dr["CompMess"] + "  To : " + Act["CompMess"] + Environment.NewLine;
                            count = 1;
                        }
                        // Both parent lookups run for every matched pair, even when DivId is
                        // unchanged; the filter quotes the DivId text as a string value.
                        System.Data.DataRow[] dr1 = GlobalDataTable.Manufacture.Select("Mfgid = '" + dr["DivId"].ToString() + "'");
                        System.Data.DataRow[] dr2 = GlobalDataTable.Manufacture.Select("Mfgid = '" + Act["DivId"].ToString() + "'");
                        if (dr["DivId"].ToString() != Act["DivId"].ToString())
                        {
                            // A DivId not found in GlobalDataTable.Manufacture is logged as an
                            // empty name.
                            msg1 = msg1 + "Parent Company Changed.From :" + (dr1.Length > 0 ? dr1[0]["MfgName"].ToString() : "") + "  To : " + (dr2.Length > 0 ? dr2[0]["MfgName"].ToString() : "") + Environment.NewLine;
                            count = 1;
                        }
                        if (dr["BillDes"].ToString() != Act["BillDes"].ToString())
                        {
                            msg1 = msg1 + "Bill Description Changed.From :" + dr["BillDes"] + "  To : " + Act["BillDes"] + Environment.NewLine;
                            count = 1;
                        }
                        if (dr["shid"].ToString() != Act["shid"].ToString())
                        {
                            msg1 = msg1 + "Bill Prefix Changed.From :" + dr["shid"] + "  To : " + Act["shid"] + Environment.NewLine;
                            count = 1;
                        }
                        if (dr["Show"].ToString() != Act["Show"].ToString())
                        {
                            String before = "", after = "";
                            if (dr["Show"].ToString() == "0") { before = "Active"; }
                            if (dr["Show"].ToString() == "1") { before = "disactive"; }
                            if (dr["Show"].ToString() == "1") { after = "Active"; }
                            if (dr["Show"].ToString() == "0") { after = "disactive"; }
                            msg1 = msg1 + "Company Active/Disactive Changed From :" + before + "  To : " + after + Environment.NewLine;
                            count = 1;
                        }
                        // The discount is compared and logged in its text form, as stored in each
                        // row.
                        if (dr["disper"].ToString() != Act["disper"].ToString())
                        {
                            msg1 = msg1 + "Discount Changed.From :" + dr["disper"] + "  To : " + Act["disper"] + Environment.NewLine;
                            count = 1;
                        }
                    }
                    // No log row is added when no 'MU' row in dtcat shares the MfgId or when every
                    // compared field is equal.
                    if (count == 1)
                    {
                        flag = 1;
                        DataRow newRowLog = dtLog.NewRow();
                        newRowLog["brnid"] = GlobalBrID.ToString();
                        newRowLog["usrid"] = GlobalUserID.ToString();
                        newRowLog["machid"] = MacAdd;
                        newRowLog["vctype"] = "";
                        newRowLog["frmName"] = FrmName;
                        newRowLog["LogRmk"] = msg1;
                        // SysNo is capped at 20 characters: a 25-character id keeps its first 20,
                        // and a 7-character id is kept whole.
                        if (split.Length >= 20)
                        {
                            newRowLog["SysNo"] = split.Substring(0, 20);
                        }
                        else
                        {
                            newRowLog["SysNo"] = split.Substring(0, split.Length);
                        }
                        newRowLog["LogDt"] = date;
                        // The row only joins dtLog.Rows; saving it is outside this method.
                        dtLog.Rows.Add(newRowLog);
                    }
                }

        }
  
        /// <summary>
        /// Mirrors LogReportCategory for salesman rows: dtLSalesMan gives the "From" values and
        /// dtSalesMan the "To" values, paired by slmid. The SysNo parameter is not read; the logged
        /// id comes from slmid.
        /// </summary>
        public static void LogReportSalesman(DataTable dtSalesMan, DataTable dtLSalesMan, DataTable dtLog, string FrmName, string SysNo)
        {
                // Adding the char '/' to a string gives the same day/month/year text as the
                // category method, with no zero padding.
                string date = System.DateTime.Now.Day.ToString() + '/' + System.DateTime.Now.Month.ToString() + '/' + System.DateTime.Now.Year.ToString();
                // count and msg1 are reset for each row of dtLSalesMan.
                int count = 0;
                String msg1 = "";
                String split = "";
                // Only rows flagged M = 'MU' in either table are compared; each old row is checked
                // against every new row.
                System.Data.DataRow[] drC = dtSalesMan.Select("M = 'MU'");
                System.Data.DataRow[] drCOut = dtLSalesMan.Select("M = 'MU'");
                int flag = 0;
                foreach (DataRow dr in drCOut)
                {
                    count = 0;
                    msg1 = "";
                    foreach (DataRow Act in drC)
                    {
                        // Rows are paired only when their slmid text is equal; an old row with no
                        // matching new row leaves count at 0 and is not logged.
                        if (dr["slmid"].ToString() != Act["slmid"].ToString()) continue;
                        split = Act["slmid"].ToString();
                        if (dr["salesman"].ToString() != Act["salesman"].ToString())
                        {
                            msg1 = msg1 + "Salesman Name Changed.From :" + dr["salesman"] + "  To : " + Act["salesman"] + Environment.NewLine;
                            count = 1;
                        }
                        if (dr["smancode"].ToString() != Act["smancode"].ToString())
                        {
                            msg1 = msg1 + "Salesman Code Changed.From :" + dr["smancode"] + "  To : " + Act["smancode"] + Environment.NewLine;
                            count = 1;
                        }
                        // The credit limit is compared as text, so the same amount stored in two
                        // different text forms would be logged as a change.
                        if (dr["crlimit"].ToString() != Act["crlimit"].ToString())
                        {
                            msg1 = msg1 + "Credit Limit Changed.From :" + dr["crlimit"] + "  To : " + Act["crlimit"] + Environment.NewLine;
                            count = 1;
                        }
                        if (dr["sman"].ToString() != Act["sman"].ToString())
                        {
                            msg1 = msg1 + "SalesmanParent name Changed.From :" + dr["sman"] + "  To : " + Act["sman"] + Environment.NewLine;
                            count = 1;
                        }
                        if (dr["show"].ToString() != Act["show"].ToString())
                        {
                            // The show flag is logged as its raw stored values, not turned into
                            // Active or disactive words.
                            msg1 = msg1 + "Salesman Active/disactive Changed.From :" + dr["show"] + "  To : " + Act["show"] + Environment.NewLine;
                            count = 1;
                        }
                    }
                    // A log row is added only when at least one of the five compared fields
                    // differed for this salesman.
                    if (count == 1)
                    {
                        flag = 1;
                        DataRow newRowLog = dtLog.NewRow();
                        // This method writes no machid, so that column keeps whatever default
                        // value the dtLog schema gives a new row.
                        newRowLog["brnid"] = GlobalBrID.ToString();
                        newRowLog["usrid"] = GlobalUserID.ToString();
                        newRowLog["vctype"] = "";
                        newRowLog["frmName"] = FrmName;
                        newRowLog["LogRmk"] = msg1;
                        // The same 20-character cap applies: longer slmid values are cut to their
                        // first 20 characters, shorter ones are kept whole.
                        if (split.Length >= 20)
                        {
                            newRowLog["SysNo"] = split.Substring(0, 20);
                        }
                        else
                        {
                            newRowLog["SysNo"] = split.Substring(0, split.Length);
                        }
                        // LogDt receives the date string built once at the top of the call, so all
                        // rows added by one call carry the same value.
                        newRowLog["LogDt"] = date;
                        dtLog.Rows.Add(newRowLog);
                    }
                }
        }
    }         
}
