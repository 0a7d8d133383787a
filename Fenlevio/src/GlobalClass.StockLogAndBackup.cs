/*
 * Part of the shared static helper class, covering four jobs: auditing stock edits into a log
 * table, a rotating daily backup of the local database file, clearing text and zip files from a
 * configured folder, and filling a caller's DataTable from a SQL query. They share the global
 * branch and user ids, the in-memory settings and lookup tables on GlobalDataTable, and the
 * connection GlobalClassSqlSev.Sqlcon. Connections are opened on demand and not closed here.
 * LogReportStockinfo only appends rows to the dtLog passed in and writes nothing itself.
 * BackupLocDb calls DelSrvCsvFile only after a backup has run that day.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using Ionic.Zip;
using System.IO;

namespace Fenlevio
{
    internal static partial class GlobalClass
    {
        #region LogReportStockinfo
        /// <summary>
        /// Builds readable change remarks by comparing old and new stock and batch rows, and
        /// appends them as rows to dtLog for the caller to save. Stock edits produce one log row
        /// per changed pair. Batch additions and batch edits are appended to the remark of the
        /// first log row for this machine. If that remark ends up empty, dtLog is emptied, so an
        /// empty table tells the caller nothing changed.
        /// </summary>
        public static void LogReportStockinfo(DataTable dtStock, DataTable dtLStock, DataTable dtBatch, DataTable dtLBatch, DataTable dtLog, string FrmName, string SysNo)
        {
            // Date built as day/month/year without zero padding. For example, day 5 of month 3
            // gives "5/3/" followed by the four-digit year, so day and month can be one or two
            // digits.
            string strdtDateTime = Convert.ToString(DateTime.Now.Day) + "/" + Convert.ToString(DateTime.Now.Month) + "/" +
                Convert.ToString(DateTime.Now.Year);

            string strmach;
            string strmsg;
            string strsys;
            int i;
            i = 0;
            strmsg = "";
            strsys = "";
            // The MAC address is stored as machid on every log row, and is used later to find this
            // call's log row again.
            strmach = GetMACAddress();

            // Only rows flagged 'MU' take part, in both the current and the old table; rows
            // flagged otherwise are ignored by the stock comparison.
            DataRow[] CurStkRows = dtStock.Select("M = 'MU'");
            DataRow[] OldStkRows = dtLStock.Select("M = 'MU'");

            // Every old 'MU' row is compared with every current 'MU' row, not matched by a key.
            // With 2 old and 2 current rows there are 4 comparisons, and each pair that differs
            // adds its own log row.
            foreach (DataRow Row1 in OldStkRows)
            {
                foreach (DataRow Row in CurStkRows)
                {
                    // The change flag and strmsg are both reset for each pair.
                    i = 0;
                    strmsg = "";
                    // sysprd of the current row becomes SysNo. After the loops it still holds the
                    // last current row visited, or "" if there were none.
                    strsys = Row["sysprd"].ToString();
                    // Each field is compared as text from ToString, so DBNull and an empty string
                    // count as equal. Values that are numerically equal but print differently,
                    // such as decimal 10.5 and 10.50, count as a change. Each change appends
                    // "Changed.From :old To :new ^ ", and " ^ " separates entries.
                    if (Row1["prdname"].ToString() != Row["prdname"].ToString())
                    {
                        strmsg = strmsg + "Product Name Changed.From :" + Row1["prdname"] + "  To : " + Row["prdname"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["prdpack"].ToString() != Row["prdpack"].ToString())
                    {
                        strmsg = strmsg + "Product Pack Changed.From :" + Row1["prdpack"] + " To :" + Row["prdpack"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["prdremark"].ToString() != Row["prdremark"].ToString())
                    {
                        strmsg = strmsg + "Product Remark Changed.From :" + Row1["prdremark"] + "  To :" + Row["prdremark"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["unqbarcd"].ToString() != Row["unqbarcd"].ToString())
                    {
                        strmsg = strmsg + "Unqbarcd Changed.From :" + Row1["unqbarcd"] + " To :" + Row["unqbarcd"] + " ^ ";
                        i = 1;
                    }
                    // Manufacturer ids are turned into names for the message through
                    // GlobalDataTable.Manufacture. An id with no match gives an empty name, and if
                    // several rows match, the last one's MfgName is used.
                    if (Row1["mfgid"].ToString() != Row["mfgid"].ToString())
                    {
                        string stra = "";
                        string strb = "";
                        // The filter is built by quoting the raw mfgid text, so the id is matched
                        // as a string literal inside the Select expression.
                        DataRow[] Rowc = GlobalDataTable.Manufacture.Select("mfgid = '" + Row1["mfgid"].ToString() + "'");
                        foreach (DataRow Rowd in Rowc)
                        {
                            stra = Rowd["MfgName"].ToString();
                        }
                        Rowc = GlobalDataTable.Manufacture.Select("mfgid = '" + Row["mfgid"].ToString() + "'");
                        foreach (DataRow Rowd in Rowc)
                        {
                            strb = Rowd["MfgName"].ToString();
                        }
                        strmsg = strmsg + "Mfg Changed.From :" + stra + " To :" + strb + " ^ ";
                        i = 1;
                    }
                    // Stock group ids are turned into StkGrpName through
                    // GlobalDataTable.StockGroupDt the same way: an empty name when nothing
                    // matches, and the last match when several do.
                    if (Row1["stkgrpid"].ToString() != Row["stkgrpid"].ToString())
                    {
                        string strcc = "";
                        string strdd = "";
                        DataRow[] Rowc = GlobalDataTable.StockGroupDt.Select("stkgrpid = '" + Row1["stkgrpid"].ToString() + "'");
                        foreach (DataRow Rowd in Rowc)
                        {
                            strcc = Rowd["StkGrpName"].ToString();
                        }
                        Rowc = GlobalDataTable.StockGroupDt.Select("stkgrpid = '" + Row["stkgrpid"].ToString() + "'");
                        foreach (DataRow Rowd in Rowc)
                        {
                            strdd = Rowd["StkGrpName"].ToString();
                        }
                        strmsg = strmsg + "Stock Group Changed.From :" + strcc + " To :" + strdd + " ^ ";
                        i = 1;
                    }
                    if (Row1["stkrate"].ToString() != Row["stkrate"].ToString())
                    {
                        strmsg = strmsg + "StkRate Changed.From :" + Row1["stkrate"] + " To :" + Row["stkrate"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["trnrate"].ToString() != Row["trnrate"].ToString())
                    {
                        strmsg = strmsg + "Transfer Rate Changed.From :" + Row1["trnrate"] + " To :" + Row["trnrate"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["mrp"].ToString() != Row["mrp"].ToString())
                    {
                        strmsg = strmsg + "MRP Changed.From :" + Row1["mrp"] + " To :" + Row["mrp"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["retrate"].ToString() != Row["retrate"].ToString())
                    {
                        strmsg = strmsg + "Retail Rate Changed.From :" + Row1["retrate"] + " To :" + Row["retrate"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["rate1"].ToString() != Row["rate1"].ToString())
                    {
                        strmsg = strmsg + "Rate1 Changed.From :" + Row1["rate1"] + " To :" + Row["rate1"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["rate2"].ToString() != Row["rate2"].ToString())
                    {
                        strmsg = strmsg + "Rate2 Changed.From :" + Row1["rate2"] + " To :" + Row["rate2"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["box"].ToString() != Row["box"].ToString())
                    {
                        strmsg = strmsg + "Box Changed.From :" + Row1["box"] + " To :" + Row["box"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["unitid"].ToString() != Row["unitid"].ToString())
                    {
                        strmsg = strmsg + "unitid Changed.From :" + Row1["unitid"] + " To :" + Row["unitid"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["saldis"].ToString() != Row["saldis"].ToString())
                    {
                        strmsg = strmsg + "Sale Discount Changed.From :" + Row1["saldis"] + " To :" + Row["saldis"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["purdis"].ToString() != Row["purdis"].ToString())
                    {
                        strmsg = strmsg + "Purchase Discount Changed.From :" + Row1["purdis"] + " To :" + Row["purdis"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["opstk"].ToString() != Row["opstk"].ToString())
                    {
                        strmsg = strmsg + "Opening Stock Changed.From :" + Row1["opstk"] + " To :" + Row["opstk"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["clstk"].ToString() != Row["clstk"].ToString())
                    {
                        strmsg = strmsg + "Closing Stock Changed.From :" + Row1["clstk"] + " To :" + Row["clstk"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["txbfdis"].ToString() != Row["txbfdis"].ToString())
                    {
                        strmsg = strmsg + "Tax_before_discount_state Changed.From :" + Row1["txbfdis"] + " To :" + Row["txbfdis"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["aldis"].ToString() != Row["aldis"].ToString())
                    {
                        strmsg = strmsg + "Allow_Discount_State Changed.From :" + Row1["aldis"] + " To :" + Row["aldis"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["weight"].ToString() != Row["weight"].ToString())
                    {
                        strmsg = strmsg + "Weight Changed.From :" + Row1["weight"] + " To :" + Row["weight"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["keepstk"].ToString() != Row["keepstk"].ToString())
                    {
                        strmsg = strmsg + "Keep_Stock_State Changed.From :" + Row1["keepstk"] + " To :" + Row["keepstk"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["active"].ToString() != Row["active"].ToString())
                    {
                        strmsg = strmsg + "Active_State Changed.From :" + Row1["active"] + " To :" + Row["active"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["SRack"].ToString() != Row["SRack"].ToString())
                    {
                        strmsg = strmsg + "SRack Changed.From :" + Row1["SRack"] + " To :" + Row["SRack"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["Delflg"].ToString() != Row["Delflg"].ToString())
                    {
                        strmsg = strmsg + "Delflg_State Changed.From :" + Row1["Delflg"] + " To :" + Row["Delflg"] + " ^ ";
                        i = 1;
                    }
                    if (Row1["altprd"].ToString() != Row["altprd"].ToString())
                    {
                        strmsg = strmsg + "altprd Changed.From :" + Row1["altprd"] + " To :" + Row["altprd"] + " ^ ";
                        i = 1;
                    }
                    // A log row is added only for pairs where at least one field differed; vctype
                    // is left empty for stock edits.
                    if (i == 1)
                    {
                        DataRow Rowb;
                        Rowb = dtLog.NewRow();
                        Rowb["brnid"] = GlobalBrID.ToString();
                        Rowb["usrid"] = GlobalUserID.ToString();
                        Rowb["machid"] = strmach;
                        Rowb["vctype"] = "";
                        Rowb["frmName"] = FrmName;
                        Rowb["LogRmk"] = strmsg;
                        // SysNo keeps at most 20 characters. A 25-character sysprd keeps its first
                        // 20, and an 8-character one is stored whole.
                        if (strsys.Length >= 20)
                        {
                            Rowb["SysNo"] = strsys.Substring(0, 20);
                        }
                        else
                        {
                            Rowb["SysNo"] = strsys.Substring(0, strsys.Length);
                        }
                        Rowb["LogDt"] = strdtDateTime;
                        dtLog.Rows.Add(Rowb);
                    }
                }
            }
                // Rowa holds the log rows tagged with this machine; batch remarks further down
                // always go to Rowa[0].
                DataRow[] Rowa;
                Rowa = dtLog.Select("machid = '" + strmach + "'");
                DataRow[] Rowe;
                // Rowe holds current 'MBU' batch rows and Rowf holds old 'MBU' batch rows. Rowg,
                // just below, holds current 'MBI' rows, which are checked for new batches.
                Rowe = dtBatch.Select("M = 'MBU'");
                DataRow[] Rowf;
                Rowf = dtLBatch.Select("M = 'MBU'");
                DataRow[] Rowg;
                Rowg = dtBatch.Select("M = 'MBI'");
                // When no stock change was logged, a placeholder row is added with an empty
                // remark, so the batch messages below still have a row to append to. Here strmsg
                // is "", because it was either never set or reset on a pair with no change.
                if (dtLog.Rows.Count == 0)
                {
                    DataRow Rowb;
                    Rowb = dtLog.NewRow();
                    Rowb["brnid"] = GlobalBrID.ToString();
                    Rowb["usrid"] = GlobalUserID.ToString();
                    Rowb["machid"] = strmach;
                    Rowb["vctype"] = "";
                    Rowb["frmName"] = FrmName;
                    Rowb["LogRmk"] = strmsg;
                    if (strsys.Length >= 20)
                    {
                        Rowb["SysNo"] = strsys.Substring(0, 20);
                    }
                    else
                    {
                        Rowb["SysNo"] = strsys.Substring(0, strsys.Length);
                    }
                    Rowb["LogDt"] = strdtDateTime;
                    dtLog.Rows.Add(Rowb);
                    // Select again so that Rowa now includes the row just added; the earlier array
                    // was taken before it existed.
                    Rowa = dtLog.Select("machid = '" + strmach + "'");

                }

                // An 'MBI' row whose batchid is empty or "0" is treated as a batch not yet saved,
                // and its main rates and rack are logged as "Batch Added".
                foreach (DataRow Rowc in Rowg)
                {
                    if (Rowc["batchid"].ToString() == "" || Rowc["batchid"].ToString() == "0")
                    {
                        Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Batch Added. BatchNo :" + Rowc["batchno"] + ",prate :" + Rowc["prate"] +
                      ",retrate :" + Rowc["retrate"] + ",mrp :" + Rowc["mrp"] + ",stkrate :" + Rowc["stkrate"] +
                      ",transrate :" + Rowc["transrate"] + ",BRack :" + Rowc["BRack"] + ",saldis :" + Rowc["saldis"] + " ^ "; ;
                    }
                }
                // ii walks the old 'MBU' rows by position. It advances only for current rows with
                // a real batchid, so the nth such current row is compared with the nth old 'MBU'
                // row. Both tables must list the same batches in the same order.
                int ii;
                ii = 0;
                foreach (DataRow Rowc in Rowe)
                {
                    // Rows with an empty or "0" batchid are skipped here and do not advance ii.
                    if (Rowc["batchid"].ToString() != "" && Rowc["batchid"].ToString() != "0")
                    {
                        // Batch fields are compared as text the same way as stock fields. Each
                        // message names the batch by the old row's batchid and is appended to the
                        // first log row for this machine.
                        if (Rowf[ii]["descrp"].ToString() != Rowc["descrp"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Description changed. of :" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["descrp"] + " To :" + Rowc["descrp"] + " ^ ";
                        }
                        if (Rowf[ii]["barcode"].ToString() != Rowc["barcode"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Barcode changed. of :" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["barcode"] + " To :" + Rowc["barcode"] + " ^ ";
                        }
                        if (Rowf[ii]["prdbarcd"].ToString() != Rowc["prdbarcd"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "prdbarcd changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["prdbarcd"] + " To :" + Rowc["prdbarcd"] + " ^ ";
                        }
                        if (Rowf[ii]["batchno"].ToString() != Rowc["batchno"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Batch_No changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["batchno"] + " To :" + Rowc["batchno"] + " ^ ";
                        }
                        if (Rowf[ii]["size"].ToString() != Rowc["size"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Size changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["size"] + " To :" + Rowc["size"] + " ^ ";
                        }
                        if (Rowf[ii]["mrp"].ToString() != Rowc["mrp"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "MRP changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["mrp"] + " To :" + Rowc["mrp"] + " ^ ";
                        }
                        if (Rowf[ii]["prate"].ToString() != Rowc["prate"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "PRate changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["prate"] + " To :" + Rowc["prate"] + " ^ ";
                        }
                        if (Rowf[ii]["stkrate"].ToString() != Rowc["stkrate"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "StkRate changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["stkrate"] + " To :" + Rowc["stkrate"] + " ^ ";
                        }
                        if (Rowf[ii]["retrate"].ToString() != Rowc["retrate"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "RetRate changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["retrate"] + " To :" + Rowc["retrate"] + " ^ ";
                        }
                        if (Rowf[ii]["transrate"].ToString() != Rowc["transrate"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "transrate changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["transrate"] + " To :" + Rowc["transrate"] + " ^ ";
                        }
                        if (Rowf[ii]["rate1"].ToString() != Rowc["rate1"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Rate1 changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["rate1"] + " To :" + Rowc["rate1"] + " ^ ";
                        }
                        if (Rowf[ii]["rate2"].ToString() != Rowc["rate2"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Rate2 changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["rate2"] + " To :" + Rowc["rate2"] + " ^ ";
                        }
                        if (Rowf[ii]["opstk"].ToString() != Rowc["opstk"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Opening Stock changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["opstk"] + " To :" + Rowc["opstk"] + " ^ ";
                        }
                        if (Rowf[ii]["clstk"].ToString() != Rowc["clstk"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Closeing Stock changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["clstk"] + " To :" + Rowc["clstk"] + " ^ ";
                        }
                        if (Rowf[ii]["BRack"].ToString() != Rowc["BRack"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "BRack changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["BRack"] + " To :" + Rowc["BRack"] + " ^ ";
                        }
                        if (Rowf[ii]["saldis"].ToString() != Rowc["saldis"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Sale Discount changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["saldis"] + " To :" + Rowc["saldis"] + " ^ ";
                        }
                        if (Rowf[ii]["purdis"].ToString() != Rowc["purdis"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Purchase Discount changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["purdis"] + " To :" + Rowc["purdis"] + " ^ ";
                        }
                        if (Rowf[ii]["Delflg"].ToString() != Rowc["Delflg"].ToString())
                        {
                            Rowa[0]["LogRmk"] = Rowa[0]["LogRmk"] + "Delflg State Changed  changed. of:" + Rowf[ii]["batchid"] + ", From :" +
                            Rowf[ii]["Delflg"] + " To :" + Rowc["Delflg"] + " ^ ";
                        }
                        // Moves to the next old batch row only after a current row with a real
                        // batchid has been compared.
                        ii = ii + 1;
                    }
                }
                // An empty remark on the first machine row means nothing at all changed, either in
                // stock or in batches. In that case every row of dtLog is removed, not only this
                // machine's rows.
                if (Rowa[0]["LogRmk"].ToString() == "")
                { dtLog.Rows.Clear(); }
        }
        #endregion

        #region DelSrvCsvFile

        /// <summary>
        /// Deletes every .txt and then every .zip file directly inside DirectoryPath; subfolders
        /// are not searched.
        /// </summary>
        private static void DelSrvCsvFile(string DirectoryPath)
        {
            // A missing folder is not an error; nothing happens.
            if (Directory.Exists(DirectoryPath))
            {
                string search_bill_cash = "*.txt";
                string[] list_files_bill_cash = Directory.GetFiles(DirectoryPath, search_bill_cash);
                foreach (string counter_file in list_files_bill_cash)
                {
                    File.Delete(counter_file);
                }
                search_bill_cash = "*.zip";
                list_files_bill_cash = Directory.GetFiles(DirectoryPath, search_bill_cash);
                foreach (string counter_file in list_files_bill_cash)
                {
                    File.Delete(counter_file);
                }
            }
        }

        #endregion

        #region BackupLocDb
        /// <summary>
        /// Keeps one compressed copy of the local database file per weekday, in a backup folder
        /// named after that day, so each folder is replaced a week later. The weekday of the last
        /// backup is stored in the Paths column of this branch's active 'BackupLocalDb' setting,
        /// and a backup runs only when that stored day differs from today.
        /// </summary>
        private static void BackupLocDb()
        {
            DataView tmpDataView = new DataView(GlobalDataTable.PrjSetDt);
            // Settings are read from the in-memory GlobalDataTable.PrjSetDt, filtered to this
            // branch, active rows, and the 'BackupLocalDb' setting name. If there is no such row,
            // nothing is backed up.
            tmpDataView.RowFilter = "brnid='" + GlobalBrID + "' and active=1 and sname='BackupLocalDb'";
            System.Data.DataTable tmpDataTable = new System.Data.DataTable();
            tmpDataTable = tmpDataView.ToTable();

            string TodayDay;
            // DayOfWeek.ToString gives the English day name, such as "Monday", which is used both
            // as the folder name and as the stored marker.
            TodayDay = DateTime.Today.DayOfWeek.ToString();
            string PreviousDay = "";
            if (tmpDataTable.Rows.Count > 0)
            {
                // Only the first matching row's Paths value is read.
                PreviousDay = tmpDataTable.Rows[0].ItemArray[tmpDataTable.Columns.IndexOf("Paths")].ToString();

                // If today's day name is already stored, a backup was already taken today, so the
                // whole method, including file cleanup, is skipped.
                if (PreviousDay != TodayDay)
                {
                    // The day folder exists from an earlier week, so the old uncompressed copy is
                    // removed before copying. File.Copy without overwrite would otherwise fail if
                    // that file were still there.
                    if (System.IO.Directory.Exists(ActualPathForBackUpFile(TodayDay)))
                    {
                        System.IO.File.Delete(ActualPathForBackUpFile(TodayDay + "\\Fenlevio.qb"));
                        System.IO.File.Copy(ActualPathForApp("fenlevio.qb"), ActualPathForBackUpFile(TodayDay + "\\Fenlevio.qb"));
                        System.IO.FileInfo Zfilename = new System.IO.FileInfo(ActualPathForBackUpFile(TodayDay + "\\Fenlevio.qb"));
                        // The copy is handed to Compress and then deleted, so only what Compress
                        // produces stays in the day folder.
                        Compress(Zfilename);
                        System.IO.File.Delete(ActualPathForBackUpFile(TodayDay + "\\Fenlevio.qb"));
                        // The shared connection is opened only if closed, then the stored day is
                        // set to today. Only the database is updated here; PrjSetDt in memory is
                        // not changed by this method.
                        if (GlobalClassSqlSev.Sqlcon.State == System.Data.ConnectionState.Closed) { GlobalClassSqlSev.OpenSqlCon(); }
                        SqlCommand MyCommand = new SqlCommand("update prjset set paths=@paths where brnid=@brnid and active='1' and sname='BackupLocalDb'", GlobalClassSqlSev.Sqlcon);
                        MyCommand.Parameters.AddWithValue("@paths", TodayDay);
                        MyCommand.Parameters.AddWithValue("@brnid", GlobalBrID.ToString());
                        MyCommand.ExecuteNonQuery();
                    }
                    else
                    {
                        // The first backup for this weekday creates the day folder, then follows
                        // the same copy, compress, delete and update steps as the branch above.
                        System.IO.Directory.CreateDirectory(ActualPathForBackUpFile(TodayDay));
                        System.IO.File.Copy(ActualPathForApp("Fenlevio.qb"), ActualPathForBackUpFile(TodayDay + "\\Fenlevio.qb"));
                        System.IO.FileInfo Zfilename = new System.IO.FileInfo(ActualPathForBackUpFile(TodayDay + "\\Fenlevio.qb"));
                        Compress(Zfilename);
                        System.IO.File.Delete(ActualPathForBackUpFile(TodayDay + "\\Fenlevio.qb"));
                        if (GlobalClassSqlSev.Sqlcon.State == System.Data.ConnectionState.Closed) { GlobalClassSqlSev.OpenSqlCon(); }
                        SqlCommand MyCommand = new SqlCommand("update prjset set paths=@paths where brnid=@brnid and active='1' and sname='BackupLocalDb'", GlobalClassSqlSev.Sqlcon);
                        MyCommand.Parameters.AddWithValue("@paths", TodayDay);
                        MyCommand.Parameters.AddWithValue("@brnid", GlobalBrID.ToString());
                        MyCommand.ExecuteNonQuery();
                    }

                    // Server file cleanup runs only on a day a backup was taken and only when the
                    // global DeleteSrvCsvFile switch is on. Its folder comes from the Paths column
                    // of the active 'DeleteSrvCsvFile' setting for this branch.
                    if (GlobalClass.DeleteSrvCsvFile == true)
                    {
                        // The same view is reused with a new filter. Without a matching row, no
                        // files are deleted.
                        tmpDataView.RowFilter = "brnid='" + GlobalBrID + "' and active=1 and sname='DeleteSrvCsvFile'";
                        tmpDataTable = tmpDataView.ToTable();
                        string PreviousPath = "";
                        if (tmpDataTable.Rows.Count > 0)
                        {
                            PreviousPath = tmpDataTable.Rows[0].ItemArray[tmpDataTable.Columns.IndexOf("Paths")].ToString();
                            GlobalClass.DelSrvCsvFile(PreviousPath);
                        }
                    }
                }
            }
        }
        #endregion

        #region QueryToTxtFile
        /// <summary>
        /// Runs QueryText on the shared SQL Server connection and loads the result into the
        /// caller's DtF. The same table object is returned.
        /// </summary>
        public static DataTable QueryToTxtFile(string QueryText, string[] flds, int flg, DataTable DtF)
        {
            // The connection is opened through GlobalClassSqlSev before any query is run.
            GlobalClassSqlSev.OpenSqlCon();
            string Mach = GetMACAddress();
            string Brnid = GlobalBrID.ToString();
            string Userid = GlobalUserID.ToString();
            string Acyr = GlobalAcYear.ToString();
            Random random = new Random();
            int randomNumber = random.Next();
            // An empty QueryText skips the query, and DtF is returned as it was passed in.
            if (QueryText != "")
            {
                GlobalClassSqlSev.OpenSqlCon();
                SqlDataAdapter MyAdapter = new SqlDataAdapter(QueryText, (SqlConnection)GlobalClassSqlSev.Sqlcon);
                // The timeout is in seconds, so a query may run up to 6000 seconds, which is 100
                // minutes, before it fails.
                MyAdapter.SelectCommand.CommandTimeout = 6000;
                // Fill adds the result rows to DtF without clearing it, so rows already in the
                // table stay there.
                MyAdapter.Fill(DtF);
            }
            return DtF;
        }
        #endregion
    }
}
