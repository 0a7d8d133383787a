/*
 * Turns the rows of the purchase grid into delimited purchase records, writes them into a local
 * request file, compresses it, and then reads a '~'-separated reply file and acts on its codes.
 * instD runs first: it packs one string per billed grid row into the shared str array. NewPurchase
 * (new bill) or UpdatePurchase (existing system number) then writes a header line, one line per
 * str entry and one line per tax-grid row from str1, each followed by the same
 * branch/MAC/file/date trailer. The reply handling stores the returned system number in
 * sysnoGlobal, adds rows to dtSys and sets Batchids, and the value of GlobalClass.GlobalFlgBill is
 * stamped on every line.
 */
using JioMoneyWinSDK;
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Net;
using Microsoft.Win32;
using System.Resources;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Fills str from index 0 with one packed record per grid row whose billed quantity is
        /// positive, reading every cell with a default when it is empty, so NewPurchase and
        /// UpdatePurchase can write them out.
        /// </summary>
        void instD(int Brnid, string currDt, string invdt)
        {
            {
                int r = DGV_Purchase.Rows.Count;
                // An empty grid leaves str untouched, so the send methods find whatever is already
                // in str.
                if (DGV_Purchase.Rows.Count > 0)
                {
                    // p is the next free slot in str and advances only when a record is stored;
                    // rtcnt is the serial number written as slno and counts rows that carry any
                    // quantity, billed or free.
                    int p = 0;
                    int rtcnt = 0;
                    for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                    {
                        #region Variable Declarion

                        // Each text, id and discount cell below is read only when its Value is
                        // non-null; otherwise the declared default ("", 0 or "0") is used.
                        string psize = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                        {
                            psize = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                        }
                        int pnbno = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                        {
                            pnbno = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                        }
                        string pExDt = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                        {
                            pExDt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                        }
                        string scheme = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                        {
                            scheme = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                        }

                        string punitid = "0";
                        if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                        {
                            punitid = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                        }
                        string Invoicenos = "";
                        if (txtBillNo.Text != "")
                        {
                            Invoicenos = txtBillNo.Text;
                        }
                        // The tax amount is stored under a column whose name depends on this flag:
                        // "saltax" when the cell text is "1", otherwise "othtax"; the name is
                        // spliced into the column list built later.
                        string TaxTybe = "othtax";
                        if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                        {
                            TaxTybe = "saltax";
                        }
                        string prefDt = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                        {
                            prefDt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString());
                        }
                        int pSType = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                        {
                            pSType = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                        }

                        decimal ppurrate = 0;
                        if (!DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0)
                        {
                            ppurrate = 0;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) != 0)
                            {
                                ppurrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                            }
                        }
                        // MRP and retail rate follow the same rule as the purchase rate: the cell
                        // value when non-zero, otherwise 0.
                        decimal pPmrp = 0;
                        if (!DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0)
                        {
                            pPmrp = 0;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) != 0)
                            {
                                pPmrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                            }
                        }
                        decimal pPRetail = 0;
                        if (!DGV_Purchase.Rows[i].Cells["ColumnReRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) == 0)
                        {
                            pPRetail = 0;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) != 0)
                            {
                                pPRetail = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                            }
                        }
                        // Two stock values are kept: pPkstk goes into the stkrate column and falls
                        // back to the purchase rate when the cell is 0, while pPStock goes into
                        // the packed tail and stays 0 in that case; e.g. purchase rate 50 and
                        // stock cell 0 give stkrate 50 but pPStock 0.
                        decimal pPStock = 0;
                        decimal pPkstk = 0;
                        if (!DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
                        {
                            pPkstk = ppurrate;
                            pPStock = 0;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                            {
                                pPkstk = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                pPStock = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                            }
                            else
                            {
                                pPkstk = ppurrate;
                                pPStock = 0;
                            }
                        }
                        // Transfer rate, Rate1 and Rate2 all fall back to the purchase rate
                        // whenever their cell is 0, whether or not the column is visible; e.g.
                        // purchase rate 40 with an empty Rate1 cell stores 40 as rate1.
                        decimal pPTransfer = 0;
                        if (!DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
                        {
                            pPTransfer = ppurrate;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                            {
                                pPTransfer = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                            }
                            else
                            {
                                pPTransfer = ppurrate;
                            }
                        }
                        decimal pPR1 = 0;
                        if (!DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                        {
                            pPR1 = ppurrate;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                            {
                                pPR1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                            }
                            else
                            {
                                pPR1 = ppurrate;
                            }
                        }
                        decimal pPR2 = 0;
                        if (!DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                        {
                            pPR2 = ppurrate;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                            {
                                pPR2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                            }
                            else
                            {
                                pPR2 = ppurrate;
                            }
                        }

                        // Unlike the rate cells, these use Convert.ToDecimal directly, so a
                        // non-null cell with non-numeric text throws rather than defaulting.
                        decimal pDiscper = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                        {
                            pDiscper = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                        }

                        decimal pDiscount = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                        {
                            pDiscount = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                        }
                        decimal pBillQty = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                        {
                            pBillQty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                        }
                        decimal pFreee = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                        {
                            pFreee = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                        }
                        decimal Ptotqty = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                        {
                            Ptotqty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                        }
                        decimal Pamount = 0;
                        // The amount covers billed quantity only, not free quantity: purchase rate
                        // 12.50 with quantity 4 gives 50.00 whatever the free count is.
                        Pamount = ppurrate * pBillQty;
                        int ptaxid = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                        {

                            ptaxid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                        }
                        decimal pTax = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                        {
                            pTax = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                        }
                        int ppsysid = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                        {
                            ppsysid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                        }

                        string pBatchid = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                        {
                            pBatchid = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                        }

                        int Psys = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                        {
                            Psys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                        }

                        decimal pSdisc = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                        {
                            pSdisc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                        }

                        #endregion

                        // A free-only row (quantity 0, free 1) still advances rtcnt but is not
                        // stored, so rows billed 2, free-only, billed 3 get slno 1 and 3.
                        if ((pBillQty + pFreee) > 0)
                            rtcnt = rtcnt + 1;

                        // Only rows with a positive billed quantity become records; this check,
                        // not the serial count, decides what reaches str.
                        if (pBillQty > 0)
                        {
                            if (rtcnt > 0 )
                            {
                                DataView dvsdsd = new DataView(GlobalDataTable.PrjSetDt);
                                // The project settings table decides the meaning of the expmnth
                                // value: an active AllowExpiry entry makes it the expiry cell,
                                // otherwise it is the size cell.
                                dvsdsd.RowFilter = "sname ='AllowExpiry' and active='1'";

                                string strvalu;
                                string strColNames;

                                if (dvsdsd.Count > 0)
                                {
                                    // Values are single-quoted and in the same order as
                                    // strColNames, 25 of each, pairing by position; for example rq
                                    // receives the computed amount and amt receives the grid's
                                    // total quantity.
                                    strvalu = "'" + prefDt + "','" + pBillQty + "','" + pFreee + "','" + pPRetail + "','" + ppurrate + "','" + pPkstk + "','" + pPTransfer + "','" + pPmrp + "','" + pDiscper + "','" + Pamount + "','" + pDiscount + "','" + Ptotqty + "','" + pSType + "','" + ptaxid + "','" + ppsysid + "','" + pTax + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + rtcnt + "','" + pExDt + "','" + scheme + "','" + pnbno + "','" + pPR1 + "','" + pPR2 + "','" + punitid + "'";
                                }
                                else
                                {
                                    strvalu = "'" + prefDt + "','" + pBillQty + "','" + pFreee + "','" + pPRetail + "','" + ppurrate + "','" + pPkstk + "','" + pPTransfer + "','" + pPmrp + "','" + pDiscper + "','" + Pamount + "','" + pDiscount + "','" + Ptotqty + "','" + pSType + "','" + ptaxid + "','" + ppsysid + "','" + pTax + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + rtcnt + "','" + psize + "','" + scheme + "','" + pnbno + "','" + pPR1 + "','" + pPR2 + "','" + punitid + "'";

                                }
                                // The sixteenth column name is the tax column chosen above, so the
                                // tax amount lands in saltax or othtax.
                                strColNames = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + TaxTybe + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,unitId";

                                // Record layout, split on '~': column list, value list, product
                                // system id, batch text, MRP, purchase rate, retail rate, stock
                                // rate, a comma list (transfer rate, size, NB number, SDisc,
                                // rate1, rate2, unit, expiry) and billed plus free quantity; none
                                // of these fields may themselves contain '~' without shifting the
                                // split.
                                str[p] = strColNames + "~" + strvalu + "~" + Psys + "~" + prefDt + "~" + pPmrp + "~" + ppurrate + "~" + pPRetail + "~" + pPStock + "~" + pPTransfer + "," + psize + "," + pnbno + "," + pSdisc + "," + pPR1 + "," + pPR2 + "," + punitid + "," + pExDt + "~" + (pBillQty + pFreee);
                                p++;

                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes a new-purchase request built from the header fields, the records in str and the
        /// tax lines in str1, then reads the reply and handles the bill-exists, error,
        /// system-number, system-entry and batch codes; instD must have filled str beforehand.
        /// </summary>
        private void NewPurchase(string LocalFile, string ServerRtnFile, string fields, string data, int vctype, string rcvdt, string invdt, string usrdt, string invNo, string FnSysid)
        {
            // Clears the local and reply files through DeleteBFW before the paths are resolved, so
            // the raw names are what it receives.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string MacAddress = GlobalClass.GetMACAddress();
            Random rand = new Random();
            int ranNo = rand.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The reply is looked up as branch id + given name + ".zip" under the CSV folder, e.g.
            // branch 3 and name "PurRtn" give a path ending "3PurRtn.zip".
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            // The request name joins branch, machine abbreviation, current date-time and a random
            // number, and is written into every line so each line can be tied to this request.
            string FileName = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + ranNo.ToString();
            string FileNameWithExt = FileName + ".txt.zip";
            string Line;
            // The header starts with "M", carries the caller's field list and data, then eight
            // filler fields a to h, then the trailer shared by every line: branch, MAC, file name,
            // accounting year, voucher type, the three dates, invoice number, FnSysid and the bill
            // flag.
            Line = "M~" + fields + "~" + data + "~a~b~c~d~e~f~g~h~" + GlobalClass.GlobalBrID.ToString() + "~" + MacAddress + "~" + FileName + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;

            FileStream file = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter f = new StreamWriter(file);
            f.WriteLine(Line);

            int cnt1 = 0;
            // Writes str entries until the first null slot, so the slots after the last record
            // instD stored must be null or they are written too; each line is prefixed "MBI".
            while (str[cnt1] != null)
            {
                Line = "MBI~" + str[cnt1] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + MacAddress + "~" + FileName + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;
                f.WriteLine(Line);
                cnt1++;
            }
            // One "MT" line per tax-grid row, indexed into str1, so str1 needs at least as many
            // entries as DGV_InvTax has rows.
            for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
            {

                Line = "MT~" + str1[i] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + MacAddress + "~" + FileName + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;

                f.WriteLine(Line);
            }
            // The writer must be closed before Compress so the complete file is flushed to disk.
            f.Close();
            FileInfo fi = new FileInfo(LocalFile);
            GlobalClass.Compress(fi);
            WebClient CLient = new WebClient();
            FileInfo fi1 = new FileInfo(ServerRtnFile);
            // The reply is taken from the zip at ServerRtnFile; after decompression it is read
            // from the same path with the last four characters removed, which assumes the resolved
            // path ends in ".zip".
            GlobalClass.Decompress(fi1);
            string[] cols = { "M", "RtnMessage" };
            DataTable dt = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", cols);

            // Clears the BarcodePrint table in QblDs before the reply is processed.
            QblDs.Tables["BarcodePrint"].Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string rstr = dt.Rows[i].ItemArray[1].ToString();
                // "MLE" means the bill number already exists; its message is split on '^', with
                // element 1 taken as the existing system number and element 2 as a row count.
                if (dt.Rows[i].ItemArray[0].ToString() == "MLE")
                {
                    string strC = rstr;
                    string[] CArray = null;
                    CArray = strC.Split('^');
                    string strE = CArray[1];
                    string strM = CArray[2];

                    // The answer picks the path: Yes updates the existing bill, No saves again as
                    // a new bill, Cancel discards the barcode rows and the backup file.
                    DialogResult dr = MessageBox.Show("This Bill-No Alredy Exist. Do You Want to Update ?", "message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    switch (dr)
                    {
                        // For Yes, the first strM grid rows get the existing system number in
                        // ColumnSysno before SaveUpdateData runs; the bill flag is "1" only while
                        // that call runs and is reset to "0" afterwards.
                        case DialogResult.Yes:
                            GlobalClass.GlobalFlgBill = "1";
                            if (strM != 0.ToString())
                            {
                                // strM must be numeric and not larger than the grid row count,
                                // since it bounds the row index directly.
                                for (int k = 0; k < Convert.ToInt32(strM); k++)
                                {
                                    DGV_Purchase.Rows[k].Cells["ColumnSysno"].Value = strE;
                                }
                            }
                            SaveUpdateData(Convert.ToInt32(strE));
                            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, FileNameWithExt);
                            GlobalClass.GlobalFlgBill = "0";
                            break;
                        // For No, the work files are removed first and SaveData runs with the bill
                        // flag set to "1", then the flag is reset.
                        case DialogResult.No:
                            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, FileNameWithExt);
                            GlobalClass.GlobalFlgBill = "1";
                            SaveData();
                            GlobalClass.GlobalFlgBill = "0";
                            break;
                        // For Cancel, dtBarcode is emptied and the branch/year backup file
                        // "Barcd…txt" is deleted, and the loop goes on with the next reply row.
                        case DialogResult.Cancel:
                            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, FileNameWithExt);
                            GlobalClass.GlobalFlgBill = "0";
                            dtBarcode.Rows.Clear();
                            File.Delete(GlobalClass.ActualPathForBackUpFile("Barcd".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                            break;
                    }

                }

                // "MEE" ends processing at once after removing the work files, so reply rows after
                // it are ignored and the backup file is kept.
                if (dt.Rows[i].ItemArray[0].ToString() == "MEE")
                {
                    MessageBox.Show("Remote Sever Error.");
                    GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, FileNameWithExt);
                    return;
                }

                // "M" carries the system number assigned to the bill; it is kept both as an int
                // and as text.
                if (dt.Rows[i].ItemArray[0].ToString() == "M")
                {
                    sysnoGlobal = Convert.ToInt32(rstr);
                    sysnoGlobal1 = rstr;

                }
                // Each "MSY" row is added to dtSys tagged with the current sysnoGlobal, so the "M"
                // row must come before the "MSY" rows in the reply for them to carry this bill's
                // number.
                if (dt.Rows[i].ItemArray[0].ToString() == "MSY")
                {
                    string Sys = rstr;
                    DataRow drw1;
                    drw1 = dtSys.NewRow();
                    drw1["sysno"] = (sysnoGlobal).ToString();
                    drw1["sys"] = Sys;
                    drw1["brnid"] = GlobalClass.GlobalBrID;
                    dtSys.Rows.Add(drw1);

                }
                // If several "MBAT" rows arrive, the last one is what Batchids keeps.
                if (dt.Rows[i].ItemArray[0].ToString() == "MBAT")
                {
                    Batchids = rstr;
                }
            }
            // On normal completion the work files and the branch/year barcode backup file are
            // removed.
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, FileNameWithExt);
            File.Delete(GlobalClass.ActualPathForBackUpFile("Barcd".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
        }

        /// <summary>
        /// Sends changes to the bill with system number sysno, using the same str and str1 arrays
        /// as NewPurchase, then reads the reply for error, system-number, system-entry and batch
        /// codes; a bill-exists reply is not handled here.
        /// </summary>
        private void UpdatePurchase(string LocalFile, string ServerRtnFile, string data, int sysno, int vctype, string rcvdt, string invdt, string usrdt, string invNo, string FnSysid)
        {
            string MacAddress = GlobalClass.GetMACAddress();
            Random rand = new Random();
            int ranNo = rand.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            string FileName = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + ranNo.ToString();
            string FileNameWithExt = FileName + ".txt.zip";
            string Line;
            // The header starts with "MU" and repeats sysno both before and after the data field;
            // unlike NewPurchase it has no field list and keeps filler fields b to h, but uses the
            // same trailer.
            Line = "MU~" + sysno + "~" + data + "~" + sysno + "~b~c~d~e~f~g~h~" + GlobalClass.GlobalBrID.ToString() + "~" + MacAddress + "~" + FileName + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;

            FileStream file = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter f = new StreamWriter(file);
            f.WriteLine(Line);

            string cnt = str[0];

            int cnt1 = 0;
            // Records are written with no prefix, so each line starts directly with the column
            // list instD put first; the loop again stops at the first null slot in str.
            while (str[cnt1] != null)
            {
                Line = str[cnt1] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + MacAddress + "~" + FileName + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;
                f.WriteLine(Line);
                cnt1++;
            }

            // Tax lines use the "MTU" prefix and one str1 entry per tax-grid row.
            for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
            {
                Line = "MTU~" + str1[i] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + MacAddress + "~" + FileName + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;
                f.WriteLine(Line);
            }

            f.Close();
            FileInfo fi = new FileInfo(LocalFile);
            GlobalClass.Compress(fi);
            WebClient CLient = new WebClient();
            FileInfo fi1 = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(fi1);
            string[] cols = { "M", "RtnMessage" };

            // As in NewPurchase, the decompressed reply is read from the zip path without its
            // ".zip" suffix, split on '~' into the code and message columns.
            DataTable dt = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", cols);

            QblDs.Tables["BarcodePrint"].Rows.Clear();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string rstr = dt.Rows[i].ItemArray[1].ToString();
                
                // "MEE" aborts before any later reply row is applied and leaves the backup file in
                // place.
                if (dt.Rows[i].ItemArray[0].ToString() == "MEE")
                {
                    MessageBox.Show("Remote Sever Error.");
                    GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, FileNameWithExt);
                    return;
                }

                // Either "M" or "MU" sets the system number used to tag the following "MSY" rows.
                if ((dt.Rows[i].ItemArray[0].ToString() == "M") || (dt.Rows[i].ItemArray[0].ToString() == "MU"))
                {
                    sysnoGlobal = Convert.ToInt32(rstr);
                    sysnoGlobal1 = rstr;
                }
                if (dt.Rows[i].ItemArray[0].ToString() == "MSY")
                {
                    string Sys = rstr;
                    DataRow drw1;
                    drw1 = dtSys.NewRow();
                    drw1["sysno"] = (sysnoGlobal).ToString();
                    drw1["sys"] = Sys;
                    drw1["brnid"] = GlobalClass.GlobalBrID;
                    dtSys.Rows.Add(drw1);
                }
                if (dt.Rows[i].ItemArray[0].ToString() == "MBAT")
                {
                    Batchids = rstr;
                }
            }
            // Cleanup matches NewPurchase: work files removed, then the branch/year barcode backup
            // file deleted.
            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, FileNameWithExt);
            File.Delete(GlobalClass.ActualPathForBackUpFile("Barcd".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));

        }
    }
}
