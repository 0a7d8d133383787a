/*
 * Sends the invoices still marked unsent in invmaster (status=0) to the server. Each invoice
 * header, its invtran lines and its invTaxInfo rows are written as tilde-separated records to a
 * local text file. The file is compressed and posted, and the reply file named after a per-run key
 * is downloaded and decompressed. The replies are read, and on success the sent invoices are
 * deleted or flagged. QueryExecDbz sends a single query record the same way and only fetches the
 * reply. DecStr decrypts Base64 TripleDES text, ChekValidEmail tests an address against a pattern,
 * and GetMyIpAddress asks a public lookup service for the machine's external address.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// Every record has the layout Tag~fields~values~branch~MAC~key~vctype~slot~slot. For each
        /// invoice there is an MIM header, one MIT record per line item, an MTUD record and one MTU
        /// record per tax row. A final MIDS record lists every LocIde sent. The sent rows are only
        /// removed or flagged when the reply contains "Successfully Updated". On any failure the
        /// working files are deleted and the invoices keep status 0.
        /// </summary>
        public static void UpLoadInvoice(string LocalFile, string ServerRtnFile)
        {
            // DeleteBFW receives the names as passed in, before ActualPathForCsvFile has resolved
            // them.
            DeleteBFW(LocalFile, ServerRtnFile);
            string LocIde = "";
            string sys1 = GetMACAddress();
            Random r = new Random();
            // The random number is added to the key so that two runs within the same
            // CurrentDateTime value are less likely to ask for the same reply name.
            int rr = r.Next();

            LocalFile = ActualPathForCsvFile(LocalFile);
            // The reply path is the branch id plus the given name plus ".zip". For branch "2" and
            // the name "Rtn" this is "2Rtn.zip". Removing the last four characters later gives the
            // decompressed name "2Rtn".
            ServerRtnFile = ActualPathForCsvFile(GlobalBrID + ServerRtnFile + ".zip");
            string strkey = GlobalBrID + GlobalMacAbr + CurrentDateTime() + rr.ToString();
            // The server's reply is fetched under /csv/ using this name, so it must be built from
            // the same strkey that is written into every record.
            string value = strkey + ".txt.zip";
            // Append mode keeps any existing content in the file and adds the new records after
            // it. The file is created if it is missing.
            using (FileStream fs = new FileStream(LocalFile, FileMode.Append, FileAccess.Write))
            using (StreamWriter tw = new StreamWriter(fs))
            {
                string str = "";
                try
                {
                    string sql = "";

                    // Dates are selected as month/day/year text. LocIde is read here but is not
                    // one of the sent columns; it only links each header to its lines and tax
                    // rows.
                    sql = @"select LocIde,sys,acyear,invno,strftime('%m/%d/%Y',rcvdt) as 'rcvdt',strftime('%m/%d/%Y',invdt) as 'invdt',
strftime('%m/%d/%Y',duedt) as 'duedt',invform,invtype,cacr,ltincl,vctype,challan,strftime('%m/%d/%Y',chdt) as 'chdt',chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,round(saletax,2) as saletax,invamt,tendcash,retnamt,rndof,nocase,crid,cramt,crnote,drid,dramt,drnote,orderno,strftime('%m/%d/%Y',orderdt) as 'orderdt',freight,transamt,
transadv,waybilno,tranname,Lrno,strftime('%m/%d/%Y',lrdt) as 'lrdt',vehno,drvname,drvlicno,slm_id,
Discper,site,document,pydis,usrid,brnid,strftime('%m/%d/%Y',usrdt) as 'usrdt',rem,MacAbr from invmaster where status=0 ";

                    SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    SaleType = 0;

                    // The order of these names must match the order in which InvmasterValue emits
                    // the values. usrdt is sent as GETDATE() rather than as the stored value.
                    string TransDt = "sys,acyear,invno,rcvdt,invdt,duedt,invform,invtype,cacr,ltincl,vctype,challan,chdt,chlntrnsf,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,saletax,invamt,tendcash,retnamt,rndof,nocase,crid,cramt,crnote,drid,dramt,drnote,orderno,orderdt,freight,transamt,"
                        + "transadv,waybilno,tranname,Lrno,lrdt,vehno,drvname,drvlicno,slm_id,"
                        + "Discper,site,document,pydis,usrid,brnid,usrdt,rem,MacAbr";
                    // With no pending invoices, nothing is written or uploaded and the method
                    // returns.
                    if (dt.Rows.Count == 0)
                    {
                        tw.Close();
                        return;
                    }
                    for (int uploopcnt = 0; uploopcnt < dt.Rows.Count; uploopcnt++)
                    {
                        // Builds a comma list of the ids sent; rows 11 and 12 give "11,12". The
                        // list feeds the MIDS record and the final delete or update.
                        if (LocIde == "")
                            LocIde = dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("LocIde")].ToString().Trim();
                        else
                            LocIde = LocIde + "," + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("LocIde")].ToString().Trim();

                        // Every value is trimmed and wrapped in single quotes. Quotes are doubled
                        // only in name, addr1, addr2, town, drvname and rem, and they are removed
                        // from tranname.
                        string InvmasterValue = @"'" + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("sys")].ToString().Trim()
                        + "','" + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("acyear")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("invno")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("rcvdt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("invdt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("duedt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("invform")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("invtype")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("cacr")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("ltincl")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("vctype")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("challan")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("chdt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("chlntrnsf")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("name")].ToString().Trim().Replace("'", "''") + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("addr1")].ToString().Trim().Replace("'", "''") + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("addr2")].ToString().Trim().Replace("'", "''") + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("town")].ToString().Trim().Replace("'", "''") + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("mobile")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("tin")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("licno")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("saletax")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("invamt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("tendcash")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("retnamt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("rndof")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("nocase")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("crid")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("cramt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("crnote")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("drid")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("dramt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("drnote")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("orderno")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("orderdt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("freight")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("transamt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("transadv")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("waybilno")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("tranname")].ToString().Trim().Replace("'", "") + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("Lrno")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("lrdt")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("vehno")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("drvname")].ToString().Trim().Replace("'", "''") + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("drvlicno")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("slm_id")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("Discper")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("site")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("document")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("pydis")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("usrid")].ToString().Trim() + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("brnid")].ToString().Trim()
                        + "',GETDATE(),'"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("rem")].ToString().Trim().Replace("'", "''") + "','"
                        + dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString().Trim()
                        + "'";

                        string vctype = dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("vctype")].ToString().Trim();
                        // A header record ends with two "0" slots, unlike the line records.
                        str = "MIM~" + TransDt + "~" + InvmasterValue + "~" + GlobalBrID.ToString().Trim() + "~" + sys1 + "~" + strkey + "~" + vctype.ToString() + "~0~0";
                        tw.WriteLine(str);
                        string RowLocIde = dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("LocIde")].ToString().Trim();

                        string FieldName = "";
                        string SelectSql = "";
                        FieldName = "slno,batchid,batchno,expmnth,mrp,prate,stkrate,trnrate,retrate,rate1,rate2,rate3,unitid,qty,free,exdty,edcess,saltax,taxsuf,othtax,entrytax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,stype,chldt,chlno,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,usrdt,Brnid,GodwnId,tqty";
                        // Line items are read by sysno equal to this invoice's LocIde and ordered
                        // by LocRec, so they are sent in entry order. Quantities keep five
                        // decimals and money keeps two. chladjsysid is selected but not sent.
                        SelectSql = "select slno,batchid,batchno,expmnth,round(mrp,2) as mrp,round(prate,2) as prate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(retrate,2) as retrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(rate3,2) as rate3,unitid,round(qty,5) as qty,round(free,5) as free,round(exdty,2) as exdty,round(edcess,2) as edcess,round(saltax,2) as saltax,round(taxsuf,2) as taxsuf,round(othtax,2) as othtax,round(entrytax,2) as entrytax,round(rq,2) as rq,round(disper,2) as disper,round(disamnt,2) as disamnt,round(sqper,2) as sqper,round(sqamt,2) as sqamt,round(spldisamt,2) as spldisamt,round(amt,2) as amt,taxid,stype,chlno,strftime('%m/%d/%Y',chldt) as 'chldt',chladjsysid,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,strftime('%m/%d/%Y',usrdt) as 'usrdt',Brnid,GodwnId,round(tqty,5) as tqty from invtran where sysno=@sysno  order by LocRec";

                        SqlDataAdapter invtrandda = new SqlDataAdapter(SelectSql, GlobalClassSqlSev.Sqlcon);
                        invtrandda.SelectCommand.Parameters.AddWithValue("@sysno", RowLocIde);
                        DataTable invtrandt = new DataTable();
                        invtrandda.Fill(invtrandt);

                        for (int invtraninsopcnt = 0; invtraninsopcnt < invtrandt.Rows.Count; invtraninsopcnt++)
                        {
                            string invtranValue = @"'" + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("slno")].ToString().Trim()
                                        + "','" + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("batchid")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("batchno")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("expmnth")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("mrp")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("prate")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("stkrate")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("trnrate")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("retrate")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("rate1")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("rate2")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("rate3")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("unitid")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("qty")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("free")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("exdty")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("edcess")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("saltax")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("taxsuf")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("othtax")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("entrytax")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("rq")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("disper")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("disamnt")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("sqper")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("sqamt")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("spldisamt")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("amt")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("taxid")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("stype")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("chldt")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("chlno")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("remarks")].ToString().Trim().Replace("'", "''") + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("fn_sysid")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("txbfdis")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("slmid")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("RateVar")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("ActualRt")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("usrid")].ToString().Trim() + "',getdate(),'"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("Brnid")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("GodwnId")].ToString().Trim() + "','"
                                        + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("tqty")].ToString().Trim() +
                            @"'";

                            // Line records carry the batchid and GlobalAcYear in the two trailing
                            // slots where the other records carry zeros.
                            str = "MIT~" + FieldName + "~" + invtranValue + "~" + GlobalBrID.ToString().Trim() + "~" + sys1 + "~" + strkey + "~" + vctype.ToString() + "~" + invtrandt.Rows[invtraninsopcnt].ItemArray[invtrandt.Columns.IndexOf("batchid")].ToString().Trim() + "~" + GlobalAcYear;

                            tw.WriteLine(str);

                        }
                        string InvmstFieldName = "sysno";

                        // The MTUD record sends the invoice number under the field name sysno.
                        string InvmstFieldValue = dt.Rows[uploopcnt].ItemArray[dt.Columns.IndexOf("invno")].ToString().Trim() ?? "";


                        str = "MTUD~" + InvmstFieldName + "~" + InvmstFieldValue + "~" + GlobalBrID.ToString().Trim() + "~" + sys1 + "~" + strkey + "~" + vctype.ToString() + "~0~0";
                        tw.WriteLine(str);



                        string InsertTaxSql = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                        // Tax rows are read with the same sysno key as the line items and reuse
                        // the same adapter and table variables.
                        string SelectTaxSql = "select taxid,round(prdvalue,2) as prdvalue,round(taxamt,2) as taxamt,round(mrpamt,2) as mrpamt,drnote,crnote,brnid from invTaxInfo where sysno=@sysno";
                        invtrandda = new SqlDataAdapter(SelectTaxSql, GlobalClassSqlSev.Sqlcon);
                        invtrandda.SelectCommand.Parameters.AddWithValue("@sysno", RowLocIde);
                        invtrandt = new DataTable();
                        invtrandda.Fill(invtrandt);
                        for (int uploadTaxopcnt = 0; uploadTaxopcnt < invtrandt.Rows.Count; uploadTaxopcnt++)
                        {
                            string Value = @"'" + invtrandt.Rows[uploadTaxopcnt].ItemArray[invtrandt.Columns.IndexOf("taxid")].ToString().Trim() + "','"
                                + invtrandt.Rows[uploadTaxopcnt].ItemArray[invtrandt.Columns.IndexOf("prdvalue")].ToString().Trim() + "','"
                                + invtrandt.Rows[uploadTaxopcnt].ItemArray[invtrandt.Columns.IndexOf("taxamt")].ToString().Trim() + "','"
                                + invtrandt.Rows[uploadTaxopcnt].ItemArray[invtrandt.Columns.IndexOf("mrpamt")].ToString().Trim() + "','"
                                + invtrandt.Rows[uploadTaxopcnt].ItemArray[invtrandt.Columns.IndexOf("drnote")].ToString().Trim() + "','"
                                 + invtrandt.Rows[uploadTaxopcnt].ItemArray[invtrandt.Columns.IndexOf("crnote")].ToString().Trim() + "','"
                                + invtrandt.Rows[uploadTaxopcnt].ItemArray[invtrandt.Columns.IndexOf("brnid")].ToString().Trim()
                                + @"'";
                            str = "MTU~" + InsertTaxSql + "~" + Value + "~" + GlobalBrID.ToString().Trim() + "~" + sys1 + "~" + strkey + "~" + vctype.ToString() + "~0~0";
                            tw.WriteLine(str);
                        }
                    }
                    // The closing record carries the whole LocIde list, the literal "a" and an
                    // empty slot, so the server receives every id in one batch.
                    str = "MIDS~" + LocIde + "~a~" + GlobalBrID.ToString().Trim() + "~" + sys1 + "~" + strkey + "~0~~0~0";
                    tw.WriteLine(str);
                    // The writer must be closed before Compress runs, so that every buffered line
                    // is on disk in the file that gets zipped.
                    tw.Close();
                    FileInfo fif = new FileInfo(LocalFile);
                    Compress(fif);

                    WebClient client = new WebClient();
                    // The zip is posted first, and the reply is then downloaded under the
                    // key-based name. A reply that is missing makes DownloadFile throw, and the
                    // catch block below handles that.
                    client.UploadFile(FenlevioPath + "/TextFiles/Tax/UplodePage.aspx", LocalFile + ".zip");
                    client.DownloadFile(FenlevioPath + "/csv/" + value, ServerRtnFile);
                    FileInfo fi = new FileInfo(ServerRtnFile);
                    Decompress(fi);
                    DataTable RetValueTableLocal = new DataTable();
                    string[] strVar = { "M", "RtnMessage" };
                    // ReadFile splits the decompressed reply on "~" into the columns M and
                    // RtnMessage. The path drops ".zip" to name the decompressed file.
                    RetValueTableLocal = ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", strVar);
                    DeleteAFW(LocalFile, ServerRtnFile, value);

                    SqlCommand cmd = new SqlCommand();
                    // ExecuteNonQuery needs an open connection, unlike the adapters above, which
                    // open and close it themselves.
                    if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                        GlobalClassSqlSev.OpenSqlCon();
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    // Each id becomes its own parameter; "11,12" turns into @locide0 and @locide1,
                    // which are joined into the IN list used below.
                    string[] LocIdeParts = LocIde.Split(',');
                    string[] LocIdeNames = new string[LocIdeParts.Length];
                    for (int p = 0; p < LocIdeParts.Length; p++)
                    {
                        LocIdeNames[p] = "@locide" + p;
                        cmd.Parameters.AddWithValue(LocIdeNames[p], LocIdeParts[p]);
                    }
                    string LocIdeParams = string.Join(",", LocIdeNames);
                    for (int i = 0; i < RetValueTableLocal.Rows.Count; i++)
                    {
                        // Only rows whose M is "MSG" are acted on, and the exact text
                        // "Successfully Updated" counts as success. Any other message is shown to
                        // the user, and the invoices stay at status 0, so the next run sends them
                        // again.
                        if (RetValueTableLocal.Rows[i].ItemArray[RetValueTableLocal.Columns.IndexOf("M")].ToString() == "MSG")
                        {
                            string RtnCode = RetValueTableLocal.Rows[i].ItemArray[RetValueTableLocal.Columns.IndexOf("RtnMessage")].ToString();
                            if (RtnCode == "Successfully Updated")
                            {                               
                                // When records are not kept, the sent invoices and this machine's
                                // Invmaster Config row are deleted. Otherwise status is set to 1,
                                // which takes the invoices out of the status=0 selection above.
                                if (KeepRecords == false)
                                {
                                    cmd.CommandText = "delete from invmaster where locide in(" + LocIdeParams + ")";
                                    cmd.ExecuteNonQuery();
                                    QueryExec("delete from Config where brnid in (" + GlobalBrID + ") and ColName='Invmaster' and DisName='" + GetMACAddress() + "'");
                                }
                                else
                                {
                                    cmd.CommandText = "update invmaster set status=1 where locide in(" + LocIdeParams + ")";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                                MessageBox.Show(RtnCode, "Error");
                        }
                    }
                    tw.Close();
                    fs.Close();
                }
                catch (Exception ex)
                {
                    // Whatever step failed, the streams are closed and every working file that
                    // exists is removed, both zipped and unzipped, before the error is shown.
                    tw.Close();
                    fs.Close();
                    if (System.IO.File.Exists(ServerRtnFile + ".zip"))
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
                    // value is a bare file name, so it is checked against the current working
                    // directory.
                    if (System.IO.File.Exists(value))
                    {
                        System.IO.File.Delete(value);
                    }
                    MessageBox.Show(ex.Message, "Error");
                }
            }
        }

        /// <summary>
        /// Writes one record of the form M~query~branch~key. Create mode replaces any earlier
        /// content. The zip is posted to a query page under DrugsbazaarPath, and the reply is
        /// downloaded and decompressed. The reply is not read or deleted here, and there is no
        /// catch, so upload and download errors reach the caller.
        /// </summary>
        public static void QueryExecDbz(string QueryText, string LocalFile, string ServerRtnFile)
        {
            DeleteBFW(LocalFile, ServerRtnFile);
            string sys1 = GetMACAddress();
            Random r = new Random();
            int rr = r.Next();

            LocalFile = ActualPathForCsvFile(LocalFile);
            ServerRtnFile = ActualPathForCsvFile(GlobalBrID + ServerRtnFile + ".zip");

            string strkey = GlobalBrID + GlobalMacAbr + CurrentDateTime() + rr.ToString();
            string value = strkey + ".txt.zip";

            using (FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write))
            using (StreamWriter tw = new StreamWriter(fs))
            {
                string str = "M~" + QueryText + "~" + GlobalBrID.ToString() + "~" + strkey;
                tw.WriteLine(str);
            }

            FileInfo fif = new FileInfo(LocalFile);
            Compress(fif);

            WebClient client = new WebClient();
            client.UploadFile(DrugsbazaarPath + "/Aspfiles/query.aspx", LocalFile + ".zip");
            client.DownloadFile(DrugsbazaarPath + "/csv/" + value, ServerRtnFile);
            FileInfo fi = new FileInfo(ServerRtnFile);
            Decompress(fi);
        }

        /// <summary>
        /// Reverses a Base64 TripleDES ciphertext made with the same passphrase, ECB mode and PKCS7
        /// padding. ECB needs no IV, so only the key has to match. Text that is not Base64 throws
        /// FormatException. A wrong key or corrupted data makes TransformFinalBlock throw a
        /// CryptographicException after the finally block has cleared both providers.
        /// </summary>
        public static string DecStr(string Message)
        {
            byte[] Results;
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

            // Step 1. We hash the passphrase using MD5
            // We use the MD5 hash generator as the result is a 128 bit byte array
            // which is a valid length for the TripleDES encoder we use below

            var HashProvider = new MD5CryptoServiceProvider();
            var PassphraseBytes = UTF8.GetBytes("PASSPHRASE_PLACEHOLDER");
            // MD5 yields 16 bytes, which TripleDES accepts as a two-part key.
            byte[] TDESKey = HashProvider.ComputeHash(PassphraseBytes);

            // Step 2. Create a new TripleDESCryptoServiceProvider object
            var tdesAlgorithm = new TripleDESCryptoServiceProvider();

            // Step 3. Setup the decoder
            tdesAlgorithm.Key = TDESKey;
            tdesAlgorithm.Mode = CipherMode.ECB;
            tdesAlgorithm.Padding = PaddingMode.PKCS7;

            // Step 4. Convert the input string to a byte[]
            byte[] DataToDecrypt = Convert.FromBase64String(Message);

            // Step 5. Attempt to decrypt the string
            try
            {
                ICryptoTransform Decryptor = tdesAlgorithm.CreateDecryptor();
                // The whole buffer is decrypted in one TransformFinalBlock call, which also strips
                // the PKCS7 padding.
                Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                tdesAlgorithm.Clear();
                HashProvider.Clear();
            }

            // Step 6. Return the decrypted string in UTF8 format
            return UTF8.GetString(Results);
        }

        public static bool ChekValidEmail(string CheckEmailId)
        {
            string emailPattern = @"^[a-z][a-z|0-9|]*([_][a-z|0-9]+)*([.][a-z|0-9]+([_][a-z|0-9]+)*)?@[a-z][a-z|0-9|]*\.([a-z][a-z|0-9]*(\.[a-z][a-z|0-9]*)?)$";
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(CheckEmailId.Trim(), emailPattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (match.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static string GetMyIpAddress()
        {
            try
            {
                WebClient client = new WebClient();
                // The reply is plain text, and Trim removes the trailing newline so that only the
                // address is returned.
                return client.DownloadString("http://icanhazip.com").Trim();
            }
            catch
            {
                // Any network or lookup failure yields null instead of an exception, so callers
                // must handle null.
                return null;
            }

        }
    }
}
