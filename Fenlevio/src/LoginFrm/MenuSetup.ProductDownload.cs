/*
 * Copies product master, batch and barcode rows from the SQL Server database into the local SQLite
 * store, and keeps the counts in the dtPrdCompSrv table in step. Each download method reads rows
 * from the server for the branches in GlobalClass.Brnids, deletes the matching local rows, and
 * reinserts the fetched rows one INSERT at a time inside a single SQLite transaction. It then
 * calls UpdateDtPrdCompSrv, which recounts the local table and writes the result into the
 * Available column of the matching dtPrdCompSrv row. The barcode and batch downloads take only the
 * newest UpdBatchs rows by batchid, while the product download replaces the whole branch set.
 * TaxMastCheck instead appends a row comparing the server and local counts for the tax table.
 */
#region Using Directives
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Configuration;

using Ionic.Zip;


using Finisar.SQLite;
#endregion

namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup : Form
    {
        
        /// <summary>
        /// Adds a TaxMast row to dtPrdCompSrv, with the server row count as Total and the local
        /// SQLite count as Available, both limited to the branches in GlobalClass.Brnids. Each call
        /// appends a new row rather than updating an existing one, and UpdateDtPrdCompSrv only ever
        /// updates the first row with a given Name.
        /// </summary>
        void TaxMastCheck()
        {
            SQLiteConnection sqlconn = GlobalClassSqliteCon.SqliteConStr();
            // The local connection is opened only when its state reads Closed, so a connection
            // that is already open is reused as it is.
            if (sqlconn.State.ToString() == "Closed") { sqlconn.Open(); }

            string SelSql = "select Count(*) as Total from Taxmast where brnid in (" + GlobalClass.Brnids + ")";
            DataTable SelDt = new DataTable();
            string[] SelRow = { "Total" };
            // The SqlDataAdapter opens GlobalClassSqlSev.Sqlcon for Fill if it is closed, and
            // returns it to that state afterwards.
            SqlDataAdapter SelAdp = new SqlDataAdapter(SelSql, GlobalClassSqlSev.Sqlcon);
            SelAdp.Fill(SelDt);
            // Both counts default to "0" and are kept as strings because they are written straight
            // into dtPrdCompSrv cells.
            string TotCnt = "0";
            if (SelDt.Rows.Count > 0)
            {
                TotCnt = SelDt.Rows[0]["Total"].ToString();
            }

            SQLiteDataAdapter selAdp = new SQLiteDataAdapter("Select Count(*) Available from taxmast where brnid in (" + GlobalClass.Brnids + ")", sqlconn);
            DataTable selDt = new DataTable();
            selAdp.SelectCommand.CommandTimeout = 6000;
            selAdp.Fill(selDt);
            string AvlCnt = "0";
            if (selDt.Rows.Count > 0)
            {
                AvlCnt = selDt.Rows[0]["Available"].ToString();
            }
            // Count(*) without GROUP BY returns one row, so this test on the server result
            // normally passes; the local count needs no test of its own because AvlCnt already
            // falls back to "0".
            if (SelDt.Rows.Count > 0)
            {
                DataRow DrNew = dtPrdCompSrv.NewRow();
                DrNew["Name"] = "TaxMast";
                DrNew["Total"] = TotCnt;
                DrNew["Available"] = AvlCnt;
                dtPrdCompSrv.Rows.Add(DrNew);
            }

        }
        /// <summary>
        /// Sets the text of the progress form's bar; because it touches a control, callers reach it
        /// through this.Invoke.
        /// </summary>
        void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Updating barcodes please wait....";
        }
        /// <summary>
        /// Refreshes the local PrdPos table with the newest UpdBatchs rows of VPrdPos for the
        /// current branches and accounting year. It then stamps usrdt on the server stockinfo and
        /// mfgmast rows in the downloaded id ranges, recounts the local table and closes the
        /// progress form.
        /// </summary>
        void DwnBarcodesSqlite()
        {

            SQLiteConnection sqlconn = GlobalClassSqliteCon.SqliteConStr();
            if (sqlconn.State.ToString() == "Closed") { sqlconn.Open(); }
            // Invoke runs PrgBarCaption on the form's thread and waits for it to finish before the
            // download continues.
            this.Invoke(new MyDelegate(PrgBarCaption), new object[] { });

            // Ordering by batchid descending makes TOP take the highest batch ids, so the first
            // fetched row carries the largest batchid and the last row the smallest.
            string SelSql = "select top " + UpdBatchs + "  retrate, prdname, saldis,batchno,unqbarcd,barcode,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,ssysid,staxid,prate,mrp,clstk,stkrate,transrate,rate1,rate2,delflg,expmnth,opstk,purdis,cldfstk,box,unitid,prdbarcd,Hsncode,H1,Form6 from VPrdPos  where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "' order by batchid desc ";
            string[] SelRow = { "retrate", "prdname", "saldis","batchno","unqbarcd","barcode","batchid","sysprd","brnid","acyear","mfgid","stkgrpid","ssysid","staxid","prate","mrp","clstk","stkrate","transrate","rate1","rate2","delflg","expmnth","opstk","purdis","cldfstk","box","unitid","prdbarcd","Hsncode","H1","Form6" };

            DataTable selDt1 = new DataTable();
            SqlDataAdapter selAdp1 = new SqlDataAdapter(SelSql, GlobalClassSqlSev.Sqlcon);
            selAdp1.Fill(selDt1);
            if (selDt1.Rows.Count > 0)
            {
                // Example: with UpdBatchs of 500 and server batch ids running down from 10500 to
                // 10001, MaxBID is 10500 from row 0 and MinBID is 10001 from the last row.
                string MinBID = selDt1.Rows[selDt1.Rows.Count - 1]["Batchid"].ToString();
                string MaxBID = selDt1.Rows[0]["Batchid"].ToString();

                string strCmd = "";

                // The transaction is begun on the local connection before the delete, so the
                // delete and all the inserts below run inside it.
                Finisar.SQLite.SQLiteTransaction txn = sqlconn.BeginTransaction();
                Finisar.SQLite.SQLiteParameter dbparam = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand dbcmd = new Finisar.SQLite.SQLiteCommand();

                dbcmd.Connection = sqlconn;

                // Removing the local rows in the MinBID..MaxBID range for the same branches and
                // year before inserting keeps a repeated download of the same batches from leaving
                // duplicate rows.
                dbcmd.CommandText = "delete from prdpos where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "' and batchid>='" + MinBID + "' and batchid <='" + MaxBID + "'";
                dbparam = dbcmd.CreateParameter();
                dbcmd.Parameters.Add(dbparam);
                dbcmd.ExecuteNonQuery();

                // Each fetched row becomes its own INSERT. Every value goes through SqlText and is
                // wrapped in single quotes, and the order of the values must match the column list
                // in the statement below.
                for (int i = 0; i < selDt1.Rows.Count; i++)
                {
                    strCmd = "'" + SqlText(selDt1.Rows[i]["retrate"]) + "','" + SqlText(selDt1.Rows[i]["prdname"]) + "','" + SqlText(selDt1.Rows[i]["saldis"]) + "','" + SqlText(selDt1.Rows[i]["batchno"]) + "','" + SqlText(selDt1.Rows[i]["unqbarcd"]) + "','" + SqlText(selDt1.Rows[i]["barcode"]) + "','" + SqlText(selDt1.Rows[i]["batchid"]) + "','" + SqlText(selDt1.Rows[i]["sysprd"]) + "','" + SqlText(selDt1.Rows[i]["brnid"]) + "','" + SqlText(selDt1.Rows[i]["acyear"]) + "','" + SqlText(selDt1.Rows[i]["mfgid"]) + "','" + SqlText(selDt1.Rows[i]["stkgrpid"]) + "','" + SqlText(selDt1.Rows[i]["ssysid"]) + "','" + SqlText(selDt1.Rows[i]["staxid"]) + "','" + SqlText(selDt1.Rows[i]["prate"]) + "','" + SqlText(selDt1.Rows[i]["mrp"]) + "','" + SqlText(selDt1.Rows[i]["clstk"]) + "','" + SqlText(selDt1.Rows[i]["stkrate"]) + "','" + SqlText(selDt1.Rows[i]["transrate"]) + "','" + SqlText(selDt1.Rows[i]["rate1"]) + "','" + SqlText(selDt1.Rows[i]["rate2"]) + "','" + SqlText(selDt1.Rows[i]["expmnth"]) + "','" + SqlText(selDt1.Rows[i]["opstk"]) + "','" + SqlText(selDt1.Rows[i]["purdis"]) + "','" + SqlText(selDt1.Rows[i]["cldfstk"]) + "','" + SqlText(selDt1.Rows[i]["box"]) + "','" + SqlText(selDt1.Rows[i]["unitid"]) + "','" + SqlText(selDt1.Rows[i]["prdbarcd"]) + "','" + SqlText(selDt1.Rows[i]["Hsncode"]) + "','" + SqlText(selDt1.Rows[i]["H1"]) + "','" + SqlText(selDt1.Rows[i]["Form6"]) + "'";

                    dbcmd.CommandText = "Insert into PrdPos(retrate, prdname, saldis,batchno,unqbarcd,barcode,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,ssysid,staxid,prate,mrp,clstk,stkrate,transrate,rate1,rate2,expmnth,opstk,purdis,cldfstk,box,unitid,prdbarcd,Hsncode,H1,Form6) values(" + strCmd + ")";
                    dbparam = dbcmd.CreateParameter();
                    dbcmd.Parameters.Add(dbparam);

                    dbcmd.ExecuteNonQuery();
                }
                // Commit is reached only if the delete and every insert ran without throwing, so
                // the delete and the new rows become permanent together.
                txn.Commit();

                //Finding the minimum and maximum value in datatable column  
                int minSysprd = Convert.ToInt32(selDt1.Compute("Min(sysprd)", string.Empty));
                int maxSysprd = Convert.ToInt32(selDt1.Compute("Max(sysprd)", string.Empty));

                int minmfgid = Convert.ToInt32(selDt1.Compute("Min(Mfgid)", string.Empty));
                int maxmfgid = Convert.ToInt32(selDt1.Compute("Max(Mfgid)", string.Empty));



                // The stamp covers whole ranges, not just the fetched ids. If the batch held
                // sysprd values 40 and 95, every stockinfo row in those branches with sysprd from
                // 40 to 95 gets usrdt set to the server's current time, and mfgmast is handled the
                // same way between the lowest and highest mfgid. Convert.ToInt32 above needs a
                // non-null minimum and maximum in each column.
                string UpdSql = "update stockinfo set usrdt=getdate() where brnid in (" + GlobalClass.Brnids + ") and sysprd >='" + minSysprd + "' and sysprd <='" + maxSysprd + "';update mfgmast set usrdt=getdate() where brnid in (" + GlobalClass.Brnids + ") and mfgid >='" + minmfgid + "' and mfgid <='" + maxmfgid + "'";
                SqlCommand UpdComm = new SqlCommand(UpdSql, GlobalClassSqlSev.Sqlcon);
                // Unlike Fill, ExecuteNonQuery does not open the connection itself, so
                // GlobalClassSqlSev.Sqlcon must already be open here. Both update statements are
                // sent to the server in one batch.
                UpdComm.ExecuteNonQuery();

            }


            // The recount runs even when the server returned no rows, so the Available value of
            // the Barcode row is refreshed in every case.
            UpdateDtPrdCompSrv("PrdPos", "Barcode", true);

            // Closes the progress form through Invoke as the last step; an exception earlier in
            // the method skips this call.
            this.Invoke(new MyDelegate(ProgFrmClose), new object[] { });
        }
        /// <summary>
        /// Counts the rows of a local SQLite table and writes the count into the Available column
        /// of the dtPrdCompSrv row whose Name equals RowText. With AllowAcYear set, the count is
        /// limited to the current branches and accounting year; without it, only to the branches,
        /// except for TaxInfo, which is counted whole. Example: ("batchinfo", "Batches", true)
        /// counts the local batchinfo rows for GlobalClass.Brnids in GlobalClass.GlobalAcYear and
        /// stores that number in the Batches row.
        /// </summary>
        void UpdateDtPrdCompSrv(string TableName, string RowText, bool AllowAcYear)
        {
            SQLiteConnection sqlconn = GlobalClassSqliteCon.SqliteConStr();
            if (sqlconn.State.ToString() == "Closed") { sqlconn.Open(); }
            string selSql = "";
            if (AllowAcYear)
            {
                selSql = "select count(*) as TotAvl from  '" + TableName + "'  where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "'";
            }
            else
            {
                if(TableName== "TaxInfo")
                {
                    selSql = "select count(*) as TotAvl from  '" + TableName + "'";
                }
                else
                {
                    selSql = "select count(*) as TotAvl from  '" + TableName + "'  where brnid in (" + GlobalClass.Brnids + ")";
                }
            }
            
            SQLiteDataAdapter selAdp = new SQLiteDataAdapter(selSql, sqlconn);
            DataTable selDt = new DataTable();
            selAdp.Fill(selDt);

            // If no row carries that Name, nothing is written; if several do, only the first one
            // is updated.
            DataRow[] FndRow = dtPrdCompSrv.Select("Name = '" + RowText + "'");
            if (FndRow.Length > 0)
            {
                // A count query always yields one row, so Rows[0] is present here.
                FndRow[0]["Available"] = selDt.Rows[0]["TotAvl"].ToString();
            }
        }
        /// <summary>
        /// Applies the same delete-then-insert refresh as DwnBarcodesSqlite to batchinfo: the
        /// newest UpdBatchs batches for the branches and year replace the local rows in their
        /// batchid range. Unlike the barcode download, it stamps nothing on the server and recounts
        /// only when rows were fetched.
        /// </summary>
        void DwnBatchesSqlite()
        {
            SQLiteConnection sqlconn = GlobalClassSqliteCon.SqliteConStr();
            if (sqlconn.State.ToString() == "Closed") { sqlconn.Open(); }
            this.Invoke(new MyDelegate(PrgBarCaption), new object[] { });

            // Style 102 formats expdt and binvdt as yyyy.mm.dd, and replace turns the dots into
            // hyphens, so SQLite receives yyyy-mm-dd text; a null date stays null through both
            // functions.
            string SelSql = "select top " + UpdBatchs + "  batchid , sysprd ,brnid ,acyear ,descrp ,barcode ,prdbarcd  ,batchno ,Size ,replace(convert(varchar(10),expdt,102),'.','-') expdt  ,expmnth ,mrp ,prate ,stkrate ,retrate ,transrate,rate1  ,rate2 ,rate3 ,aopstk,aclstk ,opstk ,clstk ,opfrstk ,clfrstk, opdfstk,cldfstk ,exdty ,educes ,BRack,saldis ,purdis,LocSysprd,LocBatchId,bsysno,replace(convert(varchar(10),binvdt,102),'.','-') binvdt ,binvno,bfn_sysid,Hsncode,Stkgrpid from batchinfo  where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "' order by batchid desc ";
            string[] SelRow = { "batchid", "sysprd", "brnid", "acyear", "descrp", "barcode", "prdbarcd", "batchno", "Size", "expdt", "expmnth", "mrp", "prate", "stkrate", "retrate", "transrate", "rate1", "rate2", "rate3", "aopstk", "aclstk", "opstk", "clstk", "opfrstk", "clfrstk", "opdfstk", "cldfstk", "exdty", "educes", "BRack", "saldis", "purdis", "LocSysprd", "LocBatchId", "bsysno", "binvdt", "binvno", "bfn_sysid", "Hsncode", "Stkgrpid" };

            DataTable selDt1 = new DataTable();
            SqlDataAdapter selAdp1 = new SqlDataAdapter(SelSql, GlobalClassSqlSev.Sqlcon);
            // CommandTimeout is counted in seconds; this fetch allows ten times the 6000 used for
            // the product download.
            selAdp1.SelectCommand.CommandTimeout = 60000;
            selAdp1.Fill(selDt1);
            if (selDt1.Rows.Count > 0)
            {
                string MinBID = selDt1.Rows[selDt1.Rows.Count - 1]["Batchid"].ToString();
                string MaxBID = selDt1.Rows[0]["Batchid"].ToString();

                string strCmd = "";

                Finisar.SQLite.SQLiteTransaction txn = sqlconn.BeginTransaction();
                Finisar.SQLite.SQLiteParameter dbparam = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand dbcmd = new Finisar.SQLite.SQLiteCommand();

                dbcmd.Connection = sqlconn;

                dbcmd.CommandText = "delete from batchinfo where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "' and batchid>='" + MinBID + "' and batchid <='" + MaxBID + "'";
                dbparam = dbcmd.CreateParameter();
                dbcmd.Parameters.Add(dbparam);
                dbcmd.ExecuteNonQuery();

                for (int i = 0; i < selDt1.Rows.Count; i++)
                {
                    strCmd = "'" + SqlText(selDt1.Rows[i]["batchid"]) + "','" + SqlText(selDt1.Rows[i]["sysprd"]) + "','" + SqlText(selDt1.Rows[i]["brnid"]) + "','" + SqlText(selDt1.Rows[i]["acyear"]) + "','" + SqlText(selDt1.Rows[i]["descrp"]) + "','" + SqlText(selDt1.Rows[i]["barcode"]) + "','" + SqlText(selDt1.Rows[i]["prdbarcd"]) + "','" + SqlText(selDt1.Rows[i]["batchno"]) + "','" + SqlText(selDt1.Rows[i]["Size"]) + "','" + SqlText(selDt1.Rows[i]["expdt"]) + "','" + SqlText(selDt1.Rows[i]["expmnth"]) + "','" + SqlText(selDt1.Rows[i]["mrp"]) + "','" + SqlText(selDt1.Rows[i]["prate"]) + "','" + SqlText(selDt1.Rows[i]["stkrate"]) + "','" + SqlText(selDt1.Rows[i]["retrate"]) + "','" + SqlText(selDt1.Rows[i]["transrate"]) + "','" + SqlText(selDt1.Rows[i]["rate1"]) + "','" + SqlText(selDt1.Rows[i]["rate2"]) + "','" + SqlText(selDt1.Rows[i]["rate3"]) + "','" + SqlText(selDt1.Rows[i]["aopstk"]) + "','" + SqlText(selDt1.Rows[i]["aclstk"]) + "','" + SqlText(selDt1.Rows[i]["opstk"]) + "','" + SqlText(selDt1.Rows[i]["clstk"]) + "','" + SqlText(selDt1.Rows[i]["opfrstk"]) + "','" + SqlText(selDt1.Rows[i]["clfrstk"]) + "','" + SqlText(selDt1.Rows[i]["opdfstk"]) + "','" + SqlText(selDt1.Rows[i]["cldfstk"]) + "','" + SqlText(selDt1.Rows[i]["exdty"]) + "','" + SqlText(selDt1.Rows[i]["educes"]) + "','" + SqlText(selDt1.Rows[i]["BRack"]) + "','" + SqlText(selDt1.Rows[i]["saldis"]) + "','" + SqlText(selDt1.Rows[i]["purdis"]) + "','" + SqlText(selDt1.Rows[i]["LocSysprd"]) + "','" + SqlText(selDt1.Rows[i]["LocBatchId"]) + "','" + SqlText(selDt1.Rows[i]["bsysno"]) + "','" + SqlText(selDt1.Rows[i]["binvdt"]) + "','" + SqlText(selDt1.Rows[i]["binvno"]) + "','" + SqlText(selDt1.Rows[i]["bfn_sysid"]) + "','" + SqlText(selDt1.Rows[i]["hsncode"]) + "','" + SqlText(selDt1.Rows[i]["Stkgrpid"]) + "'";

                    dbcmd.CommandText = "Insert into batchinfo(batchid , sysprd ,brnid ,acyear ,descrp ,barcode ,prdbarcd  ,batchno ,Size ,expdt ,expmnth ,mrp ,prate ,stkrate ,retrate ,transrate,rate1,rate2 ,rate3 ,aopstk,aclstk ,opstk ,clstk ,opfrstk ,clfrstk, opdfstk,cldfstk ,exdty ,educes ,BRack,saldis ,purdis,LocSysprd,LocBatchId,bsysno,binvdt,binvno,bfn_sysid,Hsncode,Stkgrpid) values(" + strCmd + ")";
                    dbparam = dbcmd.CreateParameter();
                    dbcmd.Parameters.Add(dbparam);

                    dbcmd.ExecuteNonQuery();
                }
                txn.Commit();

                // Unlike in the barcode download, the Batches count is refreshed only when the
                // server returned rows.
                UpdateDtPrdCompSrv("batchinfo", "Batches", true);
            }


            this.Invoke(new MyDelegate(ProgFrmClose), new object[] { });
        }
        /// <summary>
        /// Replaces every local stockinfo row for the current branches with the server's stockinfo
        /// rows for those branches, with no TOP limit and no accounting-year filter, then recounts
        /// through UpdateDtPrdCompSrv with AllowAcYear false.
        /// </summary>
        void DwnProductsSqlite()
        {
            SQLiteConnection sqlconn = GlobalClassSqliteCon.SqliteConStr();
            if (sqlconn.State.ToString() == "Closed") { sqlconn.Open(); }

            string SelSql = "select sysprd ,prdname ,prdpack ,prdremark,barcode ,unqbarcd ,mfgid ,stkgrpid ,combpck ,prate,stkrate ,trnrate,mrp,retrate,rate1,rate2,rate3,box,unitid,saldis,purdis,opstk,clstk,opfrstk,clfrstk,opdstk,cldstk,txbfdis,aldis,weight,txtype,keepstk,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,active,Brnid,SRack,Altprd,LocSysprd,Hsncode,H1,Form6  from stockinfo  where brnid in (" + GlobalClass.Brnids + ")";
            string[] SelRow = { "sysprd", "prdname", "prdpack", "prdremark", "barcode", "unqbarcd", "mfgid", "stkgrpid", "combpck", "prate", "stkrate", "trnrate", "mrp", "retrate", "rate1", "rate2", "rate3", "box", "unitid", "saldis", "purdis", "opstk", "clstk", "opfrstk", "clfrstk", "opdstk", "cldstk", "txbfdis", "aldis", "weight", "txtype", "keepstk", "SlRtOn", "StkRtOn", "TrnRtOn", "Rt1RtOn", "Rt2RtOn", "SlRt", "StkRt", "TrnRt", "Rt1Rt", "Rt2Rt", "active", "Brnid", "SRack", "Altprd", "LocSysprd", "Hsncode", "H1", "Form6" };

            DataTable selDt1 = new DataTable();
            SqlDataAdapter selAdp1 = new SqlDataAdapter(SelSql, GlobalClassSqlSev.Sqlcon);
            selAdp1.SelectCommand.CommandTimeout = 6000;
            selAdp1.Fill(selDt1);
            // When the server returns no rows, the local table is left untouched, since the delete
            // runs only inside this block.
            if (selDt1.Rows.Count > 0)
            {
                string strCmd = "";

                Finisar.SQLite.SQLiteTransaction txn = sqlconn.BeginTransaction();
                Finisar.SQLite.SQLiteParameter dbparam = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand dbcmd = new Finisar.SQLite.SQLiteCommand();

                dbcmd.Connection = sqlconn;
                // This delete has no id range, so the whole branch set is rebuilt from the fetched
                // rows.
                dbcmd.CommandText = "delete from stockinfo where brnid in (" + GlobalClass.Brnids + ")";
                dbparam = dbcmd.CreateParameter();
                dbcmd.Parameters.Add(dbparam);
                dbcmd.ExecuteNonQuery();
                for (int i = 0; i < selDt1.Rows.Count; i++)
                {
                    strCmd = "'" + SqlText(selDt1.Rows[i]["sysprd"]) + "','" + SqlText(selDt1.Rows[i]["prdname"]) + "','" + SqlText(selDt1.Rows[i]["prdpack"]) + "','" + SqlText(selDt1.Rows[i]["prdremark"]) + "','" + SqlText(selDt1.Rows[i]["barcode"]) + "','" + SqlText(selDt1.Rows[i]["unqbarcd"]) + "','" + SqlText(selDt1.Rows[i]["mfgid"]) + "','" + SqlText(selDt1.Rows[i]["stkgrpid"]) + "','" + SqlText(selDt1.Rows[i]["combpck"]) + "','" + SqlText(selDt1.Rows[i]["prate"]) + "','" + SqlText(selDt1.Rows[i]["stkrate"]) + "','" + SqlText(selDt1.Rows[i]["trnrate"]) + "','" + SqlText(selDt1.Rows[i]["mrp"]) + "','" + SqlText(selDt1.Rows[i]["retrate"]) + "','" + SqlText(selDt1.Rows[i]["rate1"]) + "','" + SqlText(selDt1.Rows[i]["rate2"]) + "','" + SqlText(selDt1.Rows[i]["rate3"]) + "','" + SqlText(selDt1.Rows[i]["box"]) + "','" + SqlText(selDt1.Rows[i]["unitid"]) + "','" + SqlText(selDt1.Rows[i]["saldis"]) + "','" + SqlText(selDt1.Rows[i]["purdis"]) + "','" + SqlText(selDt1.Rows[i]["opstk"]) + "','" + SqlText(selDt1.Rows[i]["clstk"]) + "','" + SqlText(selDt1.Rows[i]["opfrstk"]) + "','" + SqlText(selDt1.Rows[i]["clfrstk"]) + "','" + SqlText(selDt1.Rows[i]["opdstk"]) + "','" + SqlText(selDt1.Rows[i]["cldstk"]) + "','" + SqlText(selDt1.Rows[i]["txbfdis"]) + "','" + SqlText(selDt1.Rows[i]["aldis"]) + "','" + SqlText(selDt1.Rows[i]["weight"]) + "','" + SqlText(selDt1.Rows[i]["txtype"]) + "','" + SqlText(selDt1.Rows[i]["keepstk"]) + "','" + SqlText(selDt1.Rows[i]["SlRtOn"]) + "','" + SqlText(selDt1.Rows[i]["StkRtOn"]) + "','" + SqlText(selDt1.Rows[i]["TrnRtOn"]) + "','" + SqlText(selDt1.Rows[i]["Rt1RtOn"]) + "','" + SqlText(selDt1.Rows[i]["Rt2RtOn"]) + "','" + SqlText(selDt1.Rows[i]["SlRt"]) + "','" + SqlText(selDt1.Rows[i]["StkRt"]) + "','" + SqlText(selDt1.Rows[i]["TrnRt"]) + "','" + SqlText(selDt1.Rows[i]["Rt1Rt"]) + "','" + SqlText(selDt1.Rows[i]["Rt2Rt"]) + "','" + SqlText(selDt1.Rows[i]["active"]) + "','" + SqlText(selDt1.Rows[i]["Brnid"]) + "','" + SqlText(selDt1.Rows[i]["SRack"]) + "','" + SqlText(selDt1.Rows[i]["Altprd"]) + "','" + SqlText(selDt1.Rows[i]["LocSysprd"]) + "','" + SqlText(selDt1.Rows[i]["Hsncode"]) + "','" + SqlText(selDt1.Rows[i]["H1"]) + "','" + SqlText(selDt1.Rows[i]["Form6"]) + "'";

                    dbcmd.CommandText = "Insert into stockinfo (sysprd ,prdname ,prdpack ,prdremark,barcode ,unqbarcd ,mfgid ,stkgrpid ,combpck ,prate,stkrate ,trnrate,mrp,retrate,rate1,rate2,rate3,box,unitid,saldis,purdis,opstk,clstk,opfrstk,clfrstk,opdstk,cldstk,txbfdis,aldis,weight,txtype,keepstk,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,active,Brnid,SRack,Altprd,LocSysprd,Hsncode,h1,form6) values(" + strCmd + ")";
                    dbparam = dbcmd.CreateParameter();
                    dbcmd.Parameters.Add(dbparam);

                    dbcmd.ExecuteNonQuery();
                }
                txn.Commit();

                UpdateDtPrdCompSrv("stockinfo", "Products", false);
            }

            // This method never sets the progress caption, but it still closes the progress form
            // through Invoke at the end.
            this.Invoke(new MyDelegate(ProgFrmClose), new object[] { });
        }
    }

}
