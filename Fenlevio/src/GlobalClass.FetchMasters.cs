/*
 * Loads shared master lists (configuration, ledger names, groups, products, salesmen,
 * manufacturers, menus, barcode layouts and more) from the database behind
 * GlobalClassSqlSev.Sqlcon into the static tables of GlobalDataTable. Most loaders clear their
 * table's rows before refilling it. They filter by the branch values GlobalBrID, brnidG or Brnids,
 * and several drop the branch filter when ActiveMultiCompany is set. GetBillNoSales reads a
 * voucher counter and prefix from sysinfo, builds a bill number from them, then advances the
 * stored counter. The godown and doctor saves validate input and build field and data strings;
 * NewGodown turns the godown request into a tilde-separated file, compresses and uploads it, then
 * downloads, decompresses and reads the server's reply to get the returned id.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Ionic.Zip;
using System.Data.SqlClient;
using Finisar.SQLite;

namespace Fenlevio
{
    static partial class GlobalClass
    {

       /// <summary>
       /// Builds the next bill number for a branch, voucher type, voucher name and year. It reads
       /// the stored counter and prefix, sets the class-level vchcounter to counter plus one (or 1
       /// when the stored text is "0"), and pads it to six digits after the prefix. If no sysinfo
       /// row matches, it returns "" but still runs the counter update. A DBNull counter becomes an
       /// empty string, which Convert.ToInt32 rejects with a FormatException.
       /// </summary>
       public static String GetBillNoSales(string VchName, int VchType, int brnid, string AcYear)
        {
            String BillNo = "";
            string VchPrefix = "";
            System.Data.DataTable Dt = new System.Data.DataTable();
            // getting voucher no

            int tmp = 0;

            string Query = "select vchcounter,Vchprefix from sysinfo where  brnid=@brnid and VchType=@VchType and vchname=@VchName and acyear=@AcYear ";

            SqlDataAdapter da = new SqlDataAdapter(Query, GlobalClassSqlSev.Sqlcon);
            // The ids are bound as strings, so the comparisons depend on the server converting
            // them to the column types.
            da.SelectCommand.Parameters.AddWithValue("@brnid", brnid.ToString());
            da.SelectCommand.Parameters.AddWithValue("@VchType", VchType.ToString());
            da.SelectCommand.Parameters.AddWithValue("@VchName", VchName ?? "");
            da.SelectCommand.Parameters.AddWithValue("@AcYear", AcYear ?? "");
            da.Fill(Dt);

            if (Dt.Rows.Count > 0)
            {
                // The stored value is compared as text, so only an exact "0" takes this branch.
                if (Dt.Rows[0]["vchcounter"].ToString() == 0.ToString())
                {
                    vchcounter = 1;
                }
                else
                {
                    tmp = Convert.ToInt32(Dt.Rows[0]["vchcounter"].ToString()) + 1;
                    vchcounter = tmp;
                }

                VchPrefix = Dt.Rows[0]["Vchprefix"].ToString();
                // Worked example: prefix "SB" and stored counter 41 give vchcounter 42. The format
                // "SB{0,6}" yields "SB    42", and replacing spaces gives "SB000042". The Replace
                // also turns any space inside the prefix into '0'. Counters above 999999 print in
                // full without padding.
                BillNo = string.Format("" + VchPrefix + "{0,6}", vchcounter).Replace(' ', '0');
            }
            // Advances the stored counter so the next call returns the following number. It runs
            // after the read and whether or not a row was found.
            string Query1 = "update sysinfo set vchcounter = vchcounter + 1  where  brnid=@brnid and VchType=@VchType and acyear=@AcYear";
            SqlCommand Cmd = new SqlCommand(Query1, GlobalClassSqlSev.Sqlcon);
            Cmd.Parameters.AddWithValue("@brnid", brnid.ToString());
            Cmd.Parameters.AddWithValue("@VchType", VchType.ToString());
            Cmd.Parameters.AddWithValue("@AcYear", AcYear ?? "");

            Cmd.ExecuteNonQuery();


              // update voucher no

            return BillNo;

        }

       /// <summary>
       /// Sends a godown create or update request to the web server and returns the Data field of
       /// the reply. The request text is written to LocalFile, compressed, and uploaded to
       /// Godown.aspx. The reply is then downloaded from /csv/ under a name built from ComVersion,
       /// decompressed and parsed. The helper steps run in that order because each one works on the
       /// file the previous step produced.
       /// </summary>
       public static string NewGodown(string LocalFile, string ServerRtnFile, string fields, string data, string GodwnName, int flgGodwn)
       {

           DeleteBFW(LocalFile, ServerRtnFile);

           string MacAdd = GetMACAddress();

           Random ro = new Random();
           // The random number makes ComVersion, and with it the reply file name Fpath, differ
           // between requests.
           int MessId = ro.Next();

           LocalFile = ActualPathForCsvFile(LocalFile);
           // The local reply path is the branch id, the given name and ".zip" joined together; for
           // example, branch 5 and "NewGodownSrv.txt" give "5NewGodownSrv.txt.zip".
           ServerRtnFile = ActualPathForCsvFile(GlobalBrID + ServerRtnFile + ".zip");

           // ComVersion joins the branch id, the machine abbreviation, the current date-time text
           // and the random number. It is also sent inside the request.
           string ComVersion = GlobalBrID + GlobalClass.GlobalMacAbr + CurrentDateTime() + MessId.ToString();

           string Fpath = ComVersion + ".txt.zip";

        
           string Ip = "";
         
           

           // Flag 1 sends an "M" record and any other flag sends "MU". The eight parts are tag,
           // fields, data, godown name, branch, MAC address, ComVersion and year, joined by '~'.
           // For example:
           // "M~GodwnName,usrid,BrnId~'Main','2','5'~Main~5~<mac>~<ComVersion>~<year>".
           if (flgGodwn == 1)
               Ip = "M~" + fields + "~" + data + "~" + GodwnName + "~" + GlobalBrID + "~" + MacAdd + "~" + ComVersion + "~" + GlobalAcYear;
           else
               Ip = "MU~" + fields + "~" + data + "~" + GodwnName + "~" + GlobalBrID + "~" + MacAdd + "~" + ComVersion + "~" + GlobalAcYear;
           
           // FileMode.Create overwrites any earlier request file, so the file holds only this one
           // line.
           System.IO.FileStream fs = new System.IO.FileStream(LocalFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
           System.IO.StreamWriter m_streamWriter = new System.IO.StreamWriter(fs);
           m_streamWriter.WriteLine(Ip);
           m_streamWriter.Close();

           FileInfo f1 = new FileInfo(LocalFile);
           Compress(f1);

           System.Net.WebClient wb = new System.Net.WebClient();
           // The upload sends LocalFile plus ".zip", which is the name the compressed copy must
           // have. The download then expects the server to have already written the reply as
           // Fpath.
           wb.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/Godown.aspx", LocalFile + ".zip");
           wb.DownloadFile(GlobalClass.FenlevioPath + "/csv/" + Fpath, ServerRtnFile);

           FileInfo f2 = new FileInfo(ServerRtnFile);
           Decompress(f2);

           string SRp = "";
           string[] strFields1 = { "M", "RtnMessage", "Data" };

           // Dropping the last four characters removes ".zip", so the decompressed text file is
           // read. Its '~'-separated columns are the tag, the message and the data.
           System.Data.DataTable dt = ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", strFields1);

           string chRtornId = "";

              // Each row overwrites SRp and chRtornId, so the method returns the Data of the last
              // row, or "" when the reply has no rows. An "MEE" tag shows a server error, and an
              // "M" row carrying the duplicate-name message shows that message. In both cases the
              // loop keeps going.
              for (int k = 0; k < dt.Rows.Count; k++)
            {

                SRp = dt.Rows[k].ItemArray[1].ToString();
                chRtornId = dt.Rows[k].ItemArray[2].ToString();

                if (dt.Rows[k].ItemArray[0].ToString() == "MEE")
                {
                    MessageBox.Show("Remote Sever Error.");
                }
                
                if (dt.Rows[k].ItemArray[0].ToString() == "M")
                  {
                      if (SRp == "Godown Name Already Exists")
                      {
                          MessageBox.Show("Godown Name Already Exists");
                      }
                  }

            }
            
            DeleteAFW(LocalFile, ServerRtnFile, Fpath);
           return chRtornId;
       }

     

       /// <summary>
       /// Validates the name and builds the field and data strings for NewGodown, returning its id.
       /// A blank name shows a message and returns "" without sending anything.
       /// </summary>
       public static string SaveDataGodwn(string GodwnName, int flgGodwn, string GodwnIdG)
       {


           if (GodwnName == "")
           {
               MessageBox.Show("Godown Name Should Not Be Blank.");
               return "";
           }
           int BrId = GlobalBrID;
         
           string fields = "";
           string data = "";

           // Flag 1 builds an insert-style column list with quoted values; for example, name
           // "Ram's", user 2 and branch 5 give "'Ram''s','2','5'". Flag 0 sends only a BrnId
           // condition such as "BrnId='5'". Any other flag leaves both strings empty, yet the
           // request is still sent and is tagged "MU" because the flag is not 1.
           if (flgGodwn == 1)
           {
               fields = "GodwnName,usrid,BrnId";
               data = "'" + SqlLiteralText(GodwnName) + "','" + GlobalUserID + "','" + BrId + "'";

           }
           if (flgGodwn == 0)
           {
               fields = "BrnId";
               data = "BrnId='" + BrId + "'";
           }

           string RCode = NewGodown("NewGodown.txt", "NewGodownSrv.txt", fields, data, GodwnName, flgGodwn);


           return RCode;

       }

       /// <summary>
       /// Checks Name first and then Town, showing one message and returning "" at the first blank.
       /// It then builds the field and data strings and passes them to NewDoctor. Flag 1 sends a
       /// column list with quoted values. Flag 0 puts DocidG in the fields slot and sends an
       /// assignment list such as "type='1',Name='A',Town='B',...". Any other flag sends empty
       /// strings.
       /// </summary>
       public static string SaveDataDoctor(int type, string Name, string Town, string addr1, string addr2, string Phno, int flgDoc, string DocidG)
       {


           if (Name == "")
           {
               MessageBox.Show("Name Should Not Be Blank.");
               return "";
           }
           else  if (Town == "")
           {
               MessageBox.Show("Town Should Not Be Blank.");
               return "";
           }
           int BrId = GlobalBrID;

           string fields = "";
           string data = "";

           if (flgDoc == 1)
           {
               fields = "type,Name,Town,addr1,addr2,Phno,Brnid";
               data = "'" + type + "','" + SqlLiteralText(Name) + "','" + SqlLiteralText(Town) + "','" + SqlLiteralText(addr1) + "','" + SqlLiteralText(addr2) + "','" + SqlLiteralText(Phno) + "','" + BrId + "'";

           }
           if (flgDoc == 0)
           {
               fields = DocidG;
               data = "type='" + type + "',Name='" + SqlLiteralText(Name) + "',Town='" + SqlLiteralText(Town) + "',addr1='" + SqlLiteralText(addr1) + "',addr2='" + SqlLiteralText(addr2) + "',Phno='" + SqlLiteralText(Phno) + "'";
           }

           string RCode = NewDoctor("NewDoctor.txt", "NewDoctorSrv.txt", fields, data, Name, flgDoc);


           return RCode;

       }

       /// <summary>
       /// Makes text fit inside a single-quoted SQL literal: null becomes empty and each single
       /// quote is doubled, so "O'Neil" becomes "O''Neil".
       /// </summary>
       private static string SqlLiteralText(string value)
       {
           return (value ?? "").Replace("'", "''");
       }


       /// <summary>
       /// Refills GlobalDataTable.Config with the current branch's column settings, then sets POSON
       /// and SALEON from the first active matching config row. If a query returns no rows, the
       /// field keeps whatever value it held before.
       /// </summary>
       public static void Config()
       {
           GlobalDataTable.Config.Rows.Clear();
           SqlDataAdapter da = new SqlDataAdapter("select Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck from config where BrnId=" + GlobalBrID + "", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.Config);

           System.Data.DataTable dt = new System.Data.DataTable();
           // Rows of both the branch and the company id can match, and the query has no ORDER BY,
           // so the query does not decide which row's DisName becomes POSON.
           da = new SqlDataAdapter("select Vctype,ColName,DisName,active,BRNID from config where Brnid in (" + GlobalBrID + "," + GlobalCompID + ") and vctype in ('6') and active=1", GlobalClassSqlSev.Sqlcon);
           da.Fill(dt);
           if (dt.Rows.Count > 0)
           {
               POSON = dt.Rows[0].ItemArray[dt.Columns.IndexOf("DisName")].ToString();
           }

           dt = new System.Data.DataTable();
           da = new SqlDataAdapter("select Vctype,ColName,DisName,active,BRNID from config where Brnid in (" + brnidG + ") and vctype in ('2') and active=1", GlobalClassSqlSev.Sqlcon);
           da.Fill(dt);
           if (dt.Rows.Count > 0)
           {
               SALEON = dt.Rows[0].ItemArray[dt.Columns.IndexOf("DisName")].ToString();
           }
   
       }

       /// <summary>
       /// Loads the ledgers that have fmtran rows for the current year and belong to groups 17 or
       /// 18 with actype 7, sorted by name. DISTINCT collapses the repeated rows that the join with
       /// fmtran can produce.
       /// </summary>
       public static void fetchfnames()
       {
           GlobalDataTable.FMasterPurchase.Rows.Clear();
           SqlDataAdapter da = new SqlDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1'," +
               "fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin'," +
               "fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid in (" + GlobalBrID + ")" +
               " and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) order by fmaster.fname  asc", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.FMasterPurchase);

       }

        public static void fetchLogTable()
        {
            GlobalDataTable.LogTable.Rows.Clear();
            // Loads every log entry for the branch, with no date limit.
            SqlDataAdapter da = new SqlDataAdapter("select LogId,Brnid,UsrId,MachId,VcType,FrmName,LogDt,LogRmk from LogTable where brnid="+ GlobalBrID, GlobalClassSqlSev.Sqlcon);            
            da.Fill(GlobalDataTable.LogTable);

        }

       public static void fetchPurchaseSale()
       {
           GlobalDataTable.FNamePurSal.Rows.Clear();
           // Loads distinct ledger ids and names in groups 11, 12 and 21 for the branch.
           SqlDataAdapter da = new SqlDataAdapter("select distinct Fn_Sysid,fname,grpid from fmaster where brnid=" + GlobalBrID + " and grpid in (11,12,21)", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.FNamePurSal);
       }


       /// <summary>
       /// Has the same shape as fetchfnames but uses groups 14 and 18 and adds discntper. There is
       /// no DISTINCT here, so the row count follows the matching fmtran rows.
       /// </summary>
       public static void fetchfname()
        {
                GlobalDataTable.FMastersale.Rows.Clear();
                SqlDataAdapter da = new SqlDataAdapter("select  fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1'," +
                    "fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin'," +
                    "fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.discntper,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalBrID + "'" +
                    " and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) order by fmaster.fname  asc", GlobalClassSqlSev.Sqlcon);
                da.Fill(GlobalDataTable.FMastersale);

        }

       /// <summary>
       /// Runs only when AllowPosMembership is set. It first makes sure the card tables exist, then
       /// loads the branch's cards ordered by card number. Dates come back as month-day-year text
       /// and amounts are rounded to two places.
       /// </summary>
       public static void FetchCardMemb()
        {
            if (AllowPosMembership)
            {
                CreateCardMastTable();
                GlobalDataTable.CardMembers.Rows.Clear();
                // strftime below is SQLite syntax, so this path
                // assumes the connection behind Sqlcon reaches a SQLite database.
                SqlDataAdapter da = new SqlDataAdapter("select LocId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,strftime('%m-%d-%Y', CadMrgAnv) as CadMrgAnv," +
                                                      "strftime('%m-%d-%Y', CadIssueDt) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid ='"+GlobalBrID+"' order by CadNo",GlobalClassSqlSev.Sqlcon);
                da.Fill(GlobalDataTable.CardMembers); 

            }
        }

       /// <summary>
       /// Creates CardMast and CardTran in one batch when sysobjects lists no user table named
       /// CardMast. CardTran is therefore created only together with CardMast.
       /// </summary>
       public static void CreateCardMastTable()
 {


     System.Data.DataTable Dt = new System.Data.DataTable();
     SqlDataAdapter da = new SqlDataAdapter();
              da = new SqlDataAdapter("select name from sysobjects where xtype='U' and name='CardMast'", GlobalClassSqlSev.Sqlcon);
              da.Fill(Dt);
              // Checking sysobjects keeps the create from failing when the table
              // already exists.
              if (Dt.Rows.Count == 0)
                  {
                           string qr1 = "create table CardMast (LocId integer primary key,CadId int ,CadNo varchar(20) default '',CadName varchar(50) default '',CadAdd1 varchar(50) default ''," +
                                  "CadAdd2 varchar(50) default ''," +
                                  "CadTown varchar(30) default ''," +
                                  "CadMob varchar(12) default ''," +
                                  "Brnid int default 0," +
                                  "CadMrgAnv datetime ," +
                                  "CadIssueDt datetime ," +
                                  "CadAmt numeric(10,2) default 0," +
                                  "CadDisc numeric(5,2) default 0," +
                                  "CadDiscAmt numeric(10,2) default 0);" +
                                  "create table CardTran (SlId integer primary key,LocId int default 0," +
                                  "Brnid int default 0,CadId int default 0,CadAmt numeric(10,2) default 0,CadDiscAmt numeric(10,2) default 0," +
                                  "InvDt datetime ,Status tinyint default 0)";

                           SqlCommand cmd1 = new SqlCommand()
                               { Connection = GlobalClassSqlSev.Sqlcon, CommandText = qr1 };
                           cmd1.ExecuteNonQuery();
                     
              }
 }

       /// <summary>
       /// The "in (brnidG, 0)" filter also loads the rows stored under branch id 0 along with the
       /// branch's own rows.
       /// </summary>
       public static void PrjSetData()
       {
           GlobalDataTable.PrjSetDt.Rows.Clear();
           SqlDataAdapter da = new SqlDataAdapter("select slid,brnid,sname,paths,val,active,slno from PrjSet where PrjSet.Brnid in (" + brnidG + ",0)", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.PrjSetDt);
       }

       public static void GodownData()
       {
           GlobalDataTable.GoDownDt.Rows.Clear();
           SqlDataAdapter da = new SqlDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid in (" + brnidG + ")", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.GoDownDt);
       }
       /// <summary>
       /// With ActiveMultiCompany set, loads ledgers of every branch that have fmtran rows for the
       /// year; otherwise it limits them to brnidG. In both cases it leaves out the ledger whose
       /// sysid is 'CASHINHAND' and sorts by name, group and town.
       /// </summary>
       public static void fetchfnameAll()
       {
           if (ActiveMultiCompany)
           {
               GlobalDataTable.FnameAll.Rows.Clear();
               // GlobalAcYear is placed here without quotes, unlike the other queries, so its text
               // is read as a numeric literal.
               SqlDataAdapter da = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalAcYear + " and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
               da.Fill(GlobalDataTable.FnameAll);
           }
           else
           {
               GlobalDataTable.FnameAll.Rows.Clear();
               SqlDataAdapter da = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalAcYear + " and fmaster.Brnid in (" + brnidG + ") and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
               da.Fill(GlobalDataTable.FnameAll);

           }
       }
        public static void fetchGroups()
       {
           GlobalDataTable.GroupDt.Rows.Clear();
           SqlDataAdapter da = new SqlDataAdapter("select grpid ,groupname,actype,brnid,schedule,nature,Grpord from groupinfo where Brnid in (" + brnidG + ")", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.GroupDt);
       }

       /// <summary>
       /// Loads the branch's barcode label definitions, then their line rows. The bartran query has
       /// no branch filter, so it loads the lines of every label.
       /// </summary>
       public static void fetchBarCodeInf()
       {
           GlobalDataTable.BarMastDt.Rows.Clear();
           SqlDataAdapter da = new SqlDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where Brnid in (" + brnidG + ")", GlobalClassSqlSev.Sqlcon);


           da.Fill(GlobalDataTable.BarMastDt);
           GlobalDataTable.BarTranDt.Rows.Clear();
           da = new SqlDataAdapter("select barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni from bartran ", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.BarTranDt);
       }

       public static void setUserMenu()
       {
           GlobalDataTable.UsrMnuDt.Rows.Clear();
           // Loads only the current user's menu entries for the branch, in SlId order.
           SqlDataAdapter da = new SqlDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd," +
               "Show,keytxt,MachMenu,NoVoch,NoDays from Usrmenu where Brnid in (" + brnidG + ") and UsrId=" + GlobalUserID + " order by SlId ", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.UsrMnuDt);
         

       }

       /// <summary>
       /// Picks the salesman source from the Comptype setting, which defaults to "Retailer". For
       /// "GarmentOnline" it reads the local SQLite salesMan table, but only while SalesMenDt is
       /// empty, so later calls keep the first list. Other setups reload from the server each call:
       /// across Brnids when ActiveMultiCompany is set, otherwise for GlobalBrID.
       /// </summary>
       public static void FetchSalesMen()
       {
         
           if (GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
           {
               if (GlobalDataTable.SalesMenDt.Rows.Count == 0)
               {


                   var con = GlobalClassSqliteCon.SqliteConStr();

                   GlobalDataTable.SalesMenDt.Rows.Clear();
                   SQLiteDataAdapter ad = new SQLiteDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid='" + GlobalClass.GlobalBrID + "' order by salesman", con);
                   // The assignment replaces the table object itself. Any code still holding the
                   // earlier SalesMenDt reference keeps the old, cleared table.
                   GlobalDataTable.SalesMenDt = new System.Data.DataTable();
                   ad.Fill(GlobalDataTable.SalesMenDt);
               }
           }
           else
           {
               if (ActiveMultiCompany)
               {
                   GlobalDataTable.SalesMenDt.Rows.Clear();
                   SqlDataAdapter da = new SqlDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where brnid in (" + Brnids + ") order by salesman ", GlobalClassSqlSev.Sqlcon);
                   da.Fill(GlobalDataTable.SalesMenDt);
               }
               else
               {
                   GlobalDataTable.SalesMenDt.Rows.Clear();
                   SqlDataAdapter da = new SqlDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid='" + GlobalBrID + "' order by salesman", GlobalClassSqlSev.Sqlcon);
                   da.Fill(GlobalDataTable.SalesMenDt);
               }
           }
       }


       /// <summary>
       /// Loads the product list from viewprdlst, with rates rounded to two places. If anything in
       /// the first attempt throws, the catch repeats the load with the same columns minus
       /// PrdSumry, so a view without that column still fills the table. In single-company mode the
       /// first attempt filters with brnidG and the retry with GlobalBrID.
       /// </summary>
       public static void FetchPRDsale()
       {
           try
           {

      
               if (ActiveMultiCompany)
               {
                   GlobalDataTable.stkprddt.Rows.Clear();
                   SqlDataAdapter da = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst ", GlobalClassSqlSev.Sqlcon);
                   da.Fill(GlobalDataTable.stkprddt);

                   // ToTable(true, ...) keeps distinct Brnid values. The loop joins them with
                   // commas into GlobalMBrnid; for example, rows with Brnid 2, 2 and 5 give "2,5".
                   // No rows leave it as "".
                   System.Data.DataTable Dt = GlobalDataTable.stkprddt.DefaultView.ToTable(true, new System.String[] { "Brnid" });
                   string bids = "";
                   for (int j = 0; j < Dt.Rows.Count; j++)
                   {
                       if (bids == "")
                       {
                           bids = Dt.Rows[j].ItemArray[Dt.Columns.IndexOf("Brnid")].ToString();
                       }
                       else
                       {
                           bids = bids + "," + Dt.Rows[j].ItemArray[Dt.Columns.IndexOf("Brnid")].ToString();

                       }
                   }
                   GlobalMBrnid = bids;
               }
               else
               {
                   GlobalDataTable.stkprddt.Rows.Clear();
                   SqlDataAdapter da = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where Brnid in (" + brnidG + ") ", GlobalClassSqlSev.Sqlcon);
                   da.Fill(GlobalDataTable.stkprddt);
               }
           }
           catch
           {
               if (ActiveMultiCompany)
               {
                   GlobalDataTable.stkprddt.Rows.Clear();
                   SqlDataAdapter da = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst ", GlobalClassSqlSev.Sqlcon);
                   da.Fill(GlobalDataTable.stkprddt);

                   System.Data.DataTable Dt = GlobalDataTable.stkprddt.DefaultView.ToTable(true, new System.String[] { "Brnid" });
                   string bids = "";
                   for (int j = 0; j < Dt.Rows.Count; j++)
                   {
                       if (bids == "")
                       {
                           bids = Dt.Rows[j].ItemArray[Dt.Columns.IndexOf("Brnid")].ToString();
                       }
                       else
                       {
                           bids = bids + "," + Dt.Rows[j].ItemArray[Dt.Columns.IndexOf("Brnid")].ToString();

                       }
                   }
                   GlobalMBrnid = bids;
               }
               else
               {
                   GlobalDataTable.stkprddt.Rows.Clear();
                   SqlDataAdapter da = new SqlDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid='" + GlobalBrID + "' ", GlobalClassSqlSev.Sqlcon);
                   da.Fill(GlobalDataTable.stkprddt);
               }
           }

           
           // The list the login fills here holds the columns of the selects alone, and the pharmacy screens read the
           // product's LocSysprd from it too (ChallanFarma); GlobalDataTable.BlankDatatable gives it to a list it makes.
           if (!GlobalDataTable.stkprddt.Columns.Contains("LocSysprd"))
           {
               GlobalDataTable.stkprddt.Columns.Add("LocSysprd", typeof(string));
           }
       }
       /// <summary>
       /// Loads batch-level product rows from vprdpos for the current year, ordered by barcode. The
       /// branch filter applies only when ActiveMultiCompany is off. The quantities clstk and opstk
       /// are rounded to as many decimals as QntyDecPp has characters; for example, a
       /// three-character QntyDecPp gives round(clstk,3).
       /// </summary>
       public static void FetchPRD()
       {
           if (ActiveMultiCompany)
           {
               GlobalDataTable.ProductSale.Rows.Clear();
               SqlDataAdapter da = new SqlDataAdapter("select round(retrate,2) as retrate,prdname,saldis, batchno,unqbarcd,barcode, batchid,sysprd,brnid,acyear,mfgid,stkgrpid,batchno,ssysid,staxid,round(prate,2) as PRate,round(mrp,2) as MRP,round(clstk," + QntyDecPp.Length + ") as clstk,round(stkrate,2) as stkrate,round(transrate,2) as transrate,round(rate1,2) as rate1,round(rate2,2) as rate2,expmnth,round(opstk," + QntyDecPp.Length + ") as opstk,purdis,cldfstk,box,unitid from vprdpos where acyear='" + GlobalAcYear + "' order by barcode", GlobalClassSqlSev.Sqlcon);
                da.Fill(GlobalDataTable.ProductSale);
               
           }
           else
           {
               GlobalDataTable.ProductSale.Rows.Clear();
               SqlDataAdapter da = new SqlDataAdapter("select round(retrate,2) as retrate,prdname,saldis, batchno,unqbarcd,barcode, batchid,sysprd,brnid,acyear,mfgid,stkgrpid,batchno,ssysid,staxid,round(prate,2) as PRate,round(mrp,2) as MRP,round(clstk," + QntyDecPp.Length + ") as clstk,round(stkrate,2) as stkrate,round(transrate,2) as transrate,round(rate1,2) as rate1,round(rate2,2) as rate2,expmnth,round(opstk," + QntyDecPp.Length + ") as opstk,purdis,cldfstk,box,unitid from vprdpos where Brnid in (" + brnidG + ") and acyear='" + GlobalAcYear + "' order by barcode", GlobalClassSqlSev.Sqlcon);
               da.Fill(GlobalDataTable.ProductSale);
               
           }

       }


       /// <summary>
       /// Loads the master counters stored under either the branch id or the company id.
       /// </summary>
       public static void FetchMastCounter()
       {
           GlobalDataTable.MastCounterDt.Rows.Clear();
           SqlDataAdapter da = new SqlDataAdapter("select MastId,BrnId,MName,MacAbr,MPrifix,counter,active from MastCounter where MastCounter.Brnid in (" + GlobalBrID + "," + GlobalCompID + ")", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.MastCounterDt);
       }
       /// <summary>
       /// Performs the same Config refill as the first step of Config, but leaves POSON and SALEON
       /// untouched.
       /// </summary>
       public static void FetchConfig()
       {
           GlobalDataTable.Config.Rows.Clear();
           SqlDataAdapter da = new SqlDataAdapter("select Vctype,ColName,DisName,Active,brnid,clmSize,clmord,clmlck from config where Brnid='" + GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.Config);
       }

       public static void FetchLines()
       {
           GlobalDataTable.LineDt.Rows.Clear();
           // Loads the branch's lines, sorted by line name.
           SqlDataAdapter da = new SqlDataAdapter("select lineid, lineparent,linename,brnid, show, Delflg  from lineinfo where Brnid in (" + brnidG + ") order by linename", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.LineDt);
       }

        public static void FetchDocPec()
       {
           GlobalDataTable.DoctorPecentDt.Rows.Clear();
           // Loads the branch's doctor records, sorted by name.
           SqlDataAdapter da = new SqlDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid in (" + brnidG + ") order by Name", GlobalClassSqlSev.Sqlcon);
           da.Fill(GlobalDataTable.DoctorPecentDt);
       }
    


       
        /// <summary>
        /// With ActiveMultiCompany set, loads every manufacturer; otherwise it loads only those
        /// whose Brnid equals brnidG, compared as a quoted value.
        /// </summary>
        public static void AddManufacturers()
       {
           if (ActiveMultiCompany)
           {
               GlobalDataTable.Manufacture.Rows.Clear();
               SqlDataAdapter da = new SqlDataAdapter();
               da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast order by MfgName", GlobalClassSqlSev.Sqlcon);
               da.Fill(GlobalDataTable.Manufacture);
           }
           else
           {
               GlobalDataTable.Manufacture.Rows.Clear();
               SqlDataAdapter da = new SqlDataAdapter();
               da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid= '" + brnidG + "'  order by MfgName", GlobalClassSqlSev.Sqlcon);
               da.Fill(GlobalDataTable.Manufacture);
           }

       }

       /// <summary>
       /// The Product column joins name and pack with a space. Only the single-company query also
       /// returns mfgid, so the table's columns depend on the mode that filled it.
       /// </summary>
       public static void OnlyProduct()
       {
           if (ActiveMultiCompany)
           {
               GlobalDataTable.OnlyProduct.Rows.Clear();
               SqlDataAdapter da = new SqlDataAdapter();
               da = new SqlDataAdapter("select sysprd,prdname+ ' ' + prdpack as Product,BRNID,mrp,prdpack from stockinfo order by prdname", GlobalClassSqlSev.Sqlcon);
               da.Fill(GlobalDataTable.OnlyProduct);
           }
           else
           {
               GlobalDataTable.OnlyProduct.Rows.Clear();
               SqlDataAdapter da = new SqlDataAdapter();
               da = new SqlDataAdapter("select sysprd,prdname+ ' ' +prdpack as Product,BRNID,mrp,mfgid,prdpack from stockinfo where Brnid in (" + brnidG + ") order by prdname", GlobalClassSqlSev.Sqlcon);
               da.Fill(GlobalDataTable.OnlyProduct);
           }
       }

    }
}
