/*
 * Downloads one product's rows for the current branches from the SQL Server batchinfo or stockinfo
 * table, selected by LocSysprd, and copies each row into in-memory tables held by GlobalDataTable.
 * After caching a row, it rewrites that row on the server with a delete followed by an insert,
 * both inside one transaction per row. All reads and writes share the single connection
 * GlobalClassSqlSev.Sqlcon, which is opened first if it is closed. Cached rows are found with
 * DataTable.Select and updated in place; when indexing the result throws, the catch block adds a
 * new row instead. TotalUpdtRows counts the rows of a result table by the value in its M column
 * and builds a summary text, headed by the first row's RtnMessage.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Fenlevio
{
    internal static partial class GlobalClass
    {
        /// <summary>
        /// Handles only the exact, case-sensitive names "Batchinfo" and "Stockinfo". Any other
        /// TblName opens the connection if needed and then does nothing. Rows are handled one at a
        /// time and each row's server write commits on its own. If a write fails, the exception is
        /// rethrown and the loop stops. Rows committed before that stay committed, the failing
        /// row's cache change stays in memory, and later rows are neither cached nor written.
        /// </summary>
        public static void LocDb2Dt(string LocId, string TblName)
        {
            // Receives the downloaded rows. It is created fresh on each call and is filled only
            // inside one of the two branches.
            var abc = new DataTable();
            var da = new SqlDataAdapter();
            var qur = "";
            // The connection must be open before Fill. A SqlDataAdapter that finds the connection
            // closed opens it and closes it again after filling, which would leave
            // BeginTransaction and ExecuteNonQuery below working on a closed connection.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            // One command object serves every delete and insert in the loop. Its Parameters
            // collection is cleared before each new statement so that names from the previous
            // statement do not carry over.
            var cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            if (TblName == "Batchinfo")
            {
                // GlobalBrID is pasted into the IN list as text, so a value such as "1,2" yields
                // "in (1,2)"; only LocId is passed as a parameter. CONVERT style 23 returns expdt
                // as yyyy-mm-dd text, so the value later written back is the same whatever the
                // client's culture.
                qur = "select batchid , sysprd ,batchinfo.brnid ,acyear ,descrp ,barcode ,prdbarcd  ,batchno ,Size ,CONVERT(varchar(10), expdt, 23) " +
                      "as expdt ,expmnth ,mrp ,prate ,stkrate ,retrate ,transrate,rate1 ,rate2 ,rate3 ,aopstk,aclstk " +
                      ",opstk ,clstk ,opfrstk ,clfrstk, opdfstk,cldfstk ,exdty ,educes ,BRack,saldis ,purdis,LocSysprd,LocBatchId from batchinfo" +
                      " where batchinfo.brnid in ("+GlobalBrID+") and LocSysprd= @LocId";
                da = new SqlDataAdapter(qur, GlobalClassSqlSev.Sqlcon);
                // A null LocId becomes an empty string, so only rows whose LocSysprd is '' are
                // returned.
                da.SelectCommand.Parameters.AddWithValue("@LocId", LocId ?? "");
                // Yields one row for each matching batch across all listed branches and every
                // acyear.
                da.Fill(abc);
                // For each downloaded row, the code first updates or adds the cached row in
                // BatchInfoDt, then replaces the server row. Both steps use the string values read
                // below.
                foreach (DataRow dr in abc.Rows)
                {
                    // IndexOf returns -1 for a missing column, and ItemArray[-1] then throws. This
                    // happens outside any try block, so it aborts the whole call. A NULL column
                    // arrives as DBNull, whose ToString is an empty string, so NULLs are carried
                    // forward and written back as ''.
                    string batchidstr = dr.ItemArray[abc.Columns.IndexOf("batchid")].ToString();
                    string SysPrdstr = dr.ItemArray[abc.Columns.IndexOf("sysprd")].ToString();
                    string brnidstr = dr.ItemArray[abc.Columns.IndexOf("brnid")].ToString();
                    string acyearstr = dr.ItemArray[abc.Columns.IndexOf("acyear")].ToString();
                    string descrpstr = dr.ItemArray[abc.Columns.IndexOf("descrp")].ToString();
                    string barcodestr = dr.ItemArray[abc.Columns.IndexOf("barcode")].ToString();
                    string prdbarcdstr = dr.ItemArray[abc.Columns.IndexOf("prdbarcd")].ToString();
                    string batchnostr = dr.ItemArray[abc.Columns.IndexOf("batchno")].ToString();
                    string sizestr = dr.ItemArray[abc.Columns.IndexOf("Size")].ToString();
                    // Already text in yyyy-mm-dd form because of the CONVERT in the query.
                    string expdtstr = dr.ItemArray[abc.Columns.IndexOf("expdt")].ToString();
                    string expmnthstr = dr.ItemArray[abc.Columns.IndexOf("expmnth")].ToString();
                    string mrpstr = dr.ItemArray[abc.Columns.IndexOf("mrp")].ToString();
                    string prateStr = dr.ItemArray[abc.Columns.IndexOf("prate")].ToString();
                    string stkrateStr = dr.ItemArray[abc.Columns.IndexOf("stkrate")].ToString();
                    string retrateStr = dr.ItemArray[abc.Columns.IndexOf("retrate")].ToString();
                    string transrateStr = dr.ItemArray[abc.Columns.IndexOf("transrate")].ToString();
                    string rate1Str = dr.ItemArray[abc.Columns.IndexOf("rate1")].ToString();
                    string rate2Str = dr.ItemArray[abc.Columns.IndexOf("rate2")].ToString();
                    string rate3Str = dr.ItemArray[abc.Columns.IndexOf("rate3")].ToString();
                    string aopstkStr = dr.ItemArray[abc.Columns.IndexOf("aopstk")].ToString();
                    string aclstkStr = dr.ItemArray[abc.Columns.IndexOf("aclstk")].ToString();
                    string opstkStr = dr.ItemArray[abc.Columns.IndexOf("opstk")].ToString();
                    string clstkStr = dr.ItemArray[abc.Columns.IndexOf("clstk")].ToString();
                    string opfrstkStr = dr.ItemArray[abc.Columns.IndexOf("opfrstk")].ToString();
                    string clfrstkStr = dr.ItemArray[abc.Columns.IndexOf("clfrstk")].ToString();
                    string opdfstkStr = dr.ItemArray[abc.Columns.IndexOf("opdfstk")].ToString();
                    string cldfstkStr = dr.ItemArray[abc.Columns.IndexOf("cldfstk")].ToString();
                    string exdtyStr = dr.ItemArray[abc.Columns.IndexOf("exdty")].ToString();
                    string educesStr = dr.ItemArray[abc.Columns.IndexOf("educes")].ToString();
                    string brackStr = dr.ItemArray[abc.Columns.IndexOf("BRack")].ToString();
                    string saldisStr = dr.ItemArray[abc.Columns.IndexOf("saldis")].ToString();
                    string purdisStr = dr.ItemArray[abc.Columns.IndexOf("purdis")].ToString();
                    // The two key values. LocSysprd is the product key the query filtered on;
                    // LocBatchId identifies the batch in both the cache lookup and the server
                    // delete.
                    string LocSysid = dr.ItemArray[abc.Columns.IndexOf("LocSysprd")].ToString();
                    string SerBatID = dr.ItemArray[abc.Columns.IndexOf("LocBatchId")].ToString();
                    try
                    {
                        DataRow[] drObj;
                        // The cache row must match on both batchid and LocBatchId. If several rows
                        // match, only the first is updated.
                        drObj = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidstr + "' and LocBatchId = '" + SerBatID + "'");
                        // With no match, drObj is empty and drObj[0] throws
                        // IndexOutOfRangeException, which sends control to the catch and adds a
                        // new row. Any other exception in this block also lands there. In that
                        // case the assignments already made to the found row remain, and a second
                        // row is added.
                        drObj[0]["batchno"] = batchnostr;
                        drObj[0]["batchid"] = batchidstr;
                        drObj[0]["Prate"] = prateStr;
                        drObj[0]["mrp"] = mrpstr;
                        drObj[0]["retrate"] = retrateStr;
                        drObj[0]["stkrate"] = stkrateStr;
                        drObj[0]["transrate"] = transrateStr;
                        drObj[0]["rate1"] = rate1Str;
                        drObj[0]["rate2"] = rate2Str;
                        drObj[0]["sysprd"] = SysPrdstr;
                        drObj[0]["opstk"] = opstkStr;
                        drObj[0]["clstk"] = clstkStr;
                        // The downloaded saldis value is stored in the cache under the column name
                        // SDisc.
                        drObj[0]["SDisc"] = saldisStr;
                        drObj[0]["expmnth"] = expmnthstr;
                        drObj[0]["purdis"] = purdisStr;
                        drObj[0]["cldfstk"] = cldfstkStr;
                        drObj[0]["size"] = sizestr;
                        drObj[0]["LocBatchid"] = SerBatID;
                        drObj[0]["LocSysprd"] = LocSysid;
                    }
                    catch
                    {
                        DataRow drObj;
                        // The new row gets the same columns as the update path. Every cache column
                        // not assigned here keeps its default value.
                        drObj = GlobalDataTable.BatchInfoDt.NewRow();
                        drObj["batchno"] = batchnostr;
                        drObj["batchid"] = batchidstr;
                        drObj["Prate"] = prateStr;
                        drObj["mrp"] = mrpstr;
                        drObj["retrate"] = retrateStr;
                        drObj["stkrate"] = stkrateStr;
                        drObj["transrate"] = transrateStr;
                        drObj["rate1"] = rate1Str;
                        drObj["rate2"] = rate2Str;
                        drObj["sysprd"] = SysPrdstr;
                        drObj["opstk"] = opstkStr;
                        drObj["clstk"] = clstkStr;
                        drObj["SDisc"] = saldisStr;
                        drObj["expmnth"] = expmnthstr;
                        drObj["purdis"] = purdisStr;
                        drObj["cldfstk"] = cldfstkStr;
                        drObj["size"] = sizestr;
                        drObj["LocBatchid"] = SerBatID;
                        drObj["LocSysprd"] = LocSysid;
                        // Appending the row means a later call with the same batchid and
                        // LocBatchId finds it through Select and updates it, instead of adding
                        // another.
                        GlobalDataTable.BatchInfoDt.Rows.Add(drObj);
                    }
                    // The server row is replaced by a delete and then an insert rather than an
                    // update. Every column, including those never copied into BatchInfoDt, is
                    // rewritten from the downloaded values. The delete matches on LocBatchId
                    // and this row's branch, so it clears that batch for every year of the branch.
                    cmd.Transaction = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    // cmd.Transaction must hold the open transaction. SqlClient rejects a command
                    // on a connection that has a pending local transaction unless the command
                    // carries that transaction.
                    try
                    {
                    // Uses the downloaded row's own brnid, not the GlobalBrID list, so only this
                    // batch's branch is cleared.
                    qur = "delete from batchinfo where  LocBatchId=@LocBatchId and brnid=@brnid";
                    cmd.CommandText = qur;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@LocBatchId", SerBatID);
                    cmd.Parameters.AddWithValue("@brnid", brnidstr);
                    cmd.ExecuteNonQuery();
                    // Writes all 34 downloaded columns back in the same order as the select. Every
                    // value is a string. AddWithValue types string parameters as nvarchar, so the
                    // server converts each one to its column's type.
                    qur = "Insert into batchinfo(batchid , sysprd ,brnid ,acyear ,descrp ,barcode ,prdbarcd  ,batchno ,Size ,expdt ,expmnth ,mrp " +
                          ",prate ,stkrate ,retrate ,transrate,rate1  ,rate2 ,rate3 ,aopstk,aclstk ,opstk ,clstk ,opfrstk ,clfrstk, opdfstk," +
                          "cldfstk ,exdty ,educes ,BRack,saldis ,purdis,LocSysprd,LocBatchId)  " +
                          "values(@batchid,@sysprd,@brnid,@acyear,@descrp,@barcode,@prdbarcd," +
                          "@batchno,@Size,@expdt,@expmnth,@mrp,@prate,@stkrate" +
                          ",@retrate,@transrate,@rate1,@rate2,@rate3,@aopstk," +
                          "@aclstk,@opstk,@clstk,@opfrstk,@clfrstk,@opdfstk,@cldfstk" +
                          ",@exdty,@educes,@BRack,@saldis," +
                          "@purdis,@LocSysprd,@LocBatchId)";
                    cmd.CommandText = qur;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@batchid", batchidstr);
                    cmd.Parameters.AddWithValue("@sysprd", SysPrdstr);
                    cmd.Parameters.AddWithValue("@brnid", brnidstr);
                    cmd.Parameters.AddWithValue("@acyear", acyearstr);
                    cmd.Parameters.AddWithValue("@descrp", descrpstr);
                    cmd.Parameters.AddWithValue("@barcode", barcodestr);
                    cmd.Parameters.AddWithValue("@prdbarcd", prdbarcdstr);
                    cmd.Parameters.AddWithValue("@batchno", batchnostr);
                    cmd.Parameters.AddWithValue("@Size", sizestr);
                    // The yyyy-mm-dd text from the CONVERT. A NULL expiry arrives here as an empty
                    // string.
                    cmd.Parameters.AddWithValue("@expdt", expdtstr);
                    cmd.Parameters.AddWithValue("@expmnth", expmnthstr);
                    cmd.Parameters.AddWithValue("@mrp", mrpstr);
                    cmd.Parameters.AddWithValue("@prate", prateStr);
                    cmd.Parameters.AddWithValue("@stkrate", stkrateStr);
                    cmd.Parameters.AddWithValue("@retrate", retrateStr);
                    cmd.Parameters.AddWithValue("@transrate", transrateStr);
                    cmd.Parameters.AddWithValue("@rate1", rate1Str);
                    cmd.Parameters.AddWithValue("@rate2", rate2Str);
                    cmd.Parameters.AddWithValue("@rate3", rate3Str);
                    cmd.Parameters.AddWithValue("@aopstk", aopstkStr);
                    cmd.Parameters.AddWithValue("@aclstk", aclstkStr);
                    cmd.Parameters.AddWithValue("@opstk", opstkStr);
                    cmd.Parameters.AddWithValue("@clstk", clstkStr);
                    cmd.Parameters.AddWithValue("@opfrstk", opfrstkStr);
                    cmd.Parameters.AddWithValue("@clfrstk", clfrstkStr);
                    cmd.Parameters.AddWithValue("@opdfstk", opdfstkStr);
                    cmd.Parameters.AddWithValue("@cldfstk", cldfstkStr);
                    cmd.Parameters.AddWithValue("@exdty", exdtyStr);
                    cmd.Parameters.AddWithValue("@educes", educesStr);
                    cmd.Parameters.AddWithValue("@BRack", brackStr);
                    cmd.Parameters.AddWithValue("@saldis", saldisStr);
                    cmd.Parameters.AddWithValue("@purdis", purdisStr);
                    cmd.Parameters.AddWithValue("@LocSysprd", LocSysid);
                    cmd.Parameters.AddWithValue("@LocBatchId", SerBatID);
                    // Runs once per downloaded batch, so N rows cost 2N round trips. The delete
                    // and the insert commit together in one transaction.
                    cmd.ExecuteNonQuery();
                    // Commits only after both the delete and the insert succeed, so a batch row is
                    // never left deleted without its replacement.
                    cmd.Transaction.Commit();
                    }
                    catch
                    {
                        // The rollback restores the deleted batchinfo row. The rethrow then leaves
                        // the method with BatchInfoDt already changed for this row.
                        cmd.Transaction.Rollback();
                        throw;
                    }
                }
            }
            else if (TblName == "Stockinfo")
            {
                // Same shape as the batch query. It filters by the pasted GlobalBrID list and by
                // the LocSysprd parameter, and selects the branch column twice. The read at 242
                // looks it up as "BrnId", relying on IndexOf matching column names regardless of
                // case.
                qur =
                    "select sysprd ,prdname ,prdpack ,prdremark,barcode ,unqbarcd ,mfgid ,stkgrpid ,combpck ,prate,stkrate ,trnrate,mrp,retrate,rate1,rate2," +
                    "rate3,box,unitid,saldis,purdis,opstk,clstk,opfrstk,clfrstk,opdstk,cldstk,txbfdis,aldis,weight,txtype,keepstk,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn," +
                    "SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,active,stockinfo.Brnid,SRack,Altprd,stockinfo.brnid,LocSysprd from stockinfo " +
                    "where stockinfo.brnid in (" + GlobalBrID + ") and LocSysprd= @LocId";
                da = new SqlDataAdapter(qur, GlobalClassSqlSev.Sqlcon);
                // As in the batch branch, a null LocId is replaced with ''.
                da.SelectCommand.Parameters.AddWithValue("@LocId", LocId ?? "");
                da.Fill(abc);
                // Each downloaded product updates two caches, ProductPurchase and then stkprddt,
                // before its stockinfo row is replaced on the server.
                foreach (DataRow dr in abc.Rows)
                {
                    string SysPrdstr = dr.ItemArray[abc.Columns.IndexOf("sysprd")].ToString();
                    string prdnamestr = dr.ItemArray[abc.Columns.IndexOf("prdname")].ToString();
                    string prdpackstr = dr.ItemArray[abc.Columns.IndexOf("prdpack")].ToString();
                    string prdremarkstr = dr.ItemArray[abc.Columns.IndexOf("prdremark")].ToString();
                    string barcodestr = dr.ItemArray[abc.Columns.IndexOf("barcode")].ToString();
                    string unqbarcdstr = dr.ItemArray[abc.Columns.IndexOf("unqbarcd")].ToString();
                    string mfgidstr = dr.ItemArray[abc.Columns.IndexOf("mfgid")].ToString();
                    string stkgrpidstr = dr.ItemArray[abc.Columns.IndexOf("stkgrpid")].ToString();
                    string combpckstr = dr.ItemArray[abc.Columns.IndexOf("combpck")].ToString();
                    string prateStr = dr.ItemArray[abc.Columns.IndexOf("prate")].ToString();
                    string stkrateStr = dr.ItemArray[abc.Columns.IndexOf("stkrate")].ToString();
                    string trnrateStr = dr.ItemArray[abc.Columns.IndexOf("trnrate")].ToString();
                    string mrpstr = dr.ItemArray[abc.Columns.IndexOf("mrp")].ToString();
                    string retrateStr = dr.ItemArray[abc.Columns.IndexOf("retrate")].ToString();
                    string rate1Str = dr.ItemArray[abc.Columns.IndexOf("rate1")].ToString();
                    string rate2Str = dr.ItemArray[abc.Columns.IndexOf("rate2")].ToString();
                    string rate3Str = dr.ItemArray[abc.Columns.IndexOf("rate3")].ToString();
                    string boxstr = dr.ItemArray[abc.Columns.IndexOf("box")].ToString();
                    string unitidstr = dr.ItemArray[abc.Columns.IndexOf("unitid")].ToString();
                    string saldisStr = dr.ItemArray[abc.Columns.IndexOf("saldis")].ToString();
                    string purdisStr = dr.ItemArray[abc.Columns.IndexOf("purdis")].ToString();
                    string opstkStr = dr.ItemArray[abc.Columns.IndexOf("opstk")].ToString();
                    string clstkStr = dr.ItemArray[abc.Columns.IndexOf("clstk")].ToString();
                    string opfrstkStr = dr.ItemArray[abc.Columns.IndexOf("opfrstk")].ToString();
                    string clfrstkStr = dr.ItemArray[abc.Columns.IndexOf("clfrstk")].ToString();
                    string opdstkStr = dr.ItemArray[abc.Columns.IndexOf("opdstk")].ToString();
                    string cldstkStr = dr.ItemArray[abc.Columns.IndexOf("cldstk")].ToString();
                    string txbsisStr = dr.ItemArray[abc.Columns.IndexOf("txbfdis")].ToString();
                    string aldisStr = dr.ItemArray[abc.Columns.IndexOf("aldis")].ToString();
                    string weightstr = dr.ItemArray[abc.Columns.IndexOf("weight")].ToString();
                    string txtypestr = dr.ItemArray[abc.Columns.IndexOf("txtype")].ToString();
                    string keepstkstr = dr.ItemArray[abc.Columns.IndexOf("keepstk")].ToString();
                    string SlRtOnstr = dr.ItemArray[abc.Columns.IndexOf("SlRtOn")].ToString();
                    string StkRtOnstr = dr.ItemArray[abc.Columns.IndexOf("StkRtOn")].ToString();
                    string TrnRtOnstr = dr.ItemArray[abc.Columns.IndexOf("TrnRtOn")].ToString();
                    string Rt1RtOnstr = dr.ItemArray[abc.Columns.IndexOf("Rt1RtOn")].ToString();
                    string Rt2RtOnstr = dr.ItemArray[abc.Columns.IndexOf("Rt2RtOn")].ToString();
                    string SlRtstr = dr.ItemArray[abc.Columns.IndexOf("SlRt")].ToString();
                    string StkRtstr = dr.ItemArray[abc.Columns.IndexOf("StkRt")].ToString();
                    string TrnRtstr = dr.ItemArray[abc.Columns.IndexOf("TrnRt")].ToString();
                    string Rt1Rtstr = dr.ItemArray[abc.Columns.IndexOf("Rt1Rt")].ToString();
                    string Rt2Rtstr = dr.ItemArray[abc.Columns.IndexOf("Rt2Rt")].ToString();
                    string activestr = dr.ItemArray[abc.Columns.IndexOf("active")].ToString();
                    string SRackstr = dr.ItemArray[abc.Columns.IndexOf("SRack")].ToString();
                    string Altprdstr = dr.ItemArray[abc.Columns.IndexOf("Altprd")].ToString();
                    // The row's own branch. It is copied to both caches and used to scope the
                    // server delete.
                    string brnidstr = dr.ItemArray[abc.Columns.IndexOf("BrnId")].ToString();
                    string LocSysid = dr.ItemArray[abc.Columns.IndexOf("LocSysprd")].ToString();
                    // Every use of dr3 below is guarded by a length check, so a product whose
                    // stock group is not in StockGroupDt only leaves the group and tax columns
                    // unset.
                    DataRow[] dr3 = GlobalDataTable.StockGroupDt.Select("stkgrpid = '" + stkgrpidstr + "'");
                    // Looks up the manufacturer by mfgid. Every use is guarded by dr2.Length, so
                    // an unknown mfgid only leaves mfgname (and mfgid in stkprddt) unset.
                    DataRow[] dr2 = GlobalDataTable.Manufacture.Select("mfgid = '" + mfgidstr + "'");
                    
                    try
                    {
                        DataRow[] drObj;
                        // ProductPurchase is matched on both sysprd and LocSysprd. It uses
                        // display-style column names such as "Pur Rate", "Sale Rate" and "M R P".
                        drObj = GlobalDataTable.ProductPurchase.Select("sysprd = '"+ SysPrdstr +"' and LocSysprd = '"+ LocSysid +"'");
                        // An empty match makes drObj[0] throw, and the catch then adds a new row.
                        // Any other failure in this block does the same, after the assignments
                        // made so far.
                        drObj[0]["sysprd"] = SysPrdstr;
                        drObj[0]["Product"] = prdnamestr;
                        drObj[0]["Packing"] = prdpackstr;
                        drObj[0]["PrdCode"] = unqbarcdstr;
                        drObj[0]["Pur Rate"] = prateStr;
                        drObj[0]["Sale Rate"] = retrateStr;
                        drObj[0]["M R P"] = mrpstr;
                        drObj[0]["Stock Rate"] = stkrateStr;
                        drObj[0]["Transfer Rate"] = trnrateStr;
                        // ProductPurchase takes the stock group's ptaxid and psysid. The group's
                        // StkGrpName is stored as taxdesc.
                        if (dr3.Length > 0)
                        {
                            drObj[0]["ptaxid"] = dr3[0]["ptaxid"].ToString();
                            drObj[0]["taxdesc"] = dr3[0]["StkGrpName"].ToString();
                            drObj[0]["psysid"] = dr3[0]["psysid"].ToString();
                        }
                        drObj[0]["Sale Discount"] = saldisStr;
                        drObj[0]["SlRtOn"] = SlRtOnstr;
                        drObj[0]["StkRtOn"] = StkRtOnstr;
                        drObj[0]["TrnRtOn"] = TrnRtOnstr;
                        drObj[0]["Rt1RtOn"] = Rt1RtOnstr;
                        drObj[0]["Rt2RtOn"] = Rt2RtOnstr;
                        drObj[0]["SlRt"] = SlRtstr;
                        drObj[0]["StkRt"] = StkRtstr;
                        drObj[0]["TrnRt"] = TrnRtstr;
                        drObj[0]["Rt1Rt"] = Rt1Rtstr;
                        drObj[0]["Rt2Rt"] = Rt2Rtstr;
                        drObj[0]["Rate1"] = rate1Str;
                        drObj[0]["Rate2"] = rate2Str;
                        drObj[0]["purdis"] = purdisStr;
                        drObj[0]["opstk"] = opstkStr;
                        drObj[0]["clstk"] = clstkStr;
                        if (dr2.Length > 0)
                        {
                            drObj[0]["mfgname"] = dr2[0]["MfgName"].ToString();
                        }
                        drObj[0]["Rack"] = SRackstr;
                        drObj[0]["Clfrstk"] = clfrstkStr;
                        drObj[0]["unitid"] = unitidstr;
                        // On this update path brnid is not assigned; only a newly added
                        // ProductPurchase row gets brnid.
                        drObj[0]["LocSysprd"] = LocSysid;
                    }
                    catch
                    {
                        DataRow drObj;
                        // The new-row path writes the same columns as the update path, plus brnid.
                        drObj = GlobalDataTable.ProductPurchase.NewRow();
                        drObj["brnid"] = brnidstr;
                        drObj["sysprd"] = SysPrdstr;
                        drObj["Product"] = prdnamestr;
                        drObj["Packing"] = prdpackstr;
                        drObj["PrdCode"] = unqbarcdstr;
                        drObj["Pur Rate"] = prateStr;
                        drObj["Sale Rate"] = retrateStr;
                        drObj["M R P"] = mrpstr;
                        drObj["Stock Rate"] = stkrateStr;
                        drObj["Transfer Rate"] = trnrateStr;
                        if (dr3.Length > 0)
                        {
                            drObj["ptaxid"] = dr3[0]["ptaxid"].ToString();
                            drObj["taxdesc"] = dr3[0]["StkGrpName"].ToString();
                            drObj["psysid"] = dr3[0]["psysid"].ToString();
                        }
                        drObj["Sale Discount"] = saldisStr;
                        drObj["SlRtOn"] = SlRtOnstr;
                        drObj["StkRtOn"] = StkRtOnstr;
                        drObj["TrnRtOn"] = TrnRtOnstr;
                        drObj["Rt1RtOn"] = Rt1RtOnstr;
                        drObj["Rt2RtOn"] = Rt2RtOnstr;
                        drObj["SlRt"] = SlRtstr;
                        drObj["StkRt"] = StkRtstr;
                        drObj["TrnRt"] = TrnRtstr;
                        drObj["Rt1Rt"] = Rt1Rtstr;
                        drObj["Rt2Rt"] = Rt2Rtstr;
                        drObj["Rate1"] = rate1Str;
                        drObj["Rate2"] = rate2Str;
                        drObj["purdis"] = purdisStr;
                        drObj["opstk"] = opstkStr;
                        drObj["clstk"] = clstkStr;
                        if (dr2.Length > 0)
                        {
                            drObj["mfgname"] = dr2[0]["MfgName"].ToString();
                        }
                        drObj["Rack"] = SRackstr;
                        drObj["Clfrstk"] = clfrstkStr;
                        drObj["unitid"] = unitidstr;
                        drObj["LocSysprd"] = LocSysid;
                        GlobalDataTable.ProductPurchase.Rows.Add(drObj);
                    }

                    try
                    {
                        DataRow[] drObj;
                        // stkprddt is matched on sysprd alone, unlike ProductPurchase, so two
                        // downloaded rows with the same sysprd but different LocSysprd update the
                        // same cached row.
                        drObj = GlobalDataTable.stkprddt.Select("sysprd = '" + SysPrdstr + "'");
                        drObj[0]["prdname"] = prdnamestr;
                        drObj[0]["prdpack"] = prdpackstr;
                        drObj[0]["unqbarcd"] = unqbarcdstr;
                        drObj[0]["saldis"] = saldisStr;
                        drObj[0]["sysprd"] = SysPrdstr;
                        drObj[0]["txbfdis"] = txbsisStr;
                        drObj[0]["Brnid"] = brnidstr;
                        drObj[0]["MRP"] = mrpstr;
                        drObj[0]["retrate"] = retrateStr;
                        drObj[0]["stkrate"] = stkrateStr;
                        drObj[0]["trnrate"] = trnrateStr;
                        drObj[0]["rate1"] = rate1Str;
                        drObj[0]["rate2"] = rate2Str;
                        drObj[0]["PRate"] = prateStr;
                        drObj[0]["clstk"] = clstkStr;
                        drObj[0]["Srack"] =SRackstr;
                        drObj[0]["AltPrd"] = Altprdstr;
                        drObj[0]["PrdRemark"] = prdremarkstr;
                        if (dr2.Length > 0)
                        {
                            drObj[0]["mfgname"] = dr2[0]["MfgName"].ToString();
                            drObj[0]["mfgid"] = dr2[0]["mfgid"].ToString();
                        }
                        // stkprddt takes the group's staxid and ssysid, whereas ProductPurchase
                        // takes ptaxid and psysid from the same group row.
                        if (dr3.Length > 0)
                        {
                            drObj[0]["stkgrpName"] = dr3[0]["StkGrpName"].ToString();
                            drObj[0]["staxid"] = dr3[0]["staxid"].ToString();
                            drObj[0]["ssysid"] = dr3[0]["ssysid"].ToString();
                        }
                        drObj[0]["box"] = boxstr;
                        drObj[0]["unitid"] = unitidstr;
                    }
                    catch
                    {
                        DataRow drObj;
                        // Added when no stkprddt row has this sysprd. Columns not assigned here
                        // keep their defaults.
                        drObj = GlobalDataTable.stkprddt.NewRow();
                        drObj["prdname"] = prdnamestr;
                        drObj["prdpack"] = prdpackstr;
                        drObj["unqbarcd"] = unqbarcdstr;
                        drObj["saldis"] = saldisStr;
                        drObj["sysprd"] = SysPrdstr;
                        drObj["txbfdis"] = txbsisStr;
                        drObj["Brnid"] = brnidstr;
                        drObj["MRP"] = mrpstr;
                        drObj["retrate"] = retrateStr;
                        drObj["stkrate"] = stkrateStr;
                        drObj["trnrate"] = trnrateStr;
                        drObj["rate1"] = rate1Str;
                        drObj["rate2"] = rate2Str;
                        drObj["PRate"] = prateStr;
                        drObj["clstk"] = clstkStr;
                        drObj["Srack"] = SRackstr;
                        drObj["AltPrd"] = Altprdstr;
                        drObj["PrdRemark"] = prdremarkstr;
                        if (dr2.Length > 0)
                        {
                            drObj["mfgname"] = dr2[0]["MfgName"].ToString();
                            drObj["mfgid"] = dr2[0]["mfgid"].ToString();
                        }
                        if (dr3.Length > 0)
                        {
                            drObj["stkgrpName"] = dr3[0]["StkGrpName"].ToString();
                            drObj["staxid"] = dr3[0]["staxid"].ToString();
                            drObj["ssysid"] = dr3[0]["ssysid"].ToString();
                        }
                        drObj["box"] = boxstr;
                        drObj["unitid"] = unitidstr;
                        GlobalDataTable.stkprddt.Rows.Add(drObj);
                    }
                    // Same per-row transaction as the batch branch. The command needs this
                    // transaction attached before it can execute on the connection.
                    cmd.Transaction = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                    try
                    {
                    // IN with one parameter matches a single value. For example, brnidstr "3"
                    // gives in ('3'), the same as brnid = '3'. This removes every stockinfo row of
                    // that branch carrying this LocSysprd.
                    qur = "delete from stockinfo where brnid in (@brnid) and LocSysprd=@LocSysprd";
                    cmd.CommandText = qur;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@brnid", brnidstr);
                    cmd.Parameters.AddWithValue("@LocSysprd", LocSysid);
                    cmd.ExecuteNonQuery();
                    
                    // Writes all 47 columns back. mfgid and stkgrpid come from the downloaded row,
                    // not from the manufacturer or group lookups, so they are written even when
                    // those lookups found nothing.
                    qur =
                        "Insert into stockinfo(sysprd ,prdname ,prdpack ,prdremark,barcode ,unqbarcd ,mfgid ,stkgrpid ,combpck ,prate,stkrate ,trnrate,mrp,retrate,rate1,rate2,rate3,box" +
                        ",unitid,saldis,purdis,opstk,clstk,opfrstk,clfrstk,opdstk,cldstk,txbfdis,aldis,weight,txtype,keepstk,SlRtOn,StkRtOn,TrnRtOn," +
                        "Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,active,Brnid,SRack,Altprd,LocSysprd)  " +
                        "values(@sysprd,@prdname,@prdpack,@prdremark,@barcode,@unqbarcd,@mfgid,@stkgrpid" +
                        ",@combpck,@prate,@stkrate,@trnrate,@mrp,@retrate,@rate1,@rate2,@rate3,@box," +
                        "@unitid,@saldis,@purdis,@opstk,@clstk,@opfrstk,@clfrstk,@opdstk,@cldstk,@txbfdis,@aldis,@weight,@txtype,@keepstk," +
                        "@SlRtOn,@StkRtOn,@TrnRtOn,@Rt1RtOn,@Rt2RtOn,@SlRt,@StkRt,@TrnRt,@Rt1Rt,@Rt2Rt,@active,@Brnid,@SRack,@Altprd,@LocSysprd)";
                    cmd.CommandText = qur;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@sysprd", SysPrdstr);
                    cmd.Parameters.AddWithValue("@prdname", prdnamestr);
                    cmd.Parameters.AddWithValue("@prdpack", prdpackstr);
                    cmd.Parameters.AddWithValue("@prdremark", prdremarkstr);
                    cmd.Parameters.AddWithValue("@barcode", barcodestr);
                    cmd.Parameters.AddWithValue("@unqbarcd", unqbarcdstr);
                    cmd.Parameters.AddWithValue("@mfgid", mfgidstr);
                    cmd.Parameters.AddWithValue("@stkgrpid", stkgrpidstr);
                    cmd.Parameters.AddWithValue("@combpck", combpckstr);
                    cmd.Parameters.AddWithValue("@prate", prateStr);
                    cmd.Parameters.AddWithValue("@stkrate", stkrateStr);
                    cmd.Parameters.AddWithValue("@trnrate", trnrateStr);
                    cmd.Parameters.AddWithValue("@mrp", mrpstr);
                    cmd.Parameters.AddWithValue("@retrate", retrateStr);
                    cmd.Parameters.AddWithValue("@rate1", rate1Str);
                    cmd.Parameters.AddWithValue("@rate2", rate2Str);
                    cmd.Parameters.AddWithValue("@rate3", rate3Str);
                    cmd.Parameters.AddWithValue("@box", boxstr);
                    cmd.Parameters.AddWithValue("@unitid", unitidstr);
                    cmd.Parameters.AddWithValue("@saldis", saldisStr);
                    cmd.Parameters.AddWithValue("@purdis", purdisStr);
                    cmd.Parameters.AddWithValue("@opstk", opstkStr);
                    cmd.Parameters.AddWithValue("@clstk", clstkStr);
                    cmd.Parameters.AddWithValue("@opfrstk", opfrstkStr);
                    cmd.Parameters.AddWithValue("@clfrstk", clfrstkStr);
                    cmd.Parameters.AddWithValue("@opdstk", opdstkStr);
                    cmd.Parameters.AddWithValue("@cldstk", cldstkStr);
                    cmd.Parameters.AddWithValue("@txbfdis", txbsisStr);
                    cmd.Parameters.AddWithValue("@aldis", aldisStr);
                    cmd.Parameters.AddWithValue("@weight", weightstr);
                    cmd.Parameters.AddWithValue("@txtype", txtypestr);
                    cmd.Parameters.AddWithValue("@keepstk", keepstkstr);
                    cmd.Parameters.AddWithValue("@SlRtOn", SlRtOnstr);
                    cmd.Parameters.AddWithValue("@StkRtOn", StkRtOnstr);
                    cmd.Parameters.AddWithValue("@TrnRtOn", TrnRtOnstr);
                    cmd.Parameters.AddWithValue("@Rt1RtOn", Rt1RtOnstr);
                    cmd.Parameters.AddWithValue("@Rt2RtOn", Rt2RtOnstr);
                    cmd.Parameters.AddWithValue("@SlRt", SlRtstr);
                    cmd.Parameters.AddWithValue("@StkRt", StkRtstr);
                    cmd.Parameters.AddWithValue("@TrnRt", TrnRtstr);
                    cmd.Parameters.AddWithValue("@Rt1Rt", Rt1Rtstr);
                    cmd.Parameters.AddWithValue("@Rt2Rt", Rt2Rtstr);
                    cmd.Parameters.AddWithValue("@active", activestr);
                    cmd.Parameters.AddWithValue("@Brnid", brnidstr);
                    cmd.Parameters.AddWithValue("@SRack", SRackstr);
                    cmd.Parameters.AddWithValue("@Altprd", Altprdstr);
                    cmd.Parameters.AddWithValue("@LocSysprd", LocSysid);
                    // The delete and the insert run in one transaction here. If this insert
                    // fails, the stockinfo row deleted above is restored by the rollback.
                    cmd.ExecuteNonQuery();
                    cmd.Transaction.Commit();
                    }
                    catch
                    {
                        // Restores the deleted stockinfo row and rethrows, ending the loop with
                        // both caches already changed for this product.
                        cmd.Transaction.Rollback();
                        throw;
                    }

                }
            }
        }
        /// <summary>
        /// Expects columns named RtnMessage and M. Counts rows for each of a fixed set of M values
        /// and appends a label with the count for each value that has at least one row.
        /// </summary>
        private static void TotalUpdtRows(DataTable dt)
        {
            // An empty table produces no text at all. Even the RtnMessage header needs a first row
            // to read from.
            if (dt.Rows.Count > 0)
            {
                string messageboxtxt = "";
                // Only the first row's RtnMessage is used as the header, even when later rows hold
                // other values.
                messageboxtxt = messageboxtxt + "Updated data from date " + dt.Rows[0].ItemArray[dt.Columns.IndexOf("RtnMessage")].ToString() + "\n";
                messageboxtxt = messageboxtxt + "---------------------------------------------------------------------------------------------------------------\n";
                DataRow[] dr;
                // Each Select counts the rows with one M value. For example, 3 rows with M =
                // 'Stockinfo' and 2 with M = 'Batchinfo', and nothing else, yield "Stocks - 3,
                // Batches - 2, " after the header and separator lines.
                dr = dt.Select("M = 'Distran'");
                if(dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "Distran - "+ dr.Length.ToString() +", ";
                }
                dr = dt.Select("M = 'Iinvrec'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "InvoiceRecordData - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'GroupInfo'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "GroupInfo - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Config'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "ConfigData - " + dr.Length.ToString() + ", ";
                }
                // The label shown can differ from the M value it counts. Here rows with M =
                // 'FMaster' are reported as FinParties.
                dr = dt.Select("M = 'FMaster'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "FinParties - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Taxmast'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "TaxMaster - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Taxinfo'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "TaxInfo - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Mfgmast'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "Manufacturers - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Godown'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "Godown - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Stkgroup'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "StockGroups - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Salesman'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "SalesMan - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Lineinfo'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "LineInformations - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Fmtran'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "FinMastTran - " + dr.Length.ToString() + ", ";
                }
                // Stockinfo and Batchinfo are the same names LocDb2Dt handles, reported here as
                // Stocks and Batches.
                dr = dt.Select("M = 'Stockinfo'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "Stocks - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Batchinfo'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "Batches - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'PrdPos'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "ProductPos - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'BarMast'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "BarMaster - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Userinfo'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "Users - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'Usrmenu'");
                if (dr.Length > 0)
                {
                    messageboxtxt = messageboxtxt + "User Menus - " + dr.Length.ToString() + ", ";
                }
                dr = dt.Select("M = 'BarTran'");
                if (dr.Length > 0)
                {
                    // Every appended entry ends in ", ", so the text ends with a trailing comma
                    // and space after its last counted entry. M values not listed above are never
                    // counted.
                    messageboxtxt = messageboxtxt + "BarTransactionsData - " + dr.Length.ToString() + ", ";
                }
            }
        }
    }
}
