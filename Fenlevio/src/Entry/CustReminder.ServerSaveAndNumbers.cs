/*
 * Saves an edited reminder order by sending it to a server as a compressed text file, and works
 * out the next reminder bill number from SQL Server. SaveUpOdrServer builds one assignment
 * fragment for the order header and one line per grid row in the shared str array. It also updates
 * the cached OrderFind rows, then calls UpdateOrder. UpdateOrder writes the header, the str lines
 * and closing records to a file, compresses and uploads it, then downloads and reads the reply
 * named by a generated id. GetBillNoOrder reads the voucher counter and prefix, and may set
 * OrdIdGlobal from an existing OrderMast row; FetchLBillNo runs it only when flg is 1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Fenlevio.Datasets;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        private void SaveUpOdrServer()
        {
            string Bilno = txtBillNo.Text.Trim();
            // Neither date string is zero-padded. OrdDt is day/month/year and is later passed to
            // UpdateOrder as its date argument; InvDt is the month/day/year form.
            string OrdDt = txtBillDt.Value.Day + "/" + txtBillDt.Value.Month + "/" + txtBillDt.Value.Year;
            string InvDt = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
            string prparedt = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            string prepardt = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
            // Combo positions are stored one-based, so the first item gives 1; with no selection
            // (index -1) the value is 0.
            int cac = cmbcrd.SelectedIndex + 1;
            string cname = txtPartyName.Text.ToString();
            decimal OrdAmt = System.Convert.ToDecimal(txttot.Value);
            int brid = GlobalClass.GlobalBrID;
            int acyr = GlobalClass.GlobalAcYear;
            double discper = 0;
            string Doc = txtNote.Text.Trim();

            int fn = Fn_sysid;
            string ToWhom = mobile;

            // The address text must contain at least one '/' and the TIN/PAN/licence text at least
            // two, or the index into the split array throws before anything is written. The town
            // text needs none, since only part 0 is read.
            string[] ad = txtAddress.Text.Split(new char[] { '/' });
            string fc = ad[0];
            string ff = ad[1];

            string[] at = txtTownCity.Text.Split(new char[] { '/' });
            string Town = at[0];

            string[] tl = txtTinPanLi.Text.Split(new char[] { '/' });
            string Tin = tl[0];
            string Licno = tl[2];

            string fnlz = "";

            // Builds the header as a comma-separated column='value' list. Text goes through
            // GlobalClass.ReplaceText, while ltincl is inserted unquoted from ltInclG. UpdateOrder
            // copies this same string into both its MU and MUD lines.
            string ord = "town='" + GlobalClass.ReplaceText(Town) + "',OrdNo='"
                    + GlobalClass.ReplaceText(Bilno) + "' , Doc='"
                    + GlobalClass.ReplaceText(Doc.Trim()) + "',addr1='"
                    + GlobalClass.ReplaceText(fc) + "',addr2='"
                    + GlobalClass.ReplaceText(ff) + "',mobile='" + GlobalClass.ReplaceText(mobile) + "',tin='" + GlobalClass.ReplaceText(Tin) + "',licno='" + GlobalClass.ReplaceText(Licno) + "',ltincl=" + ltInclG + ",cacr='"
                    + cac + "',name='" 
                    + GlobalClass.ReplaceText(cname) + "',ordamt='"
                    + OrdAmt + "',discper='"
                    + discper + "',fn_sysid='"
                    + fn + "',slm_id='0'";

            // Updates the cached OrderFind rows for this order id so the local dataset shows the
            // new amount, number, name and date. In this cache cacr is always set to "Credit",
            // whatever the combo holds.
            DataRow[] o = QblDs.Tables["OrderFind"].Select("OrdId = '" +OrdIdGlobal + "'");

            foreach (DataRow ord1 in o)
            {
                ord1["OrdAmt"] = OrdAmt.ToString();
                ord1["OrdNo"] = Bilno.ToString();
                ord1["cacr"] = "Credit".ToString();
                ord1["Name"] = cname.ToString();
                ord1["Town"] = Town.ToString();
                ord1["fn_sysid"] = fn.ToString();
                ord1["OrdDt"] = GlobalClass.d2ddDate(OrdDt);
            }
            // With the new-row placeholder turned off, Rows.Count covers only real rows, and every
            // index i below maps to one entry of str.
            DGV_PurOrd.AllowUserToAddRows = false;
            if (DGV_PurOrd.Rows.Count > 0)
            {
                int slno2 = 0;
                for (int i = 0; i < DGV_PurOrd.Rows.Count; i++)
                {
                    string Size = "";
                    if (DGV_PurOrd.Rows[i].Cells[ColumnSize.Name].Value != null)
                    {
                        Size = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells[ColumnSize.Name].Value.ToString());
                    }
                    int Grp = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnNB.Name].Value != null)
                    {
                        Grp = System.Convert.ToInt32(DGV_PurOrd.Rows[i].Cells[ColumnNB.Name].Value.ToString());
                    }
                    string Mark = "";
                    if (DGV_PurOrd.Rows[i].Cells[ColumnMark.Name].Value != null)
                    {
                        Mark = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells[ColumnMark.Name].Value.ToString());
                    }
                    string BillNo = "";
                    if (txtBillNo.Text != "")
                    {
                        BillNo = txtBillNo.Text;
                    }
                    string BatchNo = "";
                    if (DGV_PurOrd.Rows[i].Cells[ColumnType.Name].Value != null)
                    {
                        BatchNo = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells[ColumnType.Name].Value.ToString());
                    }
                    int Vartype = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColSType.Name].Value != null)
                    {
                        Vartype = System.Convert.ToInt32(DGV_PurOrd.Rows[i].Cells[ColSType.Name].Value);
                    }
                    decimal Rate = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnPRate.Name].Value != null)
                    {
                        Rate = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnPRate.Name].Value);
                    }
                    decimal Mrp = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnMRP.Name].Value != null)
                    {
                        Mrp = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnMRP.Name].Value);
                    }
                    decimal ExtraCharge = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnReRate.Name].Value != null)
                    {
                        ExtraCharge = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnReRate.Name].Value);
                    }
                    // When the stock-rate cell is empty, StockRate falls back to Rate and
                    // PurchaseRate stays 0. TradeRate also falls back to Rate, while OtherRate and
                    // Wsale fall back to ExtraCharge.
                    decimal PurchaseRate = 0;
                    decimal StockRate = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnStkRate.Name].Value != null)
                    {
                        StockRate = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnStkRate.Name].Value);
                        PurchaseRate = StockRate;
                    }
                    else
                    {
                        StockRate = Rate;
                    }

                    decimal TradeRate = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnTrRate.Name].Value != null)
                    {
                        TradeRate = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnTrRate.Name].Value);
                    }
                    else
                    {
                        TradeRate = Rate;
                    }
                    decimal OtherRate = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnRate1.Name].Value != null)
                    {
                        OtherRate = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnRate1.Name].Value);
                    }
                    else
                    {
                        OtherRate = ExtraCharge;
                    }
                    decimal Wsale = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnRate2.Name].Value != null)
                    {
                        Wsale = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnRate2.Name].Value);
                    }
                    else
                    {
                        Wsale = ExtraCharge;
                    }
                    string OfferId;
                    OfferId = "";
                    if (DGV_PurOrd.Rows[i].Cells[ColumnId.Name].Value != null)
                    {
                        OfferId = (DGV_PurOrd.Rows[i].Cells[ColumnId.Name].Value).ToString();
                    }
                    string OrdRec = "0";
                    if (DGV_PurOrd.Rows[i].Cells[ColPOSysrec.Name].Value != null)
                    {
                        OrdRec = (DGV_PurOrd.Rows[i].Cells[ColPOSysrec.Name].Value).ToString();
                    }
                    decimal Prate;
                    decimal Discp = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnDiscp.Name].Value != null)
                    {
                        Discp = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnDiscp.Name].Value);
                    }
                    decimal Discount = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnDiscAmt.Name].Value != null)
                    {
                        Discount = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnDiscAmt.Name].Value);
                    }
                    decimal Qty = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnQnty.Name].Value != null)
                    {
                        Qty = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnQnty.Name].Value);
                    }
                    decimal Free = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnFree.Name].Value != null)
                    {
                        Free = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnFree.Name].Value);
                    }
                    decimal Amount = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnTotal.Name].Value != null)
                    {
                        Amount = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnTotal.Name].Value);
                    }
                    Prate = 0;
                    // rq is sent as Rate times Qty, excluding free units. For example, a rate of
                    // 12.50 and quantity 4 give 50.00.
                    Prate = Rate * (Qty);

                    int TaxCat = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnTaxid.Name].Value != null)
                    {
                        TaxCat = System.Convert.ToInt32(DGV_PurOrd.Rows[i].Cells[ColumnTaxid.Name].Value);
                    }
                    decimal OtherTax = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnTaxAmt.Name].Value != null)
                    {
                        OtherTax = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnTaxAmt.Name].Value);
                    }
                    decimal SplDisc = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColTdAmt.Name].Value != null)//Special
                    {
                        SplDisc = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColTdAmt.Name].Value);
                    }
                    int sysrec = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColPSys.Name].Value != null)
                    {
                        sysrec = System.Convert.ToInt32(DGV_PurOrd.Rows[i].Cells[ColPSys.Name].Value);
                    }
                    string batchid = "";
                    if (DGV_PurOrd.Rows[i].Cells[ColumnBatchId.Name].Value != null)
                    {
                        batchid = DGV_PurOrd.Rows[i].Cells[ColumnBatchId.Name].Value.ToString();
                    }
                    int batchsysid = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnSysprd.Name].Value != null)
                    {
                        batchsysid = System.Convert.ToInt32(DGV_PurOrd.Rows[i].Cells[ColumnSysprd.Name].Value);
                    }
                    decimal SPDisp = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnSDisc.Name].Value != null)
                    {
                        SPDisp = System.Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells[ColumnSDisc.Name].Value);
                    }
                    int SlNo = 0;
                    if (DGV_PurOrd.Rows[i].Cells[ColumnSlNo.Name].Value != null)
                    {
                        SlNo = System.Convert.ToInt32(DGV_PurOrd.Rows[i].Cells[ColumnSlNo.Name].Value);
                    }

                    // The serial number advances only for rows with quantity or free units, so
                    // zero rows reuse the previous number. For example, rows with Qty+Free of 2, 0
                    // and 3 get serials 1, 1 and 2.
                    if (Qty + Free > 0)
                    {
                        slno2++;
                    }

                    // The unit id column is looked up by the literal name "ColUnitId" rather than
                    // through a column field. If the cell is empty, "0" is sent.
                    string Unitid = "0";
                    if (DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value != null)
                    {
                        Unitid = DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value.ToString();
                    }
                    string up;
                    // A row with a value in ColumnId produces an MBU line of column assignments.
                    // Its last field is 0 when the row has no quantity or free units, and Qty
                    // otherwise. A row without an id produces an MBI line, which carries the
                    // column list fnlz and a matching value list.
                    if (OfferId != "" && Qty + Free == 0)
                    {
                        up = "UnitId='" + Unitid + "',Remarks='',slno='" + slno2 + "',batchno='" + BatchNo + "',qty=" + Qty + ",retrate=" + ExtraCharge + ",mrp=" + Mrp + ",disamnt =" + Discount + ",disper=" + Discp + ",amt=" + Amount + " ,batchid=" + batchsysid
                             + ",taxid='" + TaxCat + "',rq='" + Prate + "',free='" + Free + "',fn_sysid='" + sysrec + "',spldisamt='" + SplDisc + "',othtax='" + OtherTax + "',slmid='0'";
                        str[i] = "MBU~fields~" + up + "~" + OrdIdGlobal + "~" + slno2 + "~" + OfferId + "~0";
                    }
                    else if (OfferId != "")
                    {
                        up = "UnitId='" + Unitid + "',Remarks='',slno='" + slno2 + "',batchno='" + BatchNo + "',qty=" + Qty + ",retrate=" + ExtraCharge + ",mrp=" + Mrp + ",disamnt =" + Discount + ",disper=" + Discp + ",amt=" + Amount + " ,batchid=" + batchsysid
                             + ",taxid='" + TaxCat + "',rq='" + Prate + "',free='" + Free + "',fn_sysid='" + sysrec + "',spldisamt='" + SplDisc + "',othtax='" + OtherTax + "',slmid='0'";
                        str[i] = "MBU~fields~" + up + "~" + OrdIdGlobal + "~" + slno2 + "~" + OfferId + "~" + Qty;
                    }
                    else
                    {
                        fnlz = "UnitId,batchno,qty,retrate,Usrid,mrp,disamnt,amt,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,othtax,Remarks,slmid,unitid,stype,POSysrec";
                        // The values must stay in the same order and count as the names in fnlz.
                        // Usrid takes the current user, brnid the branch, and the fixed
                        // '0','1','2' fill slmid, unitid and stype.
                        up = "'" + Unitid + "','" + BatchNo + "','" + Qty + "','" + ExtraCharge + "'," + GlobalClass.GlobalUserID + "," + Mrp + "," + Discount + "," + Amount + "," + TaxCat + "," + slno2 + "," + batchsysid + ","
                            + Discp + "," + Free + "," + Prate + ",'" + sysrec + "','" + GlobalClass.GlobalBrID + "','0','0','" + SplDisc + "','" + OtherTax + "','','0','1','2','" + OrdRec + "'";
                        str[i] = "MBI~" + fnlz + "~" + up + "~" + OrdIdGlobal + "~" + slno2 + "~1~1";
                    }
                }
            }

            // Sends the order with VcType 1. The header fragment, the str lines and OrdIdGlobal
            // must all be ready at this point, because UpdateOrder reads them.
            UpdateOrder(@"NewOrder.txt", @"NewOrderSrv.txt", ord, Convert.ToInt32(OrdIdGlobal), 1, OrdDt);

            // The branch-and-year backup file is removed only after UpdateOrder returns. If the
            // upload or download throws, it stays in place and the form is not cleared.
            File.Delete(GlobalClass.ActualPathForBackUpFile("PurOrder" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));

            Clear();

        }


        /// <summary>
        /// LocalFile and ServerRtnFile are bare names here and are turned into full paths below.
        /// The reply file name gets the branch id in front and ".zip" after it, so it differs per
        /// branch.
        /// </summary>
        private void UpdateOrder(string LocalFile, string ServerRtnFile, string data, int OrdId, int VcType, string InvDt)
        {
            // Clears the working files before the new ones are written.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            String Mac = GlobalClass.GetMACAddress();
            var gid = new Random();
            var guid = gid.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            // The request id joins the branch id, the machine abbreviation, the current date-time
            // and a random integer. The server is expected to publish its reply under this id plus
            // ".txt.zip", which span1 holds for the download.
            string guid1 = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + guid.ToString();
            string span1 = guid1 + ".txt.zip";
            // Each line is tilde-separated. The tag and payload come first, then the order id,
            // then a trailing block of branch, MAC address, request id, VcType and date that the
            // row lines and closing lines repeat.
            string span = ("MU~fields~" + data + "~" + OrdId.ToString() + "~1~1~1~" + (GlobalClass.GlobalBrID).ToString() + "~" + Mac + "~" + guid1 + "~" + VcType.ToString() + "~" + InvDt.ToString());

            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter myData = new StreamWriter(fs);
            try
            {
            myData.WriteLine(span);
            int m = 0;
            // Writes entries of str from index 0 until the first null entry. Each entry gets the
            // same trailing block as the header line.
            while (str[m] != null)
            {
                string span1s = (str[m] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + Mac + "~" + guid1 + "~" + VcType.ToString() + "~" + InvDt.ToString());
                myData.WriteLine(span1s);
                m++;
            }

            string spanMTUD = "OrdId";
            string spanMTUD1 = (OrdId.ToString());
            // After the rows come an MTUD line keyed on the OrdId column and an MUD line that
            // repeats the header fragment, so the file always ends with these two records.
            span = ("MTUD~" + spanMTUD + "~" + spanMTUD1 + "~" + OrdId + "~1~1~1~" + (GlobalClass.GlobalBrID).ToString().Trim() + "~" + Mac + "~" + guid1 + "~" + VcType.ToString() + "~" + InvDt.ToString());
            myData.WriteLine(span);

            span = ("MUD~fields~" + data + "~" + OrdId.ToString() + "~1~1~1~" + (GlobalClass.GlobalBrID).ToString() + "~" + Mac + "~" + guid1 + "~" + VcType.ToString() + "~" + InvDt.ToString());
            myData.WriteLine(span);


            }
            finally
            {
                // Closing in finally flushes the writer before Compress reads the file. If a write
                // throws, the file is still closed and the exception propagates, which skips the
                // upload.
                myData.Close();
            }
            FileInfo fileInfoSource = new FileInfo(LocalFile);
            GlobalClass.Compress(fileInfoSource);

            WebClient myclient = new WebClient();
            // The upload sends the compressed copy, LocalFile plus ".zip". The download then
            // fetches the reply by request id into ServerRtnFile, and both calls block until they
            // finish.
            myclient.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/Order.aspx", LocalFile + ".zip");
            myclient.DownloadFile(GlobalClass.QbillsPath + "/csv/" + span1, ServerRtnFile);
            FileInfo fileInfoSourceSrv = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(fileInfoSourceSrv);

            string[] header = new string[] { "M", "RtnMessage" };
            // The reply is read from the decompressed path, which is ServerRtnFile with its last
            // four characters (".zip") removed. It is split on '~' into the two columns M and
            // RtnMessage.
            System.Data.DataTable dh = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", header);
            string ss1;
            for (int i = 0; i < dh.Rows.Count; i++)
            {
                ss1 = ((dh).Rows[i]).ItemArray[1].ToString();
            }
            // Copies the current order id to OrdIdGlobal1 once the exchange has finished, then
            // removes the working files along with the reply name.
            OrdIdGlobal1 = OrdIdGlobal;
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, span1);
        }

        /// <summary>
        /// Returns the next bill number, or "" after showing a message and focusing the bill number
        /// box. When flg is not 1, no lookup is made, so the result is always "" and the message
        /// always appears.
        /// </summary>
        public string FetchLBillNo()
        {
            string BNo = "";
            if (flg == 1)
            {
                BNo = GetBillNoOrder();
            }
            if (BNo == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                txtBillNo.Focus();
                return BNo = "";
            }
            else
            {
                return BNo;
            }
        }

        /// <summary>
        /// Only reads the counter and adds one; nothing here writes the incremented value back to
        /// sysinfo. The result also updates the vchcounter field.
        /// </summary>
        public string GetBillNoOrder()
        {
            string strsql = "";
            string strsql1 = "";
            string BNo = "";
            string Vprefix = "";

            // Branch id and account year are placed into the SQL text directly. The OrderMast
            // lookup below passes the bill number as the @OrdNo parameter instead.
            strsql = ("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='REMINDER' and acyear='" + GlobalClass.GlobalAcYear + "'");
            strsql1 = ("select * from OrderMast where  brnid='" + GlobalClass.GlobalBrID + "' and OrdNo=");
  
            System.Data.DataTable dt = new System.Data.DataTable();

            SqlDataAdapter sqAdap = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
            sqAdap.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                // A stored counter of 0 or blank starts at 1; otherwise the next number is the
                // stored counter plus one.
                if (dt.Rows[0]["vchcounter"].ToString() == 0.ToString() || dt.Rows[0]["vchcounter"].ToString() == "")
                {
                    vchcounter = (1).ToString();
                }
                else
                {
                    int vch_counter = Convert.ToInt32(dt.Rows[0]["vchcounter"].ToString()) + 1;
                    vchcounter = vch_counter.ToString();
                }
                Vprefix = dt.Rows[0]["Vchprefix"].ToString();
                // Pads the counter to width six and then turns every space into '0', including any
                // spaces in the prefix. For example, prefix "R" and counter 42 give "R    42",
                // which becomes "R000042". A counter of seven or more digits gets no padding.
                BNo = string.Format(Vprefix + "{0,6}", (vchcounter)).Replace(' ', '0');
            }
            // This lookup runs even when no sysinfo row matched, in which case it searches for an
            // empty OrdNo.
            strsql1 = strsql1 + "@OrdNo";
            dt = new System.Data.DataTable();
            sqAdap = new SqlDataAdapter(strsql1, GlobalClassSqlSev.Sqlcon);
            sqAdap.SelectCommand.Parameters.AddWithValue("@OrdNo", BNo);
            sqAdap.Fill(dt);
            // If an order already has this number, its ordid becomes OrdIdGlobal, which the save
            // path later sends as the order id. If none matches, OrdIdGlobal keeps its earlier
            // value.
            if(dt.Rows.Count>0)
            {
                OrdIdGlobal = dt.Rows[0]["ordid"].ToString();
            }
            
            return BNo;
        }
    }
}
