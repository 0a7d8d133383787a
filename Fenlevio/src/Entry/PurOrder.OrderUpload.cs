using System;
using System.IO;
using System.Net;
using System.Data;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using System.Xml.Serialization;
using System.Data.SQLite;
using System.Net.NetworkInformation;//Tax

using System.Resources;

using Ionic.Zip;


using System.Xml.XPath;

#if JioMoney
using JioMoneyWinSDK;
using JioMoneyWinSDK.NetObjects;
#endif
namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        private void OrderUpLoad(string LocalFile, string ServerRtnFile)
        {

            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string iMsg = "";
                    string macadd = GlobalClass.GetMACAddress();
                    Random randomSource = new Random();
                    int rectranno = randomSource.Next();
                    LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
                    ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");

                    string RecID = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime().ToString() + rectranno.ToString();
                    string ZipFileName = RecID + ".txt.zip";

                    FileStream fs = new FileStream(LocalFile, FileMode.Append, FileAccess.Write);
                    StreamWriter myfile = new StreamWriter(fs);
                    try
                    {
                        #region 1.to take ordermast fields and store to string

                        string cmdText1 = "select LocIde,sysno,OrdId,ToId,cacr,ltincl,name,addr1,addr2,town,mobile,tin,licno,slm_id,fn_sysid,OrdNo,convert(varchar(10),OrdDt,101) as OrdDt,OrdAmt,Doc,OrdDwn,OrdDel,discper,Brnid,Usrid,Acyear,Delflg,vctype from OrderMast where vctype=5";
                        SqlDataAdapter datAdap = new SqlDataAdapter(cmdText1, GlobalClassSqlSev.Sqlcon);
                        DataTable tblordermast = new DataTable();
                        datAdap.Fill(tblordermast);
                        string sStringordermast = "sysno,ToId,cacr,ltincl,name,addr1,addr2,town,mobile,tin,licno,slm_id,fn_sysid,OrdNo,OrdDt,OrdAmt,Doc,OrdDwn,OrdDel,discper,Brnid,Usrid,Acyear,Delflg,usrdt,vctype";
                        if (tblordermast.Rows.Count == 0)
                        {
                            myfile.Close();
                            return;
                        }
                        for (int j = 0; j < tblordermast.Rows.Count; j++)
                        {
                            if (iMsg == "")
                            {
                                iMsg =tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("LocIde")].ToString().Trim();                              
                            }
                            else
                            {
                                iMsg = iMsg + "," + tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("LocIde")].ToString().Trim();
                            }
                            string sValuesordermast = "'" + tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("sysno")].ToString().Trim()  + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("ToId")].ToString().Trim()  + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("cacr")].ToString().Trim()    + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("ltincl")].ToString().Trim()  + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("name")].ToString().Trim().Replace("'", "''")    + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("addr1")].ToString().Trim().Replace("'", "''")   + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("addr2")].ToString().Trim().Replace("'", "''")   + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("town")].ToString().Trim().Replace("'", "''")     + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("mobile")].ToString().Trim()   + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("tin")].ToString().Trim()      + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("licno")].ToString().Trim()    + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("slm_id")].ToString().Trim()   + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("fn_sysid")].ToString().Trim()  + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("OrdNo")].ToString().Trim()    + "','" +
                                 tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("OrdDt")].ToString().Trim()     + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("OrdAmt")].ToString().Trim()   + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("Doc")].ToString().Trim()      + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("OrdDwn")].ToString().Trim()   + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("OrdDel")].ToString().Trim()   + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("discper")].ToString().Trim()  + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("Brnid")].ToString().Trim()    + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("Usrid")].ToString().Trim()     + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("Acyear")].ToString().Trim()    + "','" +
                                tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("Delflg")].ToString().Trim()    +
                                "',getdate(),'" + tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("vctype")].ToString().Trim()    + "'";


                            string Lcsvdata =
                                    "MIM~" + sStringordermast + "~" + sValuesordermast + "~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macadd + "~" + RecID + "~" + 2;
                            
                            myfile.WriteLine(Lcsvdata);

                            #endregion
#region 2.to insert all the orderTran fields here

                            string fields = "";
                            string values = "";
                            fields = "slno,batchid,batchno,expmnth,mrp,retrate,unitid,qty,free,othtax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,Brnid,usrdt,stype,prate,stkrate,trnrate,POSysrec";
                            values = "select slno,batchid,batchno,expmnth,mrp,retrate,unitid,qty,free,othtax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,Brnid,stype,prate,stkrate,trnrate,POSysrec from OrderTran where OrdId=@OrdId";
                            SqlDataAdapter datAdap1 = new SqlDataAdapter(values, GlobalClassSqlSev.Sqlcon);
                            datAdap1.SelectCommand.Parameters.AddWithValue("@OrdId", tblordermast.Rows[j].ItemArray[tblordermast.Columns.IndexOf("LocIde")].ToString().Trim());
                            DataTable ordtran = new DataTable();
                            datAdap1.Fill(ordtran);
                            for (int i = 0; i < ordtran.Rows.Count; i++)
                            {
                                if (ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("batchid")].ToString().Trim() != "0" && ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("batchid")].ToString().Trim() != "")
                                {
                                    string sValuesordtran = "'" + ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("slno")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("batchid")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("batchno")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("expmnth")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("mrp")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("retrate")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("unitid")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("qty")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("free")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("othtax")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("rq")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("disper")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("disamnt")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("sqper")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("sqamt")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("spldisamt")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("amt")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("taxid")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("remarks")].ToString().Trim().Replace("'", "''") + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("fn_sysid")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("txbfdis")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("slmid")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("RateVar")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("ActualRt")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("usrid")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("Brnid")].ToString().Trim() + "'," +
                            "getdate(),'" + ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("stype")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("prate")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("stkrate")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("trnrate")].ToString().Trim() + "','" +
                            ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("POSysrec")].ToString().Trim() + "'";

                                    string Lcsvdata1 =
                                             "MIT~" + fields + "~" + sValuesordtran + "~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macadd + "~" + RecID +
                                             "~" + ordtran.Rows[i].ItemArray[ordtran.Columns.IndexOf("POSysrec")].ToString().Trim() + "";

                                    myfile.WriteLine(Lcsvdata1);

                                }
                            }
                            #endregion
                        }
#region 3. strings stored from sysinfo table values
                            string cmdText5 = "VchCounter";
                            string cmdText6 = "";
                            DataTable tblsysinfo1 = new DataTable();
                            cmdText6 = "select VchCounter,vchname from sysinfo where  brnid=@brnid and vchtype in(26)  and acyear=@acyear and vchName='PORORDER' ";
                            datAdap = new SqlDataAdapter(cmdText6, GlobalClassSqlSev.Sqlcon);
                            datAdap.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            datAdap.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            datAdap.Fill(tblsysinfo1);

                            for (int i = 0; i < tblsysinfo1.Rows.Count; i++)
                            {
                                string Lsysinfo = "update sysinfo set VchCounter='" +
                                                   tblsysinfo1.Rows[i].ItemArray[tblsysinfo1.Columns.IndexOf("VchCounter")].ToString().Trim() + "' where brnid='" +
                                                   GlobalClass.GlobalBrID + "' and vchname ='" + tblsysinfo1.Rows[i].ItemArray[tblsysinfo1.Columns.IndexOf("vchname")].ToString().Trim() +
                                                  "' and acyear='" + GlobalClass.GlobalAcYear + "' ";

                                string Lcsvdata1 =
                                        "MUSYS~" + cmdText5 + "~" +
                                        Lsysinfo + "~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macadd + "~" + RecID + "~" + 26;

                                myfile.WriteLine(Lcsvdata1);
                            }
#endregion
                        #region sending to server
                        myfile.Close();
                        FileInfo fi = new FileInfo(LocalFile);
                        GlobalClass.Compress(fi);

                        #region Zip-file uplode to server
                        WebClient myWebClient = new WebClient();
                        myWebClient.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/UplodeOrder.aspx", LocalFile + ".zip");
                        myWebClient.DownloadFile(GlobalClass.QbillsPath + "/csv/" + ZipFileName, ServerRtnFile);

                        FileInfo fi1 = new FileInfo(ServerRtnFile);
                        GlobalClass.Decompress(fi1);

                        string[] HFMhdr = { "M", "RtnMessage" };
                        DataTable tblString = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", HFMhdr);

                        GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, ZipFileName);

                        for (int i = 0; i < tblString.Rows.Count; i++)
                        {
                            if (tblString.Rows[i].ItemArray[tblString.Columns.IndexOf("M")].ToString() == "MSG")
                            {
                                string rmsg = tblString.Rows[i].ItemArray[tblString.Columns.IndexOf("RtnMessage")].ToString();
                                if (rmsg == "Successfully Updated")
                                {
                                    this.Invoke(new MyDelegate(ProgFrmClose));

                                    SqlCommand sqlDelcmd = new SqlCommand();
                                    string[] delIds = iMsg.Split(',');
                                    string delList = "";
                                    for (int k = 0; k < delIds.Length; k++)
                                    {
                                        delList += (k == 0 ? "" : ",") + "@id" + k;
                                        sqlDelcmd.Parameters.AddWithValue("@id" + k, delIds[k]);
                                    }
                                    sqlDelcmd.CommandText = "delete from Ordermast where locide in(" + delList + ")";
                                    sqlDelcmd.Connection = GlobalClassSqlSev.Sqlcon;
                                    sqlDelcmd.ExecuteNonQuery();

                                    sqlDelcmd.CommandText = "delete from OrderTran where OrdID in(" + delList + ")";
                                    sqlDelcmd.ExecuteNonQuery();

                                }
                                else
                                {
                                    this.Invoke(new MyDelegate(ProgFrmClose));
                                   
                                    MessageBox.Show(rmsg + "\nData Uploading Error", "Error Message");

                                }

                            }
                        }
                        #endregion


                        #endregion
                    }
                    catch (Exception ex)
                    {
                        myfile.Close();

                        GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, ZipFileName);

                        this.Invoke(new MyDelegate(ProgFrmClose));
                        MessageBox.Show(ex.Message + "\nData Uploading Error", "Error Message");

                    }
        }

        private void BtnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (BtnFind.Checked == false)
                    BtnFind.Checked = true;
                else
                    BtnFind.Checked = false;
            }
        }
    }
}
