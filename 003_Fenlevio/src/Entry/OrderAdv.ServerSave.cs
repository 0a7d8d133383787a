using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Fenlevio.Datasets;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
 
namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        private void SaveUpOdrServer()
        {
            CheckOrdMast(dtOrder);
            CheckInvTran(dtOrder);
            var tDataTable = dtOrder;
            GlobalClass.DtToBachUpTxtFile(tDataTable, "Order" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV + ".txt");
       
            LogReportMaster();
            TaxCalcTot();
            LogReportTran();
            string str1 = txtbill.Text.ToString();
            var str2 = txtnote.Text.ToString();
            var str3 = txtInvDt.Value.Day + "/" + txtInvDt.Value.Month + "/" +
                         txtInvDt.Value.Year;
            var str4 = txtInvDt.Value.Month + "/" + txtInvDt.Value.Day + "/" +
                         txtInvDt.Value.Year;
            var str5 = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            var str6 = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
            var num1 = txtdsc.Value;
            var num2 = 1;
            ltinclGobal = 1;
            double num3 = InvType;
            cacr = 1;
            var num4 = Fn_sysid;
            var num5 = Convert.ToDecimal(txtsubtotal.Value);
            var str7 = txtPartyName.Text.ToString();
            var str8 = GlobalClass.ReplaceText(txttown.Text.Trim());
            var num6 = Convert.ToDecimal(txttot.Value);
            var str9 = txtcash.Text.ToString();
            if (str9 == "")
                str9 = str7;
            var num7 = GlobalClass.GlobalAcYear;
            var str10 = "";
            var str11 = "";
            var str12 = "";
            var str13 = "";
            var str14 = "";
            if (Fn_sysid != 0)
            {
                var dataRowArray =
                    GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                str12 = dataRowArray[0]["Tin"].ToString();
                str13 = dataRowArray[0]["Lic"].ToString();
                str14 = dataRowArray[0]["Pan"].ToString();
                str10 = dataRowArray[0]["Address1"].ToString();
                str11 = dataRowArray[0]["Address2"].ToString();
            }
            else
            {
 
                str12 = txt_TIN1.Text.Trim();
                str13 = txt_Lic1.Text.Trim();
                str10 = txtadd.Text.Trim();
            }
 
            var DRS = "";
            var str15 = "town='" + str8.Replace("'", "''") +
                        "',OrdNo= '" + str1.Replace("'", "''") + "' , Doc='" + str2.Replace("'", "''") + "',addr1='" + str10.Replace("'", "''") +
                        "',addr2='" + str11.Replace("'", "''") + "',mobile='" + mobile + "',tin='" + str12 + "',licno='" + str13 +
                        "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',name='" + str7.Replace("'", "''") + "',ordamt='" + num6 +
                        "',discper='" + num1 + "',invform='" + num2 + "',fn_sysid='" + num4 + "',slm_id='" + slmidGlobal +
                        "'";
            var dataRowArray1 = QblDs.Tables["OrderFind"].Select("OrdId = '" + OrdIdGlobal + "'");
            foreach (var row in dataRowArray1)
            {
                row["OrdAmt"] = num6.ToString();
                row["OrdNo"] = str1.ToString();
                row["cacr"] = "Credit";
                row["Name"] = str7.ToString();
                row["Town"] = str8.ToString();
                row["fn_sysid"] = num4.ToString();
                row["OrdDt"] = GlobalClass.d2ddDate(str3);
            }
            DGVOrdInv.AllowUserToAddRows = false;
            if (DGVOrdInv.Rows.Count > 0)
            {
                var num9 = 0;
                var num10 = 0;
                for (var index = 0; index < DGVOrdInv.Rows.Count; ++index)
                {
                    var str16 = "";
                    if (
                        DGVOrdInv.Rows[index].Cells["ColType"].Value != null)
                        str16 =
                            DGVOrdInv.Rows[index].Cells["ColType"].Value.ToString();
                    var num11 = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColPrdid"].Value != null)
                        num11 =
                             Convert.ToInt32(
                            DGVOrdInv.Rows[index].Cells["ColPrdid"].Value
                                .ToString());
                    double num12 = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColUnit"].Value != null)
                        num12 =
                         Convert.ToDouble(
                            DGVOrdInv.Rows[index].Cells["ColUnit"].Value);
                    var num13 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColRate"].Value != null)
                        num13 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColRate"].Value);
                    var num14 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["colQnty"].Value != null)
                        num14 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["colQnty"].Value);
                    var str17 = "";
                    if (
                        DGVOrdInv.Rows[index].Cells["ColSysrec"].Value != null)
                        str17 =
                            DGVOrdInv.Rows[index].Cells["ColSysrec"].Value.ToString();
                    var num15 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColMRP"].Value != null)
                        num15 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColMRP"].Value);
                    var num16 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColPrate"].Value != null)
                        num16 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColPrate"].Value);
                    var num17 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColStkRate"].Value != null)
                        num17 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColStkRate"].Value);
                    var num18 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColTrnRate"].Value != null)
                        num18 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColTrnRate"].Value);
                    decimal num19;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColDisc"].Value == null)
                    {
                        num19 = new decimal();
                    }
                    else
                    {
                        num19 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColDisc"].Value);
                    }

                    decimal num20;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColDiscAmt"].Value == null)
                    {
                        num20 = new decimal();
                    }
                    else
                    {
                        num20 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColDiscAmt"].Value);
                    }
 
                    var num21 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColAmount"].Value != null)
                        num21 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColAmount"].Value);
                    var num22 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColTaxamt"].Value != null)
                        num22 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColTaxamt"].Value);
                    var num23 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColFree"].Value != null)
                        num23 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColFree"].Value);
                    decimal num24;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColSdAmt"].Value == null)
                    {
                        num24 = new decimal();
                    }
                    else
                    {
                        num24 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColSdAmt"].Value);
                    }

                    decimal num25;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColTdAmt"].Value == null)
                    {
                        num25 = new decimal();
                    }
                    else
                    {
                        num25 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColTdAmt"].Value);
                    }

                    decimal num26;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColSDisc"].Value == null)
                    {
                        num26 = new decimal();
                    }
                    else
                    {
                        num26 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColSDisc"].Value);
                    }

                    var num27 = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["colSsysid"].Value != null)
                        num27 =
                             Convert.ToInt32(
                            DGVOrdInv.Rows[index].Cells["colSsysid"].Value);
                    var num28 = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColRQ"].Value != null)
                        num28 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColRQ"].Value);
                    var str18 = "";
                    if (GlobalClass.AllowSaleAddNote)
                        if (
                            DGVOrdInv.Rows[index].Cells["ColRemarks"].Value != null)
                            str18 =
                                DGVOrdInv.Rows[index].Cells["ColRemarks"].Value
                                    .ToString();
                    var num29 = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["Coltaxid"].Value != null)
                        num29 =
                            Convert.ToInt32(
                            DGVOrdInv.Rows[index].Cells["Coltaxid"].Value);
                    var num30 = new decimal();
                    var num31 = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColActualRt"].Value != null)
                        num30 =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColActualRt"].Value);
                    if (
                        DGVOrdInv.Rows[index].Cells["ColRateVar"].Value != null)
                        num31 =
                            Convert.ToInt32(
                            DGVOrdInv.Rows[index].Cells["ColRateVar"].Value);
                    var str19 = "";
                    if (
                        DGVOrdInv.Rows[index].Cells["ColPromot"].Value == null)
                        str19 = "1";
                    else if (
                        DGVOrdInv.Rows[index].Cells["ColPromot"].Value.ToString() == "1")
                        str19 = "2";
                    else
                        str19 = "1";
                    if (num14 + num23 > 0)
                        ++num9;
                    var str20 = "";
                    if (
                        DGVOrdInv.Rows[index].Cells["ColSlNo1"].Value != null)
                        str20 =
                            DGVOrdInv.Rows[index].Cells["ColSlNo1"].Value.ToString();
                    var MACAddress = GlobalClass.GetMACAddress();
                    var dataRowArray3 =
                        dtLog.Select("machid = '" + MACAddress + "'");
                    foreach (var row in dataRowArray3)
                        if (row["Slnos"].ToString().IndexOf("'" + str20 + "'") != -1)
                        {
                            int num32;
                            if (str17 != "" && num14 + num23 == 0)
                            {

                                DRS = "stype='" + str19 + "',unitid='" + num12 + "',Remarks='" + str18.Replace("'", "''") + "',slno='" + num9 +
                                    "',batchno='" + str16.Replace("'", "''") + "',qty=" + num14 + ",retrate=" + num13 +
                                    ",mrp=" + num15 + ",disamnt =" + num20 + ",disper=" + num19 + ",amt="
                                    + num21 + " ,batchid=" + num11 + ",taxid='" + num29 + "',rq='" + num28 +
                                    "',free='" + num23 + "',fn_sysid='" + num27 + "',sqper='" + num26
                                    + "',sqamt='" + num24 + "',spldisamt='" + num25 + "',othtax='" + num22
                                    + "',RateVar='" + num31 + "',ActualRt='" + num30 + "',slmid='" + slmidGlobal + "',PRate='" + num16 + "',StkRate='" + num17 + "',TrnRate='" + num18 + "'";
                                var str21 = str;
                                num32 = num10;
                                str21[num32] = "MBU~fields~" + DRS 
                                     + "~" + OrdIdGlobal + "~" + num9 +
                                               "~" + str17 + "~0";
                                ++num10;
                            }
                            else if (str17 != "")
                            {
                                DRS = "stype='" + str19 + "',unitid='" + num12 + "',Remarks='" + str18.Replace("'", "''") + "',slno='" + num9 +
                                    "',batchno='" + str16.Replace("'", "''") + "',qty=" + num14 + ",retrate=" + num13 +
                                     ",mrp=" + num15 + ",disamnt =" + num20 + ",disper=" + num19 + ",amt="
                                    + num21 + " ,batchid=" + num11 + ",taxid='" + num29 + "',rq='" + num28 +
                                    "',free='" + num23 + "',fn_sysid='" + num27 + "',sqper='" + num26
                                    + "',sqamt='" + num24 + "',spldisamt='" + num25 + "',othtax='" + num22
                                    + "',RateVar='" + num31 + "',ActualRt='" + num30 + "',slmid='" + slmidGlobal + "',PRate='" + num16 + "',StkRate='" + num17 + "',TrnRate='" + num18 + "'";
                                var str21 = str;
                                num32 = num10;
                                str21[num32] = "MBU~fields~" + DRS 
                                     + "~" + OrdIdGlobal + "~" + num9 +
                                               "~" + str17 + "~" + num14;
                                ++num10;
                            }


                          }
                    if (str17 == "" || str17 == "0")
                    {
                        DRS =
                            "batchno,qty,retrate,Usrid,mrp,disamnt,amt,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,othtax,Remarks,RateVar,ActualRt,slmid,unitid,stype,prate,stkrate,trnrate";
                        var str21 = "'" + str16.Replace("'", "''") + "','" + num14 + "','" +
                                    num13 + "'," + GlobalClass.GlobalUserID + "," + num15 + "," + num20 + "," +
                                    num21 + "," + num29 + "," + num9 + "," + num11 + "," + num19 + "," + num23 + "," +
                                    num28 + ",'" + num27 +
                                    "','" + GlobalClass.GlobalBrID + "','" + num26 + "','" + num24 + "','" +
                                    num25 + "','" + num22 + "','" + str18.Replace("'", "''") + "','" + num31 + "','" + num30 + "','" + slmidGlobal + "','" + num12 + "','" + str19 + "','" + num16 + "','" + num17 + "','" + num18 + "'";
                        var str22 = str;
                        var num32 = num10;
                        str22[num32] = "MBI~" + DRS + "~" + str21 + "~" + OrdIdGlobal +
                                       "~" + num9 + "~1~1";
                        ++num10;
                    }
                }
            }
            UpdateOrder("NewOrder.txt", "NewOrderSrv.txt", str15, Convert.ToInt32(OrdIdGlobal), InvType, str3);
 
            File.Delete(GlobalClass.ActualPathForBackUpFile("Order" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV + ".txt"));
            File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLog" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV + ".txt"));
            File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLogReport" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV + ".txt"));
            flg = 100;
            Clear(true);
        }

        /// <summary>
        /// Update File in the Server
        /// </summary>
        /// <param name="LocalFile">NewOrder.txt</param>
        /// <param name="ServerRtnFile">NewOrderSrv.txt</param>
        private void UpdateOrder(string LocalFile,string ServerRtnFile,string data,int OrdId,int VcType, string InvDt)

        {
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);

            var macAddress = GlobalClass.GetMACAddress();
            Random random = new Random();
            var cdbath = random.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile+ ".zip");
            var cBatch = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + cdbath;
            var zippath = cBatch + ".txt.zip";
            var mla = string.Concat( "MU~fields~", data , "~" , OrdId, "~1~1~1~", GlobalClass.GlobalBrID, "~",
                       macAddress, "~", cBatch, "~", VcType, "~", InvDt);

            var fileStream = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            var streamWriter1 = new StreamWriter(fileStream);
            streamWriter1.WriteLine(mla);
            for (var index = 0; str[index] != null; ++index)
            {
               
                var str4 = string.Concat(str[index] , "~", GlobalClass.GlobalBrID, "~", macAddress, "~", cBatch, "~", VcType, "~", InvDt);
 
                streamWriter1.WriteLine(str4);
            }
       
            const string str5 = "OrdId";
            var str6 = OrdId.ToString();
            var msT = "MTUD~" + str5 + "~" + str6 + "~" + OrdId + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" +
                       macAddress + "~" + cBatch + "~" + VcType + "~" + InvDt;
 
            streamWriter1.WriteLine(msT);
            var mludtl = "MUD~fields~" + data + "~" + OrdId + "~1~1~1~" + GlobalClass.GlobalBrID + "~" + macAddress
                           + "~" + cBatch + "~" + VcType + "~" + InvDt;

            streamWriter1.WriteLine(mludtl);


            streamWriter1.Close();
            var fileInfo = new FileInfo(LocalFile);
            GlobalClass.Compress(fileInfo);
            var client = new WebClient();
            client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/Order.aspx", LocalFile + ".zip");
            client.DownloadFile(GlobalClass.QbillsPath + "/csv/" + zippath, ServerRtnFile);
            var fileInfo1 = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(fileInfo1);
            string[] items = { "M", "RtnMessage" };
            DataTable rdata = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", items);

            for (var index = 0; index < rdata.Rows.Count; ++index)
            {
                var str7 = rdata.Rows[index].ItemArray[1].ToString();
            }
            OrdIdGlobal1 = OrdIdGlobal;
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, zippath);
        }
    }
}
