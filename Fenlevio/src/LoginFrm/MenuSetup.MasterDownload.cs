/*
 * Copies master tables for the selected branches from the SQL Server connection into the local
 * SQLite database, one table per method. Each method reads the server rows with a SqlDataAdapter
 * filtered by GlobalClass.Brnids. On the shared SQLite connection it then deletes the local rows
 * for the same branches and inserts every server row again as a literal INSERT whose values pass
 * through SqlText. After the commit, each method calls UpdateDtPrdCompSrv with the local table
 * name and a label. Each method's last statement invokes ProgFrmClose, and the only state the
 * methods share is the two global connections and Brnids.
 */
using DevComponents.DotNetBar;
using JioMoneyWinSDK;
using RtnPrice;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.ServiceProcess;
using System.Windows.Forms;

namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup : Form
    {
        /// <summary>
        /// Refreshes the local mfgmast table from the server rows of the current branches.
        /// </summary>
        private void DwnMfgSqlite()
        {
            // The SQLite connection comes from a shared helper and may already be open, so it is
            // opened only when its state reads "Closed"; opening an open connection would throw.
            Finisar.SQLite.SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (sqlcon.State.ToString() == "Closed")
                sqlcon.Open();
            string[] column = new string[] { "BrnId", "MfgId", "MfgName", "CmpType", "CompMess", "BillDes", "Show", "divid", "RICNT", "TICNT", "SICNT", "RTCNT", "shid", "disper" };
            // GlobalClass.Brnids is spliced as-is into the IN list, so it must already be a valid
            // SQL value list. The same text is reused in the local delete, so both sides cover the
            // same branch set.
            string sqlselqry = "select BrnId,MfgId,MfgName,CmpType,CompMess,BillDes,Show,divid,RICNT,TICNT,SICNT,RTCNT,shid,disper " +
               " from mfgmast " +
               " where brnid in (" + GlobalClass.Brnids + ")";
            DataTable loadata = new DataTable();
            SqlDataAdapter sda_s = new SqlDataAdapter(sqlselqry, GlobalClassSqlSev.Sqlcon);
            // Fill opens and closes the server connection itself if it is closed, so no explicit
            // Open is needed on GlobalClassSqlSev.Sqlcon.
            sda_s.Fill(loadata);
            // This method tests the column count, not the row count as the others do. Fill adds
            // the query's columns even when no row matches, so here the local delete-and-reload
            // runs even when the server returned nothing.
            if (loadata.Columns.Count > 0)
            {
                string VouValue = "";
                // The transaction is begun before the delete and committed only after the last
                // insert, so the delete and the inserts are grouped under one commit.
                Finisar.SQLite.SQLiteTransaction tr = sqlcon.BeginTransaction();
                Finisar.SQLite.SQLiteParameter param = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand command = new Finisar.SQLite.SQLiteCommand();
                command.Connection = sqlcon;
                // The local rows for the branches are removed first, so the inserts that follow
                // cannot collide with stale copies of the same rows.
                command.CommandText = "delete from mfgmast where brnid in (" + GlobalClass.Brnids + ")";
                param = command.CreateParameter();
                command.Parameters.Add(param);
                command.ExecuteNonQuery();
                // One INSERT is built and executed per server row. Zero rows leave the loop body
                // unrun.
                for (int i = 0; i < loadata.Rows.Count; i++)
                {
                    // Every value, numeric ones included, is written as a quoted string literal
                    // after SqlText doubles its single quotes, so the order here must match the
                    // column list of the INSERT below exactly.
                    VouValue = "'" + SqlText(loadata.Rows[i]["BrnId"]) + "','" + SqlText(loadata.Rows[i]["MfgId"]) + "','" + SqlText(loadata.Rows[i]["MfgName"]) + "','" + SqlText(loadata.Rows[i]["CmpType"]) + "','" +
                                    SqlText(loadata.Rows[i]["CompMess"]) + "','" + SqlText(loadata.Rows[i]["BillDes"]) + "','" + SqlText(loadata.Rows[i]["Show"]) + "','" + SqlText(loadata.Rows[i]["divid"]) + "','" +
                                    SqlText(loadata.Rows[i]["RICNT"]) + "','" + SqlText(loadata.Rows[i]["TICNT"]) + "','" + SqlText(loadata.Rows[i]["SICNT"]) + "','" + SqlText(loadata.Rows[i]["RTCNT"]) + "','" +
                                    SqlText(loadata.Rows[i]["shid"]) + "','" + SqlText(loadata.Rows[i]["disper"]) + "'";
                    command.CommandText = "Insert into mfgmast (BrnId,MfgId,MfgName,CmpType,CompMess,BillDes,Show,divid,RICNT,TICNT,SICNT,RTCNT,shid,disper) values(" + VouValue + ")";
                    param = command.CreateParameter();
                    command.Parameters.Add(param);
                    command.ExecuteNonQuery();
                }
                // UpdateDtPrdCompSrv below runs only after this commit succeeds; an exception in
                // any insert skips both it and the commit.
                tr.Commit();
                UpdateDtPrdCompSrv("mfgmast", "Company", false);
            }
            // Control.Invoke runs ProgFrmClose on the thread that owns the form, so this method
            // can itself run on a worker thread. The call is made whether or not any rows were
            // copied.
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Refreshes the local stkgroup table for the current branches, using the same
        /// delete-then-insert sequence as the mfgmast copy.
        /// </summary>
        private void DwnGroupsSqlite()
        {
            Finisar.SQLite.SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (sqlcon.State.ToString() == "Closed")
                sqlcon.Open();
            string[] column = new string[] { "BrnId", "StkGrpId", "StkGrpName", "Ptaxid", "Staxid", "Psysid", "Ssysid", "Show", "GrpHdr" };
            string sqlselqry = "select BrnId,StkGrpId,StkGrpName,Ptaxid,Staxid,Psysid,Ssysid,Show,GrpHdr " +
               " from stkgroup " +
               " where brnid in (" + GlobalClass.Brnids + ")";
            DataTable loadata = new DataTable();
            SqlDataAdapter sda_s = new SqlDataAdapter(sqlselqry, GlobalClassSqlSev.Sqlcon);
            sda_s.Fill(loadata);
            // With no matching server rows, the local stkgroup rows are left untouched and no
            // update call is made.
            if (loadata.Rows.Count > 0)
            {
                string VouValue = "";
                Finisar.SQLite.SQLiteTransaction tr = sqlcon.BeginTransaction();
                Finisar.SQLite.SQLiteParameter param = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand command = new Finisar.SQLite.SQLiteCommand();
                command.Connection = sqlcon;
                command.CommandText = "delete from stkgroup where brnid in (" + GlobalClass.Brnids + ")";
                param = command.CreateParameter();
                command.Parameters.Add(param);
                command.ExecuteNonQuery();
                for (int i = 0; i < loadata.Rows.Count; i++)
                {
                    // Nine quoted values are built in the same order as the column list of the
                    // INSERT below.
                    VouValue = "'" + SqlText(loadata.Rows[i]["BrnId"]) + "','" + SqlText(loadata.Rows[i]["StkGrpId"]) + "','" + SqlText(loadata.Rows[i]["StkGrpName"]) + "','" +
                                    SqlText(loadata.Rows[i]["Ptaxid"]) + "','" + SqlText(loadata.Rows[i]["Staxid"]) + "','" + SqlText(loadata.Rows[i]["Psysid"]) + "','" +
                                    SqlText(loadata.Rows[i]["Ssysid"]) + "','" + SqlText(loadata.Rows[i]["Show"]) + "','" + SqlText(loadata.Rows[i]["GrpHdr"]) + "'";
                    command.CommandText = "Insert into stkgroup (BrnId,StkGrpId,StkGrpName,Ptaxid,Staxid,Psysid,Ssysid,Show,GrpHdr) values(" + VouValue + ")";
                    param = command.CreateParameter();
                    command.Parameters.Add(param);
                    command.ExecuteNonQuery();
                }
                tr.Commit();
                // The label passed here differs from the table name, so callers of
                // UpdateDtPrdCompSrv see "Groups" for stkgroup.
                UpdateDtPrdCompSrv("stkgroup", "Groups", false);
            }
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Refreshes the local groupinfo table for the current branches.
        /// </summary>
        private void DwnGroupinfoSqlite()
        {
            Finisar.SQLite.SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (sqlcon.State.ToString() == "Closed")
                sqlcon.Open();
            string[] column = new string[] { "Grpid", "Groupname", "Actype", "Brnid", "Schedule", "Nature", "Grpord" };
            // The server query uses lowercase column names, while the row reads below use mixed
            // case such as "Grpid". DataRow lookup falls back to a case-insensitive match, so both
            // spellings resolve to the same column.
            string sqlselqry = "select grpid,groupname,actype,brnid,schedule,nature,grpord " +
               " from groupinfo " +
               " where brnid in (" + GlobalClass.Brnids + ")";
            DataTable loadata = new DataTable();
            SqlDataAdapter sda_s = new SqlDataAdapter(sqlselqry, GlobalClassSqlSev.Sqlcon);
            sda_s.Fill(loadata);
            // An empty result leaves the local groupinfo rows as they were.
            if (loadata.Rows.Count > 0)
            {
                string VouValue = "";
                Finisar.SQLite.SQLiteTransaction tr = sqlcon.BeginTransaction();
                Finisar.SQLite.SQLiteParameter param = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand command = new Finisar.SQLite.SQLiteCommand();
                command.Connection = sqlcon;
                command.CommandText = "delete from groupinfo where brnid in (" + GlobalClass.Brnids + ")";
                param = command.CreateParameter();
                command.Parameters.Add(param);
                command.ExecuteNonQuery();
                for (int i = 0; i < loadata.Rows.Count; i++)
                {
                    // Brnid is the fourth value here, not the first, to follow the column order of
                    // this table's INSERT.
                    VouValue = "'" + SqlText(loadata.Rows[i]["Grpid"]) + "','" + SqlText(loadata.Rows[i]["Groupname"]) + "','" + SqlText(loadata.Rows[i]["Actype"]) + "','" +
                                    SqlText(loadata.Rows[i]["Brnid"]) + "','" + SqlText(loadata.Rows[i]["Schedule"]) + "','" + SqlText(loadata.Rows[i]["Nature"]) + "','" +
                                    SqlText(loadata.Rows[i]["Grpord"]) + "'";
                    command.CommandText = "Insert into groupinfo (grpid,groupname,actype,brnid,schedule,nature,grpord) values(" + VouValue + ")";
                    param = command.CreateParameter();
                    command.Parameters.Add(param);
                    command.ExecuteNonQuery();
                }
                tr.Commit();
                UpdateDtPrdCompSrv("Groupinfo", "Groupinfo", false);
            }
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Refreshes the local stkgrpinfo table, whose server rows are chosen through their stock
        /// group's branch rather than their own brnid.
        /// </summary>
        private void DwnStkGrpInfoSqlite()
        {
            Finisar.SQLite.SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (sqlcon.State.ToString() == "Closed")
                sqlcon.Open();
            string[] column = new string[] { "brnid", "ide", "stkgrpid", "frmdt", "todt", "frmamt", "toamt", "Ptaxid", "Staxid", "Psysid", "Ssysid" };
            // The join with StkGroup limits rows to groups whose BrnId is in the branch list. Both
            // dates are returned as text in SQL Server style 103 (dd/mm/yyyy), ready for the
            // conversion in the value list.
            string sqlselqry = "select stkgrpinfo.brnid,stkgrpinfo.ide,stkgrpinfo.stkgrpid,convert(nvarchar(10),frmdt,103) frmdt,convert(nvarchar(10),todt,103) todt,frmamt,toamt,stkgrpinfo.Ptaxid,stkgrpinfo.Staxid,stkgrpinfo.Psysid,stkgrpinfo.Ssysid" +
               " from stkgrpinfo,StkGroup where StkGroup.StkGrpId = stkgrpinfo.stkgrpid and StkGroup.BrnId in (" + GlobalClass.Brnids + ")";
            DataTable loadata = new DataTable();
            SqlDataAdapter sda_s = new SqlDataAdapter(sqlselqry, GlobalClassSqlSev.Sqlcon);
            sda_s.Fill(loadata);
            if (loadata.Rows.Count > 0)
            {
                string VouValue = "";
                Finisar.SQLite.SQLiteTransaction tr = sqlcon.BeginTransaction();
                Finisar.SQLite.SQLiteParameter param = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand command = new Finisar.SQLite.SQLiteCommand();
                command.Connection = sqlcon;
                // The local delete filters on stkgrpinfo.brnid itself, while the server query
                // filters on StkGroup.BrnId, so the two sets match only when each row's brnid
                // equals its group's branch.
                command.CommandText = "delete from stkgrpinfo where brnid in (" + GlobalClass.Brnids + ")";
                param = command.CreateParameter();
                command.Parameters.Add(param);
                command.ExecuteNonQuery();
                for (int i = 0; i < loadata.Rows.Count; i++)
                {
                    // The two dates go through GlobalClass.DMY_To_YMD instead of SqlText, so they
                    // are not quote-escaped. "Toamt" and "ssysid" resolve case-insensitively to
                    // the selected toamt and Ssysid columns.
                    VouValue = "'" + SqlText(loadata.Rows[i]["brnid"]) + "','" + SqlText(loadata.Rows[i]["ide"]) + "','" + SqlText(loadata.Rows[i]["stkgrpid"]) + "','" + GlobalClass.DMY_To_YMD(loadata.Rows[i]["frmdt"].ToString()) + "','" + GlobalClass.DMY_To_YMD(loadata.Rows[i]["todt"].ToString()) + "','" +
                                    SqlText(loadata.Rows[i]["frmamt"]) + "','" + SqlText(loadata.Rows[i]["Toamt"]) + "','" + SqlText(loadata.Rows[i]["Ptaxid"]) + "','" + SqlText(loadata.Rows[i]["Staxid"]) + "','" + SqlText(loadata.Rows[i]["Psysid"]) + "','" + SqlText(loadata.Rows[i]["ssysid"]) + "'";
                    command.CommandText = "Insert into stkgrpinfo(brnid,ide,stkgrpid,frmdt,todt,frmamt,toamt,Ptaxid,Staxid,Psysid,Ssysid) values(" + VouValue + ")";
                    param = command.CreateParameter();
                    command.Parameters.Add(param);
                    command.ExecuteNonQuery();
                }
                tr.Commit();
                // Called only after a commit for a non-empty result, with the same name as table
                // and label.
                UpdateDtPrdCompSrv("StkGrpInfo", "StkGrpInfo", false);
            }
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Refreshes the local fmaster table for the current branches, copying all 42 listed
        /// columns.
        /// </summary>
        private void DwnPartySqlite()
        {
            Finisar.SQLite.SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (sqlcon.State.ToString() == "Closed")
                sqlcon.Open();
            string[] column = new string[] { "fn_sysid", "fn_sysparent", "sysid", "fname", "acdesc", "add1", "add2", "town", "state", "district", "tin", "srin", "servicetax", "gst", "lic1", "lic2", "lic3", "lic4", "lic5", "pan", "tds", "email", "telno", "telno1", "telno2", "mobile", "mobile1", "contact", "discntper", "disc_cnd_per", "freight_per", "freight_case", "within_state", "alowcr", "autoint", "grpid", "showdue", "areaid", "qbillsid", "brnid", "usrid", "sysdef" };
            // The select list, the value list below and the INSERT column list all carry the same
            // 42 columns in the same order. Adding a column means changing all three together.
            string sqlselqry = "select fn_sysid,fn_sysparent,sysid,fname,acdesc,add1,add2,town,state,district,tin,srin,servicetax,gst,lic1,lic2,lic3,lic4,lic5,pan,tds,email,telno,telno1,telno2,mobile,mobile1,contact,discntper,disc_cnd_per,freight_per,freight_case,within_state,alowcr,autoint,grpid,showdue,areaid,qbillsid,brnid,usrid,sysdef " +
               " from fmaster " +
               " where brnid in (" + GlobalClass.Brnids + ")";
            DataTable loadata = new DataTable();
            SqlDataAdapter sda_s = new SqlDataAdapter(sqlselqry, GlobalClassSqlSev.Sqlcon);
            sda_s.Fill(loadata);
            if (loadata.Rows.Count > 0)
            {
                string VouValue = "";
                Finisar.SQLite.SQLiteTransaction tr = sqlcon.BeginTransaction();
                Finisar.SQLite.SQLiteParameter param = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand command = new Finisar.SQLite.SQLiteCommand();
                command.Connection = sqlcon;
                // The local party rows for the branches are deleted inside the transaction before
                // the reinserts.
                command.CommandText = "delete from fmaster where brnid in (" + GlobalClass.Brnids + ")";
                param = command.CreateParameter();
                command.Parameters.Add(param);
                command.ExecuteNonQuery();
                for (int i = 0; i < loadata.Rows.Count; i++)
                {
                    // Text fields such as names, addresses and contacts are the most likely to
                    // contain single quotes, which SqlText doubles so each value stays one
                    // literal.
                    VouValue = "'" + SqlText(loadata.Rows[i]["fn_sysid"]) + "','" + SqlText(loadata.Rows[i]["fn_sysparent"]) + "','" + SqlText(loadata.Rows[i]["sysid"]) + "','" + SqlText(loadata.Rows[i]["fname"]) + "','" + SqlText(loadata.Rows[i]["acdesc"]) + "','" +
                                    SqlText(loadata.Rows[i]["add1"]) + "','" + SqlText(loadata.Rows[i]["add2"]) + "','" + SqlText(loadata.Rows[i]["town"]) + "','" + SqlText(loadata.Rows[i]["state"]) + "','" + SqlText(loadata.Rows[i]["district"]) + "','" + SqlText(loadata.Rows[i]["tin"]) + "','" +
                                    SqlText(loadata.Rows[i]["srin"]) + "','" + SqlText(loadata.Rows[i]["servicetax"]) + "','" + SqlText(loadata.Rows[i]["gst"]) + "','" + SqlText(loadata.Rows[i]["lic1"]) + "','" + SqlText(loadata.Rows[i]["lic2"]) + "','" + SqlText(loadata.Rows[i]["lic3"]) + "','" +
                                    SqlText(loadata.Rows[i]["lic4"]) + "','" + SqlText(loadata.Rows[i]["lic5"]) + "','" + SqlText(loadata.Rows[i]["pan"]) + "','" + SqlText(loadata.Rows[i]["tds"]) + "','" + SqlText(loadata.Rows[i]["email"]) + "','" + SqlText(loadata.Rows[i]["telno"]) + "','" +
                                    SqlText(loadata.Rows[i]["telno1"]) + "','" + SqlText(loadata.Rows[i]["telno2"]) + "','" + SqlText(loadata.Rows[i]["mobile"]) + "','" + SqlText(loadata.Rows[i]["mobile1"]) + "','" + SqlText(loadata.Rows[i]["contact"]) + "','" + SqlText(loadata.Rows[i]["discntper"]) + "','" +
                                    SqlText(loadata.Rows[i]["disc_cnd_per"]) + "','" + SqlText(loadata.Rows[i]["freight_per"]) + "','" + SqlText(loadata.Rows[i]["freight_case"]) + "','" + SqlText(loadata.Rows[i]["within_state"]) + "','" + SqlText(loadata.Rows[i]["alowcr"]) + "','" + SqlText(loadata.Rows[i]["autoint"]) + "','" + SqlText(loadata.Rows[i]["grpid"]) + "','" +
                                    SqlText(loadata.Rows[i]["showdue"]) + "','" + SqlText(loadata.Rows[i]["areaid"]) + "','" + SqlText(loadata.Rows[i]["qbillsid"]) + "','" + SqlText(loadata.Rows[i]["brnid"]) + "','" + SqlText(loadata.Rows[i]["usrid"]) + "','" + SqlText(loadata.Rows[i]["sysdef"]) + "' ";
                    command.CommandText = "Insert into fmaster (fn_sysid,fn_sysparent,sysid,fname,acdesc,add1,add2,town,state,district,tin,srin,servicetax,gst,lic1,lic2,lic3,lic4,lic5,pan,tds,email,telno,telno1,telno2,mobile,mobile1,contact,discntper,disc_cnd_per,freight_per,freight_case,within_state,alowcr,autoint,grpid,showdue,areaid,qbillsid,brnid,usrid,sysdef) values(" + VouValue + ")";
                    param = command.CreateParameter();
                    command.Parameters.Add(param);
                    command.ExecuteNonQuery();
                }
                tr.Commit();
                // The local table is fmaster, but the label passed is "Party".
                UpdateDtPrdCompSrv("fmaster", "Party", false);
            }
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Refreshes the local salesman table for the current branches.
        /// </summary>
        private void DwnSalesManSqlite()
        {
            Finisar.SQLite.SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (sqlcon.State.ToString() == "Closed")
                sqlcon.Open();
            string[] column = new string[] { "salesman", "salesmandetl", "slmid", "salemanparent", "brnid", "show", "crlimit", "smancode" };
            string sqlselqry = "select salesman, salesmandetl, slmid, salemanparent, brnid, show, crlimit, smancode " +
               " from salesman " +
               " where brnid in (" + GlobalClass.Brnids + ")";
            DataTable loadata = new DataTable();
            SqlDataAdapter sda_s = new SqlDataAdapter(sqlselqry, GlobalClassSqlSev.Sqlcon);
            sda_s.Fill(loadata);
            // When no salesman rows exist on the server for the branches, the local table is left
            // as it was.
            if (loadata.Rows.Count > 0)
            {
                string VouValue = "";
                Finisar.SQLite.SQLiteTransaction tr = sqlcon.BeginTransaction();
                Finisar.SQLite.SQLiteParameter param = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand command = new Finisar.SQLite.SQLiteCommand();
                command.Connection = sqlcon;
                command.CommandText = "delete from salesman where brnid in (" + GlobalClass.Brnids + ")";
                param = command.CreateParameter();
                command.Parameters.Add(param);
                command.ExecuteNonQuery();
                for (int i = 0; i < loadata.Rows.Count; i++)
                {
                    // Eight values, built in the same order as the column list of the INSERT
                    // below.
                    VouValue = "'" + SqlText(loadata.Rows[i]["salesman"]) + "','" + SqlText(loadata.Rows[i]["salesmandetl"]) + "','" + SqlText(loadata.Rows[i]["slmid"]) + "','" + SqlText(loadata.Rows[i]["salemanparent"]) + "','" + SqlText(loadata.Rows[i]["brnid"]) + "','" + SqlText(loadata.Rows[i]["show"]) + "','" + SqlText(loadata.Rows[i]["crlimit"]) + "','" + SqlText(loadata.Rows[i]["smancode"]) + "'";
                    command.CommandText = "Insert into salesman (salesman, salesmandetl, slmid, salemanparent, brnid, show, crlimit, smancode) values(" + VouValue + ")";
                    param = command.CreateParameter();
                    command.Parameters.Add(param);
                    command.ExecuteNonQuery();
                }
                tr.Commit();
                // Reached only when rows were found and the commit succeeded.
                UpdateDtPrdCompSrv("SalesMan", "SalesMan", false);
            }
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Refreshes the local fmtran table. The server rows are picked by joining to fmaster,
        /// since the branch comes from the party record.
        /// </summary>
        private void DwnPartyAccountSqlite()
        {
            Finisar.SQLite.SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (sqlcon.State.ToString() == "Closed")
                sqlcon.Open();
            string[] column = new string[] { "fn_sysid", "acyear", "opbal", "clbal", "intper", "deper", "depamt", "active", "show", "bilcnt", "crlimit", "crdays", "brnid" };
            // fmaster.brnid is selected with the fmtran columns, so every copied row carries the
            // branch of its party. The local table stores that brnid, which is what lets the local
            // delete filter by branch.
            string sqlselqry = "select  fmtran.fn_sysid,fmtran.acyear,fmtran.opbal,fmtran.clbal,fmtran.intper,fmtran.deper,fmtran.depamt,fmtran.active,fmtran.show,fmtran.bilcnt,fmtran.crlimit,fmtran.crdays,fmaster.brnid " +
               " from fmaster,fmtran " +
               " where fmaster.brnid in (" + GlobalClass.Brnids + ") and fmaster.fn_sysid = fmtran.fn_sysid ";
            DataTable loadata = new DataTable();
            SqlDataAdapter sda_s = new SqlDataAdapter(sqlselqry, GlobalClassSqlSev.Sqlcon);
            sda_s.Fill(loadata);
            if (loadata.Rows.Count > 0)
            {
                string VouValue = "";
                Finisar.SQLite.SQLiteTransaction tr = sqlcon.BeginTransaction();
                Finisar.SQLite.SQLiteParameter param = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand command = new Finisar.SQLite.SQLiteCommand();
                command.Connection = sqlcon;
                // The local delete filters on fmtran.brnid, which holds the party's branch copied
                // by earlier runs of this method.
                command.CommandText = "delete from fmtran where brnid in (" + GlobalClass.Brnids + ")";
                param = command.CreateParameter();
                command.Parameters.Add(param);
                command.ExecuteNonQuery();
                for (int i = 0; i < loadata.Rows.Count; i++)
                {
                    // The brnid taken from fmaster goes last, matching its last place in the
                    // INSERT column list.
                    VouValue = "'" + SqlText(loadata.Rows[i]["fn_sysid"]) + "','" + SqlText(loadata.Rows[i]["acyear"]) + "','" + SqlText(loadata.Rows[i]["opbal"]) + "','" + SqlText(loadata.Rows[i]["clbal"]) + "','" +
                                    SqlText(loadata.Rows[i]["intper"]) + "','" + SqlText(loadata.Rows[i]["deper"]) + "','" + SqlText(loadata.Rows[i]["depamt"]) + "','" + SqlText(loadata.Rows[i]["active"]) + "','" +
                                    SqlText(loadata.Rows[i]["show"]) + "','" + SqlText(loadata.Rows[i]["bilcnt"]) + "','" + SqlText(loadata.Rows[i]["crlimit"]) + "','" + SqlText(loadata.Rows[i]["crdays"]) + "','" +
                                    SqlText(loadata.Rows[i]["brnid"]) + "'";
                    command.CommandText = "Insert into fmtran (fn_sysid,acyear,opbal,clbal,intper,deper,depamt,active,show,bilcnt,crlimit,crdays,brnid) values(" + VouValue + ")";
                    param = command.CreateParameter();
                    command.Parameters.Add(param);
                    command.ExecuteNonQuery();
                }
                tr.Commit();
                // The label passed here is "PartyAccount" for the table fmtran.
                UpdateDtPrdCompSrv("Fmtran", "PartyAccount", false);
            }
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Refreshes the local taxmast table for the current branches.
        /// </summary>
        private void DwnTaxMastSqlite()
        {
            Finisar.SQLite.SQLiteConnection sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (sqlcon.State.ToString() == "Closed")
                sqlcon.Open();
            string[] column = new string[] { "taxid", "brnid", "taxdesc", "taxhdr", "gdsname", "taxtype", "taxrate" };
            string sqlselqry = "select  taxid,brnid,taxdesc,taxhdr,gdsname,taxtype,taxrate " +
               " from taxmast where brnid in (" + GlobalClass.Brnids + ")";
            DataTable loadata = new DataTable();
            SqlDataAdapter sda_s = new SqlDataAdapter(sqlselqry, GlobalClassSqlSev.Sqlcon);
            sda_s.Fill(loadata);
            // An empty server result skips the delete, the inserts and the update call, and only
            // the progress-form close below runs.
            if (loadata.Rows.Count > 0)
            {
                string VouValue = "";
                Finisar.SQLite.SQLiteTransaction tr = sqlcon.BeginTransaction();
                Finisar.SQLite.SQLiteParameter param = new Finisar.SQLite.SQLiteParameter();
                Finisar.SQLite.SQLiteCommand command = new Finisar.SQLite.SQLiteCommand();
                command.Connection = sqlcon;
                command.CommandText = "delete from taxmast where brnid in (" + GlobalClass.Brnids + ")";
                param = command.CreateParameter();
                command.Parameters.Add(param);
                command.ExecuteNonQuery();
                for (int i = 0; i < loadata.Rows.Count; i++)
                {
                    // taxrate is written as a quoted literal like every other value.
                    VouValue = "'" + SqlText(loadata.Rows[i]["taxid"]) + "','" + SqlText(loadata.Rows[i]["brnid"]) + "','" + SqlText(loadata.Rows[i]["taxdesc"]) + "','" +
                                    SqlText(loadata.Rows[i]["taxhdr"]) + "','" + SqlText(loadata.Rows[i]["gdsname"]) + "','" + SqlText(loadata.Rows[i]["taxtype"]) + "','" +
                                    SqlText(loadata.Rows[i]["taxrate"]) + "'";
                    command.CommandText = "Insert into taxmast (taxid,brnid,taxdesc,taxhdr,gdsname,taxtype,taxrate) values(" + VouValue + ")";
                    param = command.CreateParameter();
                    command.Parameters.Add(param);
                    command.ExecuteNonQuery();
                }
                tr.Commit();
                // Reached only after the commit of a non-empty copy.
                UpdateDtPrdCompSrv("TaxMast", "TaxMast", false);
            }
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Turns any cell into text ready to be wrapped in single quotes by doubling each single
        /// quote. A cell holding 5'A becomes 5''A, so the caller's '5''A' is read back as 5'A. A
        /// DBNull cell yields an empty string and is written as ''. A null reference would throw
        /// here.
        /// </summary>
        private static string SqlText(object value)
        {
            return value.ToString().Replace("'", "''");
        }
    }
}
