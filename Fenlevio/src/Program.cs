namespace Fenlevio
{
    using Finisar.SQLite;
    using Microsoft.Win32;
    using Fenlevio.Admin;
    using Fenlevio.LoginFrm;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// A static class, so its members cannot be reached through an instance, and its one field,
    /// conSqlite, is a single connection object for the whole process.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Made from the Fenlevio.qb path when the type is initialized, and never opened in this
        /// class. DatabaseCreateSqlite overwrites it twice when it creates a new file and leaves
        /// the SqliteConStrLoc connection in it. The existing-file branch of that method calls
        /// Close on whatever the field holds, for a path other than Fenlevio.qb. A later reader
        /// therefore cannot assume which connection, or which file, the field refers to.
        /// </summary>
        private static SQLiteConnection conSqlite = GlobalClassSqliteCon.SqliteNewDbLoc(GlobalClass.ActualPathForApp("Fenlevio.qb"));

        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded COM apartment. Without this
        /// attribute, common dialogs, drag and drop and the clipboard can throw or misbehave.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Must run before the first control is created, because controls made earlier keep the
            // classic theme. Every form in this method is created after this call.
            Application.EnableVisualStyles();
            // Runs before any form exists, so any message it shows has no owner window and holds
            // up startup until it is dismissed. Main carries on afterwards whatever the check
            // found.
            Copy_TSC_TTP_244_PLUS();
            // Runs before any form, so the folders exist and the registry's short date pattern has
            // already been written when the first form loads.
            CreateFolder();
            // GetSetting is given "Retailer" as its default, so an absent entry takes this first
            // branch. The comparison is exact and case-sensitive: a stored "garmentonline", or
            // "Retailer" with a trailing space, matches neither test and reaches the final else,
            // which opens the same Login form.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "Retailer")
            {
                Application.Run(new LoginFrm.Login());
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                // Because the path is the program's own Fenlevio.qb, this call does not return at
                // once. If the file is absent, it creates and commits the schema and runs
                // CompRegSqlite; if the file exists, it runs LoginSqlite. In both cases it returns
                // only when that form closes.
                DatabaseCreateSqlite(GlobalClass.ActualPathForApp("Fenlevio.qb"));
                // Starts only after the form run inside DatabaseCreateSqlite has closed, so on
                // this path a LoginSqlite message loop follows the one that ran there.
                Application.Run(new LoginSqlite());
            }
            else
            {
                // Neither schema method is called on this path or on the Retailer one; both open
                // LoginFrm.Login directly.
                Application.Run(new LoginFrm.Login());
            }
        }

        /// <summary>
        /// Runs the SQLite schema on the caller's command, one ExecuteNonQuery per statement, in a
        /// fixed order: tables, the Stktype rows, triggers, views, then indexes. Triggers, views
        /// and indexes name tables made earlier, so a statement moved above the table it names
        /// fails. Every CREATE throws if its name already exists, which is why this runs only for a
        /// new file. cmd must already have an open connection, and an exception at any step ends
        /// the method before DatabaseCreateSqlite reaches its Commit.
        /// </summary>
        public static void DatabaseQrySqlite(SQLiteCommand cmd, SQLiteParameter Field1)
        {
            // LocId is declared INTEGER PRIMARY KEY, so SQLite makes it the rowid alias and fills
            // it when an insert leaves it out, normally with one more than the largest existing
            // value, or 1 on an empty table. CadId is a plain int with no default and is NULL
            // unless supplied. DatabaseQry reverses the roles: CadId is the IDENTITY and LocId a
            // computed copy of it.
            cmd.CommandText = "create table CardMast (LocId integer primary key,CadId int ,CadNo varchar(20) default '',CadName varchar(50) default '',CadAdd1 varchar(50) default '',CadAdd2 varchar(50) default '',CadTown varchar(30) default '',CadMob varchar(12) default '',Brnid int default 0,CadMrgAnv datetime ,CadIssueDt datetime ,CadAmt numeric(10,2) default 0,CadDisc numeric(5,2) default 0,CadDiscAmt numeric(10,2) default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // SlId is the rowid alias here. SQLite does not enforce declared lengths or numeric
            // precision, so a CadAmt wider than numeric(10,2), or a longer string, is stored as
            // given. SQL Server instead rejects the overflow or the over-long string and rounds
            // extra decimals.
            cmd.CommandText = "create table CardTran (SlId integer primary key,LocId int default 0,Brnid int default 0,CadId int default 0,CadAmt numeric(10,2) default 0,CadDiscAmt numeric(10,2) default 0,InvDt datetime ,Status tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // No column is a key: DocId defaults to 0, so rows get distinct ids only if the caller
            // supplies them. DatabaseQry makes DocId an IDENTITY that the server fills.
            cmd.CommandText = "CREATE TABLE DocPec(type tinyint default 0,Name varchar(50)  default '',Town varchar(50)  default '',addr1 varchar(50)  default '',addr2 varchar(50)  default '',Phno varchar(12)  default '',DocId bigint default 0,Brnid bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // The Date default is a literal built into the statement.
            // GlobalClass.YYYY_MM_DD(DateTime.Now) is called once while this string is assembled,
            // so every row later inserted without a Date gets the day the file was created, not
            // the day of the insert. Every DEFAULT built the same way below behaves alike.
            cmd.CommandText = "CREATE TABLE BillCounter(brnid int Default 0,Date datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',Counter int DEFAULT 0,vctype tinyint DEFAULT 0) ";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // sbtype defaults to 2 and nmdec to 0. This SQLite Company table also has amcacyear
            // and FenlevioId, which the SQL Server version in DatabaseQry lacks.
            cmd.CommandText = "CREATE TABLE Company (company varchar (50) Default '',compadd varchar (50) DEFAULT '',compadd1 varchar (50) DEFAULT '',compadd2 varchar (50) DEFAULT '',comptown varchar (30) DEFAULT '',comppin varchar (50) DEFAULT '',compstate varchar (20) DEFAULT '',compdist varchar (20) DEFAULT '',compemail varchar (50) DEFAULT '',complicno varchar (50) DEFAULT '',complicno1 varchar (50) DEFAULT '',complicno2 varchar (50) DEFAULT '',complicno3 varchar (50) DEFAULT '',complicno4 varchar (50) DEFAULT '',complicno5 varchar (50) DEFAULT '',comptin varchar (50) DEFAULT '',comppan varchar (50) DEFAULT '',comptds varchar (50) DEFAULT '',comptelno varchar (50) DEFAULT '',comptelno1 varchar (50) DEFAULT '',comptelno2 varchar (50) DEFAULT '',compmob varchar (50) DEFAULT '',compmob1 varchar (50) DEFAULT '',compmob2 varchar (50) DEFAULT '',compfax varchar (50) DEFAULT '',signname varchar (50) DEFAULT '',signpasswrd varchar (50) DEFAULT '',signemail varchar (50) DEFAULT '',signques tinyint default 0, signans varchar (50) DEFAULT '',compid int default 0,brnid int default 0,machid varchar (150) Default '',Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',sbtype int default 2,MacAbr varchar (2) default '',amcacyear int default 0,nmdec int default 0,FenlevioId varchar(12) default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // A label row inserted with only its names gets lblwidth 104, barwidth 40, barhight 25
            // and bargap 3. barid defaults to 0 here, so label ids come from the caller, whereas
            // DatabaseQry makes barid an IDENTITY.
            cmd.CommandText = "CREATE TABLE Barmast(DriverNm varchar(50) Default '',barlbname varchar(50) Default '',barid int Default 0,barline tinyint Default 0,brnid bigint Default 0,lblwidth int default 104,barwidth int default 40,barhight int default 25,bargap tinyint default 3,Nobars tinyint Default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // barlnc is the one barln column without a default, so an insert that omits it stores
            // NULL rather than an empty string, and code reading it as text must allow for NULL.
            // The tab before brnid is only whitespace to the SQL parser.
            cmd.CommandText = "CREATE TABLE Bartran(barid int DEFAULT 0,slno tinyint DEFAULT 0,lntype tinyint DEFAULT 0,barlna varchar(10) Default '',barlnb varchar(10) Default '',barlnc varchar(10),barlnd varchar(10) Default '',barlne varchar(10) Default '',barlnf varchar(10) Default '',barlng varchar(50) Default '',barlnh varchar(50) Default '',barlni varchar(10) Default '',\tbrnid bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // A keyless list, so nothing prevents two rows for the same account, year and branch.
            // acyear is numeric(4,0): on SQL Server a value of five or more digits overflows the
            // column, while SQLite stores it as given.
            cmd.CommandText = "CREATE TABLE Distran(fn_sysid bigint DEFAULT 0,disid bigint DEFAULT 0,distyp tinyint DEFAULT 0,disper numeric(5, 2) default 0.00,sqdisper numeric(5, 2) default 0.00,acyear numeric(4, 0) DEFAULT 0,brnid bigint DEFAULT 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',mcrlimit numeric(10,2) default 0.00)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is the rowid alias. qty and free carry five decimals (numeric(13,5)) while
            // rate and disamt carry two, the same split the stock and bill tables below use.
            cmd.CommandText = "create table Invrec (Locide Integer Primary Key,fn_sysid bigint default 0, sysprd bigint default 0, invno varchar(20) default '',invdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', rate numeric(11,2) default 0.00, qty numeric(13,5) default 0.00, free numeric(13,5) default 0.00, disper numeric(7,2) default 0.00, sqper numeric(7,2) default 0.00, disamt numeric(10,2) default 0.00, bdisper numeric(7,2) default 0.00, brnid bigint default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // No key or uniqueness, so inserting the same brnid and acyr twice leaves two rows,
            // and any query over the table sees both.
            cmd.CommandText = "CREATE TABLE Acyear (brnid  bigint default 0,acyr int default 0,MachId  varchar (200) default '',MacAbr varchar (2) default '',UsrDt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is the rowid alias and Fn_sysId a plain bigint defaulting to 0, so account
            // ids in this schema come from the caller; DatabaseQry makes Fn_sysId the IDENTITY and
            // Locide its copy. DelFmTran and IndxFmaster1 below key on fn_sysid, not Locide. sysid
            // and acdesc are declared varvarchar, and SQLite gives any declared type containing
            // CHAR text affinity, so both hold text.
            cmd.CommandText = "CREATE TABLE Fmaster (Locide Integer Primary Key,Fn_sysId bigint default 0,fn_sysparent bigint default 0,sysid varvarchar(50) DEFAULT '',fname varchar (50) DEFAULT '',acdesc varvarchar DEFAULT '',add1 varchar (50) DEFAULT '',add2 varchar (50) DEFAULT '',town varchar (30) default '',state varchar (20) DEFAULT '',district varchar (20) default '',tin varchar (11) DEFAULT '',srin varchar (10) DEFAULT '',servicetax varchar(20) DEFAULT '',gst varchar (20) DEFAULT '',lic1 varchar (20) DEFAULT '',lic2 varchar (20) DEFAULT '',lic3 varchar (20) DEFAULT '',lic4 varchar (20) DEFAULT '',lic5 varchar (20) DEFAULT '',PAN varchar (20) DEFAULT '',TDS varchar (20) DEFAULT '',email varchar (100) DEFAULT '',telno varchar (12) DEFAULT '',telno1 varchar (12) DEFAULT '',telno2 varchar (12) DEFAULT '',mobile varchar (12) DEFAULT '',mobile1 varchar (12) DEFAULT '',contact varchar (40) DEFAULT '',discntper decimal(5, 0) DEFAULT 0,disc_cnd_per decimal(5, 0) DEFAULT 0,freight_per decimal(5, 0) DEFAULT 0,freight_case numeric(18, 0) DEFAULT 0,within_state tinyint default 0,alowcr tinyint DEFAULT 0,autoint tinyint DEFAULT 0,grpid int DEFAULT 0,showdue tinyint DEFAULT 0,areaid int default 0,qbillsid varchar (100) default '',brnid int default 0,usrid int default 0,definedon datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',sysdef  int default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // One balance row per account and year, linked to Fmaster by fn_sysid and removed by
            // DelFmTran when its account is deleted. opbal and clbal are numeric(9,2), which on
            // SQL Server caps them at 9999999.99. In the server schema, DatabaseCreate's triggers
            // recompute clbal from FinTran; this schema has no such trigger.
            cmd.CommandText = "create TABLE FmTran (Locide Integer Primary Key,fn_sysid bigint default 0,acyear int default 0,opbal numeric(9, 2) default 0.00 ,clbal numeric(9, 2) DEFAULT 0.00,intper numeric(5, 2) default 0.00 ,intupto datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',deper numeric(5, 2) default 0.00 ,depamt numeric(9, 2) default 0.00 ,active tinyint default 0,show tinyint default 0,opdate datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', bilcnt int default 0,crlimit numeric(10,2) default 0.00,crdays tinyint default 0,brnid  bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Slid is the rowid alias here and ide a plain integer defaulting to 0. DatabaseQry
            // reverses this: ide is the IDENTITY and Slid its computed copy. The triggers
            // DatabaseCreate adds use ide to tie a bank contra row back to its entry, which
            // depends on the server filling ide for every row.
            cmd.CommandText = "CREATE TABLE FinTran (Sysno int default 0,fdate datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',vctype int default 0,stype int  default 0,bildt  datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',duedt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',compstate varchar (20) DEFAULT '',fn_sysid int default 0,voucherNo varchar (20) DEFAULT '',remarks text DEFAULT '',acyear int default 0,brnid int default 0,cacr numeric (12,2) Default 0.00 ,cadr numeric (12,2) Default 0.00 ,dramt numeric (12,2) Default 0.00 ,cramt numeric(12,2) Default 0.00 ,bankchar numeric(12,2) Default 0.00 ,disamnt numeric (12,2) Default 0.00 ,pydis numeric (12,2) Default 0.00 ,duebal numeric (12,2) Default 0.00 ,trnsysid int default 0,usrid int default 0,slmid int default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', ide integer default 0,Slid integer primary key,bankId int default 0,sys varchar (10) Default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // lineid defaults to 0 here and is an IDENTITY in DatabaseQry. The vprtylst view
            // DatabaseCreate adds matches fmaster.areaid to lineid within the same branch, so an
            // account's line name is read from this table.
            cmd.CommandText = "CREATE TABLE Lineinfo (lineid int default 0,lineparent int default 0,linename varchar (50) DEFAULT '',brnid int default 0,show tinyint default 0,Delflg tinyint default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // LogDt has no default and stays NULL unless set. LogId is neither a key nor an
            // identity in either schema, so log numbering is up to the caller.
            cmd.CommandText = "CREATE TABLE LogTable (LogId int default 0,Brnid int default 0,UsrId int default 0,MachId varchar(50) default '',VcType int default 0,FrmName varchar (50) default '',LogDt datetime,SysNo varchar(50) default '',LogRmk text default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // MfgId is a plain bigint here and the IDENTITY in DatabaseQry. ViewPrdLst, Vstkdtl
            // and the MfgId index find a maker by MfgId, not by Locide, so in this schema a
            // product with mfgid 0 joins to whichever maker row has MfgId left at 0.
            cmd.CommandText = "CREATE TABLE Mfgmast (Locide Integer Primary Key, MfgId bigint default 0,divId bigint default 0,BRNID bigint default 0,MfgName varchar (50) DEFAULT '',CmpType tinyint default 0,CompMess text default '',BillDes varchar (50) default '',RICNT int DEFAULT 0,TICNT int DEFAULT 0,SICNT int DEFAULT 0,RTCNT int DEFAULT 0,shid varchar(5) DEFAULT '',Show tinyint default 0,disper numeric(5, 2) default 0.00 )";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // slmid defaults to 0 here and is an IDENTITY in DatabaseQry. The ten-character limit
            // on SmanCode is enforced only on SQL Server.
            cmd.CommandText = "CREATE TABLE SalesMan (salesman varchar (50) DEFAULT '',salesmandetl text DEFAULT '', slmid int default 0,salemanparent int default 0,brnid int default 0,show tinyint default 0,Usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',crlimit numeric(10,2) default 0, SmanCode varchar(10) default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Every quantity and discount column is numeric(9,0). SQL Server rounds on conversion,
            // so a stored 2.5 becomes 3 there, while SQLite keeps 2.5 because it does not apply
            // the declared scale.
            cmd.CommandText = "CREATE TABLE Schmeinfo (brnid bigint default 0,sysprd bigint default 0,schid bigint default 0,schprd bigint default 0,qty numeric(9, 0) default 0,free numeric(9, 0) default 0,disper numeric(9, 0) default 0,disval numeric(9, 0) default 0,dis_p_pc numeric(9, 0) default 0,show tinyint default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // FDate and TDate both default to the same creation-day value, so a scheme inserted
            // without dates has equal start and end days. SchId defaults to 0 in both schemas and
            // is not a key.
            cmd.CommandText = "CREATE TABLE SchMast(SchId bigint default 0,SchName varchar (50) DEFAULT '',FDate datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',TDate datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',\tactive tinyint default 0,Brnid bigint default 0,Delflg tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Schqty is numeric(9,5), which leaves four integer digits, so on SQL Server
            // 9999.99999 is the largest value it holds. QtyFrm and QtyTo are whole numbers.
            cmd.CommandText = "Create TABLE SchTran(Slno bigint default 0,SchId bigint default 0,prdmkid bigint default 0,Schon tinyint default 0,retrate numeric(9, 2) default 0.00 ,Schper numeric(5, 2) default 0.00 ,Schamt numeric(7, 2) default 0.00 ,Schqty numeric(9, 5) default 0.00 ,QtyFrm int default 0,QtyTo int default 0,brnid  bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // TableUpdt defaults to the creation day, and nothing makes TableName unique per
            // branch, so a repeated insert adds a second row for the same table.
            cmd.CommandText = "CREATE TABLE Syntable (TableName varchar (20) DEFAULT '',TableUpdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "' ,BrnId int DEFAULT 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // AcYear has no default and stays NULL when omitted, unlike every other column in this
            // table.
            cmd.CommandText = "CREATE TABLE SysInfo (BrnId bigint default 0,VchType tinyint default 0,VchParent tinyint default 0,VchName varchar (20) DEFAULT '',VchCounter int default 0,VchPrefix varchar (10) default '',Show tinyint default 0,AcYear numeric(8, 0),MacAbr varchar(2) default '',MacName varchar(30) default '',MacID varchar(200) Default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // No key, and Udt is the only column with a default, so any other omitted column is
            // NULL. TrigDelUserinfo and the usrmenu rows refer to a user by UsrId, which here is
            // an ordinary column set by the caller. In DatabaseQry, UsrId is instead computed from
            // the IDENTITY userid.
            cmd.CommandText = "CREATE TABLE Userinfo (UsrId int, UsrName varchar(200), UsrData text, UsrType int, UsrPwd varchar(200), Brnid int, Udt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // SlId defaults to 0 here and is an IDENTITY in DatabaseQry. A user's rows are deleted
            // when that user's Userinfo row is deleted, through TrigDelUserinfo matching UsrId.
            cmd.CommandText = "CREATE TABLE Usrmenu (CompId int default 0,BrnId int default 0,UsrId bigint default 0,Menukey bigint default 0,MenuParent bigint DEFAULT 0,MenuTxt varchar (60) DEFAULT '',MenuBar varchar (60) DEFAULT '',MenuCmnd varchar (100) default '',Mbarno varchar (10) default '',Shw tinyint default 0,Auth tinyint  default 0,MachMenu tinyint default 0,NoVoch int default 0,NoDays int default 0,EntPrg tinyint default 0,MinShw tinyint default 0,Skipfor varchar (50) Default '',KeyTxt varchar (10) default '',KeyLbl varchar (10) DEFAULT '',PrnType varchar (10) DEFAULT '',SlId bigint default 0,updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // grpid defaults to 0 and is not an identity in either schema. Fmaster.grpid refers to
            // it, and the views DatabaseCreate adds match an account to its group on grpid and
            // brnid together.
            cmd.CommandText = "CREATE TABLE GroupInfo (grpid int default 0,groupname varchar (50) default '',actype tinyint default 0,brnid int DEFAULT 0,schedule tinyint default 0,nature tinyint default 0,Grpord tinyint DEFAULT 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is the rowid alias. sysprd, the product id that Batchinfo and PrdPos carry,
            // is a plain bigint here and the IDENTITY in DatabaseQry. unitid defaults to 1, not 0,
            // and the stock columns carry five decimals. Hsncode, H1 and Form6 are part of this
            // table from the start; the server table receives them later from DatabaseCreate.
            cmd.CommandText = "CREATE TABLE StockInfo (Locide Integer Primary Key, sysprd bigint default 0,prdname varchar (50) DEFAULT '',prdpack varchar (20) DEFAULT '',prdremark text DEFAULT '',barcode varchar (11) DEFAULT '',unqbarcd varchar (15) DEFAULT '',mfgid bigint default 0,stkgrpid bigint default 0,combpck bigint default 0,prate numeric(9, 2) default 0.00 ,stkrate numeric(9, 2) default 0.00 ,trnrate numeric(9, 2) default 0.00 ,mrp numeric(9, 2) default 0.00 ,retrate numeric(9, 2) default 0.00 ,rate1 numeric(9, 2) default 0.00 ,rate2 numeric(9, 2) default 0.00 ,rate3 numeric(9, 2) default 0.00 ,box numeric(5, 0) default 0,unitid bigint default 1,saldis numeric(5, 2) default 0.00 ,purdis numeric(5, 2) default 0.00 ,opstk numeric(13,5) default 0.00 ,clstk numeric(13,5)default 0.00 ,opfrstk numeric(13,5)default 0.00 ,clfrstk numeric(13,5)default 0.00 ,opdstk numeric(13,5)default 0.00 ,cldstk numeric(13,5)default 0.00 ,txbfdis tinyint default 0,aldis tinyint default 0,weight numeric(9, 3) default 0.00 ,txtype tinyint default 0,keepstk tinyint default 0,SlRtOn tinyint default 0,StkRtOn tinyint default 0,TrnRtOn tinyint default 0,Rt1RtOn tinyint default 0,Rt2RtOn tinyint default 0,SlRt numeric(5, 2) default 0.00 ,StkRt numeric(5, 2) default 0.00 ,TrnRt numeric(5, 2) default 0.00 ,Rt1Rt numeric(5, 2) default 0.00 ,Rt2Rt numeric(5, 2) default 0.00 ,active tinyint default 0,Brnid bigint default 0,SRack varchar(20) default '',Altprd bigint default 0,LocSysprd varchar (10) default '',PrdSumry varchar (100) default '',Hsncode varchar (20) default '',H1 tinyint  default 0,Form6 tinyint  default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is the rowid alias and batchid a plain int (IDENTITY in DatabaseQry), and
            // sysprd ties a batch to its StockInfo product. Compared with DatabaseQry, expdt
            // defaults to the creation day rather than a fixed early date, and prdbarcd, Size and
            // expmnth are declared wider: 25 characters against 13, 10 and 5.
            cmd.CommandText = "CREATE TABLE Batchinfo(Locide Integer Primary Key, batchid int default 0, sysprd int default 0,brnid int default 0,acyear int default 0,descrp varchar(50) default '',barcode varchar(11) default '',prdbarcd  varchar(25) default '',batchno  varchar(50) DEFAULT '',Size  varchar(25) default '',expdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',expmnth varchar(25) default '',mrp numeric(10,2) default 0.00,prate numeric(10,2) default 0.00,stkrate numeric(10,2) default 0.00,retrate numeric(10,2) default 0.00,transrate numeric(10,2) default 0.00,rate1 numeric(10,2) default 0.00 ,rate2 numeric(10,2) default 0.00,rate3 numeric(10,2) default 0.00,aopstk numeric(13, 5) default 0.00,aclstk numeric(13, 5) default 0.00,opstk numeric(13,5) default 0.00,clstk numeric(13,5) default 0.00,opfrstk numeric(13,5) default 0.00,clfrstk numeric(13,5) default 0.00 , opdfstk numeric(13,5) default 0.00,cldfstk numeric(13,5) default 0.00,exdty numeric (10,2) default 0.00,educes numeric(10,2) default 0.00,BRack varchar(20) default '',saldis numeric(5, 2) default 0.00,purdis numeric(5, 2) default 0.00,LocSysprd varchar (10) default '',LocBatchId varchar (10) default '',bsysno bigint default 0,binvdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',binvno varchar (20) default '',bfn_sysid bigint default 0,upclstkdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',Hsncode varchar (20) default '',stkgrpid int default 0,Remarks text default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Ptaxid and Staxid refer to Taxmast.taxid. Vstkdtl joins through Ptaxid, so a product
            // whose group has a Ptaxid with no Taxmast row is left out of that view.
            cmd.CommandText = "CREATE TABLE StkGroup (Locide Integer Primary Key, StkGrpId bigint default 0,GrpHdr varchar(30) default '',StkGrpName varchar (50) DEFAULT '',Ptaxid int default 0,Staxid int DEFAULT 0,Psysid bigint default 0,Ssysid bigint default 0,BRNID bigint default 0,Show tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // frmdt and todt default to an empty string rather than a date, and stkgrpid has no
            // default, so an omitted stkgrpid is NULL. DatabaseCreate makes a server table of the
            // same name whose date columns have no defaults.
            cmd.CommandText = "CREATE TABLE stkgrpinfo (brnid int default 0, ide bigint default 0,stkgrpid bigint ,frmdt datetime default '',todt datetime default '',frmamt numeric(10, 2) default 0,toamt numeric(10, 2) default 0,Ptaxid int default 0,Staxid int default 0,Psysid bigint default 0,Ssysid bigint default 0 )";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Ide is the rowid alias and taxid a plain bigint. taxrate is numeric(9,0) here but
            // numeric(9,2) in DatabaseQry, so SQL Server keeps a rate of 2.5 as 2.50, while this
            // declaration has no decimals; SQLite still stores 2.5 as given.
            cmd.CommandText = "CREATE TABLE Taxmast (taxid bigint default 0,brnid int default 0,taxdesc char (30) default '',taxhdr char (15) DEFAULT '',gdsname char (30) default '',taxtype tinyint default 0,taxrate numeric(9, 0) default 0,Ide integer Primary key)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // frmdt and todt both default to the creation day here, whereas DatabaseQry defaults
            // todt to a fixed early date. taxon is int here, and the server gets it later from
            // DatabaseCreate as tinyint. DelTaxinfo deletes these rows along with their Taxmast
            // row, matching on taxid.
            cmd.CommandText = "CREATE TABLE Taxinfo ( ide int default 0, taxid bigint default 0,frmdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',todt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',taxname char (20) DEFAULT '',taxrt numeric(9, 0) default 0,taxcalcrt numeric(9, 0) default 0,txonrt tinyint default 0,txonqty tinyint default 0,txsysid bigint default 0,txform tinyint default 0,txaftdisc tinyint default 0,txorder tinyint default 0,fc numeric(9, 0) default 0,\tfwc numeric(9, 0) default 0,ff numeric(9, 0) default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',brnid  bigint default 0,taxon int default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // IssIdL is the rowid alias. The numeric defaults are written as the text '0'; SQLite
            // applies each column's integer affinity when the row is stored, so they hold the
            // integer 0. Issdt defaults to an empty string.
            cmd.CommandText = "CREATE TABLE IssueMast (BrnId  bigint default '0',IssIdL integer primary key,IssId bigint default '0', sys varchar (10)  default '',IssFrom bigint default '0', IssTo bigint default '0', Delflg tinyint default '0', remarks   text  default '', Issdt datetime  default '', usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', UsrId bigint default '0')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Shares IssId with IssueMast and batchid with Batchinfo, and qty carries five
            // decimals. There is no key or identity column.
            cmd.CommandText = "CREATE TABLE IssueTran (Issrec bigint default '0',IssId bigint default '0',slno bigint default '0',batchid bigint default '0',qty numeric (13, 5) default '0',usrid bigint default '0',Brnid bigint default '0',usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is the rowid alias, and product and batch fields sit side by side in one row;
            // the Indxprdpos indexes below cover Locide, batchid and sysprd. For the server
            // schema, DatabaseCreate's vprdpos view returns the same column names from Batchinfo
            // and StockInfo, plus delflg.
            cmd.CommandText = "CREATE TABLE PrdPos(Locide Integer Primary Key, retrate numeric(9, 2) default 0.00, prdname varchar (50) DEFAULT '', saldis numeric(5, 2) default 0,batchno varchar (50) default '',unqbarcd varchar(15) default '', barcode varchar(11) default '',batchid varchar(10) default '',sysprd bigint default 0,brnid bigint default 0,acyear numeric(8, 0) default 0,mfgid bigint default 0,stkgrpid bigint default 0,ssysid varchar(30) DEFAULT '',staxid int default 0,prate numeric(9, 2) default 0.00 ,mrp numeric(9, 2) default 0.00,clstk numeric(13, 5) default 0.00,stkrate numeric(9, 2) default 0.00,transrate numeric(9, 2) default 0.00,rate1 numeric(9, 2) default 0.00,rate2 numeric(9, 2) default 0.00,expmnth varchar(25) default '',opstk numeric(13, 5) default 0.00,purdis numeric(5, 2) default 0.00,cldfstk numeric(13,5) default 0.00,box numeric(5, 0) default 0,unitid bigint default 1,prdbarcd varchar(25) default '',Hsncode varchar(20) default '',H1 tinyint default 0,Form6 tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // No column has a default, so any omitted column is NULL. cntwidth keeps four
            // decimals.
            cmd.CommandText = "CREATE TABLE Cntform(cntname varchar(25), cntwidth numeric(10,4),cntord int, cnttf int, brnid int)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Pairs an account's fn_sysid with a stock group and a whole-number disper. Nothing
            // makes the pair unique, so a repeated insert adds a second row.
            cmd.CommandText = "CREATE TABLE Cust_sgrp (brnid bigint default 0,fn_sysid bigint default 0,stkgrpid bigint default 0,disper numeric(9, 0) default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Per-account figures by slmid, areaid and acyear, all declared numeric(9,0). On SQL
            // Server this rounds opbal and clbal to whole units, so 150.75 is stored as 151.
            cmd.CommandText = "CREATE TABLE Cust_slm (brnid bigint default 0,fn_sysid bigint default 0,slmid bigint default 0,areaid bigint default 0,opbal numeric(9, 0) default 0,clbal numeric(9, 0) default 0,acyear numeric(9, 0) default 0,crsite numeric(9, 0) default 0,crlimit numeric(9, 0) default 0,nobills numeric(9, 0) default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Unlike most tables, usrdt has no default here. GodwnId defaults to 0 and is not a
            // key, and Invmaster and Invtran each carry a GodwnId of their own.
            cmd.CommandText = "CREATE TABLE Godown(GodwnId  int default 0,GodwnName varchar(30)DEFAULT '',\tusrid int DEFAULT 0,brnid int DEFAULT 0,usrdt datetime ,Delflg tinyint DEFAULT 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is the rowid alias and serves as the bill id: InvTran.Sysno and
            // Invtaxinfo.sysno hold it, as TrigDelInvMast below shows. This table's own Sysno has
            // no default and is NULL unless set. In DatabaseQry, Sysno is the IDENTITY and Locide
            // its copy, so there both columns carry the same number. The many date columns default
            // to the creation day.
            cmd.CommandText = "CREATE TABLE Invmaster(Locide Integer Primary Key,Sysno bigint ,sys varchar(15) DEFAULT '',invno varchar(20) DEFAULT '',rcvdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',invdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',duedt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',invform tinyint DEFAULT 0,invtype tinyint DEFAULT 0,cacr tinyint DEFAULT 0,ltincl tinyint DEFAULT 0,vctype tinyint DEFAULT 0,challan varchar(20) DEFAULT '',chdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',chlntrnsf tinyint DEFAULT 0,fn_sysid bigint DEFAULT 0,\tname varchar(50) DEFAULT '',addr1 varchar(50) DEFAULT '',addr2 varchar(50) DEFAULT '',town varchar(50) DEFAULT '',mobile varchar(13) DEFAULT '',tin varchar(11) DEFAULT '',licno varchar(50) DEFAULT '',saletax numeric(9, 2) DEFAULT 0,invamt numeric(13, 2) DEFAULT 0,tendcash numeric(9, 2) DEFAULT 0,retnamt numeric(5, 0) DEFAULT 0,rndof numeric(5, 2) DEFAULT 0,nocase numeric(5, 2) DEFAULT 0,crid bigint DEFAULT 0,crnote text DEFAULT '',cramt numeric(9, 2) DEFAULT 0,\tdrid bigint DEFAULT 0,dramt numeric(9, 2) DEFAULT 0,drnote text DEFAULT '',orderno varchar(20) DEFAULT '',orderdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',freight numeric(9, 2) DEFAULT 0,tranid bigint DEFAULT 0,transamt numeric(9, 2) DEFAULT 0,transadv numeric(9, 2) DEFAULT 0,waybilno varchar(20) DEFAULT '',tranname varchar(50) DEFAULT '',Lrno varchar(20) DEFAULT '',lrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',vehno varchar(15) DEFAULT '',drvname varchar(30) DEFAULT '',drvlicno varchar(20) DEFAULT '',slm_id int DEFAULT 0,acYear int DEFAULT 0,Discper numeric(9, 2) DEFAULT 0,site numeric(3, 0) DEFAULT 0,document varchar(30) DEFAULT '',pydis numeric(5, 2) DEFAULT 0,formno varchar(20) DEFAULT '',formdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',usrid int DEFAULT 0,brnid int DEFAULT 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',rem text DEFAULT '',\taprv tinyint DEFAULT 0,MacAbr varchar(2) DEFAULT '',Delflg tinyint DEFAULT 0,mfrid bigint DEFAULT 0,GodwnId int DEFAULT 0,Status tinyint DEFAULT 0,Cardamt numeric(8,2) default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // LocRec is the rowid alias; sysno links a line to its bill's Invmaster Locide, and
            // batchid links it to Batchinfo. usrdt and updt have no default and stay NULL unless
            // set. Hsncode and stkgrpid are part of this table from the start, while the server
            // table gets them from DatabaseCreate.
            cmd.CommandText = "CREATE TABLE Invtran(LocRec integer primary key,sysrec bigint DEFAULT 0,sysno bigint DEFAULT 0,slno bigint DEFAULT 0,batchid bigint DEFAULT 0,batchno varchar(50) DEFAULT '',expmnth varchar(25) DEFAULT '',mrp numeric(9, 2) DEFAULT 0,prate numeric(9, 2) DEFAULT 0,stkrate numeric(9, 2) DEFAULT 0,trnrate numeric(9, 2) DEFAULT 0,retrate numeric(9, 2) DEFAULT 0,rate1 numeric(9, 2) DEFAULT 0,rate2 numeric(9, 2) DEFAULT 0,rate3 numeric(9, 2) DEFAULT 0,unitid bigint DEFAULT 1,tqty numeric(13, 5) DEFAULT 0,qty numeric(13, 5) DEFAULT 0,free numeric(13, 5) DEFAULT 0,exdty numeric(9, 2) DEFAULT 0,edcess numeric(9, 2) DEFAULT 0,saltax numeric(9, 2) DEFAULT 0,taxsuf numeric(9, 2) DEFAULT 0,othtax numeric(9, 2) DEFAULT 0,entrytax numeric(9, 2) DEFAULT 0,rq numeric(9, 2) DEFAULT 0,disper numeric(9, 2) DEFAULT 0,disamnt numeric(9, 2) DEFAULT 0,sqper numeric(9, 2) DEFAULT 0,sqamt numeric(9, 2) DEFAULT 0,spldisamt numeric(9, 2) DEFAULT 0,amt numeric(13, 2) DEFAULT 0,taxid int DEFAULT 0,stype tinyint DEFAULT 0,chlno varchar(20) DEFAULT '',chldt smalldatetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',chladjsysid bigint DEFAULT 0,remarks text DEFAULT '',fn_sysid bigint DEFAULT 0,txbfdis tinyint DEFAULT 0,slmid bigint DEFAULT 0,RateVar tinyint DEFAULT 0,ActualRt numeric(18, 0) DEFAULT 0,usrid bigint DEFAULT 0,usrdt datetime ,updt datetime ,Brnid bigint DEFAULT 0,GodwnId int DEFAULT 0,Hsncode varchar (20) default '',stkgrpid int default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // sysno holds the bill's Invmaster Locide, which TrigDelInvMast uses to delete these
            // rows along with the bill. taxamt is declared without decimals, while prdvalue and
            // mrpamt have two.
            cmd.CommandText = "CREATE  TABLE Invtaxinfo (Locide Integer Primary Key,sysno varchar(20) default '',taxid bigint default 0,prdvalue numeric(9, 2) default 0.00 ,taxamt numeric(9, 0) default 0, mrpamt numeric(9,2) default 0.00 ,drnote numeric(9, 2) default 0,crnote numeric(9, 2) default 0,\tbrnid bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is the rowid alias and OrdId a plain bigint defaulting to 0 (IDENTITY in
            // DatabaseQry). fn_sysid is varchar(10) here, unlike the bigint fn_sysid of most other
            // tables.
            cmd.CommandText = "CREATE TABLE OrderMast(Locide Integer Primary Key,sysno varchar(20) default '',\tOrdId bigint default 0,ToId int default 0,invform tinyint default 0,cacr tinyint default 0,ltincl tinyint default 0,name varchar(50) default '',addr1 varchar(50) default '',addr2 varchar(50) default '',town varchar(50) default '',mobile varchar(13) default '',tin varchar(11) default '',licno varchar(50) default '',slm_id int default 0,fn_sysid varchar(10) default '',OrdNo varchar(20) default '',OrdDt smalldatetime  DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',OrdAmt numeric(13, 2) default 0,Doc text default '',OrdDwn int default 0,OrdDel int default 0,discper numeric(9, 2) default 0,Brnid bigint default 0,Usrid bigint default 0,Acyear int default 0,Delflg tinyint default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',Vctype tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // sysrec is varchar(20) here but a bigint IDENTITY in DatabaseQry, so the same column
            // holds caller-supplied text in one schema and server-assigned numbers in the other.
            // POSysrec is a bigint in both.
            cmd.CommandText = "CREATE TABLE OrderTran(sysrec varchar(20) default '',sysno varchar(20) default '',OrdId bigint default 0,slno bigint default 0,batchid bigint default 0,batchno varchar(50) default '',expmnth varchar(25) default '',mrp numeric(9, 2) default 0,retrate numeric(9, 2) default 0,unitid bigint default 1,qty numeric(13, 5) default 0,free numeric(13, 5) default 0,othtax numeric(9, 2) default 0,rq numeric(9, 2) default 0,disper numeric(9, 2) default 0,disamnt numeric(9, 2) default 0,sqper numeric(9, 2) default 0,sqamt numeric(9, 2) default 0,spldisamt numeric(9, 2) default 0,amt numeric(13, 2) default '',taxid int default 0,remarks text default '',fn_sysid bigint default 0,txbfdis tinyint default 0,slmid bigint default 0,RateVar tinyint default 0,ActualRt numeric(18, 0) default '',Brnid bigint default 0,Usrid bigint default 0,Acyear int default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',SQty numeric(13, 5) default 0,SType tinyint default 0,Prate numeric(9, 2) default 0,stkrate numeric(9, 2) default 0,trnrate numeric(9, 2) default 0, POSysrec bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // One row per machine and branch as inserted. MacAbr is two characters, the same size
            // as the MacAbr columns of Company, Acyear, SysInfo, Invmaster and MastCounter.
            cmd.CommandText = "CREATE TABLE Mac (BrnId int default 0,machid varchar (200) default '',MacAbr varchar(2) DEFAULT '',MacName varchar(30) default '',active tinyint DEFAULT 0,updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Active defaults to 1, unlike every other active column in this schema, which starts
            // at 0. clmSize keeps four decimals.
            cmd.CommandText = "CREATE TABLE Config (Vctype tinyint default 0,ColName varchar (20) DEFAULT '',DisName varchar (20) default '',Active tinyint default 1,brnid int default 0,clmSize numeric(8,4) default 0.00,clmord tinyint default 0,clmlck tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // stktype is nullable and not a key, so nothing stops two rows from sharing a code.
            // The next statement fills the table.
            cmd.CommandText = "CREATE TABLE Stktype(stktype tinyint NULL,stkrem varchar(50))";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Clears the table and loads thirteen codes: 1 to 12, then 14, with no 13. Views
            // DatabaseCreate adds group these codes by range: VStkStm counts stype 6 to 10 as
            // received and 1 to 5 as issued. So Sales (1) lowers a batch's quantity, Sales Return
            // (8) raises it, and 11, 12 and 14 count in neither column.
            cmd.CommandText = "Delete from stktype;" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (1,'Sales');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (2,'Replacement/Goods Issue');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (3,'Stock Transfer (Salable to Defective');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (4,'Purchase Return');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (5,'Stock Issue');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (6,'Purchase');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (7,'Goods Receipt');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (8,'Sales Return');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (9,'Replacement/Goods Receipt');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (10,'Stock Adjustment');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (11,'Defective Receipt');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (12,'Defective Issue');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (14,'Defective Stock Adjustment');";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // slid is the rowid alias. The 30-character limits on sname and paths are enforced
            // only on SQL Server. DatabaseCreate adds a type column to the server table.
            cmd.CommandText = "create table PrjSet( slid integer primary key,slno tinyint default 0,BrnId int default 0,sname varchar(30) default '',paths  varchar(30) default '',active tinyint default 0,val numeric(10,2) default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // MastId is the rowid alias; MPrifix is one character and counter starts at 0.
            cmd.CommandText = "create table MastCounter( MastId integer primary key,BrnId int default 0,MName varchar(30) default '',MacAbr varchar(2) DEFAULT '',MPrifix varchar(1) default '',counter int default 0,active tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // CustId is the rowid alias. CustName, CustAddr and CustPhone have no default and stay
            // NULL when omitted.
            cmd.CommandText = "CREATE TABLE customer (BrnId  bigint default '0',CustId integer primary key,CustName Varchar(100),CustAddr Varchar(100),CustPhone Varchar(20),usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "' )";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // OrderNo defaults to 0 and is not a key, so order numbers come from the caller.
            // TableNo has no default.
            cmd.CommandText = "CREATE TABLE DINNING(OrderNo int default '0',BrnId  bigint default '0',TableNo Varchar(100),Waiter Varchar(100) default '',NoOfItems int default '0',Amount numeric(9, 2) default 0.00 ,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // TblNoId defaults to an empty string and, like TableNo, is not a key, so two rows can
            // describe the same table.
            cmd.CommandText = "CREATE TABLE DinTable(TblNoId varchar(6) default '',TableNo Varchar(20),Slmid bigint default '0',BrnId  bigint default '0',usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // CompId is declared int primary key, not integer, so it is not a rowid alias: SQLite
            // does not fill it, and an insert that omits it stores NULL. Two rows with the same
            // non-null CompId are rejected. DatabaseCreate makes the server table with an extra
            // brnid.
            cmd.CommandText = "CREATE TABLE Smsinfo(CompId int primary key,LinkPath varchar(400) default '',SenderId varchar(400) default '',SmsBal int default 0,Stus tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Fires once for each deleted Userinfo row and deletes every usrmenu row whose usrid
            // equals that row's UsrId. If two Userinfo rows share an id, deleting either one
            // removes the menus of both.
            cmd.CommandText = "CREATE TRIGGER TrigDelUserinfo after delete ON Userinfo BEGIN delete from usrmenu Where usrid= OLD.usrid; END";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();
            
            // Deleting a bill here removes its InvTran lines and its Invtaxinfo rows, matched on
            // the bill's Locide. DatabaseQry's trigger of the same name keeps the lines and sets
            // their sysno to 0 instead.
            cmd.CommandText = "CREATE TRIGGER TrigDelInvMast after delete ON InvMaster BEGIN delete from InvTran Where Sysno= OLD.locIde ; delete from invtaxinfo where sysno=old.locide; END";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // With neither BEFORE nor AFTER given, SQLite makes this a BEFORE DELETE trigger, so
            // the Taxinfo rows for the taxid are removed before the Taxmast row itself.
            cmd.CommandText = "create  TRIGGER  DelTaxinfo   delete on  taxmast BEGIN delete from taxinfo where taxinfo.taxid=OLD.taxid; END";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Also a BEFORE DELETE trigger. It removes every year's FmTran row for the account,
            // not only the current year's.
            cmd.CommandText = "create  TRIGGER  DelFmTran   delete on  fmaster BEGIN delete from FmTran where FmTran.fn_sysid=OLD.fn_sysid; END";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // The WHERE clause makes these inner joins. A product appears only if its mfgid
            // matches a Mfgmast row and its stkgrpid matches a StkGroup row, so one with mfgid 0
            // and no maker 0 is absent, and two Mfgmast rows with the same mfgid list the product
            // twice. Rates are rounded to two places, so 12.346 shows as 12.35.
            cmd.CommandText = "create VIEW ViewPrdLst  as select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,stockinfo.Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgmast.mfgid,box,unitid,stockinfo.stkgrpid,LocSysprd,PrdSumry,stockinfo.H1,stockinfo.Form6 from stockinfo,mfgmast,stkgroup where stockinfo.mfgid = mfgmast.mfgid and  stockinfo.stkgrpid= stkgroup.stkgrpid  order by prdname,prdpack";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Like ViewPrdLst, but also joined to Taxmast through the group's Ptaxid, so taxdesc
            // comes from that tax row, not from Staxid's. A product is absent if any of the three
            // joins finds no row.
            cmd.CommandText = "create VIEW Vstkdtl as select stockinfo.Hsncode,stockinfo.Stkgrpid,stockinfo.sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, ptaxid, taxdesc, psysid,saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,stockinfo.rate1,stockinfo.rate2,round(stockinfo.purdis,2) as PurDis,stockinfo.brnid, mfgname,SRack as Rack,stockinfo.clfrstk, unitid,LocSysprd,stockinfo.H1,stockinfo.Form6  from stockinfo,stkgroup,taxmast,mfgmast where mfgmast.mfgid = stockinfo.mfgid and stkgroup.stkgrpid = stockinfo.stkgrpid and taxmast.taxid= stkgroup.ptaxid";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // From here on only indexes are made. Each CREATE INDEX throws if the index name
            // already exists, so this block, like the tables above, can only run against a new
            // file.
            cmd.CommandText = "CREATE INDEX indxBatchinfo1 on batchinfo(Locide)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxBatchinfo2 on Batchinfo(batchid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxBatchinfo3 on batchinfo(sysprd)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxstockinfo1 on stockinfo(Locide)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxstockinfo2 on stockinfo(sysprd)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxstockinfo3 on stockinfo(prdname)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxInvMaster1 on InvMaster(Locide)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // The index names MfgId, StkGrpId and Taxid match column names. SQLite keeps index
            // names in the same namespace as tables, views and triggers, not columns, so none of
            // these names clashes with a column.
            cmd.CommandText = "CREATE INDEX MfgId on MfgMast(MfgId)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX StkGrpId on StkGroup(StkGrpId)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX Taxid on Taxmast(Taxid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX Indxprdpos1 on prdpos(Locide)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX Indxprdpos2 on prdpos(batchid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX Indxprdpos3 on prdpos(sysprd)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX IndxFmaster1 on fmaster(fn_sysid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX IndxUserInfo1 on userinfo(usrid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // CadId gets its own index because in this schema it is not the rowid alias, so
            // without the index a lookup by card id scans the table.
            cmd.CommandText = "CREATE INDEX IndxCardMast1 on CardMast(cadid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Creates the database file and its schema only when the file does not yet exist. When
        /// FilePathName is the program's own Fenlevio.qb, it also starts the next form's message
        /// loop and blocks until that form closes. For any other path it only closes the
        /// connection.
        /// </summary>
        public static void DatabaseCreateSqlite(string FilePathName)
        {
            // The decision rests on File.Exists alone: any file present at FilePathName, whatever
            // it holds, skips every CREATE statement and goes to the second branch.
            if (!File.Exists(FilePathName))
            {
                DataTable dataTable = new DataTable();
                SQLiteDataAdapter adapter = new SQLiteDataAdapter();

                // The SqliteNewDbLoc connection is opened and closed once before any DDL runs, and
                // the schema then goes through the SqliteConStrLoc connection opened next. Each
                // assignment replaces the connection the field held before.
                conSqlite = GlobalClassSqliteCon.SqliteNewDbLoc(FilePathName);
                conSqlite.Open();
                conSqlite.Close();

                conSqlite = GlobalClassSqliteCon.SqliteConStrLoc(FilePathName);
                conSqlite.Open();
                // Everything DatabaseQrySqlite runs belongs to this transaction, and Commit is
                // reached only if every statement succeeded; an exception leaves the method before
                // it.
                SQLiteTransaction _SQLiteTransaction = conSqlite.BeginTransaction();

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = conSqlite;
                SQLiteParameter Field1 = new SQLiteParameter(); // Making new parameter .
                // DatabaseQrySqlite runs every statement through this one command, so the whole
                // schema goes to the connection set on it just above.
                DatabaseQrySqlite(cmd, Field1);
                _SQLiteTransaction.Commit();
                // The paths are compared as exact strings. The same file named by a differently
                // written path, such as other letter case or a relative form, counts as another
                // path: it gets no form, and its connection is closed.
                if (FilePathName == GlobalClass.ActualPathForApp("Fenlevio.qb"))
                {
                    // Main calls this method only when Comptype is GarmentOnline, so from Main the
                    // form run here is CompRegSqlite; CompReg is taken only when the method is
                    // called while another Comptype value is set.
                    if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
                    {
                        Application.Run(new CompReg());
                    }
                    else
                    {
                        Application.Run(new CompRegSqlite());
                    }
                }
                else
                {
                    // Closes the schema connection for a path other than Fenlevio.qb. On the main
                    // path the connection stays open while the registration form runs and after it
                    // returns.
                    conSqlite.Close();
                }

            }
            else
            {
                if (FilePathName == GlobalClass.ActualPathForApp("Fenlevio.qb"))
                {
                    // An existing Fenlevio.qb goes straight to LoginSqlite. This call blocks until
                    // that form closes, and when the method was called from Main, Main then runs
                    // another LoginSqlite.
                    Application.Run(new LoginSqlite());
                }
                else
                {
                    // Closes whatever conSqlite holds at this point. Unless an earlier call
                    // replaced it, that is the connection made at type initialization, which was
                    // never opened.
                    conSqlite.Close();
                }
            }
        }

        /// <summary>
        /// Has two startup side effects: it overwrites the current user's regional short date
        /// pattern, and it makes eight folders under GlobalClass.ActualPathForApp() if they are
        /// absent. Folders that already exist are left as they are, so calling this on every start
        /// only creates what is not there yet.
        /// </summary>
        private static void CreateFolder()
        {
            // The second argument opens the key for writing. OpenSubKey returns null when it
            // cannot find the key, and SetValue on that null then throws a NullReferenceException
            // out of Main. The new pattern, month first, then day, then a four-digit year, applies
            // to every program this Windows user runs, not only this one.
            RegistryKey cuKey = Registry.CurrentUser.OpenSubKey(@"Control Panel\International", true);
            cuKey.SetValue("sShortDate", "MM/dd/yyyy");
            if (!Directory.Exists(GlobalClass.ActualPathForApp() + @"\Soft"))
            {
                // Directory.CreateDirectory does nothing for a folder that already exists and
                // makes any missing parents, so each Exists test only skips a call that would
                // succeed anyway.
                Directory.CreateDirectory(GlobalClass.ActualPathForApp() + @"\Soft");
            }
            if (!Directory.Exists(GlobalClass.ActualPathForApp() + @"\CsvFiles"))
            {
                Directory.CreateDirectory(GlobalClass.ActualPathForApp() + @"\CsvFiles");
            }
            if (!Directory.Exists(GlobalClass.ActualPathForApp() + @"\Images"))
            {
                Directory.CreateDirectory(GlobalClass.ActualPathForApp() + @"\Images");
            }
            if (!Directory.Exists(GlobalClass.ActualPathForApp() + @"\Images\PrdImgs"))
            {
                // Images\PrdImgs would be made even without the Images step above, because
                // CreateDirectory creates every missing level of the path, so the order of these
                // blocks does not matter.
                Directory.CreateDirectory(GlobalClass.ActualPathForApp() + @"\Images\PrdImgs");
            }
            if (!Directory.Exists(GlobalClass.ActualPathForApp() + @"\Reports"))
            {
                Directory.CreateDirectory(GlobalClass.ActualPathForApp() + @"\Reports");
            }
            if (!Directory.Exists(GlobalClass.ActualPathForApp() + @"\Backup"))
            {
                Directory.CreateDirectory(GlobalClass.ActualPathForApp() + @"\Backup");
            }
            if (!Directory.Exists(GlobalClass.ActualPathForApp() + @"\Backup\Restore"))
            {
                // The same holds for Backup\Restore, whose parent Backup is made just before.
                Directory.CreateDirectory(GlobalClass.ActualPathForApp() + @"\Backup\Restore");
            }
            if (!Directory.Exists(GlobalClass.ActualPathForApp() + @"\CsvFiles\log"))
            {
                // CsvFiles\log sits inside CsvFiles, which exists by now from the earlier block.
                Directory.CreateDirectory(GlobalClass.ActualPathForApp() + @"\CsvFiles\log");
            }
        }

        /// <summary>
        /// Copies nothing. When the AllowBarcdActive setting is on, it checks for TSCLib.DLL at a
        /// fixed path, shows a message if the file is absent, and returns in every case.
        /// </summary>
        private static void Copy_TSC_TTP_244_PLUS()
        {
            // Read from the CompSet section with an empty default, so a missing entry reads as ""
            // and skips the check. Only the exact string "1" turns the check on; "true" or " 1" do
            // not.
            if (GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "") == "1")
            {
                // The path is written out in full rather than taken from the system or application
                // folder, so a copy of the library in any other folder does not satisfy this test.
                if (!File.Exists(@"C:\Windows\system\TSCLib.DLL"))
                {
                    MessageBox.Show("TSClib.dll file not found");
                }
            }
        }

        /// <summary>
        /// Server-side counterpart of DatabaseQrySqlite, run on a SqlCommand that DatabaseCreate
        /// has bound to the open server connection and its transaction. Most tables match the
        /// SQLite ones column for column, but the id columns swap roles: the server fills an
        /// IDENTITY column, and the Locide, LocId, LocRec, Slid, UsrId or Ide column is a computed
        /// copy of it (AS (column)). SQL Server rejects an insert that gives a computed column a
        /// value, or an IDENTITY column a value while IDENTITY_INSERT is off.
        /// </summary>
        public static void DatabaseQry(SqlCommand cmd, SqlParameter Field1)
        {
            // LocId AS (CadId) always equals CadId. With IDENTITY's default seed and increment of
            // 1, the first card row gets CadId 1 and LocId 1, and the second gets 2 and 2.
            cmd.CommandText = "create table CardMast (LocId AS (CadId),CadId int IDENTITY,CadNo varchar(20) default '',CadName varchar(50) default '',CadAdd1 varchar(50) default '',CadAdd2 varchar(50) default '',CadTown varchar(30) default '',CadMob varchar(12) default '',Brnid int default 0,CadMrgAnv datetime ,CadIssueDt datetime ,CadAmt numeric(10,2) default 0,CadDisc numeric(5,2) default 0,CadDiscAmt numeric(10,2) default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // SlId is an IDENTITY primary key, so the server numbers card transactions and
            // enforces uniqueness, as SQLite's rowid alias does for the table made by
            // DatabaseQrySqlite.
            cmd.CommandText = "create table CardTran (SlId int IDENTITY primary key,LocId int default 0,Brnid int default 0,CadId int default 0,CadAmt numeric(10,2) default 0,CadDiscAmt numeric(10,2) default 0,InvDt datetime ,Status tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // DocId is an IDENTITY here, numbered by the server, where the SQLite table only
            // defaults it to 0.
            cmd.CommandText = "CREATE TABLE DocPec(type tinyint default 0,Name varchar(50)  default '',Town varchar(50)  default '',addr1 varchar(50)  default '',addr2 varchar(50)  default '',Phno varchar(12)  default '',DocId bigint IDENTITY,Brnid bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE BillCounter(brnid int Default 0,Date datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',Counter int DEFAULT 0,vctype tinyint DEFAULT 0) ";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // brnid is an IDENTITY here, so the first company row gets brnid 1 and the next gets
            // 2, while the SQLite table defaults brnid to 0. DatabaseCreate adds amcacyear,
            // comptype and qbillsid to this table.
            cmd.CommandText = "CREATE TABLE Company (company varchar (50) Default '',compadd varchar (50) DEFAULT '',compadd1 varchar (50) DEFAULT '',compadd2 varchar (50) DEFAULT '',comptown varchar (30) DEFAULT '',comppin varchar (50) DEFAULT '',compstate varchar (20) DEFAULT '',compdist varchar (20) DEFAULT '',compemail varchar (50) DEFAULT '',complicno varchar (50) DEFAULT '',complicno1 varchar (50) DEFAULT '',complicno2 varchar (50) DEFAULT '',complicno3 varchar (50) DEFAULT '',complicno4 varchar (50) DEFAULT '',complicno5 varchar (50) DEFAULT '',comptin varchar (50) DEFAULT '',comppan varchar (50) DEFAULT '',comptds varchar (50) DEFAULT '',comptelno varchar (50) DEFAULT '',comptelno1 varchar (50) DEFAULT '',comptelno2 varchar (50) DEFAULT '',compmob varchar (50) DEFAULT '',compmob1 varchar (50) DEFAULT '',compmob2 varchar (50) DEFAULT '',compfax varchar (50) DEFAULT '',signname varchar (50) DEFAULT '',signpasswrd varchar (50) DEFAULT '',signemail varchar (50) DEFAULT '',signques tinyint default 0, signans varchar (50) DEFAULT '',compid int default 0,brnid int IDENTITY,machid varchar (150) Default '',Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',sbtype int default 2,MacAbr varchar (2) default '',nmdec int default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // barid is the IDENTITY here; the label size defaults are the same as in the SQLite
            // table.
            cmd.CommandText = "CREATE TABLE Barmast(DriverNm varchar(50) Default '',barlbname varchar(50) Default '',barid int IDENTITY,barline tinyint Default 0,brnid bigint Default 0,lblwidth int default 104,barwidth int default 40,barhight int default 25,bargap tinyint default 3,Nobars tinyint Default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Bartran(barid int DEFAULT 0,slno tinyint DEFAULT 0,lntype tinyint DEFAULT 0,barlna varchar(10) Default '',barlnb varchar(10) Default '',barlnc varchar(10),barlnd varchar(10) Default '',barlne varchar(10) Default '',barlnf varchar(10) Default '',barlng varchar(50) Default '',barlnh varchar(50) Default '',barlni varchar(10) Default '',\tbrnid bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Distran(fn_sysid bigint DEFAULT 0,disid bigint DEFAULT 0,distyp tinyint DEFAULT 0,disper numeric(5, 2) default 0.00,sqdisper numeric(5, 2) default 0.00,acyear numeric(4, 0) DEFAULT 0,brnid bigint DEFAULT 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',mcrlimit numeric(10,2) default 0.00)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is an IDENTITY primary key, the server's counterpart to SQLite's rowid alias.
            cmd.CommandText = "create table Invrec (Locide int IDENTITY primary key,fn_sysid bigint default 0, sysprd bigint default 0, invno varchar(20) default '',invdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', rate numeric(11,2) default 0.00, qty numeric(13,5) default 0.00, free numeric(13,5) default 0.00, disper numeric(7,2) default 0.00, sqper numeric(7,2) default 0.00, disamt numeric(10,2) default 0.00, bdisper numeric(7,2) default 0.00, brnid bigint default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Acyear (brnid  bigint default 0,acyr int default 0,MachId  varchar (200) default '',MacAbr varchar (2) default '',UsrDt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Fn_sysId is the IDENTITY and Locide AS (Fn_sysId) its copy, so on the server an
            // account's id is assigned on insert and Locide cannot be written. DatabaseCreate
            // later adds delflg to this table.
            cmd.CommandText = "CREATE TABLE Fmaster (Locide AS (Fn_sysId),Fn_sysId bigint IDENTITY,fn_sysparent bigint default 0,sysid varvarchar(50) DEFAULT '',fname varchar (50) DEFAULT '',acdesc varvarchar DEFAULT '',add1 varchar (50) DEFAULT '',add2 varchar (50) DEFAULT '',town varchar (30) default '',state varchar (20) DEFAULT '',district varchar (20) default '',tin varchar (11) DEFAULT '',srin varchar (10) DEFAULT '',servicetax varchar(20) DEFAULT '',gst varchar (20) DEFAULT '',lic1 varchar (20) DEFAULT '',lic2 varchar (20) DEFAULT '',lic3 varchar (20) DEFAULT '',lic4 varchar (20) DEFAULT '',lic5 varchar (20) DEFAULT '',PAN varchar (20) DEFAULT '',TDS varchar (20) DEFAULT '',email varchar (100) DEFAULT '',telno varchar (12) DEFAULT '',telno1 varchar (12) DEFAULT '',telno2 varchar (12) DEFAULT '',mobile varchar (12) DEFAULT '',mobile1 varchar (12) DEFAULT '',contact varchar (40) DEFAULT '',discntper decimal(5, 0) DEFAULT 0,disc_cnd_per decimal(5, 0) DEFAULT 0,freight_per decimal(5, 0) DEFAULT 0,freight_case numeric(18, 0) DEFAULT 0,within_state tinyint default 0,alowcr tinyint DEFAULT 0,autoint tinyint DEFAULT 0,grpid int DEFAULT 0,showdue tinyint DEFAULT 0,areaid int default 0,qbillsid varchar (100) default '',brnid int default 0,usrid int default 0,definedon datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',sysdef  int default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Same columns as the SQLite FmTran, but here clbal is the column DatabaseCreate's
            // triggers rewrite whenever FinTran or opbal changes.
            cmd.CommandText = "create TABLE FmTran (Locide int IDENTITY primary key,fn_sysid bigint default 0,acyear int default 0,opbal numeric(9, 2) default 0.00 ,clbal numeric(9, 2) DEFAULT 0.00,intper numeric(5, 2) default 0.00 ,intupto datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',deper numeric(5, 2) default 0.00 ,depamt numeric(9, 2) default 0.00 ,active tinyint default 0,show tinyint default 0,opdate datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', bilcnt int default 0,crlimit numeric(10,2) default 0.00,crdays tinyint default 0,brnid  bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // ide is the IDENTITY and Slid AS (ide) its copy, the reverse of the SQLite table.
            // Each new FinTran row gets the next ide, for example 41 after 40, and
            // DatabaseCreate's triggers store that number in a bank contra row's trnsysid so they
            // can find the contra row again.
            cmd.CommandText = "CREATE TABLE FinTran (Sysno int default 0,fdate datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',vctype int default 0,stype int  default 0,bildt  datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',duedt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',compstate varchar (20) DEFAULT '',fn_sysid int default 0,voucherNo varchar (20) DEFAULT '',remarks text DEFAULT '',acyear int default 0,brnid int default 0,cacr numeric (12,2) Default 0.00 ,cadr numeric (12,2) Default 0.00 ,dramt numeric (12,2) Default 0.00 ,cramt numeric(12,2) Default 0.00 ,bankchar numeric(12,2) Default 0.00 ,disamnt numeric (12,2) Default 0.00 ,pydis numeric (12,2) Default 0.00 ,duebal numeric (12,2) Default 0.00 ,trnsysid int default 0,usrid int default 0,slmid int default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', ide int IDENTITY,Slid AS (ide),bankId int default 0,sys varchar (10) Default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // lineid is the IDENTITY here, so line ids are assigned on insert, and vprtylst
            // matches fmaster.areaid to it.
            cmd.CommandText = "CREATE TABLE Lineinfo (lineid int IDENTITY,lineparent int default 0,linename varchar (50) DEFAULT '',brnid int default 0,show tinyint default 0,Delflg tinyint default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE LogTable (LogId int default 0,Brnid int default 0,UsrId int default 0,MachId varchar(50) default '',VcType int default 0,FrmName varchar (50) default '',LogDt datetime,SysNo varchar(50) default '',LogRmk text default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // MfgId is the IDENTITY and Locide its computed copy; DatabaseCreate adds active and
            // usrdt.
            cmd.CommandText = "CREATE TABLE Mfgmast (Locide AS (MfgId), MfgId bigint IDENTITY,divId bigint default 0,BRNID bigint default 0,MfgName varchar (50) DEFAULT '',CmpType tinyint default 0,CompMess text default '',BillDes varchar (50) default '',RICNT int DEFAULT 0,TICNT int DEFAULT 0,SICNT int DEFAULT 0,RTCNT int DEFAULT 0,shid varchar(5) DEFAULT '',Show tinyint default 0,disper numeric(5, 2) default 0.00 )";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // slmid is the IDENTITY here, so a salesman's id is assigned on insert rather than
            // supplied by the caller.
            cmd.CommandText = "CREATE TABLE SalesMan (salesman varchar (50) DEFAULT '',salesmandetl text DEFAULT '', slmid int IDENTITY,salemanparent int default 0,brnid int default 0,show tinyint default 0,Usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',crlimit numeric(10,2) default 0, SmanCode varchar(10) default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Schmeinfo (brnid bigint default 0,sysprd bigint default 0,schid bigint default 0,schprd bigint default 0,qty numeric(9, 0) default 0,free numeric(9, 0) default 0,disper numeric(9, 0) default 0,disval numeric(9, 0) default 0,dis_p_pc numeric(9, 0) default 0,show tinyint default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE SchMast(SchId bigint default 0,SchName varchar (50) DEFAULT '',FDate datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',TDate datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',\tactive tinyint default 0,Brnid bigint default 0,Delflg tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "Create TABLE SchTran(Slno bigint default 0,SchId bigint default 0,prdmkid bigint default 0,Schon tinyint default 0,retrate numeric(9, 2) default 0.00 ,Schper numeric(5, 2) default 0.00 ,Schamt numeric(7, 2) default 0.00 ,Schqty numeric(9, 5) default 0.00 ,QtyFrm int default 0,QtyTo int default 0,brnid  bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Syntable (TableName varchar (20) DEFAULT '',TableUpdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "' ,BrnId int DEFAULT 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE SysInfo (BrnId bigint default 0,VchType tinyint default 0,VchParent tinyint default 0,VchName varchar (20) DEFAULT '',VchCounter int default 0,VchPrefix varchar (10) default '',Show tinyint default 0,AcYear numeric(8, 0),MacAbr varchar(2) default '',MacName varchar(30) default '',MacID varchar(200) Default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // userid is the IDENTITY and UsrId AS (userid) is the name the rest of the schema
            // uses. A user inserted as userid 3 has UsrId 3, and deleting that user makes
            // TrigDelUserinfo remove the usrmenu rows with usrid 3.
            cmd.CommandText = "CREATE TABLE Userinfo (UsrId AS (userid), userid int IDENTITY, UsrName varchar(200), UsrData text, UsrType int, UsrPwd varchar(200), Brnid int, Udt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // SlId is the IDENTITY here, and DatabaseCreate adds Show and userid columns to this
            // table.
            cmd.CommandText = "CREATE TABLE Usrmenu (CompId int default 0,BrnId int default 0,UsrId bigint default 0,Menukey bigint default 0,MenuParent bigint DEFAULT 0,MenuTxt varchar (60) DEFAULT '',MenuBar varchar (60) DEFAULT '',MenuCmnd varchar (100) default '',Mbarno varchar (10) default '',Shw tinyint default 0,Auth tinyint  default 0,MachMenu tinyint default 0,NoVoch int default 0,NoDays int default 0,EntPrg tinyint default 0,MinShw tinyint default 0,Skipfor varchar (50) Default '',KeyTxt varchar (10) default '',KeyLbl varchar (10) DEFAULT '',PrnType varchar (10) DEFAULT '',SlId bigint IDENTITY,updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE GroupInfo (grpid int default 0,groupname varchar (50) default '',actype tinyint default 0,brnid int DEFAULT 0,schedule tinyint default 0,nature tinyint default 0,Grpord tinyint DEFAULT 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // sysprd is the IDENTITY and Locide its copy, so a product's id is assigned on insert.
            // Unlike the SQLite StockInfo, this table has no Hsncode, H1 or Form6 columns, and no
            // pckid, ordqty or delflg; DatabaseCreate adds all of them.
            cmd.CommandText = "CREATE TABLE StockInfo (Locide AS (sysprd), sysprd bigint IDENTITY,prdname varchar (50) DEFAULT '',prdpack varchar (20) DEFAULT '',prdremark text DEFAULT '',barcode varchar (11) DEFAULT '',unqbarcd varchar (15) DEFAULT '',mfgid bigint default 0,stkgrpid bigint default 0,combpck bigint default 0,prate numeric(9, 2) default 0.00 ,stkrate numeric(9, 2) default 0.00 ,trnrate numeric(9, 2) default 0.00 ,mrp numeric(9, 2) default 0.00 ,retrate numeric(9, 2) default 0.00 ,rate1 numeric(9, 2) default 0.00 ,rate2 numeric(9, 2) default 0.00 ,rate3 numeric(9, 2) default 0.00 ,box numeric(5, 0) default 0,unitid bigint default 1,saldis numeric(5, 2) default 0.00 ,purdis numeric(5, 2) default 0.00 ,opstk numeric(13,5) default 0.00 ,clstk numeric(13,5)default 0.00 ,opfrstk numeric(13,5)default 0.00 ,clfrstk numeric(13,5)default 0.00 ,opdstk numeric(13,5)default 0.00 ,cldstk numeric(13,5)default 0.00 ,txbfdis tinyint default 0,aldis tinyint default 0,weight numeric(9, 3) default 0.00 ,txtype tinyint default 0,keepstk tinyint default 0,SlRtOn tinyint default 0,StkRtOn tinyint default 0,TrnRtOn tinyint default 0,Rt1RtOn tinyint default 0,Rt2RtOn tinyint default 0,SlRt numeric(5, 2) default 0.00 ,StkRt numeric(5, 2) default 0.00 ,TrnRt numeric(5, 2) default 0.00 ,Rt1Rt numeric(5, 2) default 0.00 ,Rt2Rt numeric(5, 2) default 0.00 ,active tinyint default 0,Brnid bigint default 0,SRack varchar(20) default '',Altprd bigint default 0,LocSysprd varchar (10) default '',PrdSumry varchar (100) default '')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // batchid is the IDENTITY and Locide its copy. expdt defaults to a fixed early date
            // instead of the creation day, and prdbarcd, Size and expmnth are limited to 13, 10
            // and 5 characters, limits SQL Server enforces on insert.
            cmd.CommandText = "CREATE TABLE Batchinfo(Locide AS (batchid), batchid int IDENTITY, sysprd int default 0,brnid int default 0,acyear int default 0,descrp varchar(50) default '',barcode varchar(11) default '',prdbarcd  varchar(13) default '',batchno  varchar(50) DEFAULT '',Size  varchar(10) default '',expdt datetime DEFAULT '1900-01-01',expmnth varchar(5) default '',mrp numeric(10,2) default 0.00,prate numeric(10,2) default 0.00,stkrate numeric(10,2) default 0.00,retrate numeric(10,2) default 0.00,transrate numeric(10,2) default 0.00,rate1 numeric(10,2) default 0.00 ,rate2 numeric(10,2) default 0.00,rate3 numeric(10,2) default 0.00,aopstk numeric(13, 5) default 0.00,aclstk numeric(13, 5) default 0.00,opstk numeric(13,5) default 0.00,clstk numeric(13,5) default 0.00,opfrstk numeric(13,5) default 0.00,clfrstk numeric(13,5) default 0.00 , opdfstk numeric(13,5) default 0.00,cldfstk numeric(13,5) default 0.00,exdty numeric (10,2) default 0.00,educes numeric(10,2) default 0.00,BRack varchar(20) default '',saldis numeric(5, 2) default 0.00,purdis numeric(5, 2) default 0.00,LocSysprd varchar (10) default '',LocBatchId varchar (10) default '',bsysno bigint default 0,binvdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',binvno varchar (20) default '',bfn_sysid bigint default 0,upclstkdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // StkGrpId is the IDENTITY and Locide its copy, so Ptaxid and Staxid stay the columns
            // callers set.
            cmd.CommandText = "CREATE TABLE StkGroup (Locide AS (StkGrpId), StkGrpId bigint IDENTITY,GrpHdr varchar(30) default '',StkGrpName varchar (50) DEFAULT '',Ptaxid int default 0,Staxid int DEFAULT 0,Psysid bigint default 0,Ssysid bigint default 0,BRNID bigint default 0,Show tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // taxid is the IDENTITY and Ide AS (taxid) its copy. taxrate has two decimals here, so
            // 2.5 is kept as 2.50.
            cmd.CommandText = "CREATE TABLE Taxmast (taxid bigint IDENTITY,brnid int default 0,taxdesc char (30) default '',taxhdr char (15) DEFAULT '',gdsname char (30) default '',taxtype tinyint default 0,taxrate numeric(9, 2) default 0,Ide AS (taxid))";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // ide is an IDENTITY. todt defaults to a fixed early date while frmdt gets the
            // creation day, and the rate columns have two decimals. DatabaseCreate adds taxon
            // later.
            cmd.CommandText = "CREATE TABLE Taxinfo (ide int IDENTITY, taxid bigint default 0,frmdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',todt datetime DEFAULT '1900-01-01',taxname char (20) DEFAULT '',taxrt numeric(9, 2) default 0,taxcalcrt numeric(9, 2) default 0,txonrt tinyint default 0,txonqty tinyint default 0,txsysid bigint default 0,txform tinyint default 0,txaftdisc tinyint default 0,txorder tinyint default 0,fc numeric(9, 0) default 0,\tfwc numeric(9, 0) default 0,ff numeric(9, 0) default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',brnid  bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // IssIdL is an IDENTITY primary key. SQL Server converts the text defaults '0' to the
            // column types when a row is stored, and it reads Issdt's empty-string default as its
            // base date.
            cmd.CommandText = "CREATE TABLE IssueMast (BrnId  bigint default '0',IssIdL int IDENTITY primary key,IssId bigint default '0', sys varchar (10)  default '',IssFrom bigint default '0', IssTo bigint default '0', Delflg tinyint default '0', remarks   text  default '', Issdt datetime  default '', usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "', UsrId bigint default '0')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE IssueTran (Issrec bigint default '0',IssId bigint default '0',slno bigint default '0',batchid bigint default '0',qty numeric (13, 5) default '0',usrid bigint default '0',Brnid bigint default '0',usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is an IDENTITY primary key. This table has no prdbarcd or Hsncode column; the
            // vprdpos view DatabaseCreate adds returns both, taken from Batchinfo and StockInfo.
            cmd.CommandText = "CREATE TABLE PrdPos(Locide int IDENTITY primary key, retrate numeric(9, 2) default 0.00, prdname varchar (50) DEFAULT '', saldis numeric(5, 2) default 0,batchno varchar (50) default '',unqbarcd varchar(15) default '', barcode varchar(11) default '',batchid varchar(10) default '',sysprd bigint default 0,brnid bigint default 0,acyear numeric(8, 0) default 0,mfgid bigint default 0,stkgrpid bigint default 0,ssysid varchar(30) DEFAULT '',staxid int default 0,prate numeric(9, 2) default 0.00 ,mrp numeric(9, 2) default 0.00,clstk numeric(13, 5) default 0.00,stkrate numeric(9, 2) default 0.00,transrate numeric(9, 2) default 0.00,rate1 numeric(9, 2) default 0.00,rate2 numeric(9, 2) default 0.00,expmnth varchar(5) default '',opstk numeric(13, 5) default 0.00,purdis numeric(5, 2) default 0.00,cldfstk numeric(13,5) default 0.00,box numeric(5, 0) default 0,unitid bigint default 1,H1 tinyint default 0,Form6 tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Cntform(cntname varchar(25), cntwidth numeric(10,4),cntord int, cnttf int, brnid int)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Cust_sgrp (brnid bigint default 0,fn_sysid bigint default 0,stkgrpid bigint default 0,disper numeric(9, 0) default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Cust_slm (brnid bigint default 0,fn_sysid bigint default 0,slmid bigint default 0,areaid bigint default 0,opbal numeric(9, 0) default 0,clbal numeric(9, 0) default 0,acyear numeric(9, 0) default 0,crsite numeric(9, 0) default 0,crlimit numeric(9, 0) default 0,nobills numeric(9, 0) default 0,Updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Godown(GodwnId  int default 0,GodwnName varchar(30)DEFAULT '',\tusrid int DEFAULT 0,brnid int DEFAULT 0,usrdt datetime ,Delflg tinyint DEFAULT 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Sysno is the IDENTITY and Locide AS (Sysno) its copy, so a bill's number is assigned
            // on insert and both columns read the same. DatabaseCreate's InvMasterPost trigger
            // posts each new bill to FinTran under this Sysno.
            cmd.CommandText = "CREATE TABLE Invmaster(Locide AS (Sysno),Sysno bigint IDENTITY,sys varchar(15) DEFAULT '',invno varchar(20) DEFAULT '',rcvdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',invdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',duedt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',invform tinyint DEFAULT 0,invtype tinyint DEFAULT 0,cacr tinyint DEFAULT 0,ltincl tinyint DEFAULT 0,vctype tinyint DEFAULT 0,challan varchar(20) DEFAULT '',chdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',chlntrnsf tinyint DEFAULT 0,fn_sysid bigint DEFAULT 0,\tname varchar(50) DEFAULT '',addr1 varchar(50) DEFAULT '',addr2 varchar(50) DEFAULT '',town varchar(50) DEFAULT '',mobile varchar(13) DEFAULT '',tin varchar(11) DEFAULT '',licno varchar(50) DEFAULT '',saletax numeric(9, 2) DEFAULT 0,invamt numeric(13, 2) DEFAULT 0,tendcash numeric(9, 2) DEFAULT 0,retnamt numeric(5, 0) DEFAULT 0,rndof numeric(5, 2) DEFAULT 0,nocase numeric(5, 2) DEFAULT 0,crid bigint DEFAULT 0,crnote text DEFAULT '',cramt numeric(9, 2) DEFAULT 0,\tdrid bigint DEFAULT 0,dramt numeric(9, 2) DEFAULT 0,drnote text DEFAULT '',orderno varchar(20) DEFAULT '',orderdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',freight numeric(9, 2) DEFAULT 0,tranid bigint DEFAULT 0,transamt numeric(9, 2) DEFAULT 0,transadv numeric(9, 2) DEFAULT 0,waybilno varchar(20) DEFAULT '',tranname varchar(50) DEFAULT '',Lrno varchar(20) DEFAULT '',lrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',vehno varchar(15) DEFAULT '',drvname varchar(30) DEFAULT '',drvlicno varchar(20) DEFAULT '',slm_id int DEFAULT 0,acYear int DEFAULT 0,Discper numeric(9, 2) DEFAULT 0,site numeric(3, 0) DEFAULT 0,document varchar(30) DEFAULT '',pydis numeric(5, 2) DEFAULT 0,formno varchar(20) DEFAULT '',formdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',usrid int DEFAULT 0,brnid int DEFAULT 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',rem text DEFAULT '',\taprv tinyint DEFAULT 0,MacAbr varchar(2) DEFAULT '',Delflg tinyint DEFAULT 0,mfrid bigint DEFAULT 0,GodwnId int DEFAULT 0,Status tinyint DEFAULT 0,Cardamt numeric(8,2) default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // sysrec is the IDENTITY and LocRec its copy; sysno holds the bill's Invmaster Sysno.
            cmd.CommandText = "CREATE TABLE Invtran(LocRec AS (sysrec),sysrec bigint IDENTITY,sysno bigint DEFAULT 0,slno bigint DEFAULT 0,batchid bigint DEFAULT 0,batchno varchar(50) DEFAULT '',expmnth varchar(5) DEFAULT '',mrp numeric(9, 2) DEFAULT 0,prate numeric(9, 2) DEFAULT 0,stkrate numeric(9, 2) DEFAULT 0,trnrate numeric(9, 2) DEFAULT 0,retrate numeric(9, 2) DEFAULT 0,rate1 numeric(9, 2) DEFAULT 0,rate2 numeric(9, 2) DEFAULT 0,rate3 numeric(9, 2) DEFAULT 0,unitid bigint DEFAULT 1,tqty numeric(13, 5) DEFAULT 0,qty numeric(13, 5) DEFAULT 0,free numeric(13, 5) DEFAULT 0,exdty numeric(9, 2) DEFAULT 0,edcess numeric(9, 2) DEFAULT 0,saltax numeric(9, 2) DEFAULT 0,taxsuf numeric(9, 2) DEFAULT 0,othtax numeric(9, 2) DEFAULT 0,entrytax numeric(9, 2) DEFAULT 0,rq numeric(9, 2) DEFAULT 0,disper numeric(9, 2) DEFAULT 0,disamnt numeric(9, 2) DEFAULT 0,sqper numeric(9, 2) DEFAULT 0,sqamt numeric(9, 2) DEFAULT 0,spldisamt numeric(9, 2) DEFAULT 0,amt numeric(13, 2) DEFAULT 0,taxid int DEFAULT 0,stype tinyint DEFAULT 0,chlno varchar(20) DEFAULT '',chldt smalldatetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',chladjsysid bigint DEFAULT 0,remarks text DEFAULT '',fn_sysid bigint DEFAULT 0,txbfdis tinyint DEFAULT 0,slmid bigint DEFAULT 0,RateVar tinyint DEFAULT 0,ActualRt numeric(18, 0) DEFAULT 0,usrid bigint DEFAULT 0,usrdt datetime ,updt datetime ,Brnid bigint DEFAULT 0,GodwnId int DEFAULT 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Locide is an IDENTITY primary key; DatabaseCreate adds cgst, sgst, igst and cess
            // columns.
            cmd.CommandText = "CREATE  TABLE Invtaxinfo (Locide int IDENTITY primary key,sysno varchar(20) default '',taxid bigint default 0,prdvalue numeric(9, 2) default 0.00 ,taxamt numeric(9, 0) default 0, mrpamt numeric(9,2) default 0.00 ,drnote numeric(9, 2) default 0,crnote numeric(9, 2) default 0,\tbrnid bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // OrdId is the IDENTITY and Locide its computed copy.
            cmd.CommandText = "CREATE TABLE OrderMast(Locide AS (OrdId),sysno varchar(20) default '',\tOrdId bigint IDENTITY,ToId int default 0,invform tinyint default 0,cacr tinyint default 0,ltincl tinyint default 0,name varchar(50) default '',addr1 varchar(50) default '',addr2 varchar(50) default '',town varchar(50) default '',mobile varchar(13) default '',tin varchar(11) default '',licno varchar(50) default '',slm_id int default 0,fn_sysid varchar(10) default '',OrdNo varchar(20) default '',OrdDt smalldatetime  DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',OrdAmt numeric(13, 2) default 0,Doc text default '',OrdDwn int default 0,OrdDel int default 0,discper numeric(9, 2) default 0,Brnid bigint default 0,Usrid bigint default 0,Acyear int default 0,Delflg tinyint default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',Vctype tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // sysrec is a bigint IDENTITY with LocRec as its copy, whereas the SQLite OrderTran
            // keeps sysrec as text. DatabaseCreate adds sysprd, the tax and size columns and
            // others to this table.
            cmd.CommandText = "CREATE TABLE OrderTran(sysrec bigint IDENTITY,LocRec AS (sysrec),sysno varchar(20) default '',OrdId bigint default 0,slno bigint default 0,batchid bigint default 0,batchno varchar(50) default '',expmnth varchar(5) default '',mrp numeric(9, 2) default 0,retrate numeric(9, 2) default 0,unitid bigint default 1,qty numeric(13, 5) default 0,free numeric(13, 5) default 0,othtax numeric(9, 2) default 0,rq numeric(9, 2) default 0,disper numeric(9, 2) default 0,disamnt numeric(9, 2) default 0,sqper numeric(9, 2) default 0,sqamt numeric(9, 2) default 0,spldisamt numeric(9, 2) default 0,amt numeric(13, 2) default '',taxid int default 0,remarks text default '',fn_sysid bigint default 0,txbfdis tinyint default 0,slmid bigint default 0,RateVar tinyint default 0,ActualRt numeric(18, 0) default '',Brnid bigint default 0,Usrid bigint default 0,Acyear int default 0,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "',SQty numeric(13, 5) default 0,SType tinyint default 0,Prate numeric(9, 2) default 0,stkrate numeric(9, 2) default 0,trnrate numeric(9, 2) default 0, POSysrec bigint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Mac (BrnId int default 0,machid varchar (200) default '',MacAbr varchar(2) DEFAULT '',MacName varchar(30) default '',active tinyint DEFAULT 0,updt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Config (Vctype tinyint default 0,ColName varchar (20) DEFAULT '',DisName varchar (20) default '',Active tinyint default 1,brnid int default 0,clmSize numeric(8,4) default 0.00,clmord tinyint default 0,clmlck tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE Stktype(stktype tinyint NULL,stkrem varchar(50))";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Same thirteen codes as the SQLite table. DatabaseCreate's pfqry view signs
            // quantities by them: a code of 5 or less counts qty as it stands, and any higher code
            // counts its negative, so a line of 10 with stype 8 enters as -10.
            cmd.CommandText = "Delete from stktype;" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (1,'Sales');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (2,'Replacement/Goods Issue');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (3,'Stock Transfer (Salable to Defective');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (4,'Purchase Return');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (5,'Stock Issue');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (6,'Purchase');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (7,'Goods Receipt');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (8,'Sales Return');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (9,'Replacement/Goods Receipt');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (10,'Stock Adjustment');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (11,'Defective Receipt');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (12,'Defective Issue');" +
                                "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (14,'Defective Stock Adjustment');";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // slid here, and MastId and CustId below, are IDENTITY primary keys where the SQLite
            // tables use rowid aliases. DatabaseCreate adds a type column to PrjSet.
            cmd.CommandText = "create table PrjSet( slid int IDENTITY primary key,slno tinyint default 0,BrnId int default 0,sname varchar(30) default '',paths  varchar(30) default '',active tinyint default 0,val numeric(10,2) default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "create table MastCounter( MastId int IDENTITY primary key,BrnId int default 0,MName varchar(30) default '',MacAbr varchar(2) DEFAULT '',MPrifix varchar(1) default '',counter int default 0,active tinyint default 0)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE customer (BrnId  bigint default '0',CustId int IDENTITY primary key,CustName Varchar(100),CustAddr Varchar(100),CustPhone Varchar(20),usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "' )";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE DINNING(OrderNo int default '0',BrnId  bigint default '0',TableNo Varchar(100),Waiter Varchar(100) default '',NoOfItems int default '0',Amount numeric(9, 2) default 0.00 ,usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE TABLE DinTable(TblNoId varchar(6) default '',TableNo Varchar(20),Slmid bigint default '0',BrnId  bigint default '0',usrdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(DateTime.Now) + "')";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // The same statement as the SQLite trigger. Here usrmenu's usrid is compared with
            // Userinfo's computed UsrId, which equals userid.
            cmd.CommandText = "CREATE TRIGGER TrigDelUserinfo after delete ON Userinfo BEGIN delete from usrmenu Where usrid= OLD.usrid; END";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // On the server a deleted bill's lines are kept and detached rather than deleted:
            // deleting bill 12 with three lines leaves three InvTran rows with sysno 0, so lines
            // from every deleted bill collect under sysno 0. Its Invtaxinfo rows are still
            // deleted, and on the same delete DatabaseCreate's InvMasterUnpost trigger removes the
            // bill's FinTran posting.
            cmd.CommandText = "CREATE TRIGGER TrigDelInvMast after delete ON InvMaster BEGIN update invtran set sysno=0 Where Sysno= OLD.locIde ; delete from invtaxinfo where sysno=old.locide; END";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "create  TRIGGER  DelTaxinfo   delete on  taxmast BEGIN delete from taxinfo where taxinfo.taxid=OLD.taxid; END";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "create  TRIGGER  DelFmTran   delete on  fmaster BEGIN delete from FmTran where FmTran.fn_sysid=OLD.fn_sysid; END";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // The SQLite view also returns H1 and Form6; this one cannot, because the server
            // StockInfo has no such columns at this point.
            cmd.CommandText = "create VIEW ViewPrdLst  as select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,stockinfo.Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgmast.mfgid,box,unitid,stockinfo.stkgrpid,LocSysprd,PrdSumry from stockinfo,mfgmast,stkgroup where stockinfo.mfgid = mfgmast.mfgid and  stockinfo.stkgrpid= stkgroup.stkgrpid  order by prdname,prdpack";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // Without Hsncode, Stkgrpid, H1 and Form6, which StockInfo gets after DatabaseQry: DatabaseCreate makes this view again with them.
            cmd.CommandText = "CREATE VIEW Vstkdtl as select stockinfo.sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, ptaxid, taxdesc, psysid,saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,stockinfo.rate1,stockinfo.rate2,round(stockinfo.purdis,2) as PurDis,stockinfo.brnid, mfgname,SRack as Rack,stockinfo.clfrstk, unitid,LocSysprd  from stockinfo,stkgroup,taxmast,mfgmast where mfgmast.mfgid = stockinfo.mfgid and stkgroup.stkgrpid = stockinfo.stkgrpid and taxmast.taxid= stkgroup.ptaxid";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // The server indexes match the SQLite ones name for name. Here indxBatchinfo1 and
            // indxstockinfo1 index computed Locide columns, which SQL Server allows because each
            // is a plain copy of another column.
            cmd.CommandText = "CREATE INDEX indxBatchinfo1 on batchinfo(Locide)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxBatchinfo2 on Batchinfo(batchid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxBatchinfo3 on batchinfo(sysprd)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxstockinfo1 on stockinfo(Locide)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxstockinfo2 on stockinfo(sysprd)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX indxstockinfo3 on stockinfo(prdname)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // indxInvMaster1 likewise indexes the computed Locide, which equals Sysno.
            cmd.CommandText = "CREATE INDEX indxInvMaster1 on InvMaster(Locide)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX MfgId on MfgMast(MfgId)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX StkGrpId on StkGroup(StkGrpId)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX Taxid on Taxmast(Taxid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX Indxprdpos1 on prdpos(Locide)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX Indxprdpos2 on prdpos(batchid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX Indxprdpos3 on prdpos(sysprd)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX IndxFmaster1 on fmaster(fn_sysid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            // IndxUserInfo1 indexes the computed UsrId, the column that TrigDelUserinfo and
            // usrmenu match on.
            cmd.CommandText = "CREATE INDEX IndxUserInfo1 on userinfo(usrid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();

            cmd.CommandText = "CREATE INDEX IndxCardMast1 on CardMast(cadid)";
            Field1 = cmd.CreateParameter();
            cmd.Parameters.Add(Field1);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds the server schema in one transaction on the shared GlobalClassSqlSev.Sqlcon, in
        /// four steps: DatabaseQry's base tables, a batch of added columns, tables and views, the
        /// posting and balance triggers, and two trigger texts held by Entry.Defective and
        /// Admin.StockAdjustment. The connection must already be open. Nothing is created when a
        /// file exists at FilePathName, and for the program's own Fenlevio.qb path the method ends
        /// by running CompReg or LoginFrm.Login until that form closes.
        /// </summary>
        public static void DatabaseCreate(string FilePathName)
        {
            // Only the presence of a file at FilePathName decides this branch; the tables go to
            // the server behind Sqlcon, not into that file.
            if (!File.Exists(FilePathName))
            {
                DataTable dataTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter();
                // BeginTransaction throws InvalidOperationException on a closed connection, so
                // Sqlcon must be open on entry. Every statement below, including the two trigger
                // commands at the end, runs inside this transaction.
                SqlTransaction _SQLiteTransaction = GlobalClassSqlSev.Sqlcon.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                // SqlClient throws InvalidOperationException when a command runs on a connection
                // with a pending local transaction but does not carry that transaction. The two
                // later commands pass it for the same reason.
                cmd.Transaction = _SQLiteTransaction;
                SqlParameter Field1 = new SqlParameter(); // Making new parameter .
                // Must come first, because the batch after it alters DatabaseQry's tables and
                // drops and remakes its ViewPrdLst and Vstkdtl, statements that fail if those
                // objects do not exist yet.
                Program.DatabaseQry(cmd, Field1);
                // The program's SQL Server statements (registration, login, users, menus) name columns and
                // tables DatabaseQry (the SQLite schema) lacks: company.amcacyear and comptype, userinfo's
                // userid, username, usrpassword and userData, usrmenu.Show, fmaster.delflg, the view vprdpos (PrdPos's
                // columns, each batch with its product and stock group, as the SQLite type's PrdPos is downloaded from it), the work table reptrn, the tables state and
                // Smsinfo (as MenuForm.ConvertDb makes it), ViewPrdLst again with H1, Form6, HsnCode and OrdQty, config.invids
                // and company.qbillsid. Then the columns the other screens' statements and the batch trigger TrigBatch (logtable.sessnid) name (bills, orders, vouchers, masters:
                // invmaster, invtran, batchinfo, ordermast, ordertran, fmtran, fintran and others, typed from the values they
                // get), Vstkdtl again with the StockInfo columns it lacked, and the tables and views the screens read and write
                // and nothing makes (smsdata, hsndtl, slmtran, stkgrpinfo, the blood bank's donrmst and indntmst, impdata,
                // impmst, recongst, JioMoneySetting, menu, the sync outbox tables syncItran and syncinvtran, and the views
                // itm_pur, genledg, ledgtran (each account's entries; cash in hand's are every entry's cash on the other side,
                // as the prtyabst and ProPtyLeger ledgers read it) and saletran). README says how the list was checked and what is left out.
                cmd.CommandText = "alter table company add amcacyear int default 0; alter table company add comptype varchar(20) default ''; alter table userinfo add username varchar(200) default ''; alter table userinfo add usrpassword varchar(200) default ''; alter table userinfo add userData text default ''; alter table usrmenu add Show tinyint default 0; alter table fmaster add delflg tinyint default 0; create table reptrn (sysid bigint default 0); alter table reptrn add sysrep bigint default 0; alter table reptrn add typeid int default 0; alter table reptrn add type_id int default 0; alter table invtaxinfo add cgst numeric(12,2) default 0; alter table invtaxinfo add sgst numeric(12,2) default 0; alter table invtaxinfo add igst numeric(12,2) default 0; alter table invtaxinfo add cess numeric(12,2) default 0; alter table invmaster add cntchk tinyint default 0; alter table fmtran add areaid int default 0; alter table fmtran add discntper numeric(5,2) default 0; alter table groupinfo add delflg tinyint default 0; alter table stockinfo add h1 tinyint default 0; alter table stockinfo add form6 tinyint default 0; alter table stockinfo add hsncode varchar(20) default ''; alter table stockinfo add pckid int default 0; alter table stockinfo add ordqty numeric(12,3) default 0; alter table stockinfo add ordfree numeric(12,3) default 0; alter table stockinfo add supid bigint default 0; alter table stockinfo add delflg tinyint default 0; alter table stockinfo add usrdt datetime; alter table batchinfo add catid int default 0; alter table batchinfo add stkgrpid bigint default 0; alter table batchinfo add hsncode varchar(20) default ''; alter table batchinfo add schqty numeric(9,2) default 0; alter table batchinfo add schfree numeric(9,2) default 0; alter table batchinfo add mfrmnth varchar(5) default ''; alter table batchinfo add manuf varchar(20) default ''; alter table batchinfo add shwstmnt tinyint default 0; alter table batchinfo add delflg tinyint default 0; alter table batchinfo add usrdt datetime; alter table batchinfo add remarks text default ''; create table PrdCat (pckid int default 0, CatName varchar(50) default '', brnid int default 0); create view PurCkLst as select invmaster.brnid, invmaster.name, invmaster.town, stockinfo.prdname, stockinfo.prdpack, invmaster.invno, invmaster.invdt, invtran.mrp, invtran.prate, invtran.qty, stockinfo.sysprd, invmaster.fn_sysid, l.prate sprate, lm.invno linvno, lm.invdt linvdt, lm.name lname, lm.town ltown, invtran.prate - l.prate dfamt from invmaster join invtran on invtran.sysno = invmaster.sysno join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd left join invtran l on l.sysrec = (select max(t.sysrec) from invtran t join invmaster m on m.sysno = t.sysno join batchinfo b on b.batchid = t.batchid where m.vctype = 5 and b.sysprd = batchinfo.sysprd and t.sysrec < invtran.sysrec) left join invmaster lm on lm.sysno = l.sysno where invmaster.vctype = 5; create view pfqry as select invmaster.sysno, invmaster.invdt, invmaster.invno, invmaster.name, invmaster.town, invmaster.brnid, mfgmast.mfgname, invtran.amt - (invtran.taxsuf + invtran.saltax + invtran.othtax) bamt, (case when batchinfo.prate = 0 then batchinfo.stkrate else batchinfo.prate end) * (case when invtran.stype <= 5 then invtran.qty else 0 - invtran.qty end) pamt, invtran.amt - (invtran.taxsuf + invtran.saltax + invtran.othtax) - (case when batchinfo.prate = 0 then batchinfo.stkrate else batchinfo.prate end) * (case when invtran.stype <= 5 then invtran.qty else 0 - invtran.qty end) pfamt from invmaster join invtran on invtran.sysno = invmaster.sysno join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd left join mfgmast on mfgmast.mfgid = stockinfo.mfgid where invmaster.vctype in (1,2,16); create view cashbok as select convert(varchar(10), fintran.fdate, 103) date, fintran.voucherNo vchno, fintran.sys Sys, fmaster.fname name, fintran.remarks, fintran.cacr cadr, fintran.cadr cacr, fintran.ide, fintran.fdate cdate, fintran.vctype, fintran.brnid, fintran.acyear, groupinfo.groupname, isnull((select sum(fmtran.opbal) from fmtran join fmaster c on c.fn_sysid = fmtran.fn_sysid where c.fname = 'CASH IN HAND' and fmtran.brnid = fintran.brnid and fmtran.acyear = fintran.acyear), 0) opbal from fintran left join fmaster on fmaster.fn_sysid = fintran.fn_sysid left join groupinfo on groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid where fintran.cadr <> 0 or fintran.cacr <> 0; create view VStkStm as select invtran.sysno, invmaster.vctype, invmaster.invdt rcvdt, invmaster.invno, invmaster.name, invmaster.town, invmaster.brnid, invmaster.acyear, batchinfo.sysprd, invtran.batchid, case when invtran.sysrec = (select min(t.sysrec) from invtran t where t.batchid = invtran.batchid) then batchinfo.opstk else 0 end bopstk, case when invtran.stype between 6 and 10 then invtran.qty + invtran.free else 0 end rqty, case when invtran.stype between 1 and 5 then invtran.qty + invtran.free else 0 end iqty, case when invtran.stype between 1 and 5 then 0 - invtran.qty - invtran.free when invtran.stype between 6 and 10 then invtran.qty + invtran.free else 0 end trnqty, batchinfo.rate3, batchinfo.prate, batchinfo.mrp, batchinfo.retrate, batchinfo.rate1, batchinfo.rate2, batchinfo.stkrate, stktype.stkrem, invmaster.invdt, invtran.batchno, batchinfo.barcode from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo on batchinfo.batchid = invtran.batchid left join stktype on stktype.stktype = invtran.stype; create view vprtylst as select fmaster.fn_sysid, lineinfo.linename, groupinfo.groupname, fmaster.fname, fmaster.town, fmtran.opbal, isnull((select sum(dramt + cadr) from fintran where fintran.fn_sysid = fmtran.fn_sysid and fintran.acyear = fmtran.acyear and fintran.brnid = fmaster.brnid), 0) fdr, isnull((select sum(cramt + cacr) from fintran where fintran.fn_sysid = fmtran.fn_sysid and fintran.acyear = fmtran.acyear and fintran.brnid = fmaster.brnid), 0) fcr, fmtran.clbal, fmaster.telno, fmtran.acyear, fmaster.brnid from fmaster join fmtran on fmtran.fn_sysid = fmaster.fn_sysid left join groupinfo on groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid left join lineinfo on lineinfo.lineid = fmaster.areaid and lineinfo.brnid = fmaster.brnid where groupinfo.actype = 7; create view BrPMast as select stockinfo.prdname as PrdName, stockinfo.prdpack as PrdPack, stockinfo.prate as PRate, stkgroup.staxid as staxId, stockinfo.retrate as RRate, stockinfo.mrp as Mrp, stockinfo.rate1 as WRate, stockinfo.trnrate as TRate, stockinfo.brnid as Brid, case when stockinfo.active = 0 then 'Yes' else 'No' end as Active from stockinfo left join stkgroup on stkgroup.stkgrpid = stockinfo.stkgrpid; create table state (stateid int default 0, statename varchar(50) default ''); CREATE TABLE Smsinfo(CompId int primary key,LinkPath varchar(400) default '',SenderId varchar(400) default '',SmsBal int default 0,Stus tinyint default 0,brnid int default 0); drop view ViewPrdLst; create view ViewPrdLst as select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,stockinfo.Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgmast.mfgid,box,unitid,stockinfo.stkgrpid,LocSysprd,PrdSumry,stockinfo.H1,stockinfo.Form6,stockinfo.hsncode as HsnCode,stockinfo.ordqty as OrdQty,stockinfo.delflg from stockinfo,mfgmast,stkgroup where stockinfo.mfgid = mfgmast.mfgid and  stockinfo.stkgrpid= stkgroup.stkgrpid  order by prdname,prdpack; create view vprdpos as select batchinfo.batchid as Locide, batchinfo.retrate, stockinfo.prdname, batchinfo.saldis, batchinfo.batchno, stockinfo.unqbarcd, batchinfo.barcode, batchinfo.batchid, batchinfo.sysprd, batchinfo.brnid, batchinfo.acyear, stockinfo.mfgid, stockinfo.stkgrpid, stkgroup.ssysid, stkgroup.staxid, batchinfo.prate, batchinfo.mrp, batchinfo.clstk, batchinfo.stkrate, batchinfo.transrate, batchinfo.rate1, batchinfo.rate2, batchinfo.expmnth, batchinfo.opstk, batchinfo.purdis, batchinfo.cldfstk, stockinfo.box, stockinfo.unitid, stockinfo.H1, stockinfo.Form6, stockinfo.hsncode as Hsncode, batchinfo.prdbarcd, stockinfo.delflg from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd left join stkgroup on stkgroup.stkgrpid = stockinfo.stkgrpid; alter table config add invids varchar(20) default ''; alter table company add qbillsid varchar(100) default ''"
                    + "; alter table usrmenu add userid int default 0"
                    + "; alter table fmtran add alowcr tinyint default 0"
                    + "; alter table fmtran add autoint tinyint default 0"
                    + "; alter table fmtran add showdue tinyint default 0"
                    + "; alter table fmtran add disc_cnd_per numeric(5,2) default 0"
                    + "; alter table fmtran add freight_per numeric(5,2) default 0"
                    + "; alter table fmtran add freight_case numeric(10,2) default 0"
                    + "; alter table fintran add aprv tinyint default 0"
                    + "; alter table fintran add gstin varchar(20) default ''"
                    + "; alter table fintran add macabr varchar(2) default ''"
                    + "; alter table fintran add mfrid bigint default 0"
                    + "; alter table docpec add delflg tinyint default 0"
                    + "; alter table docpec add usrdt datetime"
                    + "; alter table barmast add delflg tinyint default 0"
                    + "; alter table barmast add updt datetime"
                    + "; alter table bartran add delflg tinyint default 0"
                    + "; alter table bartran add updt datetime"
                    + "; alter table mfgmast add active tinyint default 0"
                    + "; alter table mfgmast add usrdt datetime"
                    + "; alter table taxmast add updt datetime"
                    + "; alter table taxinfo add taxon tinyint default 0"
                    + "; alter table config add usrdt datetime"
                    + "; alter table mac add chkupd tinyint default 0"
                    + "; alter table prjset add type varchar(20) default ''"
                    + "; alter table logtable add sessnid bigint default 0"
                    + "; alter table invmaster add allowtax tinyint default 0"
                    + "; alter table invmaster add gstchkd tinyint default 0"
                    + "; alter table invmaster add stid tinyint default 0"
                    + "; alter table invmaster add updinv tinyint default 0"
                    + "; alter table invmaster add shwstmnt tinyint default 0"
                    + "; alter table invmaster add prntype tinyint default 0"
                    + "; alter table invmaster add doctid bigint default 0"
                    + "; alter table invmaster add sessnid bigint default 0"
                    + "; alter table invmaster add sesnno bigint default 0"
                    + "; alter table invmaster add pan varchar(20) default ''"
                    + "; alter table invmaster add srin varchar(10) default ''"
                    + "; alter table invmaster add intamt numeric(13,2) default 0"
                    + "; alter table invmaster add puramt numeric(13,2) default 0"
                    + "; alter table invmaster add rcvcash numeric(13,2) default 0"
                    + "; alter table invmaster add rcvcard numeric(13,2) default 0"
                    + "; alter table invmaster add createdon datetime"
                    + "; alter table invtran add hsncode varchar(20) default ''"
                    + "; alter table invtran add prdbarcd varchar(13) default ''"
                    + "; alter table invtran add size varchar(10) default ''"
                    + "; alter table invtran add stkgrpid bigint default 0"
                    + "; alter table invtran add shq numeric(13,5) default 0"
                    + "; alter table invtran add shf numeric(13,5) default 0"
                    + "; alter table invtran add stkdis numeric(9,2) default 0"
                    + "; alter table invtran add rtntx numeric(9,2) default 0"
                    + "; alter table invtran add rtntype tinyint default 0"
                    + "; alter table invtran add mfrmnth varchar(5) default ''"
                    + "; alter table invtran add manuf varchar(20) default ''"
                    + "; alter table invtran add locsys bigint default 0"
                    + "; alter table invtran add sessnid bigint default 0"
                    + "; alter table invtran add macaddr varchar(50) default ''"
                    + "; alter table invtran add moddt datetime"
                    + "; alter table ordermast add invtype tinyint default 0"
                    + "; alter table ordermast add ordtype tinyint default 0"
                    + "; alter table ordermast add rem text default ''"
                    + "; alter table ordermast add tranname varchar(50) default ''"
                    + "; alter table ordermast add transamt numeric(9,2) default 0"
                    + "; alter table ordertran add sysprd bigint default 0"
                    + "; alter table ordertran add stkgrpid bigint default 0"
                    + "; alter table ordertran add hsncode varchar(20) default ''"
                    + "; alter table ordertran add prdbarcd varchar(13) default ''"
                    + "; alter table ordertran add size varchar(10) default ''"
                    + "; alter table ordertran add saltax numeric(9,2) default 0"
                    + "; alter table ordertran add taxsuf numeric(9,2) default 0"
                    + "; alter table ordertran add stkdis numeric(9,2) default 0"
                    + "; alter table ordertran add shq numeric(13,5) default 0"
                    + "; alter table ordertran add shf numeric(13,5) default 0"
                    + "; alter table ordertran add chladjsysid bigint default 0"
                    + "; alter table ordertran add chldt datetime"
                    + "; alter table ordertran add locsys bigint default 0"
                    + "; alter table ordertran add macaddr varchar(50) default ''"
                    + "; alter table ordertran add moddt datetime"
                    + "; create table smsdata (compid int default 0, senddata varchar(1000) default '', senddate datetime, sendmobno varchar(15) default '')"
                    + "; create table hsndtl (sysno bigint default 0, hsncode varchar(20) default '', prdvalue numeric(12,2) default 0, cgst numeric(12,2) default 0, sgst numeric(12,2) default 0, igst numeric(12,2) default 0, cess numeric(12,2) default 0, qty numeric(13,5) default 0, brnid int default 0)"
                    + "; create table slmtran (slmid int default 0, fn_sysid bigint default 0, acyear int default 0, areaid int default 0, brnid int default 0, show tinyint default 0, crlimit numeric(10,2) default 0, crsite int default 0, nobils int default 0, lockfor tinyint default 0, opbal numeric(12,2) default 0, clbal numeric(12,2) default 0)"
                    + "; create table stkgrpinfo (brnid int default 0, ide bigint default 0, stkgrpid bigint default 0, frmdt datetime, todt datetime, frmamt numeric(10,2) default 0, toamt numeric(10,2) default 0, Ptaxid int default 0, Staxid int default 0, Psysid bigint default 0, Ssysid bigint default 0)"
                    + "; create table donrmst (donid bigint IDENTITY, dontype tinyint default 0, don_name varchar(100) default '', don_fh varchar(100) default '', don_age int default 0, don_sex tinyint default 0, mobile varchar(15) default '', don_stus tinyint default 0, don_dob datetime, don_add1 varchar(100) default '', don_add2 varchar(100) default '', don_town varchar(50) default '')"
                    + "; create table indntmst (indntid bigint IDENTITY, indentno varchar(30) default '', hospname varchar(100) default '', Scheme varchar(20) default '', name varchar(100) default '', adhar varchar(20) default '', Regno varchar(30) default '', ward varchar(50) default '', bedno varchar(20) default '', trbc varchar(30) default '', hbper numeric(5,2) default 0, remarks varchar(200) default '', age int default 0, qty numeric(9,2) default 0, sex tinyint default 0, tprdid bigint default 0, prvtrns tinyint default 0, rect_pt_yn tinyint default 0, rect_pt_unit numeric(9,2) default 0, rect_pt_dt datetime, uom tinyint default 0, don_date datetime, indtype tinyint default 0, donid bigint default 0)"
                    + "; create table impdata (fn_sysid bigint default 0, sysprd bigint default 0, pname varchar(100) default '', ppack varchar(50) default '')"
                    + "; create table impmst (brnid int default 0, modname varchar(50) default '')"
                    + "; create table recongst (brnid int default 0, acyear int default 0, upgstin varchar(20) default '', upsuplname varchar(100) default '', upsuplinvno varchar(30) default '', Upinvtype varchar(20) default '', UpinvDt datetime, UpinvAmt numeric(13,2) default 0, upPlaceSupl varchar(50) default '', RevCharg varchar(5) default '', upTaxRate numeric(5,2) default 0, upTaxable numeric(13,2) default 0, upIgst numeric(12,2) default 0, upcgst numeric(12,2) default 0, upsgst numeric(12,2) default 0, upcess numeric(12,2) default 0, status tinyint default 0)"
                    + "; create table JioMoneySetting (brnid int default 0, MerchantId varchar(50) default '', TerminalId varchar(50) default '', ActivationCode varchar(100) default '', DeviceId varchar(100) default '')"
                    + "; create table menu (Brid int default 0, UsrId int default 0, Mnutext varchar(60) default '', MnuSct varchar(10) default '', Updt datetime)"
                    + "; create table syncItran (brnid int default 0, acyear int default 0, slno int default 0, sys varchar(15) default '', vctype tinyint default 0, sprd bigint default 0, sysbat bigint default 0, unit int default 1, batchno varchar(50) default '', expmnth varchar(5) default '', mfrmnth varchar(5) default '', mrp numeric(9,2) default 0, prate numeric(9,2) default 0, rate1 numeric(9,2) default 0, rate2 numeric(9,2) default 0, qty numeric(13,5) default 0, free numeric(13,5) default 0, sqdis numeric(9,2) default 0, rtype tinyint default 0, sqamt numeric(9,2) default 0, dis_rate numeric(9,2) default 0, disamnt numeric(9,2) default 0, spldiscnt numeric(9,2) default 0, spldiscnt1 numeric(9,2) default 0, taxid int default 0, rq numeric(13,2) default 0, taxsuf numeric(9,2) default 0, saltax numeric(9,2) default 0, surchar numeric(9,2) default 0, amt numeric(13,2) default 0, stype tinyint default 0, adjon tinyint default 0, empl_id int default 0, shq numeric(13,5) default 0, shf numeric(13,5) default 0, stkdis numeric(9,2) default 0, taxaftdis tinyint default 0, genmem tinyint default 0, rtntx numeric(9,2) default 0, slm_id int default 0, chno varchar(20) default '', chdt datetime, gdsname varchar(100) default '')"
                    + "; create table syncinvtran (sysno bigint default 0, slno bigint default 0, batchid bigint default 0, batchno varchar(50) default '', sysprd bigint default 0, prdbarcd varchar(13) default '', expmnth varchar(5) default '', mrp numeric(9,2) default 0, prate numeric(9,2) default 0, stkrate numeric(9,2) default 0, trnrate numeric(9,2) default 0, retrate numeric(9,2) default 0, rate1 numeric(9,2) default 0, rate2 numeric(9,2) default 0, rate3 numeric(9,2) default 0, unitid bigint default 1, tqty numeric(13,5) default 0, qty numeric(13,5) default 0, free numeric(13,5) default 0, exdty numeric(9,2) default 0, edcess numeric(9,2) default 0, saltax numeric(9,2) default 0, taxsuf numeric(9,2) default 0, othtax numeric(9,2) default 0, entrytax numeric(9,2) default 0, rq numeric(9,2) default 0, disper numeric(9,2) default 0, disamnt numeric(9,2) default 0, sqper numeric(9,2) default 0, sqamt numeric(9,2) default 0, spldisamt numeric(9,2) default 0, amt numeric(13,2) default 0, taxid int default 0, stype tinyint default 0, chlno varchar(20) default '', chldt datetime, chladjsysid bigint default 0, remarks text default '', fn_sysid bigint default 0, txbfdis tinyint default 0, slmid bigint default 0, RateVar tinyint default 0, ActualRt numeric(18,0) default 0, usrid bigint default 0, brnid bigint default 0, GodwnId int default 0, hsncode varchar(20) default '', stkgrpid bigint default 0, saldis numeric(5,2) default 0)"
                    + "; drop view Vstkdtl"
                    + "; create view Vstkdtl as select stockinfo.Hsncode,stockinfo.Stkgrpid,stockinfo.sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, ptaxid, taxdesc, psysid,saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,stockinfo.rate1,stockinfo.rate2,round(stockinfo.purdis,2) as PurDis,stockinfo.brnid, mfgname,SRack as Rack,stockinfo.clfrstk, unitid,LocSysprd,stockinfo.H1,stockinfo.Form6,stockinfo.clstk from stockinfo,stkgroup,taxmast,mfgmast where mfgmast.mfgid = stockinfo.mfgid and stkgroup.stkgrpid = stockinfo.stkgrpid and taxmast.taxid= stkgroup.ptaxid"
                    + "; create view itm_pur as select invmaster.brnid, invmaster.sys, invmaster.invdt as idt, invmaster.cacr, invmaster.invno as INVNO, convert(nvarchar(10), invmaster.invdt, 103) as invdt, invmaster.name, invmaster.town, invmaster.tranname as TRANNAME, mfgmast.mfgname as MFGNAME, stockinfo.prdname as PRDNAME, stockinfo.prdpack as PRDPACK, invtran.qty, invtran.free, stockinfo.unitid as UNITID, invtran.expmnth, invtran.batchno, invtran.mrp, invtran.prate, invtran.retrate, invtran.amt, invmaster.invamt, taxmast.taxrate, invtran.taxsuf + invtran.saltax + invtran.othtax as taxamnt, invtran.disamnt + invtran.spldisamt as DisAmnt from invmaster join invtran on invtran.sysno = invmaster.sysno join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd left join mfgmast on mfgmast.mfgid = stockinfo.mfgid left join taxmast on taxmast.taxid = invtran.taxid where invmaster.vctype = 5"
                    + "; create view genledg as select convert(varchar(10), fintran.fdate, 103) as Date, fintran.fdate as cdate, fintran.voucherNo as VoucherNo, fintran.remarks as Remarks, fintran.dramt + fintran.cadr as dr, fintran.cramt + fintran.cacr as cr, isnull(fmtran.opbal, 0) as opbal, isnull(fmtran.opbal, 0) + isnull((select sum(f.dramt + f.cadr - f.cramt - f.cacr) from fintran f where f.fn_sysid = fintran.fn_sysid and f.brnid = fintran.brnid and f.acyear = fintran.acyear and (f.fdate < fintran.fdate or (f.fdate = fintran.fdate and f.ide <= fintran.ide))), 0) as amt, fintran.vctype, fmaster.fname as Name, fintran.ide, fintran.trnsysid, fintran.fn_sysid, fintran.brnid, fintran.acyear from fintran join fmaster on fmaster.fn_sysid = fintran.fn_sysid left join fmtran on fmtran.fn_sysid = fintran.fn_sysid and fmtran.acyear = fintran.acyear"
                    + "; create view ledgtran as select fn_sysid, sysno, fdate, vctype, stype, sys, voucherNo, remarks, dramt, cadr, cramt, cacr, ide, trnsysid, slid, brnid, acyear from fintran union all select fmaster.fn_sysid, f.sysno, f.fdate, f.vctype, f.stype, f.sys, f.voucherNo, f.remarks, 0, f.cacr, 0, f.cadr, f.ide, f.trnsysid, f.slid, f.brnid, f.acyear from fintran f join fmaster on fmaster.sysid = 'CASHINHAND' and fmaster.brnid = f.brnid where f.cadr <> 0 or f.cacr <> 0"
                    + "; create view saletran as select batchinfo.sysprd as SysPrd, stockinfo.prdpack as PrdPack, invtran.prate as PRate, invtran.retrate as Rate, invtran.rate1 as WRate, invtran.trnrate as TRate, invtran.mrp as Mrp, invtran.qty + invtran.free as qty, invmaster.vctype as vchtype, invmaster.brnid as Brid from invtran join invmaster on invmaster.sysno = invtran.sysno join batchinfo on batchinfo.batchid = invtran.batchid join stockinfo on stockinfo.sysprd = batchinfo.sysprd";
                // Sends the whole batch in one call inside the transaction, and order within the
                // string matters. Every view that reads an added column comes after the statement
                // that adds it, and ViewPrdLst and Vstkdtl are dropped before they are made again.
                // genledg's amt is a running balance: opbal plus every entry for the same account,
                // branch and year dated earlier, or on the same date with an equal or lower ide.
                // So opbal 1000 with a 200 debit (ide 5) and then a 50 credit (ide 7) on one day
                // shows 1200, then 1150.
                cmd.ExecuteNonQuery();
                // The maker's server posted the other side of a voucher itself: a row on the bank account for a party's entry
                // paid through a bank (stype 1, trnsysid the entry's ide, as Bank Entry reads, renames and deletes it), and kept
                // each account's fmtran.clbal, which Trial Balance and the ledger lists read (a party's debit is dramt and the
                // cash paid it, cadr; cash in hand takes the other side of every cash amount). These triggers do so.
                string contra = "insert into fintran (sysno, fdate, vctype, stype, bildt, duedt, fn_sysid, voucherNo, remarks, acyear, brnid, dramt, cramt, trnsysid, usrid, usrdt, sys, compstate) select new.sysno, new.fdate, new.vctype, 1, new.bildt, new.duedt, new.bankid, new.voucherNo, new.remarks, new.acyear, new.brnid, new.cramt, new.dramt, new.ide, new.usrid, new.usrdt, new.sys, new.compstate where new.trnsysid = 0 and new.bankid <> 0 and new.dramt + new.cramt <> 0;";
                // (No string literal stands in a + chain here: the stand-in would read its + as joining strings.)
                string cash = "; update fmtran set clbal = opbal + (select total(f.cacr - f.cadr) from fintran f where f.acyear = fmtran.acyear and f.brnid = (select brnid from fmaster where fn_sysid = fmtran.fn_sysid)) where fn_sysid in (select fn_sysid from fmaster where sysid = 'CASHINHAND');";
                // clbal is a statement prefix ending in "where fn_sysid in ", and each trigger
                // appends its own parenthesized list of accounts. The statement sets clbal to
                // opbal plus the account's net debit for the year over all branches (dramt plus
                // cadr, minus cramt and cacr). For example, opbal 1000 with entries of dramt 500
                // and cramt 200 gives 1300.
                string clbal = "update fmtran set clbal = opbal + (select total(f.dramt + f.cadr - f.cramt - f.cacr) from fintran f where f.fn_sysid = fmtran.fn_sysid and f.acyear = fmtran.acyear) where fn_sysid in ";
                // After each insert, contra adds the bank's side when the entry has a bankid, a
                // trnsysid of 0 and a nonzero amount: dramt and cramt are swapped, stype is 1 and
                // trnsysid is the entry's ide. Then clbal recomputes the account and its bank, and
                // cash recomputes cash in hand. For example, fn_sysid 7, bankid 3 and dramt 500
                // adds a row on account 3 with cramt 500, so account 7 rises by 500 and account 3
                // falls by 500. contra's guard needs a trnsysid of 0, so the contra row is not
                // copied again.
                cmd.CommandText = "create trigger FinTranIns after insert on fintran begin " + contra + clbal + "(new.fn_sysid, new.bankid)" + cash + " end";
                cmd.ExecuteNonQuery();
                // First deletes the entry's earlier contra row (stype 1, trnsysid old.ide) while
                // the row keeps a trnsysid of 0, then lets contra write one from the new values.
                // It recomputes both the old and new account and bank, so moving a 500 debit from
                // account 7 to account 8 lowers 7 and raises 8 in one pass. cash begins with "; "
                // to end the clbal statement before the cash in hand update.
                cmd.CommandText = "create trigger FinTranUpd after update on fintran begin delete from fintran where new.trnsysid = 0 and stype = 1 and trnsysid = old.ide; " + contra + clbal + "(old.fn_sysid, new.fn_sysid, old.bankid, new.bankid)" + cash + " end";
                cmd.ExecuteNonQuery();
                // Deleting an entry with a trnsysid of 0 also deletes its contra row, after which
                // the entry's account and bank are recomputed, so in the example above account 3
                // gets its 500 back. Deleting a contra row directly deletes nothing further.
                cmd.CommandText = "create trigger FinTranDel after delete on fintran begin delete from fintran where old.trnsysid = 0 and stype = 1 and trnsysid = old.ide; " + clbal + "(old.fn_sysid, old.bankid)" + cash + " end";
                cmd.ExecuteNonQuery();
                // Fires only when opbal is in the UPDATE's column list; the statements it runs set
                // clbal alone, so they do not fire it again. cash sets each account whose
                // fmaster.sysid is 'CASHINHAND' to its opbal plus cacr minus cadr, over every
                // entry of that year in its branch. So opbal 100 with a receipt of cacr 200 and a
                // payment of cadr 300 gives 0.
                cmd.CommandText = "create trigger FmTranOpbal after update of opbal on fmtran begin " + clbal + "(new.fn_sysid)" + cash + " end";
                cmd.ExecuteNonQuery();
                // A sale, purchase or return bill of a party on credit (cacr 1) or in cash (2) is posted to the party's ledger as the
                // server did (the previous balance, the ledgers and Bill to Bill read the bills from fintran, by sysno): a sale or
                // purchase return is its debit, a purchase or sales return its credit, and a cash bill is settled in the same row
                // (a sales return's bill holds its total below zero, as its lines: the credit is its size; a debit note is a
                // purchase, vctype 5, whose total stands below zero, as its lines: the debit is its size).
                string dr = "new.vctype = 5 and new.invamt < 0 then abs(new.invamt)", cr = "(new.vctype = 3 or new.vctype = 5 and new.invamt > 0)";
                // Builds a bill's FinTran row from dr, a WHEN fragment that carries its own
                // result, and cr, a condition in which AND binds tighter than OR: vctype 3, or
                // vctype 5 with a positive total. A sale (vctype 1, 10 or 16) of 1180 on credit
                // (cacr 1) posts dramt 1180. The same sale in cash (cacr 2) also posts cacr 1180,
                // so the party nets to 0 and cash in hand rises by 1180. A purchase of 2000 posts
                // cramt 2000, a sales return of -500 posts cramt 500, and a purchase of -300 posts
                // dramt 300.
                string bill = "insert into fintran (sysno, fdate, bildt, duedt, vctype, fn_sysid, voucherNo, acyear, brnid, usrid, dramt, cramt, cadr, cacr) select new.sysno, new.invdt, new.invdt, new.invdt, new.vctype, new.fn_sysid, new.invno, new.acyear, new.brnid, new.usrid,"
                    + " case when new.vctype in (1, 16, 10) then new.invamt when " + dr + " else 0 end, case when " + cr + " then abs(new.invamt) else 0 end, case when new.cacr = 2 and " + cr + " then abs(new.invamt) else 0 end,"
                    + " case when new.cacr = 2 and new.vctype in (1, 16, 10) then new.invamt when new.cacr = 2 and " + dr + " else 0 end where new.vctype in (1, 3, 5, 10, 16) and new.cacr in (1, 2) and new.fn_sysid <> 0 and new.invamt <> 0;";
                // Removes a bill's posting by sysno and vctype, the same pair bill writes. The
                // test on old.vctype deletes nothing when the old bill type is one that bill never
                // posts. Each row it deletes fires FinTranDel, which recomputes the party's clbal.
                string unpost = "delete from fintran where sysno = old.sysno and vctype = old.vctype and old.vctype in (1, 3, 5, 10, 16);";
                // Fires for each new bill. The FinTran row it inserts fires FinTranIns, which adds
                // no contra row because bill leaves bankid at 0, but still recomputes the party's
                // clbal and cash in hand. A bill that fails bill's WHERE clause, such as one with
                // fn_sysid 0 or cacr 0, posts nothing.
                cmd.CommandText = "create trigger InvMasterPost after insert on invmaster begin " + bill + " end";
                cmd.ExecuteNonQuery();
                // Fires only when a column bill reads changes. unpost runs before bill; in the
                // other order, unpost would match the new row whenever sysno and vctype were
                // unchanged and delete it. Changing a total from 1180 to 1000 leaves one FinTran
                // row of 1000, and switching a bill to vctype 2 removes its posting and adds none.
                cmd.CommandText = "create trigger InvMasterRepost after update of invdt, vctype, fn_sysid, invno, acyear, brnid, usrid, invamt, cacr on invmaster begin " + unpost + bill + " end";
                cmd.ExecuteNonQuery();
                // Removes the bill's FinTran row when the bill is deleted; on the same delete,
                // TrigDelInvMast from DatabaseQry handles the bill's lines and tax rows.
                cmd.CommandText = "create trigger InvMasterUnpost after delete on invmaster begin " + unpost + " end";
                cmd.ExecuteNonQuery();
                // Built as separate commands on the same connection and transaction; without the
                // transaction argument, SqlClient would refuse to run them.
                new SqlCommand(Entry.Defective.InvTranTrigger, GlobalClassSqlSev.Sqlcon, _SQLiteTransaction).ExecuteNonQuery(); // the invtran trigger: each bill line's tax, amount and stock
                new SqlCommand(Admin.StockAdjustment.TrigBatch, GlobalClassSqlSev.Sqlcon, _SQLiteTransaction).ExecuteNonQuery(); // the batch trigger: each new batch's barcode
                // Reached only if every statement above succeeded. An exception from any of them
                // leaves the method before this point with nothing committed, and nothing here
                // catches it.
                _SQLiteTransaction.Commit();
                // Only the main Fenlevio.qb path launches a form. For other paths the shared server
                // connection is closed, on both the create branch and the existing-file branch.
                if (FilePathName == GlobalClass.ActualPathForApp("Fenlevio.qb"))
                {
                    // Runs the registration form's message loop and returns when it closes; Sqlcon
                    // stays open on this path.
                    Application.Run(new CompReg());
                }
                else
                {
                    GlobalClassSqlSev.Sqlcon.Close();
                }

            }
            else
            {
                // An existing file skips every statement, the triggers included, so the database
                // behind Sqlcon keeps whatever schema it already has.
                if (FilePathName == GlobalClass.ActualPathForApp("Fenlevio.qb"))
                {
                    // On this path an existing file leads to LoginFrm.Login, where
                    // DatabaseCreateSqlite opens LoginSqlite instead.
                    Application.Run(new LoginFrm.Login());
                }
                else
                {
                    GlobalClassSqlSev.Sqlcon.Close();
                }
            }
        }
    }
}
