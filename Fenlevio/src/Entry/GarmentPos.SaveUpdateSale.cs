/*
 * Saves edits to an existing sale from the grid DGVSaleInv and the header controls. It first
 * rejects any line whose ColBatchid is not a non-zero integer, passes dtSales to
 * GlobalClass.DtToBachUpTxtFile under a per-branch file name, and takes a new bill number from
 * GetBillNo(4) when GlobalSbType is 4 and fn_sysid1 differs from Fn_sysid. It then builds one
 * SET-list string for the sale header, updates the cached SalesFind rows, and appends
 * tilde-separated entries to the shared str array through pcounter4. Those entries are "MBU" for
 * existing lines matched in dtLog, "MBI" for new lines, and "MSYS" for bilcnt and invno statements
 * that are also run at once on the SQL Server connection. UpdateSales then runs with the header
 * string, after which the text files are deleted and Clear(true) is called.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Ionic.Zip;
namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// sysno selects the SalesFind rows and the invmaster row for the invno fallback. The line
        /// entries and the UpdateSales call use sysnoGlobal instead.
        /// </summary>
        private void SaveUpDataSe(int sysno)
        {
            // This first pass only validates and writes nothing, so a bad batch stops the save
            // before the text file, the log calls or any bill number change. For example,
            // ColBatchid "0", "abc" or an empty cell in the third grid row shows the message
            // ending "Check Row 3".
            for (int v = 0; v < DGVSaleInv.Rows.Count; v++)
            {
                // The new-row placeholder is skipped here. The main loop below has no such check
                // and switches AllowUserToAddRows off instead.
                if (DGVSaleInv.Rows[v].IsNewRow) continue;
                int vBatch = 0;
                object vCell = DGVSaleInv.Rows[v].Cells["ColBatchid"].Value;
                if (vCell == null || !int.TryParse(vCell.ToString(), out vBatch) || vBatch == 0)
                {
                    MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (v + 1));
                    return;
                }
            }
            // Both checks run on dtSales before it is written to the text file.
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            DataTable getCPhrmscCashSales = dtSales;
            // The file name is "Pos2" followed by branch id, accounting year and SaleTypeV. For
            // example, branch 3, year 5 and sale type 2 give "Pos2352.txt". The same expression is
            // rebuilt at the end of the method to delete the file, so the two must stay identical.
            GlobalClass.DtToBachUpTxtFile(getCPhrmscCashSales, "Pos" + "2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());

			LogReportMaster();
            // With GlobalSbType 4 and a changed party id, txtBillNo gets GetBillNo(4) and InvType
            // becomes 4, which later enables the bilcnt block. This must run before txtBillNo is
            // read into invnoStr, or the header would keep the old number.
            if (GlobalClass.GlobalSbType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    txtBillNo.Text = GetBillNo(4);
                    InvType = 4;
                }
            }

            // TaxCalcTot runs before txtsubtotal, txttot and txtTotalTax are read below.
            TaxCalcTot();
            LogReportTran();
            string rem1 = txtRemark.Text.ToString();

            string invnoStr = txtBillNo.Text.Trim();
            // Dates are built as day/month/year without zero padding, so day 5 of month 3 gives
            // "5/3/" followed by the year. invdate comes from the date picker, and invoicedate
            // comes from the system clock.
            string invdate = txtInvDt.Value.Day + "/" + txtInvDt.Value.Month + "/" + txtInvDt.Value.Year;
            string invoicedate = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;

            string Invdate = invdate;

            // An empty transport box gives 0. Any other text must parse as a decimal, or Convert
            // throws and the save stops here.
            decimal transport = (txtrt.Text.Trim() == "") ? 0m : Convert.ToDecimal(txtrt.Text.ToString());
            double Disc = txtdsc.Value;
            int flag = 1;
            // ltincl and cacr are stored 1-based from the combo boxes, so the first item gives 1
            // and no selection (index -1) gives 0.
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int VoucherType = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
         	// PartyId is captured before the name check below. That check can change Fn_sysid and
         	// PartyTown but not PartyId, and only a cacr other than 1 clears PartyId.
         	int PartyId = Fn_sysid;
            decimal subtotal = Convert.ToDecimal(txtsubtotal.Value);
            string tranname = txtDoctorName.Text.Trim();
            decimal invamt = Convert.ToDecimal(txttot.Value);
            string Partyname = txtPartyName.Text.ToString();
            string add1Party = txtPatient.Text.ToString();
            string add2Party = txtPatientTown.Text.ToString();
            int Acyear = GlobalClass.GlobalAcYear;
            string tinnoParty = "";
            string licnoParty = "";
            if (Fn_sysid != 0)
            {
                // A non-zero Fn_sysid must exist in FMastersale, because with no matching row
                // DtNameMatch[0] throws. The name comparison is exact, so a typed name that
                // differs from the stored Name even by a trailing space sets Fn_sysid to 0 and
                // clears the town.
                DataRow[] DtNameMatch = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                if (Partyname != DtNameMatch[0]["Name"].ToString())
                {
                    Fn_sysid = 0;
                    PartyTown = "";
                }
                else
                {
                    Fn_sysid = Convert.ToInt32(DtNameMatch[0]["fn_sysid"].ToString());
                    PartyTown = DtNameMatch[0]["Town"].ToString();
                }
            }
            // Any cacr other than 1 saves the sale with party id 0, whatever party was picked.
            if (cacr != 1)
            {
                Fn_sysid = 0; PartyId = 0;
            }
            int GCrNoteId2 = this.GCrNoteId;
            int GDrNoteId2 = this.GDrNoteId;
            string OrderNO = txtRefNo.Text.Trim();
            string orderno = "";
            string sale = "";

            double Tax = txtTotalTax.Value;
            // All three header strings list the same columns, except that SaleTypeV 15 adds mfrid
            // from mfridGlobal. Type 2 and every other type produce the same list. In the
            // free-text fields each single quote is doubled so the text stays inside its quoted
            // value, for example A'B becomes A''B. ltincl is the only value written without
            // quotes, and cramt and dramt are always '0'.
            if (SaleTypeV == 2)
            {
                sale = "orderno= '" + OrderNO.Replace("'", "''") + "',rem='" + rem1.Trim().Replace("'", "''") + "',invno='" + invnoStr + "', town='" + PartyTown + "', addr1='" + add1Party.Replace("'", "''") + "',addr2='" + add2Party.Replace("'", "''") + "',mobile='" + mobile + "',tin='" + tinnoParty + "',licno='" + licnoParty + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname.Replace("'", "''") + "',transamt='" + transport + "', name='" + Partyname.Replace("'", "''") + "',invamt='" + invamt + "',discper='" + Disc + "',invform='" + flag + "',fn_sysid='" + PartyId + "',slm_id='" + slmidGlobal + "',crid='" + GCrNoteId2 + "',cramt='0',drid='" + GDrNoteId2 + "',dramt='0',saletax='" + Tax + "'";

            }
            else if (SaleTypeV == 15)
            {
                sale = "orderno= '" + OrderNO.Replace("'", "''") + "',rem='" + rem1.Trim().Replace("'", "''") + "',invno='" + invnoStr + "', town='" + PartyTown + "',addr1='" + add1Party.Replace("'", "''") + "',addr2='" + add2Party.Replace("'", "''") + "',mobile='" + mobile + "',tin='" + tinnoParty + "',licno='" + licnoParty + "',mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname.Replace("'", "''") + "',transamt='" + transport + "',name='" + Partyname.Replace("'", "''") + "',invamt='" + invamt + "',discper='" + Disc + "',invform='" + flag + "',fn_sysid='" + PartyId + "',slm_id='" + slmidGlobal + "',crid='" + GCrNoteId2 + "',cramt='0',drid='" + GDrNoteId2 + "',dramt='0',saletax='" + Tax + "'";
            }
            else
            {
                sale = "orderno= '" + OrderNO.Replace("'", "''") + "',rem='" + rem1.Trim().Replace("'", "''") + "',invno='" + invnoStr + "', town='" + PartyTown + "',addr1='" + add1Party.Replace("'", "''") + "',addr2='" + add2Party.Replace("'", "''") + "',mobile='" + mobile + "',tin='" + tinnoParty + "',licno='" + licnoParty + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname.Replace("'", "''") + "',transamt='" + transport + "',name='" + Partyname.Replace("'", "''") + "',invamt='" + invamt + "',discper='" + Disc + "',invform='" + flag + "',fn_sysid='" + PartyId + "',slm_id='" + slmidGlobal + "',crid='" + GCrNoteId2 + "',cramt='0',drid='" + GDrNoteId2 + "',dramt='0',saletax='" + Tax + "'";
            }

            // The cached SalesFind rows for this sysno are updated in place. cacr is stored here
            // as the combo box item text, whereas the header string saves its 1-based index.
            DataRow[] dr1 = QblDs.Tables["SalesFind"].Select("sysno = '" + sysno + "'");
            foreach (DataRow dr2 in dr1)
            {
                dr2["invamt"] = invamt.ToString();
                dr2["invno"] = invnoStr.ToString();
                dr2["cacr"] = cmbcrd.SelectedItem.ToString();
                dr2["Name"] = Partyname.ToString();
                dr2["Town"] = PartyTown.ToString();
                dr2["fn_sysid"] = PartyId.ToString();
                dr2["invdt"] = GlobalClass.d2ddDate(invdate);
            }

            // Turning off AllowUserToAddRows removes the placeholder row, so this loop, which has
            // no IsNewRow check, sees only real lines.
            DGVSaleInv.AllowUserToAddRows = false;
            // pcounter4 is the next free slot in str. Every entry below writes there and then
            // increments it, so line entries come first and any MSYS entries follow.
            int pcounter4 = 0;
            if (DGVSaleInv.Rows.Count > 0)
            {
                int srno = 0;
                string slno = "";
                int i;
                for (i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    string selBatch = "";

                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        selBatch = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                    }

                    string expdate = "";
                    if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                    {
                        expdate = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
                    }

                    int batchgobal = 0;

                    // This repeats the batch check from the first pass. A return here comes after
                    // the text file, the log calls and the SalesFind update, so all of those stay
                    // as they are.
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        try
                        {
                            batchgobal = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                            if (batchgobal == 0)
                            {
                                MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (i + 1));
                                return;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (i + 1));
                            return;
                        }
                    }
                    // Numeric cells default to 0 only when they are null. ColDisc alone also
                    // treats an empty string as 0. Any other non-numeric value makes Convert throw
                    // and ends the save partway.
                    decimal selunit = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        selunit = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }
                    decimal Selretrate = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        Selretrate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }
                    decimal Selbilqty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        Selbilqty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    string transno = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                    {
                        transno = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                    }
                    int Selstype = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        Selstype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    decimal Selmrp = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        Selmrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    decimal discper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() == "")
                    { discper = 0; }
                    else
                    {
                        discper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }
                    decimal Seldiscamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value == null)
                    { Seldiscamt = 0; }
                    else
                    {
                        Seldiscamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    decimal SelAmount = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        SelAmount = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }
                    decimal SelVAT = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        SelVAT = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }
                    decimal Freeqty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        Freeqty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    decimal SdAmt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value == null)
                    { SdAmt = 0; }
                    else
                    {
                        SdAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }
                    decimal SplDiscAmt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value == null)
                    { SplDiscAmt = 0; }
                    else
                    {
                        SplDiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }
                    decimal SdPer = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value == null)
                    { SdPer = 0; }
                    else
                    {
                        SdPer = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }
                    int Fn_SysId = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        Fn_SysId = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }
                    decimal selrqqty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        selrqqty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }
                    string Remarkstr = "";
                    // Line remarks are read only when AllowSaleAddNote is on. Otherwise every line
                    // is saved with empty Remarks.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            Remarkstr = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                        }
                    }
                    int Taxid = 0;
                    if (DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                    {
                        Taxid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    }
                    decimal ActualRt = 0;
                    int RateVar = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        ActualRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        RateVar = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }
                    string SchemeSlno = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                    {
                        SchemeSlno = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                    }
                    // srno counts only lines whose billed plus free quantity is above zero,
                    // checked before the unit conversion below. For example, rows with quantities
                    // 2, 0 and 3 get slno 1, 1 and 2.
                    if (Selbilqty + Freeqty > 0)
                    {
                        srno = srno + 1;
                    }
                    // Both quantities go through Lose2Qnty with the line's unit, and every saved
                    // qty, free and total value below uses the converted figures.
                    Selbilqty = GlobalClass.Lose2Qnty(Selbilqty, selunit);
                    Freeqty = GlobalClass.Lose2Qnty(Freeqty, selunit);
                    // Existing lines are queued for update only through dtLog rows whose machid
                    // equals the value from GetMACAddress and whose Slnos text contains the line's
                    // ColSlNo1 wrapped in single quotes. For example, Slnos "'4','9'" matches
                    // SchemeSlno "9". Each matching row adds its own entry, and an existing line
                    // with no match gets none.
                    string machid = GlobalClass.GetMACAddress();
                    DataRow[] drmachineidstaticsyy = dtLog.Select("machid = '" + machid + "'");
                    foreach (DataRow drlogsetting in drmachineidstaticsyy)
                    {
                        if (drlogsetting["Slnos"].ToString().IndexOf("'" + SchemeSlno + "'") != -1)
                        {
                            // Both branches build the same column list. They differ only in the
                            // last field, which is 0 when billed plus free is zero and that sum
                            // otherwise.
                            if (transno != "" && Selbilqty + Freeqty == 0)
                            {
                                string strupdate = "unitid='" + selunit + "',Remarks='" + Remarkstr.Trim().Replace("'", "''") + "',stype='" + Selstype + "',slno='" + srno + "',batchno='" + selBatch.Replace("'", "''") + "',qty=" + Selbilqty + ",retrate=" + Selretrate + ",mrp=" + Selmrp + ",disamnt =" + Seldiscamt + ",disper=" + discper + ",amt=" + SelAmount + " ,batchid=" + batchgobal + ",taxid='" + Taxid + "',rq='" + selrqqty + "',free='" + Freeqty + "',fn_sysid='" + Fn_SysId + "',sqper='" + SdPer + "',sqamt='" + SdAmt + "',spldisamt='" + SplDiscAmt + "',othtax='" + SelVAT + "',RateVar='" + RateVar + "',ActualRt='" + ActualRt + "',slmid='" + slmidGlobal + "',expmnth='" + expdate + "'";
                                // MBU entries have seven tilde-separated fields: the tag,
                                // GlobalMacAbr, the SET list, sysnoGlobal, srno, transno and the
                                // total quantity.
                                str[pcounter4] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + strupdate + "~" + sysnoGlobal + "~" + srno + "~" + transno + "~0";
                                pcounter4 = pcounter4 + 1;
                            }
                            else
                            {
                                if (transno != "")
                                {
                                    string strupdate = "unitid='" + selunit + "',Remarks='" + Remarkstr.Trim().Replace("'", "''") + "',stype='" + Selstype + "',slno='" + srno + "',batchno='" + selBatch.Replace("'", "''") + "',qty=" + Selbilqty + ",retrate=" + Selretrate + ",mrp=" + Selmrp + ",disamnt =" + Seldiscamt + ",disper=" + discper + ",amt=" + SelAmount + " ,batchid=" + batchgobal + ",taxid='" + Taxid + "',rq='" + selrqqty + "',free='" + Freeqty + "',fn_sysid='" + Fn_SysId + "',sqper='" + SdPer + "',sqamt='" + SdAmt + "',spldisamt='" + SplDiscAmt + "',othtax='" + SelVAT + "',RateVar='" + RateVar + "',ActualRt='" + ActualRt + "',slmid='" + slmidGlobal + "',expmnth='" + expdate + "'";
                                    str[pcounter4] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + strupdate + "~" + sysnoGlobal + "~" + srno + "~" + transno + "~" + (Selbilqty + Freeqty);
                                    pcounter4 = pcounter4 + 1;
                                }
                            }
                        }
                    }
                    // A line with an empty ColSysrec or with "0" is treated as new. It is queued
                    // for insert whatever its quantity, and without the dtLog check.
                    if (transno == "" || transno == "0")
                    {
                        // The 26 column names here must stay in the same order as the 26 values in
                        // strinsert.
                        string fields = "batchno,qty,retrate,Usrid,mrp,disamnt,amt,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,othtax,Remarks,RateVar,ActualRt,slmid,unitid,expmnth";
                        string strinsert = "'" + selBatch.Replace("'", "''") + "','" + Selbilqty + "','" + Selretrate + "'," + GlobalClass.GlobalUserID + "," + Selmrp + "," + Seldiscamt + "," + SelAmount + ",'" + Selstype + "'," + Taxid + "," + srno + "," + batchgobal + "," + discper + "," + Freeqty + "," + selrqqty + ",'" + Fn_SysId + "','" + GlobalClass.GlobalBrID + "','" + SdPer + "','" + SdAmt + "','" + SplDiscAmt + "','" + SelVAT + "','" + Remarkstr.Trim().Replace("'", "''") + "','" + RateVar + "','" + ActualRt + "','" + slmidGlobal + "','" + selunit + "','" + expdate + "'";
                        // MBI entries put the column list and the value list where MBU puts
                        // GlobalMacAbr and the SET list, and transno is fixed at 0.
                        str[pcounter4] = "MBI~" + fields + "~" + strinsert + "~" + sysnoGlobal + "~" + srno + "~0~" + (Selbilqty + Freeqty);
                        pcounter4 = pcounter4 + 1;
                    }
                }
            }
            // This block runs only when InvType is 4 and fn_sysid1 differs from Fn_sysid. Each
            // statement here is executed at once on the SQL Server connection and also queued in
            // str as an MSYS entry, whose last five fields are fixed as a, b, c, 1, 1.
            if (InvType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    SqlCommand cmd = new SqlCommand();
                    // The shared connection is opened only if it is closed, and it is left open
                    // afterwards.
                    if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                    {
                        GlobalClassSqlSev.OpenSqlCon();
                    }
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    DataTable dt = new DataTable();
                    string strcheck = "select bilcnt from fmTran where fn_sysid=@fnsysid and acyear=@acyear";
                    SqlDataAdapter dacheck = new SqlDataAdapter(strcheck, GlobalClassSqlSev.Sqlcon);
                    dacheck.SelectCommand.Parameters.AddWithValue("@fnsysid", fn_sysid1.ToString());
                    dacheck.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
                    // This reads the old party's bilcnt for the current year. dt.Rows[0] throws if
                    // fmTran has no such row.
                    dacheck.Fill(dt);
                    int CFILLInv = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("bilcnt")].ToString());
                    // InvNo1 minus its GlobalMacAbr prefix must be all digits. For example, prefix
                    // "AB" and InvNo1 "AB57" give 57.
                    string Endinv = InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, (InvNo1.Length - GlobalClass.GlobalMacAbr.Length));
                    int CFILLInv1 = Convert.ToInt32(Endinv);
                    // When that number equals the old party's bilcnt, the new party's counter is
                    // set to vchcounter and the old party's counter is lowered by one, so a bilcnt
                    // of 57 becomes 56.
                    if (CFILLInv == CFILLInv1)
                    {
                        string str2update = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        cmd.CommandText = str2update;
                        cmd.ExecuteNonQuery();
                        str[pcounter4] = "MSYS~" + str2update + "~a~b~c~1~1";
                        pcounter4 = pcounter4 + 1;
                        str2update = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        cmd.CommandText = str2update;
                        cmd.ExecuteNonQuery();
                        str[pcounter4] = "MSYS~" + str2update + "~a~b~c~1~1";
                        pcounter4 = pcounter4 + 1;
                    }
                    else
                    {
                        // Otherwise the user is asked. On Yes the CheckAdmin dialog is shown, and
                        // the counter update goes ahead only if ChkAdm is 1 afterwards.
                        DialogResult dr = MessageBox.Show("Previous bill will be changed. Do you want to Continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            CheckAdmin open1 = new CheckAdmin();
                            open1.ShowDialog();
                        }
                        if (dr == DialogResult.Yes && GlobalClass.ChkAdm == 1)
                        {
                            // ChkAdm is reset so that a later check must pass again. In this path
                            // only the new party's counter changes, and the old party's bilcnt is
                            // not lowered.
                            GlobalClass.ChkAdm = 0;
                            string str2update = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                            cmd.CommandText = str2update;
                            cmd.ExecuteNonQuery();
                            str[pcounter4] = "MSYS~" + str2update + "~a~b~c~1~1";
                            pcounter4 = pcounter4 + 1;
                        }
                        else
                        {
                            // On No, or when the admin check leaves ChkAdm other than 1, invmaster
                            // for this sysno gets invno set to InvNo1.
                            string str2update = "update invmaster set invno='" + InvNo1 + "' where sysno='" + sysno + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                            cmd.CommandText = str2update;
                            cmd.ExecuteNonQuery();
                            str[pcounter4] = "MSYS~" + str2update + "~a~b~c~1~1";
                            pcounter4 = pcounter4 + 1;
                        }
                    }
                }

            }

            // addInvTax runs after all line entries are queued and before UpdateSales.
            addInvTax();

            // UpdateSales gets the header string, sysnoGlobal as an int, SaleTypeV, Invdate for
            // both date arguments, and today's date.
            UpdateSales("NewSales.txt", "NewSalesSrv.txt", sale, Convert.ToInt32(sysnoGlobal), SaleTypeV, Invdate, Invdate, invoicedate);
            // Both files are removed only after UpdateSales returns, so if it throws they stay on
            // disk. File.Delete does not throw for a missing file. The second name inserts "Log"
            // after "Pos2" and otherwise matches the first.
            File.Delete(GlobalClass.ActualPathForBackUpFile("Pos" + "2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile("Pos" + "2".Trim() + "Log" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            flg = 100;
            Clear(true);
        }
    }
}
