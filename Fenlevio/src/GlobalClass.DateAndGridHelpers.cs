/*
 * Shared static helpers for account-year date ranges, zero-padded date strings, grid and DataTable
 * copying, and loading lists from the database. Queries against SQL Server go through
 * GlobalClassSqlSev.Sqlcon and read session values such as GlobalBrID, GlobalAcYear, Brnids and
 * ActiveMultiCompany. The batch and product loaders refill the shared tables in GlobalDataTable
 * rather than returning new ones. Two methods run a query through a web endpoint instead: they
 * write one "M~query~branch~transaction" line to a text file, zip it, upload it, then download and
 * unzip the reply whose name is built from the same transaction number. LogReportUser expects
 * tables shaped by BackUpUser, with changed rows marked "MU" in column M.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// Sets both pickers to the account year, which runs from 1 April of GlobalAcYear to 31
        /// March of the next year. For GlobalAcYear 2023 the range is 04/01/2023 to 03/31/2024. The
        /// strings are month-first and are parsed with the invariant culture, so they do not depend
        /// on the machine's regional settings. Once today is past the year's end, both pickers show
        /// the whole year. Otherwise both start on today.
        /// </summary>
        public static void FromDateTodateSet(DateTimeInput MskFDt , DateTimeInput MskTDt)            //Set mindate and maxdate to dis from date and to date
        {
            var strMin = "04/01/" + GlobalAcYear.ToString();
            var dtMin = Convert.ToDateTime(strMin, System.Globalization.CultureInfo.InvariantCulture);
            MskFDt.MinDate = dtMin;

            var strMax = "03/31/" + Convert.ToInt32(GlobalAcYear + 1).ToString();
            var dtMax = Convert.ToDateTime(strMax, System.Globalization.CultureInfo.InvariantCulture);
            MskTDt.MaxDate = dtMax;
            MskFDt.MaxDate = dtMax;

            MskTDt.MinDate = dtMin;

            if (System.DateTime.Now > dtMax)
            {
                MskFDt.Value = dtMin;
                MskTDt.Value = dtMax;
            }
            else
            {
                MskFDt.Value = System.DateTime.Now;
                MskTDt.Value = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Compares each row with the row below it in the named column, as text. When they match,
        /// only the lower row is shaded light blue. In a run A, A, B, B, B, rows 1, 3 and 4 turn
        /// blue and the first row of each run keeps its colour. Colours are only ever set here,
        /// never cleared, so rows shaded by an earlier call stay blue.
        /// </summary>
        public static void DgvClmCellColorChange(DataGridViewX dgvName, string ColumnName)
        {
                for (int i = 0; i < dgvName.Rows.Count; i++)
                {
                    // The j < Count check skips the last row, which has no row after it to compare
                    // with.
                    int j = i + 1;
                    if (j < dgvName.Rows.Count)
                    {
                        if (Convert.ToString(dgvName.Rows[i].Cells[ColumnName].Value) == Convert.ToString(dgvName.Rows[j].Cells[ColumnName].Value))
                        {
                            dgvName.Rows[j].Cells[ColumnName].Style.BackColor = Color.LightBlue;
                        }
                    }
                }         
        }

        public static DateTime FirstDateOfCurrentMonth()                // Current month first date
        {
            // The date is built from the local clock, with the time part at midnight.
            DateTime firstDayOfCurrentMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            return firstDayOfCurrentMonth;
        }

        /// <summary>
        /// Builds a fresh one-column table named "Type" on each call. It is filled with the
        /// purchase entry kinds exactly as stored, so callers that match on these texts must use
        /// the same spelling.
        /// </summary>
        public static DataTable PurStypeDt()                             // Purchase styles
        {
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("Type", typeof(string));
            dt2.Rows.Add("Purchase");
            dt2.Rows.Add("Purchase Return");
            dt2.Rows.Add("Defactive");
            dt2.Rows.Add("Replacement");
            return dt2;
        }

        /// <summary>
        /// Same shape as PurStypeDt: one "Type" column holding the sale entry kinds.
        /// </summary>
        public static DataTable SaleStypeDt()                            //Sale styles 
        {
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("Type", typeof(string));
            dt2.Rows.Add("Sales");
            dt2.Rows.Add("Sales Return");
            dt2.Rows.Add("Defective Returns");
            return dt2;
        }

        /// <summary>
        /// Opens the shared SQL Server connection first, then fills a new table with the query's
        /// rows.
        /// </summary>
        public static DataTable QueryToDt(string QueryText)
        {
            GlobalClassSqlSev.OpenSqlCon();
            DataTable FillDt = new DataTable();
            var SqlCmd = new System.Data.SqlClient.SqlDataAdapter(QueryText, GlobalClassSqlSev.Sqlcon);
            // CommandTimeout is in seconds, so 6000 allows the query up to 100 minutes before it
            // fails.
            SqlCmd.SelectCommand.CommandTimeout = 6000;
            SqlCmd.Fill(FillDt);
            return FillDt;
        }

        /// <summary>
        /// Returns the value-column text of every row whose check-column text is exactly "1",
        /// joined by commas with no quotes or spaces. For check values 1, 0, 1 and ids 5, 7, 9 the
        /// result is "5,9". With no checked rows it returns "". A check cell holding a boolean true
        /// gives the text "True", so it does not count. Rows with a null check cell are skipped,
        /// but a checked row must have a non-null value cell.
        /// </summary>
        public static string CheckedGridValue(DataGridView DGVusr, string GridCheckedColumnName, string GridValueColumnName)               //Formating datagridview value for where condition passing
        {
            string userids = "";
            for (int irw = 0; irw < DGVusr.Rows.Count; irw++)
            {
                if (DGVusr.Rows[irw].Cells[GridCheckedColumnName].Value != null)
                {
                    if (DGVusr.Rows[irw].Cells[GridCheckedColumnName].Value.ToString() == (1).ToString())
                    {
                        if (userids == "")
                        {
                            userids = DGVusr.Rows[irw].Cells[GridValueColumnName].Value.ToString();
                        }
                        else
                        {
                            userids = userids + "," + DGVusr.Rows[irw].Cells[GridValueColumnName].Value.ToString();
                        }
                    }
                }
            }
            return userids;
            
        }

        /// <summary>
        /// Reloads the session's batch list (GlobalDataTable.BatchInfoDt, which the login fills through FetchBatch()) with
        /// the batches of the products given, as the purchase and return screens' batch picks do. The sale rate and expiry
        /// are given under the login's names too (retrate, expmnth), which the sale screens read. Only the given products'
        /// batches are replaced: the others stay in the list, where the screens look a barcode up.
        /// </summary>
        public static void FetchBatch(string sysprd)              //Batchinfo fetching based on branch, products and acyear
        {
            // Removes the rows about to be reloaded before filling. Given "P1,P2", the filter
            // becomes sysprd in ('P1','P2'), with single quotes doubled. An empty argument makes
            // Select("") match every row, so the whole table is cleared. Rows of products not
            // named stay in the table.
            foreach (DataRow old in GlobalDataTable.BatchInfoDt.Select(sysprd == "" ? "" : "sysprd in ('" + sysprd.Replace("'", "''").Replace(",", "','") + "')"))
                GlobalDataTable.BatchInfoDt.Rows.Remove(old);
            System.Data.SqlClient.SqlDataAdapter SqlCmd;
            string SqlTxt4;
            // With no product list, every batch of the year is loaded: for the whole branch list
            // Brnids when ActiveMultiCompany is set, otherwise for GlobalBrID alone.
            if (sysprd == "")
            {
                if (ActiveMultiCompany == true)
                {
                    // Quantity columns are rounded to as many decimals as QntyDecPp has
                    // characters; for example, "000" gives 3. ClStk and cldfstk are returned a
                    // second time as ClStk1 and cldfstk1, and binvdt is converted to dd/mm/yyyy
                    // text by style 103.
                    SqlTxt4 = "select distinct Barcode,batchid,batchno as BatchNo,expmnth as Expiry,expmnth,round(mrp,2) as MRP,round(prate,2) as PRate,round(retrate,2) as 'Sale Rate',round(retrate,2) as retrate,round(stkrate,2) as StkRate,round(transrate,2) as TransRate,sysprd,round(rate1,2) as Rate1,round(rate2,2) as Rate2,round(schqty," + QntyDecPp.Length + ") as SchQty,round(schfree," + QntyDecPp.Length + ") as SchFree,round(ClStk," + QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk,"+QntyDecPp.Length+") as ClStk1,cldfstk as cldfstk1,size,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid in (" + Brnids + ") and acyear='" + GlobalAcYear + "' ";
                    SqlCmd = new System.Data.SqlClient.SqlDataAdapter(SqlTxt4, GlobalClassSqlSev.Sqlcon);
                }
                else
                {
                    SqlTxt4 = "select distinct Barcode,batchid,batchno as BatchNo,expmnth as Expiry,expmnth,round(mrp,2) as MRP,round(prate,2) as PRate,round(retrate,2) as 'Sale Rate',round(retrate,2) as retrate,round(stkrate,2) as StkRate,round(transrate,2) as TransRate,sysprd,round(rate1,2) as Rate1,round(rate2,2) as Rate2,round(schqty," + QntyDecPp.Length + ") as SchQty,round(schfree," + QntyDecPp.Length + ") as SchFree,round(ClStk," + QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid ='" + GlobalBrID + "' and acyear='" + GlobalAcYear + "' ";
                    SqlCmd = new System.Data.SqlClient.SqlDataAdapter(SqlTxt4, GlobalClassSqlSev.Sqlcon);
                }
            }
            else
            {
                // With a product list, each code is bound as its own parameter through
                // InListParams rather than pasted into the text. This is why the adapter is built
                // from a prepared command in this branch.
                var PrdCmd = new System.Data.SqlClient.SqlCommand();
                PrdCmd.Connection = GlobalClassSqlSev.Sqlcon;
                string PrdParams = InListParams(PrdCmd, sysprd, "sysprd");
                if (ActiveMultiCompany == true)
                {
                    SqlTxt4 = "select distinct Barcode,batchid,batchno as BatchNo,expmnth as Expiry,expmnth,round(mrp,2) as MRP,round(prate,2) as PRate,round(retrate,2) as 'Sale Rate',round(retrate,2) as retrate,round(stkrate,2) as StkRate,round(transrate,2) as TransRate,sysprd,round(rate1,2) as Rate1,round(rate2,2) as Rate2,round(schqty," + QntyDecPp.Length + ") as SchQty,round(schfree," + QntyDecPp.Length + ") as SchFree,round(ClStk," + QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where   Brnid in (" + Brnids + ") and sysprd in (" + PrdParams + ") and acyear='" + GlobalAcYear + "' ";
                }
                else
                {
                    SqlTxt4 = "select distinct Barcode,batchid,batchno as BatchNo,expmnth as Expiry,expmnth,round(mrp,2) as MRP,round(prate,2) as PRate,round(retrate,2) as 'Sale Rate',round(retrate,2) as retrate,round(stkrate,2) as StkRate,round(transrate,2) as TransRate,sysprd,round(rate1,2) as Rate1,round(rate2,2) as Rate2,round(schqty," + QntyDecPp.Length + ") as SchQty,round(schfree," + QntyDecPp.Length + ") as SchFree,round(ClStk," + QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid = '" + GlobalBrID + "' and sysprd in (" + PrdParams + ") and acyear='" + GlobalAcYear + "' ";
                    
                }
                PrdCmd.CommandText = SqlTxt4;
                SqlCmd = new System.Data.SqlClient.SqlDataAdapter(PrdCmd);
            }
            // Fill adds to the rows already in the shared table. Combined with the removal at the
            // top, this replaces only the batches of the listed products.
            SqlCmd.Fill(GlobalDataTable.BatchInfoDt);
        }

        /// <summary>
        /// The batches of the year whose barcode or product code begins with the code scanned, with the product and stock
        /// group columns the POS screens filter and make a sale line from (their look-up as the code is typed keeps the
        /// codes alone).
        /// </summary>
        public static DataTable ScannedBatches(string code)
        {
            // Joins each batch to its product in stockInfo and that product's group in StkGroup.
            // It matches on barcode or prdbarcd beginning with the code. Only the year and the
            // code filter rows, so batches of any branch can be returned. The stkgrpid column
            // comes from stockInfo, while the batch's own group id comes back as bstkgrpid.
            var adapter = new System.Data.SqlClient.SqlDataAdapter("select bt.remarks,stockinfo.h1,bt.expdt,CONVERT(nvarchar(10),bt.binvdt,103) BillDate,bt.HSNCode,bt.Brack,bt.retrate, Batchno,bt.size, expmnth, bt.mrp,bt.clstk as clstk,bt.barcode,bt.prdbarcd,batchid,bt.sysprd,bt.brnid,acyear,bt.prate,bt.stkrate,bt.transrate,bt.rate1,bt.rate2,bt.rate3,bt.saldis,bt.cldfstk as cldfstk,prdname,prdpack,mfgid,Ssysid,Staxid,stockInfo.stkgrpid,bt.stkgrpid as bstkgrpid,box,stockinfo.unitid,stkgroup.StkGrpName,bt.SchQty,bt.SchFree,stockinfo.srack from Batchinfo as bt,stockInfo,StkGroup where acyear =@acyear and stockInfo.sysprd = bt.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and (bt.barcode like @code or bt.prdbarcd like @code)", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalAcYear);
            // The trailing % makes this a prefix match. Any % or _ inside the scanned code also
            // acts as a wildcard.
            adapter.SelectCommand.Parameters.AddWithValue("@code", code + "%");
            var batches = new DataTable();
            adapter.Fill(batches);
            return batches;
        }

        private static string InListParams(System.Data.SqlClient.SqlCommand cmd, string list, string prefix)
        {
            var items = list.Split(',');
            var names = new string[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                names[i] = "@" + prefix + i;
                cmd.Parameters.AddWithValue(names[i], items[i].Trim());
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// Adds the eight string columns that LogReportUser reads, with M marking a row's state.
        /// The table must not already have any of these columns, or Add throws.
        /// </summary>
        public static void BackUpUser(DataTable TableU)          //Datatable Data for User Changed setting
        {
            TableU.Columns.Add("M", typeof(string));
            TableU.Columns.Add("username", typeof(string));
            TableU.Columns.Add("usrpassword", typeof(string));
            TableU.Columns.Add("usrtype", typeof(string));
            TableU.Columns.Add("userid", typeof(string));
            TableU.Columns.Add("userData", typeof(string));
            TableU.Columns.Add("brnid", typeof(string));
            TableU.Columns.Add("Udt", typeof(string));
        }

        /// <summary>
        /// Compares earlier user rows (dtuserl) with current ones (dtuser), taking only rows marked
        /// "MU" in both. For each earlier row whose userid reappears with a changed name, data,
        /// password or type, it appends one row to dtlog. That row carries a remark listing every
        /// change. dtlog must already have the columns brnid, machid, vctype, frmName, LogRmk,
        /// SysNo, usrid and LogDt.
        /// </summary>
        public static void LogReportUser(DataTable dtuser,DataTable dtuserl,DataTable dtlog,string FrmName,string SysNo)
        {
            // Day and month are not zero-padded, so the stored log date looks like d/M/yyyy with
            // one or two digits for each part.
            string vdt111= System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString();
            int ChkExistsOrNot = 0; string usrId="";string Rmk = ""; string Vctype = "";
            var machid = GetMACAddress();
            var srcDtU = dtuser.Select("M = 'MU'");
            var srcDtUl = dtuserl.Select("M = 'MU'");
            int UserChanged = 0;
            foreach (DataRow dtr in srcDtUl)
            {
                // The flag and the remark are reset for each earlier row, so every user gets a
                // separate log entry with only their own changes.
                ChkExistsOrNot = 0; Rmk = "";
                foreach (DataRow dtr1 in srcDtU)
                {
                    // Rows are paired by userid text; current rows with other ids are passed over.
                    if (dtr["userid"].ToString() != dtr1["userid"].ToString()) continue;
                    ChkExistsOrNot = 0; usrId = dtr1["userid"].ToString();
                    if (dtr["username"].ToString() != dtr1["username"].ToString())
                    {
                        Rmk = Rmk + "User Name Changed.From :" + dtr["username"] + "  To : " + dtr1["username"] + System.Environment.NewLine;
                        ChkExistsOrNot = 1;
                    }
                    if (dtr["userData"].ToString() != dtr1["userData"].ToString())
                    {
                        Rmk = Rmk + "User Data Changed.From :" + dtr["userData"] + "  To : " + dtr1["userData"] + System.Environment.NewLine;
                        ChkExistsOrNot = 1;
                    }
                    if (dtr["usrpassword"].ToString() != dtr1["usrpassword"].ToString())
                    {
                        // A password change is noted without its old or new value, unlike the name
                        // and data changes.
                        Rmk = Rmk + "User Password Changed" + System.Environment.NewLine;
                        ChkExistsOrNot = 1;
                    }
                    if (dtr["usrtype"].ToString() != dtr1["usrtype"].ToString())
                    {
                        string LogUserType = ""; string NewUserType = "";
                        // Type codes 1 to 4 are shown as role names. Any other code appears as
                        // empty text in the remark.
                        if (dtr["usrtype"].ToString() == "1")
                        {
                            LogUserType = "Admin";
                        }
                        if (dtr["usrtype"].ToString() == "2")
                        {
                            LogUserType = "Manager";
                        }
                        if (dtr["usrtype"].ToString() == "3")
                        {
                            LogUserType = "Accountant";
                        }
                        if (dtr["usrtype"].ToString() == "4")
                        {
                            LogUserType = "Operator";
                        }

                        if (dtr1["usrtype"].ToString() == "1")
                        {
                            NewUserType = "Admin";
                        }
                        if (dtr1["usrtype"].ToString() == "2")
                        {
                            NewUserType = "Manager";
                        }
                        if (dtr1["usrtype"].ToString() == "3")
                        {
                            NewUserType = "Accountant";
                        }
                        if (dtr1["usrtype"].ToString() == "4")
                        {
                            NewUserType = "Operator";
                        }
                        Rmk = Rmk + "User Type Changed.From :" + LogUserType + "  To : " + NewUserType + System.Environment.NewLine;
                        ChkExistsOrNot = 1;
                    }   
                }
                if (ChkExistsOrNot == 1)
                {
                    UserChanged = 1;
                    var dtLog = dtlog.NewRow();
                    dtLog["brnid"] = GlobalBrID.ToString();
                    dtLog["machid"] = machid;
                    dtLog["vctype"] = Vctype;
                    dtLog["frmName"] = FrmName;
                    dtLog["LogRmk"] = Rmk;
                    // The user id is cut to at most 20 characters and then also copied into usrid.
                    // Shorter ids are kept whole, since Substring(0, Length) returns the full
                    // string.
                    if (usrId.Length < 20)
                    {
                        dtLog["SysNo"] = usrId.Substring(0, usrId.Length);
                    }
                    else
                    {
                        dtLog["SysNo"] = usrId.Substring(0, 20);
                    }
                    dtLog["usrid"] = dtLog["SysNo"];
                    dtLog["LogDt"] = vdt111;
                    dtlog.Rows.Add(dtLog);
                }
            }
            
        }
        
        /// <summary>
        /// Takes the branch and company ids from the first row of GlobalDataTable.company, which
        /// must have at least one row. The same values also become the session's GlobalBrID and
        /// GlobalCompID. brnidG becomes "3" for branch 3 with company 0, or "3,7" with company 7,
        /// and is used as the IN list below.
        /// </summary>
        public static void FetchPRD1()                                                     //Product Information 
        {
            GlobalBrID = Convert.ToInt32(GlobalDataTable.company.Rows[0]["brnid"]);
            GlobalCompID = Convert.ToInt32(GlobalDataTable.company.Rows[0]["compid"]);
            if (GlobalCompID == 0)
            {
                brnidG = GlobalBrID.ToString();
            }
            else
            {
                brnidG = GlobalBrID.ToString() + "," + GlobalCompID.ToString();
            }
            // Clears ProductPurchase before refilling it, so the table holds only this query's
            // result.
            GlobalDataTable.ProductPurchase.Rows.Clear();
            // The left join to the year's batchinfo rows, together with the GROUP BY over every
            // product column, folds batches away. The result has one row per distinct product row,
            // including products that have no batch. opstk and clstk are returned as the constant
            // text '0'.
            var sqlCmd = new System.Data.SqlClient.SqlDataAdapter("select vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,'0' as opstk,'0' as clstk from vstkdtl left join batchinfo on batchinfo.acyear = '" + GlobalAcYear + "' and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid in (" + brnidG + ") group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid order by prdname, prdpack", GlobalClassSqlSev.Sqlcon);
            sqlCmd.Fill(GlobalDataTable.ProductPurchase);
        }
        
        public static void AllStkGroups(ComboBoxEx ComboboxName)        //Fetchig Stock group and add to combobx
        {
            // Two fixed entries, "-- Select --" and "H1 Products", are added ahead of the branch's
            // groups, and both carry id 0. SelectedValue therefore cannot tell them apart, and the
            // display text has to be read. ORDER BY applies to the whole union, so the fixed
            // entries are sorted by name together with the real groups.
            var sqlCmd5 = new System.Data.SqlClient.SqlDataAdapter("  select '0' StkGrpId,'-- Select --' StkGrpName union all select '0' StkGrpId,'H1 Products' StkGrpName union all  select StkGrpId,StkGrpName from stkgroup where Brnid=" + GlobalBrID + " order by StkGrpName", GlobalClassSqlSev.Sqlcon);
            DataTable dtStkGrp = new DataTable();
            sqlCmd5.Fill(dtStkGrp);
            ComboboxName.DataSource = dtStkGrp;
            ComboboxName.ValueMember = "StkGrpId";
            ComboboxName.DisplayMember = "StkGrpName";
        }

        public static void AddStockGroup(ComboBoxEx ComboboxName)                      //Fetchig Stock Group and Add to comboboxname
        {
            // Lists only the branch's real stock groups, with no placeholder entries.
            var sqlCmd5 = new System.Data.SqlClient.SqlDataAdapter("select StkGrpId,StkGrpName from stkgroup where Brnid=" + GlobalBrID + " order by StkGrpName", GlobalClassSqlSev.Sqlcon);
            DataTable dtStkGrp = new DataTable();
            sqlCmd5.Fill(dtStkGrp);
            ComboboxName.DataSource = dtStkGrp;
            ComboboxName.ValueMember = "StkGrpId";
            ComboboxName.DisplayMember = "StkGrpName";
        }

        /// <summary>
        /// Sends a query through the PurchBillDbClick page and returns its reply as a table with
        /// the columns in flds. It writes one "M~query~branch~TxnNo" line to a local file, zips it
        /// and uploads it. It then downloads the zip named TxnNo.txt.zip from the csv folder,
        /// unzips it and reads it with "~" as the delimiter. DeleteBFW runs before the files are
        /// written and DeleteAFW after the reply has been read.
        /// </summary>
        public static DataTable PurBillDbClick(string QueryText,string[] flds)
        {
            string PurSingBillLoc = "PurSingBillLoc.txt";
            string PurSingBillSrv = "PurSingBillSrv.txt";
            DeleteBFW(PurSingBillLoc, PurSingBillSrv);
            var machid = GetMACAddress();
            var brnid = GlobalBrID.ToString();
            var usrid = GlobalUserID.ToString();
            var cmpid =  GlobalAcYear.ToString();
            Random r = new Random();
            int rInt = r.Next();
            PurSingBillLoc = ActualPathForCsvFile(PurSingBillLoc);
            // The reply file name starts with the branch id, for example "3PurSingBillSrv.txt.zip"
            // for branch 3, before ActualPathForCsvFile resolves it to a full path.
            PurSingBillSrv = ActualPathForCsvFile(GlobalBrID + PurSingBillSrv + ".zip");
            // TxnNo joins the branch id, GlobalMacAbr, the current time text and a random number.
            // The server names its reply after this value, which is how the download finds the
            // right file.
            string TxnNo =GlobalBrID+GlobalMacAbr+CurrentDateTime() + rInt.ToString();
            string TxnNofull = TxnNo + ".txt.zip";

            FileStream PurSingBillLtxt = new FileStream(PurSingBillLoc, FileMode.Create, FileAccess.Write);
            StreamWriter sw7 = new StreamWriter(PurSingBillLtxt);

            string Query4 = "M" + '~' + QueryText + '~' + GlobalBrID.ToString() + '~' + TxnNo;
            sw7.WriteLine(Query4);
            // Closing the writer also closes the underlying FileStream, which must happen before
            // Compress reads the file.
            sw7.Close();

            var testZip = new FileInfo(PurSingBillLoc);
            Compress(testZip);
            WebClient request5 = new WebClient();
            request5.UploadFile(FenlevioPath + "/TextFiles/Tax/PurchBillDbClick.aspx", PurSingBillLoc + ".zip");
            // The download relies on the server having produced the reply before this call. If it
            // has not, DownloadFile throws and the temporary files are left in place.
            request5.DownloadFile(FenlevioPath + "/csv/" + TxnNofull, PurSingBillSrv);

            var testZip5 = new FileInfo(PurSingBillSrv);
            Decompress(testZip5);
            DataTable SingBillDt = new DataTable();
            // Dropping the last four characters removes ".zip", which gives the unzipped file's
            // path to read.
            SingBillDt = ReadFile(PurSingBillSrv.Substring(0, PurSingBillSrv.Length - 4), "~",flds);
            DeleteAFW(PurSingBillLoc, PurSingBillSrv, TxnNofull);
            return SingBillDt;
        }

        /// <summary>
        /// Builds yyyy-MM-dd from the control's date, padding a one-digit month or day with a
        /// leading zero, so month 3 and day 5 become "03" and "05".
        /// </summary>
        public static string YYYY_MM_DD(DateTimeInput MskDate1)             //Datetimeinput  date format change
        {
            string monthText = "";
            string dayText = "";

            if (MskDate1.Value.Month.ToString().Length == 1)
            {
                monthText = "0" + MskDate1.Value.Month.ToString();
            }
            else
            {
                monthText = MskDate1.Value.Month.ToString();
            }
            if (MskDate1.Value.Day.ToString().Length == 1)
            {
                dayText = "0" + MskDate1.Value.Day.ToString();
            }
            else
            {
                dayText = MskDate1.Value.Day.ToString();
            }
            return MskDate1.Value.Year.ToString() + "-" + monthText.ToString() + "-" + dayText.ToString();
        }

        /// <summary>
        /// Only the date comes from the control; the time is the current clock time. The time parts
        /// are not padded and are joined with " : ", so 9:05:07 is written as "9 : 5 : 7".
        /// </summary>
        public static string YYYY_MM_DD_Time(DateTimeInput MskDate1)             //Datetimeinput  date format change
        {
            string monthText = "";
            string dayText = "";

            if (MskDate1.Value.Month.ToString().Length == 1)
            {
                monthText = "0" + MskDate1.Value.Month.ToString();
            }
            else
            {
                monthText = MskDate1.Value.Month.ToString();
            }
            if (MskDate1.Value.Day.ToString().Length == 1)
            {
                dayText = "0" + MskDate1.Value.Day.ToString();
            }
            else
            {
                dayText = MskDate1.Value.Day.ToString();
            }
            return MskDate1.Value.Year.ToString() + "-" + monthText.ToString() + "-" + dayText.ToString() + " " + System.DateTime.Now.Hour.ToString() + " : " + System.DateTime.Now.Minute.ToString() + " : " + System.DateTime.Now.Second.ToString();
        }

        /// <summary>
        /// Same yyyy-MM-dd text as the control version, built from a DateTime value.
        /// </summary>
        public static string YYYY_MM_DD(DateTime TodayDt)             //Datetime date format change
        {
            string monthText = "";
            string dayText = "";

            if (TodayDt.Month.ToString().Length == 1)
            {
                monthText = "0" + TodayDt.Month.ToString();
            }
            else
            {
                monthText = TodayDt.Month.ToString();
            }
            if (TodayDt.Day.ToString().Length == 1)
            {
                dayText = "0" + TodayDt.Day.ToString();
            }
            else
            {
                dayText = TodayDt.Day.ToString();
            }
            return TodayDt.Year.ToString() + "-" + monthText.ToString() + "-" + dayText.ToString();
        }

        /// <summary>
        /// Uses dashes, for example "03-05-" followed by the year, whereas the DateTimeInput
        /// overload below uses slashes.
        /// </summary>
        public static string MM_DD_YYYY(DateTime TodayDt)            //Date format change
        {
            string monthText = "";
            string dayText = "";

            if (TodayDt.Month.ToString().Length == 1)
            {
                monthText = "0" + TodayDt.Month.ToString();
            }
            else
            {
                monthText = TodayDt.Month.ToString();
            }
            if (TodayDt.Day.ToString().Length == 1)
            {
                dayText = "0" + TodayDt.Day.ToString();
            }
            else
            {
                dayText = TodayDt.Day.ToString();
            }
            return monthText.ToString() + "-" + dayText.ToString() + "-" + TodayDt.Year.ToString();
        }

        /// <summary>
        /// Gives MM/dd/yyyy with zero-padded month and day, taken from the control's value.
        /// </summary>
        public static string MM_DD_YYYY(DateTimeInput MskDate1)             //Datetimeinput  date format change
        {
            string monthText = "";
            string dayText = "";

            if (MskDate1.Value.Month.ToString().Length == 1)
            {
                monthText = "0" + MskDate1.Value.Month.ToString();
            }
            else
            {
                monthText = MskDate1.Value.Month.ToString();
            }
            if (MskDate1.Value.Day.ToString().Length == 1)
            {
                dayText = "0" + MskDate1.Value.Day.ToString();
            }
            else
            {
                dayText = MskDate1.Value.Day.ToString();
            }
            return monthText.ToString() + "/" + dayText.ToString() + "/" + MskDate1.Value.Year.ToString();
        }

        /// <summary>
        /// Gives dd/MM/yyyy with zero-padded day and month, taken from the control's value.
        /// </summary>
        public static string DD_MM_YYYY(DateTimeInput MskDate1)             //Datetimeinput  date format change
        {
            string monthText = "";
            string dayText = "";string yearText = "";
            
            if (MskDate1.Value.Month.ToString().Length == 1)
            {
                monthText = "0" + MskDate1.Value.Month.ToString();
            }
            else
            {
                monthText = MskDate1.Value.Month.ToString();
            }
            if (MskDate1.Value.Day.ToString().Length == 1)
            {
                dayText = "0" + MskDate1.Value.Day.ToString();
            }
            else
            {
                dayText = MskDate1.Value.Day.ToString();
            }
            yearText = MskDate1.Value.Year.ToString();
            return dayText.ToString() + "/" + monthText.ToString() + "/" + yearText;
        }

        /// <summary>
        /// Same dd/MM/yyyy text as the control version, built from a DateTime value.
        /// </summary>
        public static string DD_MM_YYYY(DateTime dt1)             //Date to dd/mm/yyyy
        {
            string dayText = "";
            string monthText = ""; string yearText = "";
            
            if (dt1.Month.ToString().Length == 1)
            {
                monthText = "0" + dt1.Month.ToString();
            }
            else
            {
                monthText = dt1.Month.ToString();
            }
            if (dt1.Day.ToString().Length == 1)
            {
                dayText = "0" + dt1.Day.ToString();
            }
            else
            {
                dayText = dt1.Day.ToString();
            }
            yearText = dt1.Year.ToString();
            return dayText + "/" + monthText + "/" + yearText;
        }

        /// <summary>
        /// Splits the grid's whole width evenly with integer division, so a 500-pixel grid with 3
        /// columns gives 166 each and leaves 2 pixels over. With no columns the loop does not run,
        /// so there is no division by zero.
        /// </summary>
        public static void GridEqualClmnWidth(DataGridView DataGridviewName)             //Datagridview make all columns equal width
        {
            for (int i = 0; i < DataGridviewName.Columns.Count; i++)
            {
                DataGridviewName.Columns[i].Width = DataGridviewName.Width /DataGridviewName.Columns.Count ;
            }
        }

        /// <summary>
        /// Returns the one shared MySQL connection and opens it only when its state is Closed. A
        /// connection in any other state, such as Broken, is returned as it is.
        /// </summary>
        public static MySqlConnection ConStringMySql()          //Mysql connection
        {
            if (conMySql.State.ToString() == "Closed")
            {
                conMySql.Open();
            }
               
            return conMySql;
        }

        /// <summary>
        /// Sends a request to the given URL and closes the response. Whatever effect the call has
        /// depends on how the server handles that URL. Any failure, including a bad response, is
        /// swallowed, so the caller is never told whether it worked.
        /// </summary>
        public static void DeleteSevRndFile(string WebURL)
        {
            Uri FileToBeCheckUri = new Uri(WebURL);
            WebRequest req12 = WebRequest.Create(FileToBeCheckUri);
            try
            {
                WebResponse ct = req12.GetResponse();
                ct.Close();
                req12 = null;
            }
            catch
            {
                req12 = null;
            }
        }


        /// <summary>
        /// Runs the same upload-and-download exchange as PurBillDbClick, but through the
        /// QueryWithHeader page. It reads nothing and deletes nothing afterwards. The unzipped
        /// reply is left beside the downloaded zip for the caller to read.
        /// </summary>
        public static void QryToTxtFileWithHeader(string QueryText, string LocalQueryFile, string ServerRtnFile)
        {
            Random r = new Random();int rInt = r.Next();
            var machid = GetMACAddress();
            LocalQueryFile = ActualPathForCsvFile(LocalQueryFile);
            // ".zip" is added before the path is resolved, so the download lands at
            // ServerRtnFile.zip under the csv path.
            ServerRtnFile = ActualPathForCsvFile(ServerRtnFile + ".zip");
            string TxnNo = GlobalBrID + GlobalMacAbr + CurrentDateTime() + rInt.ToString();
            string TxnNofull = TxnNo + ".txt.zip";

            // The old query file is deleted first because FileMode.CreateNew throws if the file
            // already exists.
            if (System.IO.File.Exists(LocalQueryFile)) System.IO.File.Delete(LocalQueryFile);
            FileStream stkStatusLtxt = new FileStream(LocalQueryFile, FileMode.CreateNew, FileAccess.Write);
            StreamWriter sw7 = new StreamWriter(stkStatusLtxt);
            string Query4 = "M" + '~' + QueryText + '~' + GlobalBrID.ToString() + '~' + TxnNo.ToString();
            sw7.WriteLine(Query4);
            sw7.Close();
            stkStatusLtxt.Close();

            var testZip = new FileInfo(LocalQueryFile);
            Compress(testZip);

            WebClient request5 = new WebClient();
            request5.UploadFile(FenlevioPath + "/TextFiles/Tax/QueryWithHeader.aspx", LocalQueryFile + ".zip");
            request5.DownloadFile(FenlevioPath + "/csv/" + TxnNofull, ServerRtnFile);
            var testZip5 = new FileInfo(ServerRtnFile);
            Decompress(testZip5);

        }

        /// <summary>
        /// Rebuilds the grid's columns from the table and copies every cell as text, so DBNull
        /// becomes "". If the table has no rows, only the display settings change and the grid
        /// keeps its old rows and columns.
        /// </summary>
        public static void DtToDgv(DataTable dt, DataGridView DatagridviewName, int StartingRowIndex)          //Datatable to Datagridview
        {
            DatagridviewName.AllowUserToAddRows = false;
            DatagridviewName.RowHeadersVisible = false;
            DatagridviewName.AllowUserToResizeRows = false;
            DatagridviewName.AllowUserToResizeColumns = false;
            DatagridviewName.SelectionMode = DataGridViewSelectionMode.CellSelect;
            if (dt.Rows.Count > 0)
            {
                DatagridviewName.Rows.Clear();
                DatagridviewName.Columns.Clear();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    DatagridviewName.Columns.Add(dt.Columns[i].ToString(), dt.Columns[i].ToString());
                    DatagridviewName.Columns[i].Width = DatagridviewName.Width / dt.Columns.Count;
                }
                // All rows are added, but those before StartingRowIndex are hidden and left empty.
                // Grid row indexes therefore stay equal to table row indexes. A StartingRowIndex
                // past the row count would index beyond the added rows.
                DatagridviewName.Rows.Add(dt.Rows.Count);
                for (int j = 0; j < StartingRowIndex; j++)
                {
                    DatagridviewName.Rows[j].Visible = false;
                }
                for (int kj = StartingRowIndex; kj < dt.Rows.Count; kj++)
                {
                    for (int ik = 0; ik < dt.Columns.Count; ik++)
                    {
                        DatagridviewName.Rows[kj].Cells[ik].Value = dt.Rows[kj].ItemArray[ik].ToString();
                    }
                }
            }            
        }

        /// <summary>
        /// Copies every grid row, hidden ones included, into a new table of string columns named
        /// after the grid columns. Null cells stay DBNull. With no rows, the returned table has no
        /// columns at all.
        /// </summary>
        public static DataTable DgvToDt(DataGridView DatagridviewName)           //Datagridview to Datatable
        {
            DatagridviewName.Refresh();
            DataTable dt = new DataTable();

            // Turning off AllowUserToAddRows removes the blank new-row line so it is not copied.
            // The setting stays off on the grid after the call.
            DatagridviewName.AllowUserToAddRows = false;
            if(DatagridviewName.Rows.Count > 0)
            {
                for (int j = 0; j < DatagridviewName.Columns.Count; j++)
                {
                    dt.Columns.Add(DatagridviewName.Columns[j].Name.ToString(), typeof(string));
                }
                for(int i=0; i < DatagridviewName.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    for (int k = 0; k < dt.Columns.Count; k++)
                    {
                        if (DatagridviewName.Rows[i].Cells[k].Value != null)
                        {
                            dr[k] = DatagridviewName.Rows[i].Cells[k].Value.ToString();
                        }
                    }                    
                    dt.Rows.Add(dr);
                }
                
            }
            
            return dt;
        }

        /// <summary>
        /// Overwrites the file and writes one line per row, with values joined by the delimiter and
        /// no header. Values are not quoted, so a value that contains the delimiter splits into
        /// extra fields when read back. An empty table gives an empty file.
        /// </summary>
        public static void DtToTxtFile(DataTable dt, string Filename, string Delimnator)            //Datatable to Text File
        {   
            FileStream lgnumb = new FileStream(Filename, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(lgnumb);
            if (dt.Rows.Count > 0)
            {
                for (int result = 0; result < dt.Rows.Count; result++)
                {
                    string line1 = "";
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (i != (dt.Columns.Count - 1))
                        {
                            line1 = line1 + dt.Rows[result].ItemArray[i].ToString() + Delimnator;
                        }
                        else
                        {
                            line1 = line1 + dt.Rows[result].ItemArray[i].ToString();
                        }
                    }
                    sw.WriteLine(line1);
                }
            }
            sw.Close();
            lgnumb.Close();
        }

        /// <summary>
        /// Same as DtToTxtFile, except that the header line is always written first, even for an
        /// empty table, and each value is trimmed of surrounding spaces.
        /// </summary>
        public static void DtToTxtFileWithHeader(DataTable dt, string Filename, string Delimnator,string HeaderText)            //Datatable to Text File
        {
            FileStream lgnumb = new FileStream(Filename, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(lgnumb);
            sw.WriteLine(HeaderText);
            if (dt.Rows.Count > 0)
            {
                for (int result = 0; result < dt.Rows.Count; result++)
                {
                    string line1 = "";
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (i != (dt.Columns.Count - 1))
                        {
                            line1 = line1 + dt.Rows[result].ItemArray[i].ToString().Trim() + Delimnator;
                        }
                        else
                        {
                            line1 = line1 + dt.Rows[result].ItemArray[i].ToString().Trim();
                        }
                    }
                    sw.WriteLine(line1);
                }
            }
            sw.Close();
            lgnumb.Close();
        }
    }
}
