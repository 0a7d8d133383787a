/*
 * Rebuilds the branch's server-backup SQLite database from data the server returns, and also
 * handles a few menu-form shortcuts. DwnSrvBkp clears the current branch and company rows from the
 * local backup tables in one transaction, commits, and then calls DwnSrvBkpData. DwnSrvBkpData
 * writes a one-line tilde-separated request, zips it, uploads it, and downloads a zipped reply
 * under a name built from the same request. It unzips the reply, reads it as tag and value rows,
 * and inserts each row into the table its tag selects, inside a second transaction. The remaining
 * handlers open a tab, chart and stock forms or hide the dashboard from keyboard shortcuts.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Timers;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq.Expressions;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Configuration;
using System.Xml.Serialization;
using System.Data;



using DevComponents.DotNetBar;
using Ionic.Zip;
using Excel = Microsoft.Office.Interop.Excel;

using CrystalDecisions.Shared;


using System.Xml.XPath;

using System.Net.Mime;


using System.Net.Cache;

namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        /// <summary>
        /// Clears and refills the backup database for the current branch. The final Invoke suggests
        /// it runs off the UI thread, since it closes the progress form through the form's own
        /// thread.
        /// </summary>
        private void DwnSrvBkp()
        {

            // DatabaseCreate gets the same resolved path that the connection below opens, so both
            // refer to one database file.
            Program.DatabaseCreate(GlobalClass.ActualPathForImages("SrvFenlevio.qb"));
            // The connection is opened before the try block, so the finally below closes it even
            // when a delete fails.
            SQLiteConnection orconn = new SQLiteConnection("Data Source=" + GlobalClass.ActualPathForImages("SrvFenlevio.qb") +
                                         ";Version=3;New=false;Compress=True;");
            // A newly built connection starts Closed, so this opens it before the transaction
            // begins.
            if (orconn.State.ToString() == "Closed")
                orconn.Open();
            try
            {
            // All the deletes and the update below share this one transaction, so the local tables
            // are cleared together when it commits.
            SQLiteTransaction tran = orconn.BeginTransaction();
            SQLiteParameter param = new SQLiteParameter();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = orconn;
            cmd.Transaction = tran;
            // Each statement removes rows whose brnid equals either the branch id or the company
            // id. For example, with GlobalBrID 3 and GlobalCompID 1 the filter becomes brnid in
            // ('3','1'). Rows tagged for other branches stay in place.
            cmd.CommandText = "delete from invrec where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from fmTran where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from Lineinfo where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from LogTable where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from mfgmast where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from salesMan where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from Schmeinfo where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from SchMast where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from SchTran where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from syntable where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from SysInfo where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from cust_sgrp where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from cust_slm where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from fmaster where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from GroupInfo where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from batchinfo where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from StkGroup where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from taxinfo where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from stockInfo where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from PrdPos where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from cntform where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from Invmaster where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            // invtran rows are kept rather than deleted, and only have sysno reset to 0 for the
            // same two ids.
            cmd.CommandText = "update invtran set sysno=0 where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from Invtaxinfo where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from  taxmast where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from OrderMast where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from OrderTran where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            cmd.CommandText = "delete from Config where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();

            // barmast and bartran are cleared here as well, so the BarMast and BarTran rows that
            // DwnSrvBkpData inserts replace the old ones instead of adding to them.
            cmd.CommandText = "delete from barmast where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "delete from bartran where brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')";
            param = cmd.CreateParameter();
            cmd.Parameters.Add(param);
            cmd.ExecuteNonQuery();
            // The commit has to come before DwnSrvBkpData, because that method opens a second
            // connection to the same SQLite file and starts its own write transaction. A write
            // still pending on this connection would hold the database lock against it.
            tran.Commit();

            // The two names are bare file names that DwnSrvBkpData turns into CSV-folder paths.
            // The third argument is the same database path used above.
            DwnSrvBkpData("LocUpdtRecods.txt", "SrvUpdtRecods.txt", GlobalClass.ActualPathForImages("SrvFenlevio.qb"));
            }
            finally
            {
                // This closes only the connection used for the deletes. DwnSrvBkpData opens and
                // closes its own connection.
                orconn.Close();
            }
            // This is reached only when the try block finishes without throwing. If the download
            // or an insert throws, the exception propagates after the connection closes and
            // ProgFrmClose is not called here.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }







        /// <summary>
        /// Sends the request, pulls the server's reply, and inserts its rows into the database at
        /// LocDbFilePath. LocalFile and ServerRtnFile arrive as bare names and are reassigned to
        /// full paths partway through, so each helper call gets the form it sees at that point.
        /// </summary>
        public static void DwnSrvBkpData(string LocalFile, string ServerRtnFile, string LocDbFilePath)
        {
            SQLiteConnection orconn = new SQLiteConnection("Data Source=" + LocDbFilePath +
                                        ";Version=3;New=false;Compress=True;");
            if (orconn.State.ToString() == "Closed")
                orconn.Open();
            // DeleteBFW is called with the bare names, before they are turned into paths below.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            String MacAdd = GlobalClass.GetMACAddress();
            String brnid = GlobalClass.GlobalBrID.ToString();
            String usrid = GlobalClass.GlobalUserID.ToString();
            String acyear = GlobalClass.GlobalAcYear.ToString();
            Random ran = new Random();
            int RandomNumber = ran.Next();
            // From here on LocalFile is the full path of the request text file in the CSV folder.
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The reply path is prefixed with the branch id and suffixed with .zip. For example,
            // branch 3 with SrvUpdtRecods.txt gives 3SrvUpdtRecods.txt.zip in the CSV folder.
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            // FileName joins the branch id, the machine abbreviation, the current date-time string
            // and a random integer. It is sent in the request and also names the reply file
            // downloaded below, which links the two.
            String FileName = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + RandomNumber;
            // The server reply is fetched under FileName plus .txt.zip from the csv folder.
            String CompFileName = FileName + ".txt.zip";
            // FileMode.Create truncates any earlier request file, so it always holds exactly one
            // line.
            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter m_streamWriter = new StreamWriter(fs);
            String IdSt = "";
            int AlowPos;
            // AllowPos is sent as 1 or 0 rather than as a bool string.
            AlowPos = 0; if (GlobalClass.AllowPos) AlowPos = 1;
            // The request line is tilde-separated: the M marker, FileName, company id, branch id,
            // MAC address, user id, accounting year, FlagExitComp, the 0/1 POS flag and
            // ActiveBarcd, in that order. A field containing a tilde would shift every field after
            // it.
            IdSt = "M~" + FileName + "~" + GlobalClass.GlobalCompID.ToString() + "~" + brnid + "~" + MacAdd +
                 "~" + usrid + "~" + acyear + "~" + GlobalClass.FlagExitComp + "~" + AlowPos + "~" + GlobalClass.ActiveBarcd.ToString();
            m_streamWriter.WriteLine(IdSt);
            // Closing the writer flushes the line and releases the file, which must happen before
            // Compress reads it.
            m_streamWriter.Close();
            FileInfo fiFolder = new FileInfo(LocalFile);
            // The upload below sends LocalFile with .zip appended, so the compressed copy must
            // exist under that name.
            GlobalClass.Compress(fiFolder);
            WebClient w = new WebClient();
            // Both WebClient calls are synchronous, so the download starts only after the upload
            // request has returned. A failure in either throws out of this method before the
            // database is touched.
            w.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/RtnAllUpdatedDataSrvBkp.aspx", LocalFile + ".zip");
            // The reply is saved to the branch-prefixed ServerRtnFile path, overwriting any
            // earlier reply of that name.
            w.DownloadFile(GlobalClass.FenlevioPath + "/csv/" + CompFileName, ServerRtnFile);
            FileInfo fiFolder1 = new FileInfo(ServerRtnFile);
            // Decompress is expected to leave the unzipped text next to the zip, because the read
            // below uses the same path without .zip.
            GlobalClass.Decompress(fiFolder1);
            DataTable LocData = new DataTable();
            SQLiteDataAdapter Localda = new SQLiteDataAdapter("select * from sysinfo where brnid in ('" +
                                                         GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "')", orconn);

            Localda.Fill(LocData);
            DataTable RtnData = new DataTable();
            string[] columns = new string[2] { "M", "RtnMessage" };
            try
            {
                // Removing the last four characters strips .zip. For example,
                // 3SrvUpdtRecods.txt.zip becomes 3SrvUpdtRecods.txt. Each line is split on tildes
                // into the M tag column and the RtnMessage value column.
                RtnData = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", columns);
            }
            catch (Exception EX)
            {
                // If the reply can't be read, the full exception text is shown and no database
                // change is made.
                MessageBox.Show(EX.ToString());
                // This checks the unprefixed SrvUpdtRecods.txt in the CSV folder and opens it with
                // the system's associated program when present, so the user can look at it.
                if (File.Exists(GlobalClass.ActualPathForCsvFile("SrvUpdtRecods.txt")))
                {
                    Process.Start(GlobalClass.ActualPathForCsvFile("SrvUpdtRecods.txt"));
                }
                // This early return skips DeleteAFW, so the request and reply files stay on disk.
                orconn.Close();
                return;
            }
            // The connection opened at the start is normally still open here. The check reopens it
            // only if it has been closed.
            if (orconn.State == ConnectionState.Closed)
                orconn.Open();
            // Every insert in the loop shares this transaction and becomes visible only at the
            // commit after the loop.
            SQLiteTransaction tran = orconn.BeginTransaction();
            SQLiteParameter param = new SQLiteParameter();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = orconn;
            cmd.Transaction = tran;
            // Rows are processed in file order. Tag matching is exact and case-sensitive, for
            // example "stkgroup" but "GroupInfo", and a row with an unrecognised tag is skipped
            // without notice.
            for (int i = 0; i < RtnData.Rows.Count; i++)
            {
                // Columns are looked up by name, so the reader's column order does not matter.
                String value = RtnData.Rows[i].ItemArray[RtnData.Columns.IndexOf("M")].ToString();
                String RValue = RtnData.Rows[i].ItemArray[RtnData.Columns.IndexOf("RtnMessage")].ToString();
                // A Remote Server Error row shows a message box for that row and the loop
                // continues with the next row. It does not abort the import.
                if (RValue == "Remote Server Error")
                    MessageBox.Show("Remote Server Error");
                else
                {
                    // Sysinfo rows are recognised but nothing is written for them.
                    if (value == "Sysinfo")
                    { }
                    else if (value == "Company")
                    {
                        // RValue is placed directly inside VALUES(...), so it must already be a
                        // comma-separated SQL value list that matches these columns in count and
                        // order. DwnSrvBkp does not clear the company table.
                        cmd.CommandText = "insert into company(company,compadd,compadd1,compadd2,comptown,comppin,compstate,compdist,compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques,signans,compid,brnid,machid,Updt,sbtype)values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();

                    }
                    else if (value == "Userinfo")
                    {

                        // As with Company, the userinfo table is not cleared by DwnSrvBkp, so
                        // repeated runs add to any rows already present.
                        cmd.CommandText = "insert into userinfo ( userid , UsrName , UsrData , UsrType , UsrPwd , Brnid , Udt ) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "UsrMenu")
                    {

                        // The usrmenu value list must supply all of these columns, ending with
                        // updt.
                        cmd.CommandText = "insert into usrmenu (CompId ,BrnId ,UsrId ,Menukey ,MenuParent,MenuTxt ,MenuBar ,MenuCmnd ,Mbarno ,Shw ,Auth ,MachMenu ,NoVoch ,NoDays ,EntPrg ,MinShw ,Skipfor ,KeyTxt ,KeyLbl ,PrnType ,SlId,updt) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "Mac")
                    {
                        // Mac, Acyear, distran and godown rows are also inserted into tables that
                        // DwnSrvBkp does not clear.
                        cmd.CommandText = "insert into Mac (BrnId,machid,MacAbr,MacName,active,updt) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                        MacAdd = GlobalClass.GetMACAddress();
                        // This update has no WHERE clause, so every row in mac, including rows
                        // inserted earlier, takes the encrypted MAC address of this machine. It
                        // replaces the machid the server sent.
                        cmd.CommandText = " update mac set machid='" + GlobalClass.Encrypt(MacAdd) + "' ";
                        cmd.ExecuteNonQuery();

                    }
                    else if (value == "Acyear")
                    {
                        // The AcYear columns are supplied entirely by the server value list.
                        cmd.CommandText = "insert into AcYear (BrnId ,acyr ,Machid ,MacAbr,usrdt) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();

                    }

                    else if (value == "distran")
                    {
                        // distran rows carry their own brnid inside the value list.
                        cmd.CommandText = "Insert into distran(fn_sysid ,disid,distyp,disper,sqdisper,acyear,brnid,usrdt,mcrlimit)  values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }

                    else if (value == "invrec")
                    {
                        // The invrec table was cleared for this branch and company by DwnSrvBkp,
                        // so these rows replace the old ones.
                        cmd.CommandText = "Insert into invrec(fn_sysid ,sysprd,invno,invdt, rate, qty,free,disper,sqper,disamt,bdisper,brnid,usrdt)  values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "GroupInfo")
                    {
                        // The groupinfo value list includes brnid, which decides whether a later
                        // DwnSrvBkp run clears the row.
                        cmd.CommandText = "Insert into groupinfo(grpid ,groupname ,actype ,brnid ,schedule ,nature  ,Grpord ,Updt)  values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "Config")
                    {
                        // Config rows are keyed by Vctype and ColName in the value list and
                        // include brnid.
                        cmd.CommandText = "Insert into Config(Vctype,ColName,DisName,Active,brnid,clmSize,clmord,clmlck)  values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "FMaster")
                    {
                        // The Fmaster column list is long, so a server value list with a different
                        // count or order makes this insert fail and the exception leaves the
                        // method.
                        cmd.CommandText = "Insert into Fmaster(Fn_sysId, fn_sysparent, sysid, fname, acdesc, add1, add2, town, state, district, tin, srin, servicetax, gst, lic1, lic2, lic3, lic4, lic5, PAN, TDS, email, telno, telno1, telno2, mobile, mobile1, contact, discntper, disc_cnd_per, freight_per, freight_case, within_state, alowcr, autoint, grpid, showdue, areaid, qbillsid, brnid, usrid,definedon,sysdef,updt)  values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "Taxmast")
                    {
                        // taxmast was cleared for the two ids by DwnSrvBkp before this insert.
                        cmd.CommandText = "Insert into taxmast(taxid,brnid,taxdesc,taxhdr,gdsname,taxtype,taxrate) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "taxinfo")
                    {
                        // The server list ends before brnid, and the branch id is appended as a
                        // quoted last value. For example, for branch 3 the statement ends with
                        // ,'3').
                        cmd.CommandText = "Insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txonrt,txonqty,txsysid,txform,txaftdisc,txorder,fc,fwc,ff,brnid) values(" + RValue + ",'" + GlobalClass.GlobalBrID + "')";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "mfgmast")
                    {
                        // mfgmast rows carry brnid as the first value.
                        cmd.CommandText = "Insert into mfgmast(BrnId,MfgId,MfgName,CmpType,CompMess,BillDes,Show,divid,RICNT,TICNT,SICNT,RTCNT,shid,disper) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();

                    }
                    else if (value == "godown")
                    {
                        // godown rows carry brnid as the first value and a Delflg column at the
                        // end.
                        cmd.CommandText = "Insert into godown(BrnId,GodwnId, GodwnName, usrid ,usrdt, Delflg) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "stkgroup")
                    {
                        // stkgroup rows replace those cleared under StkGroup, because SQLite table
                        // names are not case-sensitive.
                        cmd.CommandText = "Insert into stkgroup(BrnId,StkGrpId,StkGrpName,Ptaxid,Staxid,Psysid,Ssysid,Show,GrpHdr) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();

                    }
                    else if (value == "salesman")
                    {
                        // salesman rows replace those cleared under salesMan.
                        cmd.CommandText = "Insert into salesman(salesman,salesmandetl,slmid,salemanparent,brnid,show,Usrdt,crlimit,SmanCode) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();

                    }
                    else if (value == "lineinfo")
                    {
                        // lineinfo rows replace those cleared under Lineinfo.
                        cmd.CommandText = "Insert into lineinfo(lineid, lineparent,linename,brnid, show, Delflg,usrdt) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();

                    }
                    else if (value == "Fmtran")
                    {
                        // As with taxinfo, brnid is appended from GlobalBrID as a quoted string
                        // after the server values.
                        cmd.CommandText = "Insert into Fmtran(fn_sysid,acyear,Opbal,Clbal,intper,intupto,deper,depamt,active,show,opdate,Updt,bilcnt,crlimit,crdays,brnid) values(" + RValue + ",'" + GlobalClass.GlobalBrID + "')";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }

                    else if (value == "stockinfo")
                    {
                        // The stockinfo value list must match all of these columns in order,
                        // ending with LocSysprd.
                        cmd.CommandText = "Insert into stockinfo(sysprd ,prdname ,prdpack ,prdremark,barcode ,unqbarcd ,mfgid ,stkgrpid ,combpck ,prate,stkrate ,trnrate,mrp,retrate,rate1,rate2,rate3,box,unitid,saldis,purdis,opstk,clstk,opfrstk,clfrstk,opdstk,cldstk,txbfdis,aldis,weight,txtype,keepstk,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,active,Brnid,SRack,Altprd,LocSysprd) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "batchinfo")
                    {
                        // The batchinfo value list ends with LocSysprd and LocBatchId.
                        cmd.CommandText = "Insert into batchinfo(batchid , sysprd ,brnid ,acyear ,descrp ,barcode ,prdbarcd  ,batchno ,Size ,expdt ,expmnth ,mrp ,prate ,stkrate ,retrate ,transrate,rate1  ,rate2 ,rate3 ,aopstk,aclstk ,opstk ,clstk ,opfrstk ,clfrstk, opdfstk,cldfstk ,exdty ,educes ,BRack,saldis ,purdis,LocSysprd,LocBatchId) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "PrdPos")
                    {
                        // PrdPos rows replace those cleared by DwnSrvBkp.
                        cmd.CommandText = "Insert into PrdPos(retrate, prdname, saldis,batchno,unqbarcd,barcode,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,ssysid,staxid,prate,mrp,clstk,stkrate,transrate,rate1,rate2,expmnth,opstk,purdis,cldfstk,box,unitid) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "BarMast")
                    {
                        // BarMast rows replace those cleared under barmast.
                        cmd.CommandText = "Insert into BarMast(DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars) values(" + RValue + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                    else if (value == "BarTran")
                    {
                        // Unlike taxinfo and Fmtran, the branch id is appended here without
                        // quotes, so it goes in as a bare SQL literal.
                        cmd.CommandText = "Insert into BarTran(barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni,brnid) values(" + RValue + "," + GlobalClass.GlobalBrID + ")";
                        param = cmd.CreateParameter();
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }

                }
            }
            // The commit makes every inserted row visible at once. An exception in any insert
            // leaves this line unreached.
            tran.Commit();
            orconn.Close();
            // DeleteAFW receives the resolved request and reply paths and the bare server file
            // name.
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, CompFileName);
        }

        private void lblSalesAnalysis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Opens or selects the Sales Analysis tab through AddTabPage.
            AddTabPage("Sales Analysis");
        }

        /// <summary>
        /// Only KeyCode and the Control and Shift flags are checked, so Escape and F1 also fire
        /// when held with modifier keys.
        /// </summary>
        private void MenuForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+C is tested first and returns, so it never reaches the branches below.
            // ChartInfo opens modeless.
            if (e.Control && e.Shift && e.KeyCode == Keys.C)
            {
                Fenlevio.Admin.ChartInfo CIf1 = new Fenlevio.Admin.ChartInfo();
                CIf1.Show();
                return;
            }
            // Escape only hides a visible dashboard panel and consumes the key either way.
            if (e.KeyCode == Keys.Escape)
            {
                if (panelDashBoard.Visible)
                {
                    panelDashBoard.Visible = false;
                }
                return;
            }
            if (e.KeyCode == Keys.F1)
            {                
                // F1 opens Stock_Adjust as a modal dialog, so the menu form waits until it closes.
                Stock_Adjust su=new Stock_Adjust();
                su.ShowDialog();

            }
        }
    }
}
