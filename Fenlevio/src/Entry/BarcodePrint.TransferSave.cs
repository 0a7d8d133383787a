/*
 * Turns the rows of a transfer grid into paired outward and inward stock records, writes them to a
 * tilde-separated text file, and then reads a server reply file for assigned numbers and new batch
 * ids. InsTrnBar fills the shared str1 and str arrays at index countTran, using two slots for each
 * row with a positive quantity, and then calls TrnPurchase. TrnPurchase writes each header line
 * followed by its detail line, compresses the file and parses the reply. It then calls
 * CheckBarcode, which copies batch data into the BarcodePrint table, and resets the arrays and
 * countTran for the next save.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        #region Internal Method 

        private void InsTrnBar(int Brnid, string currDt, string invdt)
        {
            // Builds month/day/year with no zero padding, so a single-digit month or day stays one
            // character. The same string replaces invdt and becomes invNo, and it is later passed
            // to TrnPurchase as the receive, invoice and user dates, while that method's invNo
            // gets an empty string.
            string invRcvDt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
            invdt = invRcvDt;
            string invNo = invRcvDt;

            int invTrnCount = DGV_InvTrn.Rows.Count;
            if (DGV_InvTrn.Rows.Count > 0)
            {
                Int64 rnd = 0, Slno = 0;

                for (int i = 0; i < DGV_InvTrn.Rows.Count; i++)
                {
                    string size = "";
                    // A null cell leaves the empty-string or zero default. ReplaceText is applied
                    // to the size, mark and type texts before they are placed inside quoted
                    // values.
                    if (DGV_InvTrn.Rows[i].Cells["ColumnSize2"].Value != null) size = GlobalClass.ReplaceText(DGV_InvTrn.Rows[i].Cells["ColumnSize2"].Value.ToString());
                    int kValue = 0;
                    // ColumnNB2 is parsed from its text, so a cell that does not hold an integer
                    // throws here.
                    if (DGV_InvTrn.Rows[i].Cells["ColumnNB2"].Value != null) kValue = Convert.ToInt32(DGV_InvTrn.Rows[i].Cells["ColumnNB2"].Value.ToString());
                    string stype = "";
                    if (DGV_InvTrn.Rows[i].Cells["ColumnMark2"].Value != null) stype = GlobalClass.ReplaceText(DGV_InvTrn.Rows[i].Cells["ColumnMark2"].Value.ToString());
                    string sNo = "";
                    if (DGV_InvTrn.Rows[i].Cells["ColumnSysno2"].Value != null) sNo = DGV_InvTrn.Rows[i].Cells["ColumnSysno2"].Value.ToString();
                    string FlgBill = "";
                    if (DGV_InvTrn.Rows[i].Cells["ColumnId2"].Value != null) FlgBill = DGV_InvTrn.Rows[i].Cells["ColumnId2"].Value.ToString();
                    string sBatchid = "";
                    if (DGV_InvTrn.Rows[i].Cells["ColumnType2"].Value != null) sBatchid = GlobalClass.ReplaceText(DGV_InvTrn.Rows[i].Cells["ColumnType2"].Value.ToString());
                    decimal mrp = 0;
                    if (Convert.ToDouble(DGV_InvTrn.Rows[i].Cells["ColumnMRP2"].Value) == 0) mrp = 0;
                    else mrp = Convert.ToDecimal(DGV_InvTrn.Rows[i].Cells["ColumnMRP2"].Value);
                    decimal Srate = 0;
                    if (Convert.ToDouble(DGV_InvTrn.Rows[i].Cells["ColumnReRate2"].Value) == 0) Srate = 0;
                    else Srate = Convert.ToDecimal(DGV_InvTrn.Rows[i].Cells["ColumnReRate2"].Value);
                    decimal PRate = 0;
                    if (Convert.ToDouble(DGV_InvTrn.Rows[i].Cells["ColumnPRate2"].Value) == 0) PRate = 0;
                    else PRate = Convert.ToDecimal(DGV_InvTrn.Rows[i].Cells["ColumnPRate2"].Value);
                    decimal StkRate = 0;
                    if (Convert.ToDouble(DGV_InvTrn.Rows[i].Cells["ColumnStkRate2"].Value) == 0) StkRate = 0;
                    else StkRate = Convert.ToDecimal(DGV_InvTrn.Rows[i].Cells["ColumnStkRate2"].Value);

                    int Taxid = 0;
                    if (DGV_InvTrn.Rows[i].Cells["ColumnTaxid2"].Value != null) Taxid = Convert.ToInt32(DGV_InvTrn.Rows[i].Cells["ColumnTaxid2"].Value);
                    int PSyst = 0;
                    if (DGV_InvTrn.Rows[i].Cells["ColPSys2"].Value != null) PSyst = Convert.ToInt32(DGV_InvTrn.Rows[i].Cells["ColPSys2"].Value);
                    int Syst = 0;
                    if (DGV_InvTrn.Rows[i].Cells["ColumnSysprd2"].Value != null) Syst = Convert.ToInt32(DGV_InvTrn.Rows[i].Cells["ColumnSysprd2"].Value);
                    string barCode1 = "";
                    if (DGV_InvTrn.Rows[i].Cells["ColumnBatchId2"].Value != null) barCode1 = DGV_InvTrn.Rows[i].Cells["ColumnBatchId2"].Value.ToString();
                    decimal Disc = 0;
                    // The discount percent goes into the discper column of the header and the
                    // disper column of the detail.
                    if (DGV_InvTrn.Rows[i].Cells["ColumnDiscp2"].Value != null) Disc = Convert.ToDecimal(DGV_InvTrn.Rows[i].Cells["ColumnDiscp2"].Value); else Disc = 0;
                    decimal senid = 0;
                    if (DGV_InvTrn.Rows[i].Cells["ColumnQnty2"].Value != null) senid = Convert.ToDecimal(DGV_InvTrn.Rows[i].Cells["ColumnQnty2"].Value); else senid = 0;
                    decimal Amt = 0;
                    if (DGV_InvTrn.Rows[i].Cells["ColumnReQnty2"].Value != null) Amt = Convert.ToDecimal(DGV_InvTrn.Rows[i].Cells["ColumnReQnty2"].Value); else Amt = 0;

                    // The ReQnty2 value drives the rest of the loop. A row with zero or a negative
                    // quantity adds no records and does not advance Slno.
                    if (Amt > 0)
                    {
                        // Slno counts only the qualifying rows. If row 0 has quantity 0 and row 1
                        // has 4, row 1 is saved with slno 1.
                        Slno++;
                    }
                    if (Amt > 0)
                    {
                        //Inserts To MTRO / MTRI and MBI
                        for (int MTRN = 0; MTRN < 2; MTRN++)
                        {
                            // Pass 0 builds the outward pair, with header vctype 20 and detail
                            // stype 5. Pass 1 builds the inward pair with 21 and 7. Both passes
                            // use the same Slno, batch and rates.
                            if (MTRN == 0)
                            {
                                string savX = "", sCol = "";
                                sCol = "sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid";
                                savX = "'','0','0','20','','','','','','','','','0','0','0','0','0','0','" + GlobalClass.GlobalAcYear + "','" + Disc + "',0,0,'" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                                // The header record joins the table name, column list and value
                                // list with '~', then adds the vctype, machine abbreviation,
                                // barcode, four fixed letters, quantity and branch. The value list
                                // must stay in the same order as sCol, and TrnPurchase appends
                                // more fields later.
                                str1[countTran] = "MTRO~" + sCol + "~" + savX + "~20~" + GlobalClass.GlobalMacAbr + "~" + barCode1 + "~d~e~f~g~" + Amt + "~"+ GlobalClass.GlobalBrID.ToString();
                                sCol = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper";
                                savX = "'" + sBatchid + "','" + Amt + "','0','" + Srate + "','0','0','0','" + mrp + "','" + Disc + "','0','0','0','5','" + Taxid + "','" + PSyst + "','0','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + Slno + "','" + size + "','" + stype + "','" + kValue + "'";
                                // After the value list, the detail record carries the product,
                                // batch and four rates. It then carries a comma list that starts
                                // with the barcode, size and kValue and ends with the stype.
                                str[countTran] = "MBI~" + sCol + "~" + savX + "~" + Syst + "~" + sBatchid + "~" + mrp + "~" + PRate + "~" + Srate + "~" + StkRate + "~" + barCode1 + ","+size+","+kValue + ",0,0,0,1,0,5~" + Amt + "~" + GlobalClass.GlobalBrID.ToString();
                            }
                            else
                            {
                                string savX = "", sCol = "";
                                sCol = "sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid";
                                savX = "'','0','0','21','','','','','','','','','0','0','0','0','0','0','" + GlobalClass.GlobalAcYear + "','" + Disc + "',0,0,'" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                                str1[countTran] = "MTRI~" + sCol + "~" + savX + "~21~" + GlobalClass.GlobalMacAbr + "~" + barCode1 + "~d~e~f~g~" + Amt + "~"+ GlobalClass.GlobalBrID.ToString();
                                sCol = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper";
                                savX = "'" + sBatchid + "','" + Amt + "','0','" + Srate + "','0','0','0','" + mrp + "','" + Disc + "','0','0','0','7','" + Taxid + "','" + PSyst + "','0','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + Slno + "','" + size + "','" + stype + "','" + kValue + "'";
                                str[countTran] = "MBI~" + sCol + "~" + savX + "~" + Syst + "~" + sBatchid + "~" + mrp + "~" + PRate + "~" + Srate + "~" + StkRate + "~" + barCode1 + ","+size+","+kValue + ",0,0,0,1,0,7~" + Amt + "~" + GlobalClass.GlobalBrID.ToString();
                            }
                            // countTran indexes str1 and str together, so each qualifying row
                            // takes two slots. With the 9999-slot arrays that TrnPurchase
                            // allocates, one save holds at most 4999 such rows.
                            countTran++;
                        }
                        rnd++;
                    }
                }
            }
            //Bar Code Transfer
            TrnPurchase("NewBarTrf.txt", "NewBarTrfServer.txt", VcType, invNo, invdt, invRcvDt, "", "0");
        }

        private void TrnPurchase(string LocalFile, string ServerRtnFile, int vctype, string rcvdt, string invdt, string usrdt, string invNo, string FnSysid)
        {
            // DeleteBFW runs before anything is written, removing earlier copies of the local and
            // reply files.
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string MAC = GlobalClass.GetMACAddress();
            Random ran = new Random();
            int myRandomNo = ran.Next();

            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The reply path is the branch id, the given name and ".zip". The last four characters
            // are cut off again before the decompressed file is read.
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            // fn joins the branch, machine abbreviation, current date-time text and a random
            // number, so repeated saves get different names. TxtName is the zipped form of that
            // name and is later passed to DeleteAFW.
            string fn = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + myRandomNo.ToString();
            string TxtName = fn + ".txt.zip";

            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter m_streamWriter = new StreamWriter(fs);

            string query = "";

            for (int i = 0; i < countTran; i++)
            {
                // Every line ends with the same suffix: MAC, file name, year, vctype, the three
                // date arguments, invNo, FnSysid and the current GlobalFlgBill.
                query = "~" + MAC + "~" + fn + "~" + GlobalClass.GlobalAcYear + "~" + vctype + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;
                string sQry2 = str1[i] + query;
                // For each index, the header line is written before its detail line.
                m_streamWriter.WriteLine(sQry2);

                string sQry = str[i] + query;
                m_streamWriter.WriteLine(sQry);
            }
            // Closing flushes the writer and releases the file before Compress reads it.
            m_streamWriter.Close();

            FileInfo oFileInfo = new FileInfo(LocalFile);
            GlobalClass.Compress(oFileInfo);

            WebClient webClient = new WebClient();
            FileInfo fileInfo = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(fileInfo);
            string[] colArr = { "M", "RtnMessage" };
            // Each reply line is split on '~' into a code column M and a message column,
            // RtnMessage.
            DataTable dtMSg = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", colArr);
            for (int i = 0; i < dtMSg.Rows.Count; i++)
            {
                string replyText = (dtMSg.Rows[i].ItemArray[1].ToString());
                // For an MLE reply, the message is split on '^'. Part 1 is a number and part 2 is
                // a count of grid rows, so the message must hold at least three parts.
                if (dtMSg.Rows[i].ItemArray[0].ToString() == "MLE")
                {
                    string arrMsg = replyText;
                    String[] spearator = null;
                    spearator = arrMsg.Split('^');

                    string mssg = spearator[1];
                    string toupdatePsys = spearator[2];

                    // The user decides between updating the existing bill, saving it again through
                    // SaveData, or dropping the whole barcode batch.
                    switch (MessageBox.Show("This Bill-No Alredy Exist. Do You Want to Update ?", "message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            // GlobalFlgBill stays "1" only while SaveUpdateData or SaveData runs,
                            // and is then set back to "0".
                            GlobalClass.GlobalFlgBill = "1";
                            if (toupdatePsys != Convert.ToString(0))
                            {
                                // For a reply of "x^55^3", rows 0 to 2 get ColumnSysno2 = 55 and
                                // SaveUpdateData receives 55. The grid must have at least that
                                // many rows.
                                for (int u = 0; u < Convert.ToInt32(toupdatePsys); u++)
                                {
                                    DGV_InvTrn.Rows[u].Cells["ColumnSysno2"].Value = mssg;
                                }
                            }
                            SaveUpdateData(Convert.ToInt32(mssg));
                            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, TxtName);
                            GlobalClass.GlobalFlgBill = "0";
                            break;
                        case DialogResult.No:
                            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, TxtName);
                            GlobalClass.GlobalFlgBill = "1";
                            SaveData();
                            GlobalClass.GlobalFlgBill = "0";
                            break;
                        case DialogResult.Cancel:
                            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, TxtName);
                            GlobalClass.GlobalFlgBill = "0";
                            // Cancel also empties dtBarcode and deletes the backup file whose name
                            // is built from the branch and year.
                            dtBarcode.Rows.Clear();
                            File.Delete(GlobalClass.ActualPathForBackUpFile("Barcd".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                            break;
                    }
                }
                if (dtMSg.Rows[i].ItemArray[0].ToString() == "MEE")
                {
                    MessageBox.Show("Remote Sever Error.");
                    GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, TxtName);
                    // Returning here skips CheckBarcode and leaves str, str1 and countTran as they
                    // were filled.
                    return;
                }
                if (dtMSg.Rows[i].ItemArray[0].ToString() == "M")
                {
                    // Each MSY row below stores the latest M value, so in the reply an M line must
                    // come before the MSY lines it belongs to.
                    sysnoGlobal = Convert.ToInt32(replyText);
                    sysnoGlobal1 = replyText;
                }
                if (dtMSg.Rows[i].ItemArray[0].ToString() == "MSY")
                {
                    string sysMsg = replyText;
                    DataRow dr = dtSys.NewRow();
                    dr["sysno"] = sysnoGlobal.ToString();
                    dr["sys"] = sysMsg;
                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dtSys.Rows.Add(dr);
                }
                if (dtMSg.Rows[i].ItemArray[0].ToString() == "MBAT")
                {
                    // Each MBAT line replaces Batchids, so only the last one reaches CheckBarcode.
                    Batchids = replyText;
                }
            }
            CheckBarcode();

            // The arrays are reallocated and countTran is set to 0, so the next InsTrnBar starts
            // writing at slot 0.
            str = new string[9999];
            str1 = new string[9999];
            countTran = 0;
        }

        /// <summary>
        /// Batchids holds pieces separated by '|', each in the form "a-b". Every BarcodePrint row
        /// whose batchid is b receives the barcode, batch id, MRP, rate, SDisc (as Discount) and
        /// size of batch a from BatchInfoDt. Each piece needs a '-'. When BarcodePrint has rows for
        /// b, a must exist in BatchInfoDt, otherwise indexing throws.
        /// </summary>
        public void CheckBarcode()
        {
            string[] beubits;
            beubits = Batchids.Split('|');

            foreach (string fileName in beubits)
            {
                string fileName1 = fileName;
                string[] temp;
                temp = fileName1.Split('-');

                // Both id parts are placed in quotes inside the Select filter text.
                DataRow[] draSel = GlobalDataTable.BatchInfoDt.Select("batchid = '" + temp[0] + "'");

                DataRow[] dradd = QblDs.Tables["BarcodePrint"].Select("batchid = '" + temp[1] + "'");
                foreach (DataRow dr in dradd)
                {
                    dr["Barcode"] = draSel[0]["barcode"].ToString();
                    dr["batchid"] = draSel[0]["batchid"].ToString();
                    dr["mrp"] = draSel[0]["mrp"].ToString();
                    dr["retrate"] = draSel[0]["retrate"].ToString();
                    dr["Discount"] = draSel[0]["SDisc"].ToString();
                    dr["Size"] = draSel[0]["Size"].ToString();
                }
            }
        }

        #endregion

        #region Save Methods

        private void SaveTrans()
        {
            // This date is built as day/month/year, the reverse of the month/day order used in
            // InsTrnBar.
            string currDt = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            int Brnid = GlobalClass.GlobalBrID;
            // Turning off AllowUserToAddRows removes the blank new row, so Rows.Count and
            // InsTrnBar's loop see only the rows that were entered.
            DGV_InvTrn.AllowUserToAddRows = false;

            if (DGV_InvTrn.Rows.Count > 0)
            {
                InsTrnBar(Brnid, currDt, GlobalInvDt);
            }
        }

        private void SaveDetails()
        {
            // Removes the details grid's blank row in the same way before DetailBar reads the
            // ColumnReQnty1 values.
            DGV_InvDetails.AllowUserToAddRows = false;
            if (DGV_InvDetails.Rows.Count > 0)
            {
                DetailBar(DGV_InvDetails, "ColumnReQnty1");
            }
        }
        #endregion
    }
}
