/*
 * Saves an edited order to the server by building a text file of tilde-separated update and insert
 * records, uploading it zipped and downloading a reply. SaveUpOdrServer runs checks on dtOrder,
 * backs that table up to a local file, logs the order and recomputes totals, then builds the
 * header's column=value list and copies key values into the matching OrderFind row. It then walks
 * every grid line and writes one record per line into the shared str array, counted by
 * fileLineCount. UpdateOrder wraps those records in header and trailer records, sends the file and
 * reads the reply, after which SaveUpOdrServer deletes the backup files and clears the form.
 */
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
        /// <summary>
        /// Line records go into str from index 0, and UpdateOrder reads str up to its first null
        /// entry, so str needs a null just past the last record this method writes.
        /// </summary>
        private void SaveUpOdrServer()
        {
            // Both checks get dtOrder before the backup is written, so the backup holds the table
            // as it stands after them.
            CheckOrdMast(dtOrder);
            CheckInvTran(dtOrder);
            var tDataTable = dtOrder;
            // The backup file name joins branch id, accounting year and SaleTypeV; the same name
            // is deleted at the end, so the file stays on disk when the save throws before that
            // point.
            GlobalClass.DtToBachUpTxtFile(tDataTable, "Order" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV + ".txt");
       
            // LogReportMaster runs before the amounts are recomputed and LogReportTran after, so
            // the two log steps see the grid before and after TaxCalcTot.
            LogReportMaster();
            // TaxCalcTot recomputes every line and rounds txttot, so the orderAmt read below is
            // the rounded total of the current grid.
            TaxCalcTot();
            LogReportTran();
            string orderNo = txtbill.Text.ToString();
            var orderNote = txtnote.Text.ToString();
            // Date parts are joined without zero padding, so day 5 of month 3 gives 5/3/ followed
            // by the year; the day/month/year form goes to the OrderFind row and to UpdateOrder as
            // the invoice date.
            var ordDateDmy = txtInvDt.Value.Day + "/" + txtInvDt.Value.Month + "/" +
                         txtInvDt.Value.Year;
            var ordDateMdy = txtInvDt.Value.Month + "/" + txtInvDt.Value.Day + "/" +
                         txtInvDt.Value.Year;
            var todayDmy = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            var todayMdy = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
            var billDiscPer = txtdsc.Value;
            var orderInvForm = 1;
            // ltinclGobal and cacr are fixed to 1 here and are written into the header list as
            // ltincl and cacr.
            ltinclGobal = 1;
            double orderInvType = InvType;
            cacr = 1;
            var partyId = Fn_sysid;
            var orderSubTotal = Convert.ToDecimal(txtsubtotal.Value);
            var orderPartyName = txtPartyName.Text.ToString();
            var orderTown = GlobalClass.ReplaceText(txttown.Text.Trim());
            var orderAmt = Convert.ToDecimal(txttot.Value);
            var orderCashName = txtcash.Text.ToString();
            if (orderCashName == "")
                orderCashName = orderPartyName;
            var orderAcYear = GlobalClass.GlobalAcYear;
            var orderAddr1 = "";
            var orderAddr2 = "";
            var orderTin = "";
            var orderLicNo = "";
            var orderPan = "";
            // A nonzero Fn_sysid means a party from the master list, so Tin, Lic, Pan and both
            // address fields come from FMastersale, and indexing [0] throws
            // IndexOutOfRangeException when no row matches. Otherwise they come from the text
            // boxes, and Pan and the second address stay empty.
            if (Fn_sysid != 0)
            {
                var dataRowArray =
                    GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                orderTin = dataRowArray[0]["Tin"].ToString();
                orderLicNo = dataRowArray[0]["Lic"].ToString();
                orderPan = dataRowArray[0]["Pan"].ToString();
                orderAddr1 = dataRowArray[0]["Address1"].ToString();
                orderAddr2 = dataRowArray[0]["Address2"].ToString();
            }
            else
            {
 
                orderTin = txt_TIN1.Text.Trim();
                orderLicNo = txt_Lic1.Text.Trim();
                orderAddr1 = txtadd.Text.Trim();
            }
 
            var DRS = "";
            // masterFields is a comma-separated column=value list for the order header; free-text
            // values have each single quote doubled so a value like it's becomes it''s inside its
            // quoted literal.
            var masterFields = "town='" + orderTown.Replace("'", "''") +
                        "',OrdNo= '" + orderNo.Replace("'", "''") + "' , Doc='" + orderNote.Replace("'", "''") + "',addr1='" + orderAddr1.Replace("'", "''") +
                        "',addr2='" + orderAddr2.Replace("'", "''") + "',mobile='" + mobile + "',tin='" + orderTin + "',licno='" + orderLicNo +
                        "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',name='" + orderPartyName.Replace("'", "''") + "',ordamt='" + orderAmt +
                        "',discper='" + billDiscPer + "',invform='" + orderInvForm + "',fn_sysid='" + partyId + "',slm_id='" + slmidGlobal +
                        "'";
            // The OrderFind rows for this order id get the new amount, number, party, town and
            // date, so lists built from that table show the edit without reloading; cacr there is
            // set to the text Credit.
            var dataRowArray1 = QblDs.Tables["OrderFind"].Select("OrdId = '" + OrdIdGlobal + "'");
            foreach (var row in dataRowArray1)
            {
                row["OrdAmt"] = orderAmt.ToString();
                row["OrdNo"] = orderNo.ToString();
                row["cacr"] = "Credit";
                row["Name"] = orderPartyName.ToString();
                row["Town"] = orderTown.ToString();
                row["fn_sysid"] = partyId.ToString();
                row["OrdDt"] = GlobalClass.d2ddDate(ordDateDmy);
            }
            // Hiding the new-row placeholder keeps the blank entry row out of Rows.Count and so
            // out of the records.
            DGVOrdInv.AllowUserToAddRows = false;
            if (DGVOrdInv.Rows.Count > 0)
            {
                // lineNo is the serial number sent for each line and grows only for lines with
                // billed plus free above zero; fileLineCount is the next free slot in str.
                var lineNo = 0;
                var fileLineCount = 0;
                for (var index = 0; index < DGVOrdInv.Rows.Count; ++index)
                {
                    // Each cell is read with a null check and left at its zero or empty default
                    // when blank; Convert throws on text that is not numeric, which ends the save
                    // before anything is uploaded.
                    var lineBatchNo = "";
                    if (
                        DGVOrdInv.Rows[index].Cells["ColType"].Value != null)
                        lineBatchNo =
                            DGVOrdInv.Rows[index].Cells["ColType"].Value.ToString();
                    var lineBatchId = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColPrdid"].Value != null)
                        lineBatchId =
                             Convert.ToInt32(
                            DGVOrdInv.Rows[index].Cells["ColPrdid"].Value
                                .ToString());
                    double lineUnitId = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColUnit"].Value != null)
                        lineUnitId =
                         Convert.ToDouble(
                            DGVOrdInv.Rows[index].Cells["ColUnit"].Value);
                    var lineRate = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColRate"].Value != null)
                        lineRate =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColRate"].Value);
                    var lineQty = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["colQnty"].Value != null)
                        lineQty =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["colQnty"].Value);
                    var lineSysrec = "";
                    if (
                        DGVOrdInv.Rows[index].Cells["ColSysrec"].Value != null)
                        lineSysrec =
                            DGVOrdInv.Rows[index].Cells["ColSysrec"].Value.ToString();
                    var lineMrp = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColMRP"].Value != null)
                        lineMrp =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColMRP"].Value);
                    var linePRate = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColPrate"].Value != null)
                        linePRate =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColPrate"].Value);
                    var lineStkRate = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColStkRate"].Value != null)
                        lineStkRate =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColStkRate"].Value);
                    var lineTrnRate = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColTrnRate"].Value != null)
                        lineTrnRate =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColTrnRate"].Value);
                    decimal lineDiscPer;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColDisc"].Value == null)
                    {
                        lineDiscPer = new decimal();
                    }
                    else
                    {
                        lineDiscPer =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColDisc"].Value);
                    }

                    decimal lineDiscAmt;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColDiscAmt"].Value == null)
                    {
                        lineDiscAmt = new decimal();
                    }
                    else
                    {
                        lineDiscAmt =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColDiscAmt"].Value);
                    }
 
                    var lineAmount = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColAmount"].Value != null)
                        lineAmount =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColAmount"].Value);
                    var lineTaxAmt = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColTaxamt"].Value != null)
                        lineTaxAmt =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColTaxamt"].Value);
                    var lineFree = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColFree"].Value != null)
                        lineFree =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColFree"].Value);
                    decimal lineSdAmt;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColSdAmt"].Value == null)
                    {
                        lineSdAmt = new decimal();
                    }
                    else
                    {
                        lineSdAmt =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColSdAmt"].Value);
                    }

                    decimal lineTdAmt;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColTdAmt"].Value == null)
                    {
                        lineTdAmt = new decimal();
                    }
                    else
                    {
                        lineTdAmt =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColTdAmt"].Value);
                    }

                    decimal lineSDisc;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColSDisc"].Value == null)
                    {
                        lineSDisc = new decimal();
                    }
                    else
                    {
                        lineSDisc =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColSDisc"].Value);
                    }

                    var lineFnSysid = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["colSsysid"].Value != null)
                        lineFnSysid =
                             Convert.ToInt32(
                            DGVOrdInv.Rows[index].Cells["colSsysid"].Value);
                    var lineRq = new decimal();
                    if (
                        DGVOrdInv.Rows[index].Cells["ColRQ"].Value != null)
                        lineRq =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColRQ"].Value);
                    var lineRemarks = "";
                    // Remarks are sent only when GlobalClass.AllowSaleAddNote is on; otherwise
                    // every line goes out with an empty remark.
                    if (GlobalClass.AllowSaleAddNote)
                        if (
                            DGVOrdInv.Rows[index].Cells["ColRemarks"].Value != null)
                            lineRemarks =
                                DGVOrdInv.Rows[index].Cells["ColRemarks"].Value
                                    .ToString();
                    var lineTaxId = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["Coltaxid"].Value != null)
                        lineTaxId =
                            Convert.ToInt32(
                            DGVOrdInv.Rows[index].Cells["Coltaxid"].Value);
                    var lineActualRate = new decimal();
                    var lineRateVar = 0;
                    if (
                        DGVOrdInv.Rows[index].Cells["ColActualRt"].Value != null)
                        lineActualRate =
                             Convert.ToDecimal(
                            DGVOrdInv.Rows[index].Cells["ColActualRt"].Value);
                    if (
                        DGVOrdInv.Rows[index].Cells["ColRateVar"].Value != null)
                        lineRateVar =
                            Convert.ToInt32(
                            DGVOrdInv.Rows[index].Cells["ColRateVar"].Value);
                    // lineStype is 2 only when ColPromot holds exactly 1; a null or any other
                    // value gives 1.
                    var lineStype = "";
                    if (
                        DGVOrdInv.Rows[index].Cells["ColPromot"].Value == null)
                        lineStype = "1";
                    else if (
                        DGVOrdInv.Rows[index].Cells["ColPromot"].Value.ToString() == "1")
                        lineStype = "2";
                    else
                        lineStype = "1";
                    // A line with zero billed and free still gets records below but reuses the
                    // previous serial; lines with quantities 3, 0 and 2 get serials 1, 1 and 2.
                    if (lineQty + lineFree > 0)
                        ++lineNo;
                    var gridSlNo = "";
                    if (
                        DGVOrdInv.Rows[index].Cells["ColSlNo1"].Value != null)
                        gridSlNo =
                            DGVOrdInv.Rows[index].Cells["ColSlNo1"].Value.ToString();
                    // The MAC address picks this machine's rows in dtLog; a line counts as logged
                    // when its ColSlNo1 value, wrapped in single quotes, appears in a row's Slnos
                    // text. The address is fetched again for every grid row.
                    var MACAddress = GlobalClass.GetMACAddress();
                    var dataRowArray3 =
                        dtLog.Select("machid = '" + MACAddress + "'");
                    // When several log rows match the same serial, a record is written once per
                    // matching row.
                    foreach (var row in dataRowArray3)
                        if (row["Slnos"].ToString().IndexOf("'" + gridSlNo + "'") != -1)
                        {
                            int fileLineIndex;
                            // An existing line, one with a nonblank ColSysrec, whose billed and
                            // free are both zero is sent with 0 as its last field; other existing
                            // lines carry lineQty there.
                            if (lineSysrec != "" && lineQty + lineFree == 0)
                            {

                                DRS = "stype='" + lineStype + "',unitid='" + lineUnitId + "',Remarks='" + lineRemarks.Replace("'", "''") + "',slno='" + lineNo +
                                    "',batchno='" + lineBatchNo.Replace("'", "''") + "',qty=" + lineQty + ",retrate=" + lineRate +
                                    ",mrp=" + lineMrp + ",disamnt =" + lineDiscAmt + ",disper=" + lineDiscPer + ",amt="
                                    + lineAmount + " ,batchid=" + lineBatchId + ",taxid='" + lineTaxId + "',rq='" + lineRq +
                                    "',free='" + lineFree + "',fn_sysid='" + lineFnSysid + "',sqper='" + lineSDisc
                                    + "',sqamt='" + lineSdAmt + "',spldisamt='" + lineTdAmt + "',othtax='" + lineTaxAmt
                                    + "',RateVar='" + lineRateVar + "',ActualRt='" + lineActualRate + "',slmid='" + slmidGlobal + "',PRate='" + linePRate + "',StkRate='" + lineStkRate + "',TrnRate='" + lineTrnRate + "'";
                                // fileLines refers to the same object as str, so writing through
                                // it fills str itself.
                                var fileLines = str;
                                fileLineIndex = fileLineCount;
                                // Record layout is MBU, the word fields, the assignment list,
                                // order id, serial, ColSysrec and a quantity, joined by ~;
                                // UpdateOrder later appends branch, MAC, batch, voucher type and
                                // date.
                                fileLines[fileLineIndex] = "MBU~fields~" + DRS 
                                     + "~" + OrdIdGlobal + "~" + lineNo +
                                               "~" + lineSysrec + "~0";
                                ++fileLineCount;
                            }
                            else if (lineSysrec != "")
                            {
                                // The assignment list is the same as in the zero-quantity case;
                                // only the record's last field differs.
                                DRS = "stype='" + lineStype + "',unitid='" + lineUnitId + "',Remarks='" + lineRemarks.Replace("'", "''") + "',slno='" + lineNo +
                                    "',batchno='" + lineBatchNo.Replace("'", "''") + "',qty=" + lineQty + ",retrate=" + lineRate +
                                     ",mrp=" + lineMrp + ",disamnt =" + lineDiscAmt + ",disper=" + lineDiscPer + ",amt="
                                    + lineAmount + " ,batchid=" + lineBatchId + ",taxid='" + lineTaxId + "',rq='" + lineRq +
                                    "',free='" + lineFree + "',fn_sysid='" + lineFnSysid + "',sqper='" + lineSDisc
                                    + "',sqamt='" + lineSdAmt + "',spldisamt='" + lineTdAmt + "',othtax='" + lineTaxAmt
                                    + "',RateVar='" + lineRateVar + "',ActualRt='" + lineActualRate + "',slmid='" + slmidGlobal + "',PRate='" + linePRate + "',StkRate='" + lineStkRate + "',TrnRate='" + lineTrnRate + "'";
                                var fileLines = str;
                                fileLineIndex = fileLineCount;
                                fileLines[fileLineIndex] = "MBU~fields~" + DRS 
                                     + "~" + OrdIdGlobal + "~" + lineNo +
                                               "~" + lineSysrec + "~" + lineQty;
                                ++fileLineCount;
                            }


                          }
                    // Lines whose ColSysrec is blank or 0 become MBI insert records whether or not
                    // they appear in the log; a ColSysrec of 0 that is also in the log gets both
                    // an MBU and an MBI record.
                    if (lineSysrec == "" || lineSysrec == "0")
                    {
                        // The column list here and the value list below are paired by position
                        // over 28 columns, so a new column must be added to both at the same
                        // place.
                        DRS =
                            "batchno,qty,retrate,Usrid,mrp,disamnt,amt,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,othtax,Remarks,RateVar,ActualRt,slmid,unitid,stype,prate,stkrate,trnrate";
                        var insertValues = "'" + lineBatchNo.Replace("'", "''") + "','" + lineQty + "','" +
                                    lineRate + "'," + GlobalClass.GlobalUserID + "," + lineMrp + "," + lineDiscAmt + "," +
                                    lineAmount + "," + lineTaxId + "," + lineNo + "," + lineBatchId + "," + lineDiscPer + "," + lineFree + "," +
                                    lineRq + ",'" + lineFnSysid +
                                    "','" + GlobalClass.GlobalBrID + "','" + lineSDisc + "','" + lineSdAmt + "','" +
                                    lineTdAmt + "','" + lineTaxAmt + "','" + lineRemarks.Replace("'", "''") + "','" + lineRateVar + "','" + lineActualRate + "','" + slmidGlobal + "','" + lineUnitId + "','" + lineStype + "','" + linePRate + "','" + lineStkRate + "','" + lineTrnRate + "'";
                        var fileLines = str;
                        var fileLineIndex = fileLineCount;
                        // Record layout is MBI, the column list, the value list, order id, serial,
                        // then 1 and 1, joined by ~.
                        fileLines[fileLineIndex] = "MBI~" + DRS + "~" + insertValues + "~" + OrdIdGlobal +
                                       "~" + lineNo + "~1~1";
                        ++fileLineCount;
                    }
                }
            }
            // UpdateOrder must come after the loop because it sends the records just placed in
            // str; it runs before the backup files are deleted, so a failed upload leaves them on
            // disk.
            UpdateOrder("NewOrder.txt", "NewOrderSrv.txt", masterFields, Convert.ToInt32(OrdIdGlobal), InvType, ordDateDmy);
 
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
            // DeleteBFW is given both file names before any new file is written for this exchange.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);

            var macAddress = GlobalClass.GetMACAddress();
            // cBatch joins branch id, machine abbreviation, current date-time and a random number;
            // the reply is fetched as that batch id plus .txt.zip, which ties the download to this
            // upload.
            Random random = new Random();
            var cdbath = random.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The reply is stored locally under the branch id placed before the given name, plus
            // .zip; for branch 3 that gives 3NewOrderSrv.txt.zip.
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile+ ".zip");
            var cBatch = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + cdbath;
            var zippath = cBatch + ".txt.zip";
            // The first record, MU, carries the header assignment list; every record in the file
            // ends with branch, MAC, batch, voucher type and invoice date, in that order.
            var mla = string.Concat( "MU~fields~", data , "~" , OrdId, "~1~1~1~", GlobalClass.GlobalBrID, "~",
                       macAddress, "~", cBatch, "~", VcType, "~", InvDt);

            var fileStream = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            var streamWriter1 = new StreamWriter(fileStream);
            streamWriter1.WriteLine(mla);
            // Records are copied until the first null entry, so str must hold a null after its
            // last record, and with no line records index 0 must already be null.
            for (var index = 0; str[index] != null; ++index)
            {
               
                var fileLine = string.Concat(str[index] , "~", GlobalClass.GlobalBrID, "~", macAddress, "~", cBatch, "~", VcType, "~", InvDt);
 
                streamWriter1.WriteLine(fileLine);
            }
       
            const string idField = "OrdId";
            var ordIdText = OrdId.ToString();
            // MTUD names OrdId as the key field and carries the order id twice, once as text and
            // once as the number.
            var msT = "MTUD~" + idField + "~" + ordIdText + "~" + OrdId + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" +
                       macAddress + "~" + cBatch + "~" + VcType + "~" + InvDt;
 
            streamWriter1.WriteLine(msT);
            // MUD repeats the header assignments after the line records, so the file runs MU, line
            // records, MTUD, then MUD.
            var mludtl = "MUD~fields~" + data + "~" + OrdId + "~1~1~1~" + GlobalClass.GlobalBrID + "~" + macAddress
                           + "~" + cBatch + "~" + VcType + "~" + InvDt;

            streamWriter1.WriteLine(mludtl);


            // Closing flushes the writer's buffer and releases the file before it is compressed
            // and uploaded.
            streamWriter1.Close();
            var fileInfo = new FileInfo(LocalFile);
            GlobalClass.Compress(fileInfo);
            var client = new WebClient();
            // Both WebClient calls are synchronous and block the calling thread; a failing request
            // throws out of this method before the reply is read or any file is removed.
            client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/Order.aspx", LocalFile + ".zip");
            client.DownloadFile(GlobalClass.QbillsPath + "/csv/" + zippath, ServerRtnFile);
            var fileInfo1 = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(fileInfo1);
            string[] items = { "M", "RtnMessage" };
            // After decompression the reply is read from the download path with its last four
            // characters, .zip, removed, as two columns M and RtnMessage split on ~.
            DataTable rdata = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", items);

            for (var index = 0; index < rdata.Rows.Count; ++index)
            {
                var replyMessage = rdata.Rows[index].ItemArray[1].ToString();
            }
            // OrdIdGlobal1 takes the saved order id only after the reply has been downloaded and
            // read.
            OrdIdGlobal1 = OrdIdGlobal;
            // DeleteAFW gets the local file, the reply file and the batch zip name once the
            // exchange is done.
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, zippath);
        }
    }
}
