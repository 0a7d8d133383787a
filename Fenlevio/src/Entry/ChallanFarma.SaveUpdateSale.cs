/*
 * Saves an edited sale by turning the form and grid into encoded commands and direct SQL. First it
 * writes the working table to a backup text file, logs, and takes a new bill number when a type-4
 * bill changes party. It then recalculates tax totals. Next it builds a master SET clause and
 * refreshes the cached search rows. Each grid row is queued into this.str as an MBU update or an
 * MBI insert, with bill-counter changes in fmTran for type-4 bills. Finally it hands off to
 * UpdateSales, deletes the backup files and clears the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Fenlevio;
namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// sysno selects the cached SalesFind rows to refresh and the invmaster row to renumber.
        /// The queued commands and UpdateSales use sysnoGlobal instead.
        /// </summary>
        private void SaveUpDataSe(int sysno)
        {
            // The working table is synced from the form and saved under a name built from branch,
            // accounting year and sale type. The same name is deleted near the end, once
            // UpdateSales has returned.
            CheckInvMast(this.dtChlPharma);
            CheckInvTran(this.dtChlPharma);
            DataTable dtSale = this.dtChlPharma;
            GlobalClass.DtToBachUpTxtFile(dtSale, ("ChallanPharma").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString().Trim() + ".txt".Trim());
            LogReportMaster();
            // When the party id no longer matches fn_sysid1, a type-4 bill takes a fresh number
            // from GetBillNo(4). InvType 4 then enables the fmTran counter block further down.
            if (GlobalClass.GlobalSbType == 4)
            {

                if (fn_sysid1 != Fn_sysid)
                {
                    txtbill.Text = GetBillNo(4);
                    InvType = 4;
                }

            }
            // Totals are recomputed before txtsubtotal, txttot and txtTotalTax are read, so the
            // saved amounts match the current grid.
            TaxCalcTot();
            LogReportTran();
            string OrderNo = QuoteLiteral(this.txtRefNo.Text.Trim());
            string Remarks = QuoteLiteral(this.txtnote.Text.ToString());
            string invno = this.txtbill.Text.Trim();
            // The date is day/month/year with no zero padding, so day 5 of month 3 gives "5/3/"
            // followed by the year. strLastTDate uses the same layout for today.
            string strInvDtDB = this.txtInvDt.Value.Day.ToString() + "/" + this.txtInvDt.Value.Month.ToString() + "/" + this.txtInvDt.Value.Year.ToString();
            string strLastTDate = DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString();
            string strTranDtDB = strInvDtDB;
            // A blank txtrt gives 0. Any other text that is not a number makes Convert.ToDecimal
            // throw, and the save stops here.
            decimal InvDis = this.txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(this.txtrt.Text.ToString());
            double InvDisPer = (double)this.txtdsc.Value;
            int Invform = 1;
            ltinclGobal = 1;
            int Invtype = InvType;
            // cacr is the combo's zero-based index plus one, so the first item is stored as 1.
            cacr = cmbcrd.SelectedIndex + 1;
            decimal invsubtot = Convert.ToDecimal(this.txtsubtotal.Value);
            string tranname = QuoteLiteral(this.txtDoctorName.Text.ToString());
            string Name = this.txtPartyName.Text.ToString();
            string Town = GlobalClass.ReplaceText(this.txttown.Text.Trim());
            decimal invamt = Convert.ToDecimal(this.txttot.Value);
            string CashParty = this.txtcash.Text.ToString();
            // The cash name replaces the party name only when the cash box is visible and not
            // empty.
            if (this.txtcash.Visible)
            {
                if (CashParty != "")
                {
                    Name = CashParty;
                }
            }
            int acyear = GlobalClass.GlobalAcYear;
            string addr1 = "";

            string addr2 = GlobalClass.ReplaceText(this.txttown.Text.Trim());
            string addr3 = "";
            string addr4 = "";
            int Crid = GCrNoteId;
            int Drid = GDrNoteId;
            double taxamt = (double)this.txtTotalTax.Value;
            // For a known party, the town comes from the FMastersale cache, and drP[0] throws if
            // no cached row matches. If the name on the form differs from the cached name, the
            // party id drops to 0 and the town is cleared, so the sale is stored under the typed
            // name with no party link.
            if (Fn_sysid != 0)
            {
                DataRow[] drP = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                addr4 = this.txt_TIN1.Text.Trim();
                addr3 = this.txt_Lic1.Text.Trim();
                addr1 = this.txtadd.Text.Trim();
                Town = drP[0]["Town"].ToString();
                if (Name != drP[0]["Name"].ToString())
                {
                    Fn_sysid = 0;
                    Town = "";
                }

            }
            else
            {
                addr4 = this.txt_TIN1.Text.Trim();
                addr3 = this.txt_Lic1.Text.Trim();
                addr1 = this.txtadd.Text.Trim();
                Town = "";
            }


            string str1 = "";
            string ActionTran = "";
            string ActionMaster = "";
            // Only the sale type 15 clause adds mfrid; the type 2 clause and the default clause
            // are the same text. Numeric fields are written quoted, and ltincl is the only one
            // left bare.
            if (SaleTypeV == 2)
            {
                ActionMaster = "orderno='" + OrderNo + "',rem='" + Remarks.Trim() + "',invno='" + invno + "', town='" + Town + "', addr1='" + QuoteLiteral(this.txtadd.Text.Trim()) + "',addr2='" +
                addr2 + "',mobile='" + mobile + "',tin='" + addr4 + "',licno='" + addr3 + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname + "',transadv='" + InvDis + "', name='" + QuoteLiteral(Name) +
                "',invamt='" + invamt + "',discper='" + InvDisPer + "',invform='" + Invform + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal +
                "',crid='" + Crid + "',cramt='" + this.txtCrAmt.Value + "',drid='" + Drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + taxamt + "'";
            }
            else if (SaleTypeV == 15)
            {
                ActionMaster = "orderno='" + OrderNo + "',rem='" + Remarks.Trim() + "',invno='" + invno + "', town='" + Town + "',addr1='" + QuoteLiteral(this.txtadd.Text.Trim()) + "',addr2='" +
                addr2 + "',mobile='" + mobile + "',tin='" + addr4 + "',licno='" + addr3 + "',mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname + "',transadv='" + InvDis + "',name='" + QuoteLiteral(Name) +
                "',invamt='" + invamt + "',discper='" + InvDisPer + "',invform='" + Invform + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal +
                "',crid='" + Crid + "',cramt='" + this.txtCrAmt.Value + "',drid='" + Drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + taxamt + "'";
            }
            else
            {
                ActionMaster = "orderno='" + OrderNo + "',rem='" + Remarks.Trim() + "',invno='" + invno + "', town='" + Town + "',addr1='" + QuoteLiteral(this.txtadd.Text.Trim()) + "',addr2='" +
                addr2 + "',mobile='" + mobile + "',tin='" + addr4 + "',licno='" + addr3 + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname + "',transadv='" + InvDis + "',name='" + QuoteLiteral(Name) +
                "',invamt='" + invamt + "',discper='" + InvDisPer + "',invform='" + Invform + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal +
                "',crid='" + Crid + "',cramt='" + this.txtCrAmt.Value + "',drid='" + Drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + taxamt + "'";
            }

            // The cached SalesFind rows for this sysno are changed in place. The cacr column gets
            // the combo's text, not the numeric code written to the database.
            DataRow[] dr = null;
            dr = QblDs.Tables["SalesFind"].Select("sysno = '" + sysno + "'");
            foreach (DataRow row in dr)
            {
                row["invamt"] = invamt.ToString();
                row["invno"] = invno.ToString();
                row["cacr"] = cmbcrd.SelectedItem.ToString();
                row["Name"] = Name.ToString();
                row["Town"] = Town.ToString();
                row["fn_sysid"] = Fn_sysid.ToString();
                row["invdt"] = GlobalClass.d2ddDate(strInvDtDB);
            }
            // Turning off the new-row placeholder keeps the empty editing row out of Rows.Count,
            // so the loop sees only real lines.
            this.DGVSaleInv.AllowUserToAddRows = false;
            // j is the next free slot in this.str. The row loop and the counter block both append
            // through it, so every write must be followed by j++.
            int j = 0;
            if (this.DGVSaleInv.Rows.Count > 0)
            {
                // slno advances only for rows whose qty+free is above 0, so a zero row shares the
                // previous number. For example, qty 2, 0, 3 gives slno 1, 1, 2.
                int slno = 0;
                for (int i = 0; (i < this.DGVSaleInv.Rows.Count); i++)
                {
                    string ExpDate = "";
                    if (this.DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                    {
                        // The expiry text goes through ReplaceText. The batch and remark texts go
                        // through QuoteLiteral.
                        ExpDate = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString());

                    }
                    string paystate = "";
                    if (this.DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        paystate = QuoteLiteral(this.DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString());
                    }

                    int BatchId = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        BatchId = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                    }
                    double unitid = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unitid = Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }
                    decimal Rate = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        Rate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }
                    decimal Qty = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        Qty = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    string Srecchk = "";
                    if (this.DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                    {
                        Srecchk = this.DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                    }
                    int Stype = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        Stype = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    decimal MRP = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        MRP = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    decimal disper = 0;
                    // The discount cell is also skipped when it holds an empty string, because
                    // Convert.ToDecimal would throw on "".
                    if (this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                    {
                        disper = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }
                    decimal dismt = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        dismt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    decimal amt = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }
                    decimal taxamount = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        taxamount = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }
                    decimal Free = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        Free = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    decimal sqamt = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                    {
                        sqamt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }
                    decimal spldisamt = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                    {
                        spldisamt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }
                    decimal sqper = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                    {
                        sqper = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }
                    int srcsysid = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        srcsysid = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }
                    decimal ReqQty = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        ReqQty = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }
                    string Remarks1 = "";
                    // Row remarks are read only when AllowSaleAddNote is set; otherwise an empty
                    // remark is saved.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (this.DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            Remarks1 = QuoteLiteral(this.DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString());
                        }
                    }
                    int taxid = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    }
                    decimal ActualRt = 0;
                    int RateVar = 0;
                    if (this.DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        ActualRt = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (this.DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        RateVar = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }

                    string slno1 = "";
                    if (this.DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                    {
                        slno1 = this.DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                    }
                    if (Qty + Free > 0)
                    {
                        slno = slno + 1;
                    }

                    // The MAC address is read again for every row. It picks this machine's dtLog
                    // rows, whose Slnos text lists serials in single quotes.
                    string strMacAdd1 = GlobalClass.GetMACAddress();

                    DataRow[] drMacId = this.dtLog.Select("machid = '" + strMacAdd1 + "'");
                    foreach (DataRow dr11 in drMacId)
                    {
                        // A row counts as logged when its ColSlNo1 appears wrapped in quotes, such
                        // as '3'. This stops '3' from matching inside '13'.
                        if (!(dr11["Slnos"].ToString().IndexOf("'" + slno1 + "'") == -1))
                        {
                            // A stored row (nonblank Srecchk) that is now zero still gets an
                            // update, with 0 in the last field instead of the quantity.
                            if (Srecchk != "" && Qty + Free == 0)
                            {
                                ActionTran = "tqty='" + Qty + "',unitid='" + unitid + "',Remarks='" + Remarks1.Trim() + "',stype='" + Stype + "',slno='" + slno + "',batchno='" + paystate +
                            "',qty=" + Qty + ",retrate=" + Rate + ",mrp=" + MRP + ",disamnt =" + dismt + ",disper=" + disper + ",amt=" + amt + " ,batchid=" + BatchId + ",taxid='" +
                            taxid + "',rq='" + ReqQty + "',free='" + Free + "',fn_sysid='" + srcsysid + "',sqper='" + sqper + "',sqamt='" + sqamt +
                             "',spldisamt='" + spldisamt + "',othtax='" + taxamount + "',RateVar='" + RateVar + "',ActualRt='" + ActualRt + "',slmid='" + slmidGlobal + "',expmnth='" + ExpDate + "'";

                                // Fields are tilde-separated in this order: tag, machine
                                // abbreviation, SET clause, sysnoGlobal, slno, record id,
                                // quantity.
                                this.str[j] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + ActionTran + "~" + sysnoGlobal + "~" + slno + "~" + Srecchk + "~0";
                                j++;
                            }
                            else if (Srecchk != "")
                            {
                                ActionTran = "tqty='" + Qty + "',unitid='" + unitid + "',Remarks='" + Remarks1.Trim() + "',stype='" + Stype + "',slno='" + slno + "',batchno='" + paystate +
                            "',qty=" + Qty + ",retrate=" + Rate + ",mrp=" + MRP + ",disamnt =" + dismt + ",disper=" + disper + ",amt=" + amt + " ,batchid=" + BatchId + ",taxid='" +
                            taxid + "',rq='" + ReqQty + "',free='" + Free + "',fn_sysid='" + srcsysid + "',sqper='" + sqper + "',sqamt='" + sqamt +
                              "',spldisamt='" + spldisamt + "',othtax='" + taxamount + "',RateVar='" + RateVar + "',ActualRt='" + ActualRt + "',slmid='" + slmidGlobal + "',expmnth='" + ExpDate + "'";

                                this.str[j] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + ActionTran + "~" + sysnoGlobal + "~" + slno + "~" + Srecchk + "~" + Qty;
                                j++;
                            }
                        }
                    }
                    // A row with no record id, or with id "0", is queued as an insert. It carries
                    // the column list, the matching values and "0" in the record-id field. The
                    // column list and the value list must stay in the same order.
                    if (Srecchk == "" || Srecchk == "0")
                    {
                        str1 = "tqty,batchno,qty,retrate,Usrid,mrp,disamnt,amt,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,othtax,Remarks,RateVar,ActualRt,slmid,unitid,expmnth";
                        ActionTran = "'" + Qty + "','" + paystate + "','" + Qty + "','" + Rate + "'," + GlobalClass.GlobalUserID + "," + MRP + "," + dismt + "," + amt + ",'" + Stype + "'," + taxid + "," + slno + "," + BatchId + "," + disper + "," + Free + "," + ReqQty + ",'" + srcsysid +
                        "','" + GlobalClass.GlobalBrID + "','" + sqper + "','" + sqamt + "','" + spldisamt + "','" + taxamount + "','" + Remarks1.Trim() + "','" + RateVar + "','" + ActualRt + "','" + slmidGlobal +
                        "','" + unitid + "','" + ExpDate + "'";

                        this.str[j] = "MBI~" + str1 + "~" + ActionTran + "~" + sysnoGlobal + "~" + slno + "~0~" + Qty;
                        j++;

                    }
                }

            }
            if (InvType == 4)
            {

                if (fn_sysid1 != Fn_sysid)
                {
                    // The statements below run at once on the shared connection, which is opened
                    // here if it is closed. Each one is also queued as an MSYS entry padded with
                    // placeholder fields.
                    SqlCommand sqlcomm = new SqlCommand();
                    if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                    {
                        GlobalClassSqlSev.OpenSqlCon();
                    }
                    sqlcomm.Connection = GlobalClassSqlSev.Sqlcon;
                    DataTable dtCntTran = new DataTable();
                    string strCntTran = "select bilcnt from fmTran where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    SqlDataAdapter sqladap = new SqlDataAdapter(strCntTran, GlobalClassSqlSev.Sqlcon);
                    sqladap.Fill(dtCntTran);
                    // Rows[0] throws when the previous party has no fmTran row for this accounting
                    // year.
                    int bilNO = Convert.ToInt32(dtCntTran.Rows[0].ItemArray[dtCntTran.Columns.IndexOf("bilcnt")].ToString());
                    // The bill's number is the text after the machine abbreviation. For example,
                    // abbreviation "AB" and InvNo1 "AB27" give 27.
                    int intNewVchNo = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, InvNo1.Length - GlobalClass.GlobalMacAbr.Length));
                    // If the old bill is the last one counted for the previous party, the new
                    // party's counter is set to vchcounter and the old party's counter is reduced
                    // by one.
                    if (bilNO == intNewVchNo)
                    {
                        strCntTran = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        sqlcomm.CommandText = strCntTran;
                        sqlcomm.ExecuteNonQuery();
                        this.str[j] = "MSYS~" + strCntTran + "~a~b~c~1~1";
                        j++;

                        strCntTran = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        sqlcomm.CommandText = strCntTran;
                        sqlcomm.ExecuteNonQuery();
                        this.str[j] = "MSYS~" + strCntTran + "~a~b~c~1~1";
                        j++;

                    }
                    else
                    {
                        // Otherwise the earlier bill is not the latest one. The user must confirm,
                        // and CheckAdmin must leave GlobalClass.ChkAdm at 1 before the new party's
                        // counter changes.
                        DialogResult myResult = MessageBox.Show("Previous bill will be changed. Do you want to Continue ?", "message",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (myResult == DialogResult.Yes)
                        {
                            CheckAdmin ObjCA = new CheckAdmin();
                            ObjCA.ShowDialog();
                            ObjCA.Dispose();
                        }
                        if (myResult == DialogResult.Yes && GlobalClass.ChkAdm == 1)
                        {
                            // The flag is reset straight away, so the next change needs a fresh
                            // approval.
                            GlobalClass.ChkAdm = 0;
                            strCntTran = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                            sqlcomm.CommandText = strCntTran;
                            sqlcomm.ExecuteNonQuery();
                            this.str[j] = "MSYS~" + strCntTran + "~a~b~c~1~1";
                            j++;
                        }
                        else
                        {
                            // If the user declines or approval fails, the invmaster row for sysno
                            // gets InvNo1 back as its bill number.
                            strCntTran = "update invmaster set invno='" + InvNo1 + "' where sysno='" + sysno + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                            sqlcomm.CommandText = strCntTran;
                            sqlcomm.ExecuteNonQuery();
                            this.str[j] = "MSYS~" + strCntTran + "~a~b~c~1~1";
                            j++;

                        }
                    }

                }

            }
            // Tax rows are written only when the tax grid has lines.
            if (this.DGV_InvTax.Rows.Count > 0)
            {

                this.instInvTax(GlobalClass.GlobalBrID, "");


            }

            // UpdateSales gets the master SET clause, the sale type, the invoice date twice and
            // today's date. sysnoGlobal must parse as an int.
            UpdateSales("NewSales.txt", "NewSalesSrv.txt", ActionMaster, Convert.ToInt32(sysnoGlobal), SaleTypeV, strInvDtDB, strInvDtDB, strLastTDate);

            // Both backup files are removed only after UpdateSales returns. If it throws, they
            // stay on disk.
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile(("ChallanPharma").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString().Trim() + ".txt".Trim()));

            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile(("SaleLog").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString().Trim() + ".txt".Trim()));
            // Clear runs last, after every value has been read from the form and the grid.
            this.flg = 100;
            this.Clear(true);

        }
    }
}
