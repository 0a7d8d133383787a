/*
 * Records field-level changes between two copies of master data as rows added to a log DataTable
 * that the caller passes in. Each method first keeps only the rows marked 'MU' in a local table
 * and a database table, then compares paired rows column by column. For each difference it builds
 * a remark of "Changed.From : old To : new" segments. A logged row carries that remark, the branch
 * and user globals, the value from GetMACAddress, the form name, an id cut to 20 characters and a
 * day/month/year string. Id columns are turned into names through the shared lookup tables in
 * GlobalDataTable.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.NetworkInformation;
namespace Fenlevio
{
    //------------global class defined here-----------
    static partial class GlobalClass
    {

        /// <summary>
        /// Compares every modified row of the local party table with the modified row of the
        /// database party table that has the same fn_sysid. dr1 supplies the "From"
        /// value and dr the "To" value. A pair with any difference adds one log row, and balance
        /// changes from the second pair of tables are folded into it.
        /// </summary>
        public static void LogReportPrty(DataTable dtFMast, DataTable dtLFMast, DataTable dtFintran, DataTable dtLFintran, DataTable dtLog, string FrmName, string SysNo)
        {
            // The date stamp has no zero padding, so day 5 of month 3 becomes "5/3/" followed by
            // the year. It is built once, so every row added by this call carries the same text.
            string sd = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;

            // i is the change flag for one pair. It goes back to 0 for each matched pair and is
            // set to 1 by any column that differs, and only a pair left at 1 adds a log row.
            int i = 0;
            // logopbal collects one pair's remark as segments, each ending in " ^ ".
            string logopbal = "";
            // sys keeps the fn_sysid of the last matched pair. The balance section below reuses it
            // for SysNo, so it stays "" when no party pair matched.
            string sys = "";
            // Read once, so every row added by this call carries the same machine value. The
            // balance section later filters dtLog by this value to find the row to extend.
            string MachAdd = GetMACAddress();


            // Only rows whose M column is 'MU' take part, and every other row in either table is
            // ignored.
            DataRow[] drFMast = dtFMast.Select("M = 'MU'"); // Select Modified Records from Master Table
            DataRow[] drLFMast = dtLFMast.Select("M = 'MU'"); // Select Modified Records from Local Master Table
            // m becomes 1 once a party row has been logged. The balance section uses it to decide
            // between adding a new row and appending to the last party row.
            int m = 0;
            
            // The nested loop makes local-count times database-count comparisons. A local row with
            // no database match logs nothing, and a duplicated fn_sysid gives one log row for each
            // matching pair.
            foreach (DataRow dr1 in drLFMast)
            {
                foreach (DataRow dr in drFMast)
                {
                    // Columns are compared by their text form, so DBNull and an empty string count
                    // as equal, because DBNull.ToString() returns "".
                    if (dr1["fn_sysid"].ToString() != dr["fn_sysid"].ToString())
                        continue;
                    // Resetting here keeps one pair's changes out of the next pair's remark.
                    i = 0;
                    logopbal = "";

                    sys = dr["fn_sysid"].ToString();


                    // Each check appends its own segment in this fixed order. For example, if only
                    // fname and town differ, the remark is the name segment followed by the town
                    // segment, each closed by " ^ ".
                    if (dr1["fname"].ToString() != dr["fname"].ToString())
                    {
                        logopbal = logopbal + "Party Name Changed.From :" + dr1["fname"] + "  To : " + dr["fname"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["contact"].ToString() != dr["contact"].ToString())
                    {
                        logopbal = logopbal + "Contact Changed.From :" + dr1["contact"] + " To :" + dr["contact"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["add1"].ToString() != dr["add1"].ToString())
                    {
                        logopbal = logopbal + "Address1 Changed.From :" + dr1["add1"] + "  To :" + dr["add1"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["add2"].ToString() != dr["add2"].ToString())
                    {
                        logopbal = logopbal + "Address2 Changed.From :" + dr1["add2"] + " To :" + dr["add2"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["town"].ToString() != dr["town"].ToString())
                    {
                        logopbal = logopbal + "Town Changed.From :" + dr1["town"] + " To :" + dr["town"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["state"].ToString() != dr["state"].ToString())
                    {
                        logopbal = logopbal + "State Changed.From :" + dr1["state"] + " To :" + dr["state"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["district"].ToString() != dr["district"].ToString())
                    {
                        logopbal = logopbal + "District Changed.From :" + dr1["district"] + " To :" + dr["district"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["email"].ToString() != dr["email"].ToString())
                    {
                        logopbal = logopbal + "Email Changed.From :" + dr1["email"] + " To :" + dr["email"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["qbillsid"].ToString() != dr["qbillsid"].ToString())
                    {
                        logopbal = logopbal + "qbillsid Changed.From :" + dr1["qbillsid"] + " To :" + dr["qbillsid"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["telno"].ToString() != dr["telno"].ToString())
                    {
                        logopbal = logopbal + "TelNo Changed.From :" + dr1["telno"] + " To :" + dr["telno"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["Telno1"].ToString() != dr["Telno1"].ToString())
                    {
                        logopbal = logopbal + "Telno1 Changed.From :" + dr1["Telno1"] + " To :" + dr["Telno1"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["Telno2"].ToString() != dr["Telno2"].ToString())
                    {
                        logopbal = logopbal + "Telno2 Changed.From :" + dr1["Telno2"] + " To :" + dr["Telno2"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["mobile"].ToString() != dr["mobile"].ToString())
                    {
                        logopbal = logopbal + "Mobile Changed.From :" + dr1["mobile"] + " To :" + dr["mobile"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["mobile1"].ToString() != dr["mobile1"].ToString())
                    {
                        logopbal = logopbal + "Mobile1 Changed.From :" + dr1["mobile1"] + " To :" + dr["mobile1"] + " ^ ";
                        i = 1;
                    }
                    // Group ids are logged by name. Each id is looked up in
                    // GlobalDataTable.GroupDt, the loop keeps the groupname of the last matching
                    // row, and an id with no match logs as an empty name.
                    if (dr1["grpid"].ToString() != dr["grpid"].ToString())
                    {
                        string localgrp = "";
                        string dbgrp = "";
                        //------------find local group--------
                        DataRow[] drloc = GlobalDataTable.GroupDt.Select("grpid = '" + dr1["grpid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            localgrp = drl["groupname"].ToString();
                        }
                        //-------------find db group-----------
                        drloc = GlobalDataTable.GroupDt.Select("grpid = '" + dr["grpid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            dbgrp = drl["groupname"].ToString();
                        }
                        //-----------------end here----------------
                        logopbal = logopbal + "Group Changed.From :" + localgrp + " To :" + dbgrp + " ^ ";
                        i = 1;
                    }
                    // areaid values are matched against the lineid column of
                    // GlobalDataTable.LineDt and logged by linename. As with groups, the last
                    // match wins and a miss gives "".
                    if (dr1["areaid"].ToString() != dr["areaid"].ToString())
                    {
                        string localline = "";
                        string dbline = "";
                        //------------find local line--------
                        DataRow[] drloc = GlobalDataTable.LineDt.Select("lineid = '" + dr1["areaid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            localline = drl["linename"].ToString();
                        }
                        //-------------find db line-----------
                        drloc = GlobalDataTable.LineDt.Select("lineid = '" + dr["areaid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            dbline = drl["linename"].ToString();
                        }
                        //-----------------end here----------------
                        logopbal = logopbal + "Area Changed.From :" + localline + " To :" + dbline + " ^ ";

                        i = 1;
                    }
                    if (dr1["tin"].ToString() != dr["tin"].ToString())
                    {
                        logopbal = logopbal + "Tin Changed.From :" + dr1["tin"] + " To :" + dr["tin"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["srin"].ToString() != dr["srin"].ToString())
                    {
                        logopbal = logopbal + "Srin Changed.From :" + dr1["srin"] + " To :" + dr["srin"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["gst"].ToString() != dr["gst"].ToString())
                    {
                        logopbal = logopbal + "GST Changed.From :" + dr1["gst"] + " To :" + dr["gst"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["pan"].ToString() != dr["pan"].ToString())
                    {
                        logopbal = logopbal + "Pan Changed.From :" + dr1["pan"] + " To :" + dr["pan"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["tds"].ToString() != dr["tds"].ToString())
                    {
                        logopbal = logopbal + "TDS Changed.From :" + dr1["tds"] + " To :" + dr["tds"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["servicetax"].ToString() != dr["servicetax"].ToString())
                    {
                        logopbal = logopbal + "servicetax Changed.From :" + dr1["servicetax"] + " To :" + dr["servicetax"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["lic1"].ToString() != dr["lic1"].ToString())
                    {
                        logopbal = logopbal + "Lic1 Changed.From :" + dr1["lic1"] + " To :" + dr["lic1"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["lic2"].ToString() != dr["lic2"].ToString())
                    {
                        logopbal = logopbal + "Lic2 Changed.From :" + dr1["lic2"] + " To :" + dr["lic2"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["lic3"].ToString() != dr["lic3"].ToString())
                    {
                        logopbal = logopbal + "Lic3 Changed.From :" + dr1["lic3"] + " To :" + dr["lic3"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["lic4"].ToString() != dr["lic4"].ToString())
                    {
                        logopbal = logopbal + "Lic4 Changed.From :" + dr1["Lic4"] + " To :" + dr["Lic4"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["lic5"].ToString() != dr["lic5"].ToString())
                    {
                        logopbal = logopbal + "Lic5 Changed.From :" + dr1["lic5"] + " To :" + dr["lic5"] + " ^ ";
                        i = 1;
                    }
                    // Discount and freight figures are compared as text too, so a value counts as
                    // changed whenever its printed form differs.
                    if (dr1["discntper"].ToString() != dr["discntper"].ToString())
                    {
                        logopbal = logopbal + "Discount Changed.From :" + dr1["discntper"] + " To :" + dr["discntper"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["disc_cnd_per"].ToString() != dr["disc_cnd_per"].ToString())
                    {
                        logopbal = logopbal + "Cnd Per Changed.From :" + dr1["disc_cnd_per"] + " To :" + dr["disc_cnd_per"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["freight_per"].ToString() != dr["freight_per"].ToString())
                    {
                        logopbal = logopbal + "Freight Per Changed.From :" + dr1["freight_per"] + " To :" + dr["freight_per"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["freight_case"].ToString() != dr["freight_case"].ToString())
                    {
                        logopbal = logopbal + "freight_case Changed.From :" + dr1["freight_case"] + " To :" + dr["freight_case"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["within_state"].ToString() != dr["within_state"].ToString())
                    {
                        logopbal = logopbal + "Within State Changed.From :" + dr1["within_state"] + " To :" + dr["within_state"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["alowcr"].ToString() != dr["alowcr"].ToString())
                    {
                        logopbal = logopbal + "Allow Credit Changed.From :" + dr1["alowcr"] + " To :" + dr["alowcr"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["autoint"].ToString() != dr["autoint"].ToString())
                    {
                        logopbal = logopbal + "Allow Interest Changed.From :" + dr1["autoint"] + " To :" + dr["autoint"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["showdue"].ToString() != dr["showdue"].ToString())
                    {
                        logopbal = logopbal + "Show Due Changed.From :" + dr1["showdue"] + " To :" + dr["showdue"] + " ^ ";
                        i = 1;
                    }

                    // One log row is added for each matched pair that has at least one difference.
                    // Setting m here tells the balance section that a party row with this machine
                    // value now exists.
                    if (i == 1)
                    {
                        m = 1;
                        DataRow newRow = dtLog.NewRow();
                        newRow["brnid"] = GlobalBrID.ToString();
                        newRow["usrid"] = GlobalUserID.ToString();
                        newRow["machid"] = MachAdd;
                        newRow["vctype"] = "";
                        newRow["frmName"] = FrmName;
                        newRow["LogRmk"] = logopbal;
                        // Both branches keep at most 20 characters. A 25-character fn_sysid keeps
                        // its first 20, and an 8-character one stays whole.
                        if (sys.Length >= 20)
                        {
                            newRow["SysNo"] = sys.Substring(0, 20);
                        }
                        else
                        {
                            newRow["SysNo"] = sys.Substring(0, sys.Length);
                        }
                        newRow["LogDt"] = sd;

                        dtLog.Rows.Add(newRow);
                    }
                }
            }
            // The balance and depreciation tables go through the same 'MU' filter and are
            // paired as a full cross product.
            DataRow[] drFintran = dtFintran.Select("M = 'MU'"); // Select Modified Records from Master Table
            DataRow[] drLFintran = dtLFintran.Select("M = 'MU'"); // Select Modified Records from Master Table

            // The remark is cleared so the balance section starts empty.
            logopbal = "";
            // Every modified local balance row is compared with every modified database balance
            // row and no key is checked. So 2 local and 3 database rows make 6 comparisons.
            foreach (DataRow dr1 in drLFintran)
            {
                foreach (DataRow dr in drFintran)
                {
                    // The flag and remark are reset for each pair, so each differing pair is
                    // handled on its own.
                    i = 0;
                    logopbal = "";
                    // For example, Opbal 100 locally and 150 in the database adds "Opening Balance
                    // Changed.From :100  To : 150 ^ ".
                    if (dr1["Opbal"].ToString() != dr["Opbal"].ToString())
                    {
                        logopbal = logopbal + "Opening Balance Changed.From :" + dr1["Opbal"] + "  To : " + dr["Opbal"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["deper"].ToString() != dr["deper"].ToString())
                    {
                        logopbal = logopbal + "Depriciation Changed.From :" + dr1["deper"] + "  To : " + dr["deper"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["depamt"].ToString() != dr["depamt"].ToString())
                    {
                        logopbal = logopbal + "Depriciation Amount Changed.From :" + dr1["depamt"] + "  To : " + dr["depamt"] + " ^ ";
                        i = 1;
                    }
                    if (i == 1)
                    {
                        // When no party row was logged, each differing balance pair adds its own
                        // row. m is not set in this branch, so three differing pairs add three
                        // rows, all with the same SysNo taken from sys.
                        if (m == 0)
                        {
                            DataRow newRow = dtLog.NewRow();
                            newRow["brnid"] = GlobalBrID.ToString();
                            newRow["usrid"] = GlobalUserID.ToString();
                            newRow["machid"] = MachAdd;
                            newRow["vctype"] = "";
                            newRow["frmName"] = FrmName;
                            newRow["LogRmk"] = logopbal;
                            if (sys.Length >= 20)
                            {
                                newRow["SysNo"] = sys.Substring(0, 20);
                            }
                            else
                            {
                                newRow["SysNo"] = sys.Substring(0, sys.Length);
                            }
                            newRow["LogDt"] = sd;

                            dtLog.Rows.Add(newRow);
                        }
                        else
                        {
                            // Takes the last row in dtLog with this machine value, which is the
                            // last party row added by this call. The MAC value is placed
                            // inside quotes in the filter string.
                            DataRow[] drup = dtLog.Select("machid = '" + MachAdd + "'");
                            // m is 1 only after a party row holding MachAdd was added, so drup has
                            // at least one row here. This pair's segments are appended to that
                            // row's remark.
                            drup[drup.Length - 1]["LogRmk"] = drup[drup.Length - 1]["LogRmk"] + logopbal;
                        }
                    }
                }
            }
        }
      

        /// <summary>
        /// Logs stock-group changes. Every modified local row is paired with the modified
        /// database row that has the same stkgrpid, and each pair with a difference adds one log row. The SysNo argument is
        /// not read.
        /// </summary>
        public static void LogReportStkGrp(DataTable dtStkGrp, DataTable dtLStkGrp, DataTable dtLog, string FrmName, string SysNo)
        {
            // The same unpadded day/month/year stamp is used, and every row this call adds shares
            // it.
            string sd = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;

            int i = 0;
            string logopbal = "";
            string sys = "";
            // One machine value is used for every row logged by this call.
            string MachAdd = GetMACAddress();


            // Only the 'MU' rows of each table are compared, and everything else is skipped.
            DataRow[] drStkgrp = dtStkGrp.Select("M = 'MU'"); // Select Modified Records from Master Table
            DataRow[] drLStkGrp = dtLStkGrp.Select("M = 'MU'"); // Select Modified Records from Local Master Table

            // Rows are paired on stkgrpid and a local row with no match logs nothing. Each
            // differing pair always adds its own row, because there is no second section to fold
            // into it.
            foreach (DataRow dr1 in drLStkGrp)
            {
                foreach (DataRow dr in drStkgrp)
                {
                    if (dr1["stkgrpid"].ToString() != dr["stkgrpid"].ToString())
                        continue;
                    // The flag and remark are reset for each matched pair.
                    i = 0;
                    logopbal = "";

                    // sys keeps this pair's stkgrpid, which becomes the row's SysNo.
                    sys = dr["stkgrpid"].ToString();


                    // Compared by text form, so DBNull and "" count as equal.
                    if (dr1["StkGrpName"].ToString() != dr["StkGrpName"].ToString())
                    {
                        logopbal = logopbal + "Stock Group Name Changed.From :" + dr1["StkGrpName"] + "  To : " + dr["StkGrpName"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["GrpHdr"].ToString() != dr["GrpHdr"].ToString())
                    {
                        logopbal = logopbal + "Group Header Changed.From :" + dr1["GrpHdr"] + " To :" + dr["GrpHdr"] + " ^ ";
                        i = 1;
                    }
                    // Ptaxid and Staxid are looked up in GlobalDataTable.TaxDt by taxid and logged
                    // by taxdesc. The last matching row wins, and an id with no match gives an
                    // empty description.
                    if (dr1["Ptaxid"].ToString() != dr["Ptaxid"].ToString())
                    {
                        string localtax = "";
                        string dbtax = "";
                        //------------find local tax--------
                        DataRow[] drloc = GlobalDataTable.TaxDt.Select("taxid = '" + dr1["Ptaxid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            localtax = drl["taxdesc"].ToString();
                        }
                        //-------------find db tax-----------
                        drloc = GlobalDataTable.TaxDt.Select("taxid = '" + dr["Ptaxid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            dbtax = drl["taxdesc"].ToString();
                        }
                        //-----------------end here----------------
                        logopbal = logopbal + "PTax Changed.From :" + localtax + " To :" + dbtax + " ^ ";
                        i = 1;
                    }
                    if (dr1["Staxid"].ToString() != dr["Staxid"].ToString())
                    {
                        string localtax = "";
                        string dbtax = "";
                        //------------find local tax--------
                        DataRow[] drloc = GlobalDataTable.TaxDt.Select("taxid = '" + dr1["Staxid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            localtax = drl["taxdesc"].ToString();
                        }
                        //-------------find db tax-----------
                        drloc = GlobalDataTable.TaxDt.Select("taxid = '" + dr["Staxid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            dbtax = drl["taxdesc"].ToString();
                        }
                        //-----------------end here----------------
                        logopbal = logopbal + "STax Changed.From :" + localtax + " To :" + dbtax + " ^ ";
                        i = 1;
                    }
                    // Psysid and Ssysid are matched against the grpid column of
                    // GlobalDataTable.FnameAll and logged by fname. The last match is kept, and an
                    // id with no match gives "".
                    if (dr1["Psysid"].ToString() != dr["Psysid"].ToString())
                    {
                        string localgrp = "";
                        string dbgrp = "";
                        //------------find local group--------
                        DataRow[] drloc = GlobalDataTable.FnameAll.Select("grpid = '" + dr1["Psysid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            localgrp = drl["fname"].ToString();
                        }
                        //-------------find db group-----------
                        drloc = GlobalDataTable.FnameAll.Select("grpid = '" + dr["Psysid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            dbgrp = drl["fname"].ToString();
                        }
                        //-----------------end here----------------
                        logopbal = logopbal + "PSys Changed.From :" + localgrp + " To :" + dbgrp + " ^ ";
                        i = 1;
                    }
                    if (dr1["Ssysid"].ToString() != dr["Ssysid"].ToString())
                    {
                        string localgrp = "";
                        string dbgrp = "";
                        //------------find local group--------
                        DataRow[] drloc = GlobalDataTable.FnameAll.Select("grpid = '" + dr1["Ssysid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            localgrp = drl["fname"].ToString();
                        }
                        //-------------find db group-----------
                        drloc = GlobalDataTable.FnameAll.Select("grpid = '" + dr["Ssysid"].ToString() + "'");
                        foreach (DataRow drl in drloc)
                        {
                            dbgrp = drl["fname"].ToString();
                        }
                        //-----------------end here----------------
                        logopbal = logopbal + "SSys Changed.From :" + localgrp + " To :" + dbgrp + " ^ ";
                        i = 1;
                    }

                    // Delflg and Show are logged with their raw values, with no lookup.
                    if (dr1["Delflg"].ToString() != dr["Delflg"].ToString())
                    {
                        logopbal = logopbal + "Delflg State Changed.From :" + dr1["Delflg"] + "  To :" + dr["Delflg"] + " ^ ";
                        i = 1;
                    }
                    if (dr1["Show"].ToString() != dr["Show"].ToString())
                    {
                        logopbal = logopbal + "Show State Changed.From :" + dr1["Show"] + " To :" + dr["Show"] + " ^ ";
                        i = 1;
                    }
                    // Each pair with a difference adds exactly one log row.
                    if (i == 1)
                    {
                        DataRow newRow = dtLog.NewRow();
                        newRow["brnid"] = GlobalBrID.ToString();
                        newRow["usrid"] = GlobalUserID.ToString();
                        newRow["machid"] = MachAdd;
                        newRow["vctype"] = "";
                        newRow["frmName"] = FrmName;
                        newRow["LogRmk"] = logopbal;
                        // Keeps at most the first 20 characters of the stkgrpid, so a 25-character
                        // id is cut to 20.
                        if (sys.Length >= 20)
                        {
                            newRow["SysNo"] = sys.Substring(0, 20);
                        }
                        else
                        {
                            newRow["SysNo"] = sys.Substring(0, sys.Length);
                        }
                        newRow["LogDt"] = sd;

                        dtLog.Rows.Add(newRow);
                    }
                }
            }
            
            
        }
      
        /// <summary>
        /// Logs account-group changes. Unlike the two methods above, rows are not paired by key:
        /// every modified local row is compared with every modified database row. Segments end with
        /// Environment.NewLine instead of " ^ ", and each local row adds at most one log row.
        /// </summary>
        public static void LogReportGroup(DataTable dtgroup, DataTable dtgroupl, DataTable dtlog, string FrmName, string SysNo)
        {

            // The same unpadded day/month/year stamp is shared by all rows of this call.
            string sd = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;

            int i = 0;
            string logopbal = "";
            string sys = "";
            // One machine value is used for all rows of this call.
            string MachAdd = GetMACAddress();

            DataRow[] drgroup = dtgroup.Select("M = 'MU'"); // Select Modified Records from Master Table
            DataRow[] drgroupl = dtgroupl.Select("M = 'MU'"); // Select Modified Records from Local Master Table
            int Modi = 0;
            // Each modified local row is compared with the whole set of modified database rows.
            foreach (DataRow sdr in drgroupl)
            {
                // These are reset once for each local row, not for each pair. So with two database
                // rows that both differ in groupname, one remark holds two "Group Name Changed"
                // segments.
                i = 0;
                logopbal = "";
                foreach (DataRow dr in drgroup)
                {
                    // sys is overwritten on every database row, so SysNo ends up as the grpid of
                    // the last modified database row, whichever row differed. With no database
                    // rows, i stays 0 and nothing is logged.
                    sys = dr["grpid"].ToString();

                    if (sdr["groupname"].ToString() != dr["groupname"].ToString())
                    {
                        logopbal = logopbal + "Group Name Changed.From :" + sdr["groupname"] + "  To : " + dr["groupname"] + System.Environment.NewLine;
                        i = 1;
                    }
                    // Both lookups run for every pair, even when actype has not changed. When it
                    // has changed, a lookup with no match logs an empty value.
                    DataRow[] act = GlobalDataTable.FnameAll.Select("grpid = '" + sdr["actype"].ToString() + "'");
                    DataRow[] dbac = GlobalDataTable.FnameAll.Select("grpid = '" + dr["actype"].ToString() + "'");
                    if (sdr["actype"].ToString() != dr["actype"].ToString())
                    {
                        // The segment shows the actype column of the first FnameAll match on each
                        // side, not the raw values compared above. A side with no match shows "".
                        logopbal = logopbal + "Group A/C Type Changed.From :" + (act.Length > 0 ? act[0]["actype"].ToString() : "") + "  To : " + (dbac.Length > 0 ? dbac[0]["actype"].ToString() : "") + System.Environment.NewLine;
                        i = 1;
                    }
                    if (sdr["schedule"].ToString() != dr["schedule"].ToString())
                    {
                        logopbal = logopbal + "Group Schedule Changed.From :" + sdr["schedule"] + "  To : " + dr["schedule"] + System.Environment.NewLine;
                        i = 1;
                    }
                    if (sdr["nature"].ToString() != dr["nature"].ToString())
                    {
                        logopbal = logopbal + "Group Nature Changed.From :" + sdr["nature"] + "  To : " + dr["nature"] + System.Environment.NewLine;
                        i = 1;
                    }
                    // grpord is compared as text, so 2 and 02 count as different.
                    if (sdr["grpord"].ToString() != dr["grpord"].ToString())
                    {
                        logopbal = logopbal + "Group Order Changed.From :" + sdr["grpord"] + "  To : " + dr["grpord"] + System.Environment.NewLine;
                        i = 1;
                    }
                }
                // Checked once per local row, after the inner loop. i then reflects every
                // database row compared, and at most one row is added for each local row.
                if (i == 1)
                {
                    Modi = 1;
                    DataRow newRow = dtlog.NewRow();
                    newRow["brnid"] = GlobalBrID.ToString();
                    newRow["usrid"] = GlobalUserID.ToString();
                    newRow["machid"] = MachAdd;
                    newRow["vctype"] = "";
                    newRow["frmName"] = FrmName;
                    newRow["LogRmk"] = logopbal;
                    // Keeps at most 20 characters of the last grpid, and a shorter id stays whole.
                    if (sys.Length >= 20)
                    {
                        newRow["SysNo"] = sys.Substring(0, 20);
                    }
                    else
                    {
                        newRow["SysNo"] = sys.Substring(0, sys.Length);
                    }
                    newRow["LogDt"] = sd;

                    // The row is only added to dtlog here. Nothing in this method writes it
                    // anywhere else.
                    dtlog.Rows.Add(newRow);
                }
            }
        }
    }
}
