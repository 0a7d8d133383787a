/*
 * Builds a tilde-delimited batch file of pending sales invoices, sends it zipped to the web
 * server, and applies the server's reply to the local database. SaleUpLoad selects invmaster rows
 * with status 0 for the current SaleType. For each invoice it writes a header line, then its
 * invtran lines, a tax-update line, its invTaxInfo lines and a voucher-counter line.
 * Caller-supplied lines and a closing id list follow. After the upload it downloads a reply named
 * from the same batch key, and on a success message deletes or flags the sent invoices so later
 * runs skip them. InParamNames and AddInParams turn a comma list into matching @prefixN
 * placeholders and parameters, so they must get the same prefix and list.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevComponents.DotNetBar;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Mail;
using Ionic.Zip;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        #region Uploading Sales
        /// <summary>
        /// Every line written ends with the branch id, MAC address, batch key, voucher type, IsOrd
        /// and OdrIds, which ties all lines to one batch. str1 must hold a null after its last
        /// entry, because the loop reading it stops only there. Running off the end throws into the
        /// catch block, which discards the whole batch. FromDate and ToDate pick the date filter
        /// only when both differ from the empty string. Otherwise selectedIds chooses between all
        /// pending rows and the ids in the comma list ids.
        /// </summary>
        public static void SaleUpLoad(string LocalFile, string ServerRtnFile, int InvType, bool selectedIds, string ids, string IsOrd, string OdrIds, string[] str1, string FromDate, string ToDate)
        {
            DeleteBFW(LocalFile, ServerRtnFile);
            string id = "";
            // The MAC address goes into every line's tail, and the random token goes into the
            // batch key, so two runs with the same CurrentDateTime value are unlikely to share a
            // reply file name.
            string MacAdr = GetMACAddress();
            Random RandomNumber = new Random();
            int accountToken = RandomNumber.Next();
            LocalFile = ActualPathForCsvFile(LocalFile);
            // The reply path gets the branch id as a prefix and a .zip suffix. The reader further
            // down strips the last four characters again to reach the decompressed file.
            ServerRtnFile = ActualPathForCsvFile(GlobalBrID + ServerRtnFile + ".zip");
            // The batch key is branch id, MacAbr, CurrentDateTime and token run together with no
            // separator. It is repeated in the tail of every line, and with .txt.zip added it
            // names the reply file.
            string Todayval3 = GlobalBrID + "" + GlobalMacAbr + "" + CurrentDateTime() + "" + accountToken;
            // Name of the zipped reply fetched from the server's csv folder. On failure, a file of
            // this name is also removed from the working directory if it exists.
            string Todayval = Todayval3 + ".txt.zip";
            // Append mode keeps anything the file already holds, so those lines come before this
            // batch. The stream is opened before the try block, so a failure to open it is not
            // handled by the catch below.
            FileStream FS = new FileStream(LocalFile, FileMode.Append, FileAccess.Write);
            StreamWriter W = new StreamWriter(FS);
            string lin1 = "";
            try
            {
                string qry11 = "";

                // The date range is used when both dates are not the empty string. A null date
                // also passes this test, and is then bound as DBNull below.
                if (FromDate != "" && ToDate != "")
                {
                    qry11 = "select LocIde,sys,acyear,invno,convert(nvarchar(10), rcvdt, 101) as 'rcvdt',convert(nvarchar(10), invdt, 101) as 'invdt',convert(nvarchar(10), duedt, 101) as 'duedt',invform,invtype,cacr,ltincl,vctype,challan,convert(nvarchar(10), chdt, 101) as 'chdt',chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,round(saletax,2) as saletax,invamt,tendcash,retnamt,rndof,nocase,crid,cramt,crnote,drid,dramt,drnote,orderno,convert(nvarchar(10), orderdt, 101) as 'orderdt',freight,transamt,transadv,waybilno,tranname,Lrno,convert(nvarchar(10), lrdt, 101) as 'lrdt',vehno,drvname,drvlicno,slm_id,Discper,site,document,pydis,usrid,brnid,convert(nvarchar(10), usrdt, 101) as 'usrdt',rem,MacAbr from invmaster where invdt >=@FromDate and invdt <=@ToDate and status=0 and vctype='" + SaleType + "'";
                }
                else if (!selectedIds)
                {
                    qry11 = "select LocIde,sys,acyear,invno,convert(nvarchar(10), rcvdt, 101) as 'rcvdt',convert(nvarchar(10), invdt, 101) as 'invdt',convert(nvarchar(10), duedt, 101) as 'duedt',invform,invtype,cacr,ltincl,vctype,challan,convert(nvarchar(10), chdt, 101) as 'chdt',chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,round(saletax,2) as saletax,invamt,tendcash,retnamt,rndof,nocase,crid,cramt,crnote,drid,dramt,drnote,orderno,convert(nvarchar(10), orderdt, 101) as 'orderdt',freight,transamt,transadv,waybilno,tranname,Lrno,convert(nvarchar(10), lrdt, 101) as 'lrdt',vehno,drvname,drvlicno,slm_id,Discper,site,document,pydis,usrid,brnid,convert(nvarchar(10), usrdt, 101) as 'usrdt',rem,MacAbr from invmaster where status=0 and vctype='" + SaleType + "'";
                }
                else
                {
                    // The id filter gets one placeholder per comma-separated entry, e.g. "5,9"
                    // becomes in(@id0,@id1). In all three branches SaleType is joined into the
                    // text rather than bound.
                    qry11 = "select LocIde,sys,acyear,invno,convert(nvarchar(10), rcvdt, 101) as 'rcvdt',convert(nvarchar(10), invdt, 101) as 'invdt',convert(nvarchar(10), duedt, 101) as 'duedt',invform,invtype,cacr,ltincl,vctype,challan,convert(nvarchar(10), chdt, 101) as 'chdt',chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,round(saletax,2) as saletax,invamt,tendcash,retnamt,rndof,nocase,crid,cramt,crnote,drid,dramt,drnote,orderno,convert(nvarchar(10), orderdt, 101) as 'orderdt',freight,transamt,transadv,waybilno,tranname,Lrno,convert(nvarchar(10), lrdt, 101) as 'lrdt',vehno,drvname,drvlicno,slm_id,Discper,site,document,pydis,usrid,brnid,convert(nvarchar(10), usrdt, 101) as 'usrdt',rem,MacAbr from invmaster where locide in(" + InParamNames("id", ids) + ") and status=0 and vctype='" + SaleType + "'";
                }
                SqlDataAdapter Dap11 = new SqlDataAdapter(qry11, GlobalClassSqlSev.Sqlcon);
                if (FromDate != "" && ToDate != "")
                {
                    Dap11.SelectCommand.Parameters.AddWithValue("@FromDate", (object)FromDate ?? DBNull.Value);
                    Dap11.SelectCommand.Parameters.AddWithValue("@ToDate", (object)ToDate ?? DBNull.Value);
                }
                else if (selectedIds)
                {
                    // Same prefix and list as the InParamNames call in the query, so the
                    // placeholder names and parameter names pair up one to one.
                    AddInParams(Dap11.SelectCommand.Parameters, "id", ids);
                }
                DataTable Drow11 = new DataTable();
                // Fill opens and closes the shared connection itself when it is closed. That is
                // why the connection is opened explicitly before the SqlCommand updates further
                // down.
                Dap11.Fill(Drow11);
                // SaleType is reset as soon as the query has used it, so every call needs it set
                // beforehand. Because this runs before the empty check, it is zeroed even when no
                // rows come back.
                SaleType = 0;
                // uploading invmaster

                string fildname11 = "sys,acyear,invno,rcvdt,invdt,duedt,invform,invtype,cacr,ltincl,vctype,challan,chdt,chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,saletax,invamt,tendcash,retnamt,rndof,nocase,crid,cramt,crnote,drid,dramt,drnote,orderno,orderdt,freight,transamt,transadv,waybilno,tranname,Lrno,lrdt,vehno,drvname,drvlicno,slm_id,Discper,site,document,pydis,usrid,brnid,usrdt,rem,MacAbr";
                // With no pending invoices nothing is uploaded and the local file is left in
                // place. Closing the writer also closes the FileStream beneath it.
                if (Drow11.Rows.Count == 0)
                {
                    W.Close();
                    return;
                }
                for (int i = 0; i < Drow11.Rows.Count; i++)
                {
                    #region textFileWriting
                    // Collects the LocIde of each written invoice into a comma list, e.g. 12 then
                    // 15 gives "12,15". The MIDS line and the final delete or status update both
                    // use this list.
                    if (id == "")
                    {
                        id = Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("LocIde")].ToString().Trim();
                    }
                    else
                    {
                        id = id + "," + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("LocIde")].ToString().Trim();
                    }

                    // Values follow the order of fildname11 as quoted SQL literals, with embedded
                    // single quotes doubled. tranname has its quotes removed instead of doubled.
                    // usrdt is sent as GETDATE(), so the receiving side stamps its own time, and
                    // LocIde is selected but not sent.
                    string fildval11 = "'" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("sys")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("acyear")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("invno")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("rcvdt")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("invdt")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("duedt")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("invform")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("invtype")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("cacr")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("ltincl")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("vctype")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("challan")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("chdt")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("chlntrnsf")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("fn_sysid")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("name")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("addr1")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("addr2")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("town")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("mobile")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("tin")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("licno")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("saletax")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("invamt")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("tendcash")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("retnamt")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("rndof")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("nocase")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("crid")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("cramt")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("crnote")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("drid")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("dramt")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("drnote")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("orderno")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("orderdt")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("freight")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("transamt")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("transadv")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("waybilno")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("tranname")].ToString().Trim().Replace("'", "") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("Lrno")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("lrdt")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("vehno")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("drvname")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("drvlicno")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("slm_id")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("Discper")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("site")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("document")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("pydis")].ToString().Trim().Replace("'", "''") + "','" +
                    Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("usrid")].ToString().Trim().Replace("'", "''") + "','" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("brnid")].ToString().Trim().Replace("'", "''") + "',GETDATE(),'" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("rem")].ToString().Trim().Replace("'", "''") + "','"
                    + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("MacAbr")].ToString().Trim().Replace("'", "''") + "'";
                    // The trimmed voucher type goes into the line tail and decides which invtran
                    // query runs below.
                    string vcType = Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("vctype")].ToString().Trim();
                    // Header line layout: tag MIM, column list, value list, then the common tail
                    // fields, all separated by ~.
                    lin1 = "MIM~" + fildname11 + "~" + fildval11 + "~" + GlobalBrID.ToString().Trim() + "~" + MacAdr + "~" + Todayval3 + "~" + vcType.ToString() + "~" + IsOrd + "~" + OdrIds;
                    W.WriteLine(lin1);
                    // fn_sysid decides between the fmTran and sysinfo counter queries below; the
                    // text "0" always selects sysinfo.
                    string fn_sysid = Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("fn_sysid")].ToString().Trim();


                    // uploading invTran
                    string fildname12 = "";
                    string fildval12 = "";
                    string qry12 = "";
                    // Voucher type 2 takes invtran rows with stype 1, 8 or 11 whose chladjsysid
                    // equals both their own sysno and this invoice's LocIde, without rounding.
                    // Every other type takes all rows with sysno equal to LocIde, rounding amounts
                    // to 2 places and quantities to 5. Both send the same column list.
                    if (vcType == 2.ToString())
                    {
                        fildname12 = "slno,batchid,batchno,expmnth,mrp,prate,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chldt,chlno,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,usrdt,Brnid,GodwnId,tqty";
                        qry12 = "select slno,batchid,batchno,expmnth,mrp,prate,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chlno,convert(nvarchar(10), chldt, 101) as 'chldt',chladjsysid,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,convert(nvarchar(10), usrdt, 101) as 'usrdt',Brnid,GodwnId,tqty from invtran where stype in(1,8,11) and Invtran.chladjsysid = Invtran.sysno and chladjsysid=@LocIde order by LocRec";
                    }
                    else
                    {
                        fildname12 = "slno,batchid,batchno,expmnth,mrp,prate,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chldt,chlno,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,usrdt,Brnid,GodwnId,tqty";
                        qry12 = "select slno,batchid,batchno,expmnth,round(mrp,2) as mrp,round(prate,2) as prate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(retrate,2) as retrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(rate3,2) as rate3,unitid,round(qty,5) as qty,round(free,5) as free,round(exdty,2) as exdty,round(edcess,2) as edcess,round(saltax,2) as saltax,round(taxsuf,2) as taxsuf,round(othtax,2) as othtax,round(entrytax,2) as entrytax,round(rq,2) as rq,round(disper,2) as disper,round(disamnt,2) as disamnt,round(sqper,2) as sqper,round(sqamt,2) as sqamt,round(spldisamt,2) as spldisamt,round(amt,2) as amt,taxid,stype,chlno,convert(nvarchar(10), chldt, 101) as 'chldt',chladjsysid,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,convert(nvarchar(10), usrdt, 101) as 'usrdt',Brnid,GodwnId,round(tqty,5) as tqty from invtran where sysno=@LocIde  order by LocRec";
                    }

                    SqlDataAdapter Dap12 = new SqlDataAdapter(qry12, GlobalClassSqlSev.Sqlcon);
                    // Both invtran queries bind this invoice's trimmed LocIde as @LocIde.
                    Dap12.SelectCommand.Parameters.AddWithValue("@LocIde", Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("LocIde")].ToString().Trim());
                    DataTable Drow12 = new DataTable();
                    Dap12.Fill(Drow12);
                    // One MIT line per invoice line, in LocRec order. chladjsysid is selected but
                    // is not in fildname12, so it is not sent.
                    for (int i1 = 0; i1 < Drow12.Rows.Count; i1++)
                    {
                        // Value order matches fildname12, with chldt before chlno. usrdt is
                        // replaced by getdate(), as in the header line.
                        fildval12 = "'" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("slno")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("batchid")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("batchno")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("expmnth")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("mrp")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("prate")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("stkrate")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("trnrate")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("retrate")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("rate1")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("rate2")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("rate3")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("unitid")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("qty")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("free")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("exdty")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("edcess")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("saltax")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("taxsuf")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("othtax")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("entrytax")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("rq")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("disper")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("disamnt")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("sqper")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("sqamt")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("spldisamt")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("amt")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("taxid")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("stype")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("chldt")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("chlno")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("remarks")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("fn_sysid")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("txbfdis")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("slmid")].ToString().Trim().Replace("'", "''") + "','" +
                        Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("RateVar")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("ActualRt")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("usrid")].ToString().Trim().Replace("'", "''") +
                        "',getdate(),'" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("Brnid")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("GodwnId")].ToString().Trim().Replace("'", "''") + "','" + Drow12.Rows[i1].ItemArray[Drow12.Columns.IndexOf("tqty")].ToString().Trim().Replace("'", "''") + "'";
                        lin1 = "";
                        lin1 = "MIT~" + fildname12 + "~" + fildval12 + "~" + GlobalBrID.ToString().Trim() + "~" + MacAdr + "~" + Todayval3 + "~" + vcType + "~" + IsOrd + "~" + OdrIds;
                        W.WriteLine(lin1);
                    }

                    // uploading taxupdate
                    string fildname13 = "sysno";
                    // One MTUD line per invoice, carrying invno unquoted under the column name
                    // sysno.
                    string fildval13 = "" + Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("invno")].ToString().Trim() + "";
                    lin1 = "MTUD~" + fildname13 + "~" + fildval13 + "~" + GlobalBrID.ToString().Trim() + "~" + MacAdr + "~" + Todayval3 + "~" + vcType + "~" + IsOrd + "~" + OdrIds;
                    W.WriteLine(lin1);

                    // uploading invTaxinfo
                    string fildname14 = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                    // Tax summary rows for the invoice, rounded to 2 places. Each becomes an MTU
                    // line.
                    string qry14 = "select taxid,round(prdvalue,2) as prdvalue,round(taxamt,2) as taxamt,round(mrpamt,2) as mrpamt,drnote,crnote,brnid from invTaxInfo where sysno=@LocIde";

                    SqlDataAdapter Dap14 = new SqlDataAdapter(qry14, GlobalClassSqlSev.Sqlcon);
                    Dap14.SelectCommand.Parameters.AddWithValue("@LocIde", Drow11.Rows[i].ItemArray[Drow11.Columns.IndexOf("LocIde")].ToString().Trim());
                    DataTable Drow14 = new DataTable();
                    Dap14.Fill(Drow14);
                    for (int i1 = 0; i1 < Drow14.Rows.Count; i1++)
                    {
                        string fildval14 = "'" + Drow14.Rows[i1].ItemArray[Drow14.Columns.IndexOf("taxid")].ToString().Trim().Replace("'", "''") + "','" + Drow14.Rows[i1].ItemArray[Drow14.Columns.IndexOf("prdvalue")].ToString().Trim().Replace("'", "''") + "','" + Drow14.Rows[i1].ItemArray[Drow14.Columns.IndexOf("taxamt")].ToString().Trim().Replace("'", "''")
                        + "','" + Drow14.Rows[i1].ItemArray[Drow14.Columns.IndexOf("mrpamt")].ToString().Trim().Replace("'", "''") + "','" + Drow14.Rows[i1].ItemArray[Drow14.Columns.IndexOf("drnote")].ToString().Trim().Replace("'", "''") + "','" + Drow14.Rows[i1].ItemArray[Drow14.Columns.IndexOf("crnote")].ToString().Trim().Replace("'", "''") + "','" + Drow14.Rows[i1].ItemArray[Drow14.Columns.IndexOf("brnid")].ToString().Trim().Replace("'", "''") + "'";
                        lin1 = "";
                        lin1 = "MTU~" + fildname14 + "~" + fildval14 + "~" + GlobalBrID.ToString().Trim() + "~" + MacAdr + "~" + Todayval3 + "~" + vcType + "~" + IsOrd + "~" + OdrIds;
                        W.WriteLine(lin1);
                    }

                    string fildname15 = "VchCounter";
                    string vchqry = "";
                    DataTable dt1 = new DataTable();
                    // The body runs once: it sets i3 to 1 or 2 and the increment then ends the
                    // loop, so i3 only steers the branches inside. dt1 is created per invoice, so
                    // rows do not carry over from one invoice to the next.
                    for (int i3 = 0; i3 < 1; i3++)
                    {
                        // With i3 at 0 the two conditions are exact opposites. For example,
                        // InvType 4 with fn_sysid "17" reads bilcnt from fmTran for that id. Any
                        // other combination reads the sysinfo counter for this voucher type. Both
                        // use GlobalAcYear as the year.
                        if (InvType == 4 && i3 != 2 && fn_sysid != "0")
                            vchqry = "select bilcnt as VchCounter from fmTran where  fn_sysid=@fn_sysid and acyear='" + GlobalAcYear + "'";
                        else if (InvType != 4 || i3 == 2 || fn_sysid == "0")
                            vchqry = "select VchCounter,vchname from sysinfo where vchtype=@vcType  and acyear='" + GlobalAcYear + "' ";
                        SqlDataAdapter Dap15 = new SqlDataAdapter(vchqry, GlobalClassSqlSev.Sqlcon);
                        // Both parameters are added whichever query was chosen, though each query
                        // text refers to only one of them.
                        Dap15.SelectCommand.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                        Dap15.SelectCommand.Parameters.AddWithValue("@vcType", vcType);
                        Dap15.Fill(dt1);
                        string vchupdt1 = "";
                        for (int i1 = 0; i1 < dt1.Rows.Count; i1++)
                        {
                            // In the fmTran case, the first row becomes an update of bilcnt for
                            // this fn_sysid, with the counter quoted as text.
                            if (InvType == 4 && i3 == 0 && fn_sysid != "0")
                            {
                                vchupdt1 = "update fmTran set bilcnt='" + dt1.Rows[i1].ItemArray[dt1.Columns.IndexOf("VchCounter")].ToString().Trim().Replace("'", "''") + "' where  fn_sysid='" + fn_sysid.Replace("'", "''") + "' and acyear='" + GlobalAcYear + "'";
                                i3 = 2;
                            }
                            else if (InvType != 4 || i3 == 2 || i3 == 1 || fn_sysid == "0")
                            {
                                // Otherwise an update of the sysinfo counter, matched by vchname,
                                // year and branch, with the value just read.
                                vchupdt1 = "update sysinfo set VchCounter='" + dt1.Rows[i1].ItemArray[dt1.Columns.IndexOf("VchCounter")].ToString().Trim().Replace("'", "''") + "' where vchname ='" + dt1.Rows[i1].ItemArray[dt1.Columns.IndexOf("vchname")].ToString().Trim().Replace("'", "''") + "' and acyear='" + GlobalAcYear + "' and brnid='" + GlobalBrID + "'";
                                i3 = 1;
                            }
                            // MUSYS puts a complete update statement where other lines put values,
                            // so the counter read here reaches the server as SQL text.
                            lin1 = "MUSYS~" + fildname15 + "~" + vchupdt1 + "~" + GlobalBrID.ToString().Trim() + "~" + MacAdr + "~" + Todayval3 + "~" + vcType + "~" + IsOrd + "~" + OdrIds;
                            W.WriteLine(lin1);
                        }
                    }
                    #endregion textFileWriting
                }

                int sstl = 0;
                
                // Caller lines are written unchanged ahead of the common tail, with voucher type
                // 0. str1 must have at least one element, or this first read throws into the
                // catch.
                while (str1[sstl] != null)
                {
                    lin1 = "";
                    lin1 = str1[sstl] + "~" + GlobalBrID.ToString().Trim() + "~" + MacAdr + "~" + Todayval3 + "~0~" + IsOrd + "~" + OdrIds;
                    W.WriteLine(lin1);
                    sstl++;
                }

                // MIDS closes the batch: the sent LocIde list, then the letter a in the value
                // position.
                lin1 = "MIDS~" + id + "~a~" + GlobalBrID.ToString().Trim() + "~" + MacAdr + "~" + Todayval3 + "~0~" + IsOrd + "~" + OdrIds;
                W.WriteLine(lin1);
                
                // Closing here flushes every buffered line to disk before the file is compressed.
                W.Close();

                FileInfo fileToCompress = new FileInfo(LocalFile);
                Compress(fileToCompress);
                WebClient webClient1 = new WebClient();

                // UploadFile posts LocalFile with .zip appended and blocks until the page answers.
                // The reply then arrives as a separate download named after the batch key.
                webClient1.UploadFile(FenlevioPath + "/TextFiles/Tax/UplodePage.aspx", LocalFile + ".zip");
                // A missing reply file or a network error throws, which lands in the catch and
                // removes the batch files.
                webClient1.DownloadFile(FenlevioPath + "/csv/" + Todayval, ServerRtnFile);

                FileInfo fileToDecompress = new FileInfo(ServerRtnFile);
                Decompress(fileToDecompress);
                DataTable dtData1 = new DataTable();
                string[] drType = { "M", "RtnMessage" };
                // The reply is read without its last four characters (.zip), split on ~ into
                // columns M and RtnMessage. Only rows tagged MSG are acted on.
                dtData1 = ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", drType);
                DeleteAFW(LocalFile, ServerRtnFile, Todayval);
                SqlCommand PkCnt = new SqlCommand();
                // Unlike the adapters above, SqlCommand does not open the connection itself.
                if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }

                PkCnt.Connection = GlobalClassSqlSev.Sqlcon;
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    if (dtData1.Rows[i].ItemArray[dtData1.Columns.IndexOf("M")].ToString() == "MSG")
                    {
                        String str = dtData1.Rows[i].ItemArray[dtData1.Columns.IndexOf("RtnMessage")].ToString();
                        // Only the exact text "Successfully Updated" counts as success. On it the
                        // sent invoices leave the pending set, since every selection above filters
                        // on status 0.
                        if (str == "Successfully Updated")
                        {
                            PkCnt.Parameters.Clear();
                            // KeepRecords chooses between deleting the sent invoices along with
                            // this machine's Config entry, and flagging them with status 1.
                            if (!KeepRecords)
                            {
                                // Reuses the id list built while writing, so only invoices that
                                // went into this batch are affected, not rows that became pending
                                // since.
                                PkCnt.CommandText = "delete from invmaster where locide in(" + InParamNames("id", id) + ")";
                                AddInParams(PkCnt.Parameters, "id", id);
                                PkCnt.ExecuteNonQuery();
                                // The Config delete matches this branch, ColName Invmaster and the
                                // current machine's MAC address.
                                QueryExec("delete from Config where brnid in (" + GlobalBrID + ") and ColName='Invmaster' and DisName='" + GetMACAddress() + "'");
                            }
                            else
                            {
                                PkCnt.CommandText = "update invmaster set status=1 where locide in(" + InParamNames("id", id) + ")";
                                AddInParams(PkCnt.Parameters, "id", id);
                                PkCnt.ExecuteNonQuery();
                            }
                           
                        }
                        else
                        {
                            // Any other MSG text is shown in a message box, and the invoices keep
                            // status 0 for a later run.
                            MessageBox.Show(str, "Error");
                        }
                    }
                }
                W.Close();
                FS.Close();
            }
            catch
            {
                // Any exception from the queries, compression, transfer or reply handling ends
                // here and is not reported. The local and reply files, their .zip forms and
                // Todayval are removed if present. Invoices not yet updated keep status 0.
                W.Close();
                FS.Close();

                if(System.IO.File.Exists(ServerRtnFile + ".zip"))
                {
                System.IO.File.Delete(ServerRtnFile + ".zip");
                }
                if (System.IO.File.Exists(ServerRtnFile))
                {
                    System.IO.File.Delete(ServerRtnFile);
                }
                if (System.IO.File.Exists(LocalFile))
                {
                    System.IO.File.Delete(LocalFile);
                }
                if (System.IO.File.Exists(LocalFile + ".zip"))
                {
                    System.IO.File.Delete(LocalFile + ".zip");
                }
                // Todayval is a bare file name, so it is looked up in the current working
                // directory.
                if (System.IO.File.Exists(Todayval))
                {
                    System.IO.File.Delete(Todayval);
                }
                
            }
        }

        private static string InParamNames(string prefix, string list)
        {
            string[] parts = list.Split(',');
            string[] names = new string[parts.Length];
            for (int p = 0; p < parts.Length; p++)
            {
                names[p] = "@" + prefix + p;
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// Adds the values for InParamNames' placeholders. The split and numbering are the same in
        /// both, so the same list yields matching names.
        /// </summary>
        private static void AddInParams(SqlParameterCollection parameters, string prefix, string list)
        {
            string[] parts = list.Split(',');
            for (int p = 0; p < parts.Length; p++)
            {
                // Each value is trimmed of spaces and then of surrounding single quotes, so "'12',
                // 15" gives "12" and "15" as @id0 and @id1.
                parameters.AddWithValue("@" + prefix + p, parts[p].Trim().Trim('\''));
            }
        }
    #endregion
    }
}
