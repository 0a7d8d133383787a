/*
 * Builds all-string column layouts for tables of stock items, batches, stock groups, manufacturer
 * categories, account groups and salesmen, and adds two helpers that work on shared static state.
 * Each layout method only adds columns to a DataTable the caller supplies, and each layout starts
 * with a marker column M. LogReportFintran reads that column, keeping only rows whose M is 'MU'.
 * GetVchoPrifix splits a voucher text into a trailing number and a prefix and stores both in
 * static fields instead of returning them. LogReportFintran compares two transaction tables field
 * by field and adds audit rows to a log table, looking up names in global lookup tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// Adds the stock-item columns in a fixed order, so each column's ordinal follows its
        /// position here. Every column is typed string, so rates and stock figures are held as
        /// text. The table must not already have any of these names, because
        /// DataColumnCollection.Add throws DuplicateNameException on a repeat. Calling this twice
        /// on the same table therefore fails.
        /// </summary>
        public static void BackUpStockinfo(DataTable TableU)
        {
            // M comes first in every layout in this file and holds a row marker; LogReportFintran
            // filters rows on M = 'MU'.
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("sysprd", typeof(string));
            TableU.Columns.Add("prdname", typeof(string));
            TableU.Columns.Add("prdpack", typeof(string));
            TableU.Columns.Add("prdremark", typeof(string));
            TableU.Columns.Add("barcode", typeof(string));
            TableU.Columns.Add("unqbarcd", typeof(string));
            TableU.Columns.Add("mfgid", typeof(string));
            TableU.Columns.Add("stkgrpid", typeof(string));
            TableU.Columns.Add("stkrate", typeof(string));
            TableU.Columns.Add("trnrate", typeof(string));
            TableU.Columns.Add("mrp", typeof(string));
            TableU.Columns.Add("retrate", typeof(string));
            TableU.Columns.Add("rate1", typeof(string));
            TableU.Columns.Add("rate2", typeof(string));
            TableU.Columns.Add("rate3", typeof(string));
            TableU.Columns.Add("box", typeof(string));
            TableU.Columns.Add("unitid", typeof(string));
            TableU.Columns.Add("saldis", typeof(string));
            TableU.Columns.Add("purdis", typeof(string));
            TableU.Columns.Add("aopstk", typeof(string));
            TableU.Columns.Add("aclstk", typeof(string));
            TableU.Columns.Add("opstk", typeof(string));
            TableU.Columns.Add("clstk", typeof(string));
            TableU.Columns.Add("opfrstk", typeof(string));
            TableU.Columns.Add("clfrstk", typeof(string));
            TableU.Columns.Add("opdstk", typeof(string));
            TableU.Columns.Add("cldstk", typeof(string));
            TableU.Columns.Add("txbfdis", typeof(string));
            TableU.Columns.Add("aldis", typeof(string));
            TableU.Columns.Add("weight", typeof(string));
            TableU.Columns.Add("txtype", typeof(string));
            TableU.Columns.Add("keepstk", typeof(string));
            TableU.Columns.Add("SlRtOn", typeof(string));
            TableU.Columns.Add("StkRtOn", typeof(string));
            TableU.Columns.Add("TrnRtOn", typeof(string));
            TableU.Columns.Add("Rt1RtOn", typeof(string));
            TableU.Columns.Add("Rt2RtOn", typeof(string));
            TableU.Columns.Add("SlRt", typeof(string));
            TableU.Columns.Add("StkRt", typeof(string));
            TableU.Columns.Add("TrnRt", typeof(string));
            TableU.Columns.Add("Rt1Rt", typeof(string));
            TableU.Columns.Add("Rt2Rt", typeof(string));
            TableU.Columns.Add("active", typeof(string));
            TableU.Columns.Add("Brnid", typeof(string));
            TableU.Columns.Add("SRack", typeof(string));
            TableU.Columns.Add("Delflg", typeof(string));
            TableU.Columns.Add("altprd", typeof(string));
            TableU.Columns.Add("stkdefon", typeof(string));
            // Only LocSysprd comes after usrdt, so code that reads columns by ordinal sees it as
            // the last column.
            TableU.Columns.Add("usrdt", typeof(string));
            TableU.Columns.Add("LocSysprd", typeof(string));
        }
        /// <summary>
        /// Batch layout, built the same way as the stock layout: append-only, string-typed and
        /// failing on a name that already exists. Its sysprd column matches the stock layout's
        /// sysprd, and both layouts end with Loc-prefixed copies of their ids.
        /// </summary>
        public static void BackUpBatchinfo(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("batchid", typeof(string));
            TableU.Columns.Add("sysprd", typeof(string));
            TableU.Columns.Add("brnid", typeof(string));
            TableU.Columns.Add("acyear", typeof(string));
            TableU.Columns.Add("descrp", typeof(string));
            TableU.Columns.Add("barcode", typeof(string));
            TableU.Columns.Add("prdbarcd", typeof(string));
            TableU.Columns.Add("batchno", typeof(string));
            TableU.Columns.Add("size", typeof(string));
            TableU.Columns.Add("expdt", typeof(string));
            TableU.Columns.Add("expmnth", typeof(string));
            TableU.Columns.Add("mrp", typeof(string));
            TableU.Columns.Add("prate", typeof(string));
            TableU.Columns.Add("stkrate", typeof(string));
            TableU.Columns.Add("retrate", typeof(string));
            TableU.Columns.Add("transrate", typeof(string));
            TableU.Columns.Add("rate1", typeof(string));
            TableU.Columns.Add("rate2", typeof(string));
            TableU.Columns.Add("rate3", typeof(string));
            TableU.Columns.Add("aopstk", typeof(string));
            TableU.Columns.Add("aclstk", typeof(string));
            TableU.Columns.Add("opstk", typeof(string));
            TableU.Columns.Add("clstk", typeof(string));
            TableU.Columns.Add("opfrstk", typeof(string));
            TableU.Columns.Add("clfrstk", typeof(string));
            TableU.Columns.Add("opdstk", typeof(string));
            TableU.Columns.Add("cldstk", typeof(string));
            TableU.Columns.Add("exdty", typeof(string));
            TableU.Columns.Add("educes", typeof(string));
            TableU.Columns.Add("BRack", typeof(string));
            TableU.Columns.Add("saldis", typeof(string));
            TableU.Columns.Add("purdis", typeof(string));
            TableU.Columns.Add("Delflg", typeof(string));
            TableU.Columns.Add("usrdt", typeof(string));
            // The two Loc columns are added last, with LocBatchid before LocSysprd, so they hold
            // the final two ordinals.
            TableU.Columns.Add("LocBatchid", typeof(string));
            TableU.Columns.Add("LocSysprd", typeof(string));
        }
        /// <summary>
        /// Stock-group layout with twelve string columns. Its StkGrpId matches the stkgrpid column
        /// in the stock layout by name, apart from letter case.
        /// </summary>
        public static void BackUpStkGroup(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("BrnId", typeof(string));
            TableU.Columns.Add("StkGrpId", typeof(string));
            TableU.Columns.Add("StkGrpName", typeof(string));
            TableU.Columns.Add("Ptaxid", typeof(string));
            TableU.Columns.Add("Staxid", typeof(string));
            TableU.Columns.Add("Psysid", typeof(string));
            TableU.Columns.Add("Ssysid", typeof(string));
            TableU.Columns.Add("Show", typeof(string));
            TableU.Columns.Add("Delflg", typeof(string));
            TableU.Columns.Add("usrdt", typeof(string));
            TableU.Columns.Add("GrpHdr", typeof(string));
        }

        /// <summary>
        /// Category layout whose MfgId corresponds by name to the stock layout's mfgid. Like every
        /// method here, it adds columns and no rows.
        /// </summary>
        public static void BackUpCatagory(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("MfgId", typeof(string));
            TableU.Columns.Add("BRNID", typeof(string));
            TableU.Columns.Add("MfgName", typeof(string));
            TableU.Columns.Add("CmpType", typeof(string));
            TableU.Columns.Add("CompMess", typeof(string));
            TableU.Columns.Add("BillDes", typeof(string));
            TableU.Columns.Add("shid", typeof(string));
            TableU.Columns.Add("Show", typeof(string));
            TableU.Columns.Add("disper", typeof(string));
            TableU.Columns.Add("usrid", typeof(string));
            TableU.Columns.Add("divid", typeof(string));
        }

        /// <summary>
        /// Account-group layout with nine string columns, M first.
        /// </summary>
        public static void BackUpGroup(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("GroupName", typeof(string));
            TableU.Columns.Add("schedule", typeof(string));
            TableU.Columns.Add("nature", typeof(string));
            TableU.Columns.Add("grpord", typeof(string));
            TableU.Columns.Add("actype", typeof(string));
            TableU.Columns.Add("grpid", typeof(string));
            TableU.Columns.Add("BRNID", typeof(string));
            TableU.Columns.Add("usrid", typeof(string));
        }

        /// <summary>
        /// Salesman layout. Its slmid and salesman columns have the same names as the ones
        /// LogReportFintran reads from GlobalDataTable.SalesMenDt.
        /// </summary>
        public static void BackUpSalesMan(DataTable TableU)
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("slmid", typeof(string));
            TableU.Columns.Add("salesman", typeof(string));
            TableU.Columns.Add("salesmandetl", typeof(string));
            TableU.Columns.Add("salemanparent", typeof(string));
            TableU.Columns.Add("sman", typeof(string));
            TableU.Columns.Add("show", typeof(string));
            TableU.Columns.Add("usrdt", typeof(string));
            TableU.Columns.Add("brnid", typeof(string));
            TableU.Columns.Add("usrid", typeof(string));
            TableU.Columns.Add("crlimit", typeof(string));
            TableU.Columns.Add("SmanCode", typeof(string));
        }


        /// <summary>
        /// Splits a voucher text into a trailing number and the text before it. The results go into
        /// the static LocVchNo and LocVchNoPrifix, so a caller must read them right after the call,
        /// before another call overwrites them.
        /// </summary>
        public static void GetVchoPrifix(string MixedText)
        {
            // Splitting on runs of non-digits leaves the digit runs, plus an empty element
            // wherever the text starts or ends with a non-digit. For example, "INV123" gives ["",
            // "123"], "A1B2" gives ["", "1", "2"] and "123" gives ["123"].
            string[] word = Regex.Split(MixedText, @"\D+");
            // More than one element means at least one non-digit run was found, so there is a
            // prefix to separate.
            if (word.Length > 1)
            {
                // The last element is the final digit run. For "A1B2" that is "2"; digits earlier
                // in the text stay in the prefix.
                LocVchNo = word[word.Length - 1].ToString();
                // An empty trailing element means the text ends in a non-digit. LocVchNo is then
                // set to "" and LocVchNoPrifix takes the whole text.
                if (LocVchNo != "")
                {
                    // Cuts the number's length off the end. "INV123" yields the prefix "INV", and
                    // "A1B2" yields "A1B".
                    LocVchNoPrifix = MixedText.Substring(0, MixedText.Length - LocVchNo.Length);
                }
                else
                {
                    LocVchNoPrifix = MixedText;
                }
            }
            else if (word.Length == 1)
            {
                // A single element means there is no non-digit at all, so the whole text is the
                // number, e.g. "123". An empty input also lands here and leaves both fields empty.
                LocVchNo = MixedText;
                LocVchNoPrifix = "";
            }
        }

        /// <summary>
        /// Compares each 'MU' row of dtLFintran with each 'MU' row of dtFintran and adds one row to
        /// dtLog for every pair that differs in any checked field. In each remark, the From value
        /// comes from the dtLFintran row and the To value from the dtFintran row. With two MU rows
        /// in each table, four pairs are checked and up to four log rows are added. dtLog must
        /// already have the columns written below, and both input tables need every compared
        /// column.
        /// </summary>
        public static void LogReportFintran(DataTable dtFintran,DataTable dtLFintran,DataTable dtLog,string FrmName,string SysNo)
        {
            // Day, month and year joined with slashes and no leading zeros, held as text for
            // LogDt. One value is used for all rows this call adds.
            String Editdate = System.DateTime.Now.Day + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Year;
            int IsEditd = 0;
            // Rimarks is declared outside both loops and reset for each pair, so each logged
            // pair's LogRmk holds only its own remarks.
            String Rimarks = "";
            // Read once before the loops, so every log row from this call carries the same machine
            // id.
            String machid=GetMACAddress();
            // The outer row supplies the From side of each remark.
            foreach (DataRow dru in dtLFintran.Select("M = 'MU'"))                  
            {
                // The inner filter runs again for each outer row, and the inner row supplies the
                // To side and the vctype of the log row.
                foreach (DataRow drn in dtFintran.Select("M = 'MU'"))
                {
                    // Reset per pair so only pairs with a difference of their own produce a log
                    // row. The remark text is reset the same way.
                    IsEditd = 0;
                    Rimarks = "";
                    // Fields are compared as text, so DBNull and an empty string count as equal,
                    // while "10" and "10.00" count as different.
                    if (dru["fn_sysid"].ToString() != drn["fn_sysid"].ToString())
                    {
                        String UserNeWV= "";
                        String OldUser = "";
                        // Looks up the party name for each side's fn_sysid. If several rows match,
                        // the last one wins; if none match, the name stays empty.
                        foreach(DataRow dr in GlobalDataTable.FnameAll.Select("fn_sysid = '" + dru["fn_sysid"].ToString() + "'"))
                        {
                            UserNeWV = dr["fname"].ToString();
                        }
                        foreach (DataRow dr in GlobalDataTable.FnameAll.Select("fn_sysid = '" + drn["fn_sysid"].ToString() + "'"))
                        {
                            OldUser = dr["fname"].ToString();
                        }
                        // Only this first segment is prefixed with FrmName. Each segment ends in "
                        // ^ ", so a party change plus an amount change produces two " ^
                        // "-separated segments in one LogRmk.
                        Rimarks = Rimarks + FrmName + " Party Changed.From :" + UserNeWV + "  To : " + OldUser + " ^ ";
                        IsEditd = 1;
                    }
                    // Each remaining check appends its own segment and sets the flag
                    // independently, so one pair can collect several changes in a single remark.
                    if (dru["remarks"].ToString() != drn["remarks"].ToString())
                    {
                        Rimarks = Rimarks + "Remarks Changed.From :" + dru["remarks"] + " To :" + drn["remarks"]+ " ^ " ;
                        IsEditd = 1;
                    }
                    if (dru["VoucherNo"].ToString() != drn["VoucherNo"].ToString())
                    {
                        Rimarks = Rimarks + "VoucherNo Changed.From :" + dru["VoucherNo"] + "  To :" + drn["VoucherNo"]+ " ^ ";
                        IsEditd = 1;
                    }
                    if (dru["disamnt"].ToString() != drn["disamnt"].ToString())
                    {
                        Rimarks = Rimarks + "Discount Changed.From :" + dru["disamnt"] + " To :" + drn["disamnt"]+ " ^ ";
                        IsEditd = 1;
                    }
                    if (dru["cacr"].ToString() != drn["cacr"].ToString())
                    {
                        Rimarks = Rimarks + "Amount Changed.From :" + dru["cacr"] + " To :" + drn["cacr"]+ " ^ ";
                        IsEditd = 1;
                    }
                    if (dru["bildt"].ToString() != drn["bildt"].ToString())
                    {
                        Rimarks = Rimarks + "Bill Date.From :" + dru["bildt"] + " To :" + drn["bildt"] + " ^ ";
                        IsEditd = 1;
                    }
                    // The salesman ids are compared here, but the remark shows names taken from
                    // GlobalDataTable.SalesMenDt. An id that is not found shows as an empty name.
                    if (dru["slmid"].ToString() != drn["slmid"].ToString())
                    {
                        String OldUser = "";
                        String UserNeWV = "";

                        foreach (DataRow dr in GlobalDataTable.SalesMenDt.Select("slmid = '" + dru["slmid"].ToString() + "'"))
                        {
                            OldUser = dr["salesman"].ToString();
                        }
                        foreach (DataRow dr in GlobalDataTable.SalesMenDt.Select("slmid = '" + drn["slmid"].ToString() + "'"))
                        {
                            UserNeWV = dr["salesman"].ToString();
                        }
                        Rimarks = Rimarks + "Sales Man Changed.From :" + OldUser + " To :" + UserNeWV + " ^ ";
                        IsEditd = 1;
                    }
                    if (dru["BankChar"].ToString() != drn["BankChar"].ToString())
                    {
                        Rimarks = Rimarks + "Bank Charges Changed.From :" + dru["BankChar"] + " To :" + drn["BankChar"] + " ^ ";
                        IsEditd = 1;
                    }
                    if (dru["dramt"].ToString() != drn["dramt"].ToString())
                    {
                        Rimarks = Rimarks + "Withdraw Amount Changed.From :" + dru["dramt"] + " To :" + drn["dramt"] + " ^ ";
                        IsEditd = 1;
                    }
                    if (dru["cramt"].ToString() != drn["cramt"].ToString())
                    {
                        Rimarks = Rimarks + "Deposit Amount Changed.From :" + dru["cramt"] + " To :" + drn["cramt"] + " ^ ";
                        IsEditd = 1;
                    }
                    // Only pairs with at least one difference produce a row; pairs that match on
                    // every checked field add nothing.
                    if (IsEditd == 1)
                    {
                        // The new row gets its columns from dtLog's schema, so each name assigned
                        // below must exist there or the assignment throws.
                        DataRow dr1un = dtLog.NewRow();
                        dr1un["brnid"] = GlobalBrID.ToString();
                        dr1un["usrid"] = GlobalUserID.ToString();
                        dr1un["machid"] = machid;
                        // vctype is taken from the dtFintran row and is not compared, so a change
                        // in it alone is not logged.
                        dr1un["vctype"] = drn["vctype"].ToString();
                        dr1un["frmName"] = FrmName;
                        dr1un["LogRmk"] = Rimarks;
                        dr1un["SysNo"] = SysNo;
                        dr1un["LogDt"] = Editdate;
                        // The row is only added to the in-memory dtLog. Whatever the caller does
                        // with dtLog afterwards is outside this method.
                        dtLog.Rows.Add(dr1un);
                    }
                }
            }
        }
    }
}
