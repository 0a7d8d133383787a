/*
 * Uploads pending orders to a web server and shows row details in the order grid. OrderUpLoad
 * reads every OrderMast header with vctype 1, together with its OrderTran lines and the ORDER
 * voucher counter from sysinfo. It writes them as tilde-separated records to a local file, then
 * compresses and posts that file. It downloads and reads the server's reply, and deletes the
 * exported orders locally only when a MSG row reports "Successfully Updated". DGVOrdInv_CellEnter
 * copies the entered row's values into form fields for later calculations. It also fills the
 * tax-group and stock labels from the cached product and batch tables.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Fenlevio;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    public partial class OrderAdv : Form
    {
        private void OrderUpLoad(string LocalFile, string ServerRtnFile)
        {
            // Runs on the names as passed in, before they are resolved to full paths below.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string OrdIds = "";
            string macid = GlobalClass.GetMACAddress();
            // A random suffix keeps two runs made within the same CurrentDateTime value from
            // sharing an identifier.
            Random rnd = new Random();
            int value = rnd.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            // Builds the run identifier from branch id, machine abbreviation, current date-time
            // and random value. It is written into every record, and it also names the reply file
            // fetched at the end (TempTerm), which ties this upload to its reply.
            string MacTerMinal = string.Concat(GlobalClass.GlobalBrID, GlobalClass.GlobalMacAbr, GlobalClass.CurrentDateTime(), value);
            string TempTerm = MacTerMinal + ".txt.zip";
            // FileMode.Append keeps whatever the file already holds, so the records below are
            // added after any existing content.
            FileStream fs = new FileStream(LocalFile, FileMode.Append, FileAccess.Write);
            StreamWriter swblTemp = new StreamWriter(fs);
            try
            {
                // CONVERT style 101 turns OrdDt into mm/dd/yyyy text before it is written out.
                string cmdTr = "select LocIde,sysno,OrdId,ToId,invform,cacr,ltincl,name,addr1,addr2,town,mobile,tin,licno,slm_id,fn_sysid,OrdNo,CONVERT(varchar(10),OrdDt,101) as OrdDt,OrdAmt,Doc,OrdDwn,OrdDel,discper,Brnid,Usrid,Acyear,Delflg,vctype from OrderMast where vctype=1";
                SqlDataAdapter dadttr = new SqlDataAdapter(cmdTr, GlobalClassSqlSev.Sqlcon);
                DataTable dttr = new DataTable();
                dadttr.Fill(dttr);
                // The column list for header records. The value string built in the loop must list
                // its values in exactly this order, with getdate() in the usrdt slot. LocIde and
                // OrdId are selected but not written.
                string ltranshdr = "sysno,ToId,invform,cacr,ltincl,name,addr1,addr2,town,mobile,tin,licno,slm_id,fn_sysid,OrdNo,OrdDt,OrdAmt,Doc,OrdDwn,OrdDel,discper,Brnid,Usrid,Acyear,Delflg,usrdt,vctype";
                // With no pending orders, nothing is written, compressed or sent, and the method
                // ends quietly.
                if (dttr.Rows.Count == 0)
                {
                    swblTemp.Close();
                    return;
                }
                for (int i = 0; i < dttr.Rows.Count; i++)
                {
                    // Collects the LocIde of every exported header as a comma list, e.g.
                    // "12,15,20", for the delete after a successful reply.
                    if (OrdIds == "")
                    {
                        OrdIds = dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("LocIde")].ToString().Trim();
                    }
                    else
                    {
                        OrdIds = OrdIds + "," + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("LocIde")].ToString().Trim();
                    }
                    // Each value is trimmed and wrapped in single quotes. Free-text fields (name,
                    // addresses, town) have embedded quotes doubled. getdate() is left unquoted so
                    // it is passed as an expression, not as text.
                    string ltransh = "'" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("sysno")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("ToId")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("invform")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("cacr")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("ltincl")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("name")].ToString().Trim().Replace("'", "''") + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("addr1")].ToString().Trim().Replace("'", "''") + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("addr2")].ToString().Trim().Replace("'", "''") + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("town")].ToString().Trim().Replace("'", "''") + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("mobile")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("tin")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("licno")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("slm_id")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("fn_sysid")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("OrdNo")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("OrdDt")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("OrdAmt")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("Doc")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("OrdDwn")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("OrdDel")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("discper")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("Brnid")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("Usrid")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("Acyear")].ToString().Trim() + "','" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("Delflg")].ToString().Trim() + "',getdate(),'" + dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("vctype")].ToString().Trim() + "'";
                    // Header record layout: tag MIM, column list, value list, branch id, MAC
                    // address, run identifier, then 1.
                    string Term = "MIM~" + ltranshdr + "~" + ltransh + "~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macid + "~" + MacTerMinal + "~" + 1;
                    swblTemp.WriteLine(Term);
                    string ltranstrhdr = "";
                    string cmdTran = "";
                    ltranstrhdr = "slno,batchid,batchno,expmnth,mrp,retrate,unitid,qty,free,othtax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,Brnid,usrdt,stype";
                    // Line items are fetched per header by matching OrdId to that header's LocIde.
                    cmdTran = "select slno,batchid,batchno,expmnth,mrp,retrate,unitid,qty,free,othtax,rq,disper,disamnt,sqper,sqamt,spldisamt,amt,taxid,remarks,fn_sysid,txbfdis,slmid,RateVar,ActualRt,usrid,Brnid,stype from OrderTran " + "where OrdId=@OrdId";
                    SqlDataAdapter dadtTran = new SqlDataAdapter(cmdTran, GlobalClassSqlSev.Sqlcon);
                    dadtTran.SelectCommand.Parameters.AddWithValue("@OrdId", dttr.Rows[i].ItemArray[dttr.Columns.IndexOf("LocIde")].ToString().Trim());
                    DataTable dtTran = new DataTable();
                    dadtTran.Fill(dtTran);
                    for (int j = 0; j < dtTran.Rows.Count; j++)
                    {
                        // Lines whose batch id is "0" or empty are skipped and never sent, though
                        // they are still deleted with their order after success.
                        if (dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("batchid")].ToString().Trim() != "0" && dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("batchid")].ToString().Trim() != "")
                        {
                            // Values follow ltranstrhdr in order, with getdate() again filling
                            // usrdt and the remarks quotes doubled.
                            string ltranstr = "'" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("slno")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("batchid")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("batchno")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("expmnth")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("mrp")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("retrate")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("unitid")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("qty")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("free")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("othtax")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("rq")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("disper")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("disamnt")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("sqper")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("sqamt")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("spldisamt")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("amt")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("taxid")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("remarks")].ToString().Trim().Replace("'", "''") + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("fn_sysid")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("txbfdis")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("slmid")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("RateVar")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("ActualRt")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("usrid")].ToString().Trim() + "','" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("Brnid")].ToString().Trim() + "',getdate(),'" + dtTran.Rows[j].ItemArray[dtTran.Columns.IndexOf("stype")].ToString().Trim() + "'";
                            // Line records use the same layout as headers, under the tag MIT.
                            string TermTr = "MIT~" + ltranstrhdr + "~" + ltranstr + "~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macid + "~" + MacTerMinal + "~" + 1;
                            swblTemp.WriteLine(TermTr);
                        }
                    }
                }
                string cmdCa = "VchCounter";
                string cmdUpCa = "";
                DataTable dtCa = new DataTable();
                // Reads the ORDER voucher counter (vchtype 25) for this branch, accounting year
                // and machine abbreviation.
                cmdUpCa = "select VchCounter,vchname from sysinfo where  brnid=@brnid" +
                            " and vchtype='25'  and acyear=@acyear" +
                            " and vchName='ORDER' and macabr=@macabr";
                SqlDataAdapter dadtUp = new SqlDataAdapter(cmdUpCa, GlobalClassSqlSev.Sqlcon);
                dadtUp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                dadtUp.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                dadtUp.SelectCommand.Parameters.AddWithValue("@macabr", GlobalClass.GlobalMacAbr);
                dadtUp.Fill(dtCa);
                for (int i = 0; i < dtCa.Rows.Count; i++)
                {
                    // Builds, as text, an update that sets the counter to the value just read. Its
                    // WHERE matches on branch, voucher name and year only. The statement is sent
                    // inside a MUSYS record with type 25.
                    string sqlUpIdRt = "update sysinfo set VchCounter='" + dtCa.Rows[i].ItemArray[dtCa.Columns.IndexOf("VchCounter")].ToString().Trim() +
                        "' where brnid='" + GlobalClass.GlobalBrID + "' and vchname ='" + dtCa.Rows[i].ItemArray[dtCa.Columns.IndexOf("vchname")].ToString().Trim() +
                        "' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    string TermId = "MUSYS~" + cmdCa + "~" + sqlUpIdRt + "~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + macid + "~" + MacTerMinal + "~" + 25;
                    swblTemp.WriteLine(TermId);
                }
                // The writer must be closed before compressing, so all buffered records are
                // flushed to disk.
                swblTemp.Close();
                FileInfo Infilezip = new FileInfo(LocalFile);
                // The upload below sends LocalFile + ".zip", so it relies on Compress having
                // written the archive under that name.
                GlobalClass.Compress(Infilezip);
                WebClient wc = new WebClient();
                wc.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/UplodeOrder.aspx", LocalFile + ".zip");
                // The reply is fetched from the server's csv folder under the run-identifier name
                // and saved to ServerRtnFile, which ends in ".zip".
                wc.DownloadFile(GlobalClass.QbillsPath + "/csv/" + TempTerm, ServerRtnFile);
                FileInfo RtnInzip = new FileInfo(ServerRtnFile);
                GlobalClass.Decompress(RtnInzip);
                string[] str = new string[] { "M", "RtnMessage" };
                // Strips the 4-character ".zip" to read the decompressed reply, e.g. "…\5Rtn.zip"
                // becomes "…\5Rtn". Each line splits on "~" into columns M and RtnMessage.
                DataTable rtnDt = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", str);
                // Temporary files are removed before the reply is acted on. The reply is already
                // held in rtnDt.
                GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, TempTerm);
                for (int k = 0; k < rtnDt.Rows.Count; k++)
                {
                    // Only rows tagged MSG are acted on, and any other reply rows are ignored.
                    if (rtnDt.Rows[k].ItemArray[rtnDt.Columns.IndexOf("M")].ToString() == "MSG")
                    {
                        string RtnMsg = rtnDt.Rows[k].ItemArray[rtnDt.Columns.IndexOf("RtnMessage")].ToString();
                        // Requires this exact text. Any other message is treated as a failure and
                        // leaves the local orders in place.
                        if (RtnMsg == "Successfully Updated")
                        {
                            SqlCommand cmdWf = new SqlCommand();
                            // OrdIds is never empty here, because the no-rows case returned early.
                            // Each id gets its own parameter, e.g. "12,15" becomes "@id0,@id1".
                            string[] ids = OrdIds.Split(',');
                            string[] idParams = new string[ids.Length];
                            for (int n = 0; n < ids.Length; n++)
                            {
                                idParams[n] = "@id" + n;
                                cmdWf.Parameters.AddWithValue(idParams[n], ids[n]);
                            }
                            // Headers are deleted first. The same parameters are then reused to
                            // delete the matching lines by OrdID.
                            cmdWf.CommandText = "delete from Ordermast where locide in(" + string.Join(",", idParams) + ")";
                            cmdWf.Connection = GlobalClassSqlSev.Sqlcon;
                            cmdWf.ExecuteNonQuery();
                            cmdWf.CommandText = "delete from OrderTran where OrdID in(" + string.Join(",", idParams) + ")";
                            cmdWf.ExecuteNonQuery();
                        }
                        else
                        {
                            // Invoke runs ProgFrmClose on the form's thread before the error
                            // message is shown.
                            this.Invoke(new MyDelegate(ProgFrmClose));
                            MessageBox.Show(RtnMsg + "\nData Uploading Error", "Error Message");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the export, transfer or delete ends up here. The writer is
                // closed again (a second Close on a StreamWriter does not throw), temporary files
                // are removed, and the error is shown rather than rethrown.
                swblTemp.Close();
                GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, TempTerm);
                this.Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show(ex.Message + "\nData Uploading Error", "Error Message");
            }
        }

        /// <summary>
        /// Cell entry handler. It caches the current row's values into form-level fields and
        /// refreshes the product labels. Whether a field changes depends on which cell was entered.
        /// </summary>
        private void DGVOrdInv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Both lookup panels are hidden on every cell entry.
            PanelSalesMan.Visible = false;
            PanelParty.Visible = false;
            // Entering the product-name cell while the product panel is hidden, or the serial
            // cell, records the row's current batch id and stype before they can be changed.
            if ((DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColPrdName"] && !PanelPrd.Visible)
                || (DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColSlno"]))
            {
                GlobalClass.SetRowIndex = 0;
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
                {
                    BatchIDGlbOld = DGVOrdInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    stypeG = Convert.ToInt32(DGVOrdInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString());
                }
            }
            // Entering any of the editable amount cells refreshes every cached numeric value from
            // the row. A null cell leaves its field holding its earlier value.
            if ((DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColRate"] ||
                                DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColDisc"] ||
                                DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColMRP"] ||
                                DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColQnty"] ||
                                DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColSDisc"] ||
                                DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColFree"] ||
                                DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColDiscAmt"] ||
                                DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColAmount"] ||
                                DGVOrdInv.CurrentCell == DGVOrdInv.Rows[e.RowIndex].Cells["ColTax"]))
            {
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                {
                    qntyG = Convert.ToDecimal(DGVOrdInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                {
                    freeG = Convert.ToDecimal(DGVOrdInv.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // Total quantity counts free goods, e.g. qty 10 and free 2 give 12.
                totQntyG = qntyG + freeG;
                // Discount is also checked for empty text, since Convert.ToDecimal("") would
                // throw.
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGVOrdInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "")
                {
                    PdiscG = Convert.ToDecimal(DGVOrdInv.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColSDisc"].Value != null)
                {
                    SdiscG = Convert.ToDecimal(DGVOrdInv.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColRate"].Value != null)
                {
                    rateG = Convert.ToDecimal(DGVOrdInv.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColMRP"].Value != null)
                {
                    MRPG = Convert.ToDecimal(DGVOrdInv.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null)
                {
                    DiscAmtG = Convert.ToDecimal(DGVOrdInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    stypeG = Convert.ToInt32(DGVOrdInv.Rows[e.RowIndex].Cells["ColStype"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null)
                {
                    TxBfDisG = Convert.ToInt32(DGVOrdInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null)
                {
                    TxORtG = Convert.ToInt32(DGVOrdInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null)
                {
                    TxOQtyG = Convert.ToInt32(DGVOrdInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColTxRt"].Value != null)
                {
                    TxRtG = Convert.ToDecimal(DGVOrdInv.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }
                if (DGVOrdInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                {
                    UnitG = Convert.ToDecimal(DGVOrdInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                }
                // ltInclG is always set to 1 here. BdiscG is taken from the bill-level discount
                // box, not from the row.
                ltInclG = 1; BdiscG = Convert.ToDecimal(txtdsc.Value);
            }
            // Product labels are refreshed only for rows that already have a batch id.
            if (DGVOrdInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
            {
                string prdid = DGVOrdInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                string systprd = DGVOrdInv.Rows[e.RowIndex].Cells["ColLocSysprd"].Value.ToString();
                try
                {
                    // Stock group comes from the cached product table, and closing stock from the
                    // batch table matched on both batch id and local batch id.
                    DataRow[] drstype = (GlobalDataTable.stkprddt).Select("sysprd = '" + prdid + "' and brnid='" + GlobalClass.GlobalBrID + "'");
                    string batchid = DGVOrdInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                    string locbatchid = DGVOrdInv.Rows[e.RowIndex].Cells["ColLocBatchid"].Value.ToString();
                    DataRow[] drbatchtype = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "' and LocBatchid = '" + locbatchid + "'");
                    lblTaxPB.Text = drstype[0]["stkgrpName"].ToString().Trim();
                    lblStockB.Text = drbatchtype[0]["clstk"].ToString().Trim();
                }
                catch
                {
                    // If the batch lookup fails (no match, or a null cell), both labels are read
                    // from the product table instead. This fallback has no guard of its own, so a
                    // missing product row throws from here.
                    DataRow[] drbatchtype = (GlobalDataTable.stkprddt).Select("sysprd = '" + prdid + "' and brnid='" + GlobalClass.GlobalBrID + "'");
                    lblTaxPB.Text = drbatchtype[0]["stkgrpName"].ToString().Trim();
                    lblStockB.Text = drbatchtype[0]["clstk"].ToString().Trim();
                }
            }
        }
    }
}
