/*
 * Turns the sale invoice on the form into tilde-separated command entries in the shared str array.
 * SaveUpDataSe first backs up dtSales to a text file and recomputes totals. It then builds the
 * header SET list and refreshes the cached SalesFind rows for the given sysno. Next it walks the
 * grid rows, writing an update entry for logged existing rows and an insert entry for new rows.
 * When InvType is 4 and fn_sysid1 differs from Fn_sysid, it also adjusts bilcnt in fmTran, both
 * directly and in str, and ends with addInvTax and Clear(true).
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        /// <summary>
        /// sysno is used only to find the SalesFind rows to refresh. The method reads form controls
        /// and class fields throughout. It can stop partway, at the batch check, after the header
        /// and earlier grid rows have already been processed.
        /// </summary>
        private void SaveUpDataSe(int sysno)
        {
            // Both checks run on dtSales before it is written to the backup file below.
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            // dtsave is another reference to dtSales, not a copy, so the backup writes the same
            // table. The file name joins Pos2, the branch id, the account year and OrderTypeV; for
            // example branch 3, year 7 and type 2 give Pos2372.txt.
            DataTable dtsave = dtSales;
            //Backup
            GlobalClass.DtToBachUpTxtFile(dtsave, "Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt");
            LogReportMaster();//For PrivilgeReport

            // A new bill number is taken only when GlobalSbType is 4 and fn_sysid1 differs from
            // Fn_sysid. Setting InvType to 4 here is one of the conditions for the counter
            // adjustment near the end of the method.
            if (GlobalClass.GlobalSbType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    txtBillNo.Text = GetBillNo(4);
                    InvType = 4;
                }
            }

            // Called before the subtotal, total and tax fields are read below.
            TaxCalcTot();

            string remarks = txtRemark.Text.ToString();
            string invnoN = txtBillNo.Text.Trim();
            // Day, month and year are joined without zero padding, so day 5 of month 3 gives 5/3/
            // followed by the year. This text is what d2ddDate receives when the SalesFind rows
            // are refreshed.
            string invdt = txtInvDt.Value.Day + "/" + txtInvDt.Value.Month + "/" + txtInvDt.Value.Year;
            string BillDt = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            string invdtN = invdt;

            // A blank rate box gives 0; any other text must be numeric or Convert.ToDecimal throws
            // FormatException. This value is written to transamt, not to the ltincl column.
            var ltincl = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());

            var discper = txtdsc.Value;

            int invform = 1;

            // ltinclGobal is updated only when the combo has items; otherwise it keeps the value
            // it held before. The stored code is the index plus one, so the first item gives 1 and
            // no selection gives 0.
            if (cmbsale.Items.Count > 0)
            {
                ltinclGobal = cmbsale.SelectedIndex + 1;
            }
            int cr = InvType;
            // cacr follows the same index-plus-one rule, and any value other than 1 clears both
            // party ids further down.
            cacr = cmbcrd.SelectedIndex + 1;

            // Captures the party id before the name check below. That check can reset Fn_sysid to
            // 0, but fn_sysid__1 keeps the captured value. The header string and the SalesFind
            // rows receive fn_sysid__1, and only the cacr check resets it.
            int fn_sysid__1 = Fn_sysid;
            decimal subtotal = Convert.ToDecimal(txtsubtotal.Value);
            string tranname = txtDoctorName.Text.Trim();
            decimal invamt = Convert.ToDecimal(txttot.Value);
            string Name = txtPartyName.Text.ToString();
            string addr1 = txtPatient.Text.ToString();
            mobile = txtMobno.Text.ToString();
            string addr2 = txtPatientTown.Text.ToString();
            int acyear = GlobalClass.GlobalAcYear;
            string tin = "";
            string licno = "";

            if (Fn_sysid != 0)
            {
                // The row for Fn_sysid is expected to exist in FMastersale, since drf[0] is read
                // directly.
                DataRow[] drf = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");

                // If the typed party name no longer matches the stored one, Fn_sysid and PartyTown
                // are cleared; otherwise the town is taken from the master row.
                if (Name != drf[0]["Name"].ToString())//check
                {
                    Fn_sysid = 0;
                    PartyTown = "";
                }
                else
                {
                    Fn_sysid = Convert.ToInt32(drf[0]["fn_sysid"].ToString());
                    PartyTown = drf[0]["Town"].ToString();
                }
            }
            if (cacr != 1)
            {
                Fn_sysid = fn_sysid__1 = 0;
            }
            int crid = GCrNoteId;
            int drid = GDrNoteId;
            string ordno = txtRefNo.Text.Trim();
            // The credit and debit note amounts are saved as 0, while the note ids come from
            // GCrNoteId and GDrNoteId.
            string cramt = "0";
            string dramt = "0";
            double tottax = txtTotalTax.Value;

            StringBuilder sbInvmast = new StringBuilder();

            String insQrytMast;

            // The three SET lists differ only in that type 15 adds mfrid. Free-text values have
            // single quotes doubled for the SQL literals, and the ltincl column receives the combo
            // code ltinclGobal.
            if (OrderTypeV == 2)
            {
                insQrytMast = sbInvmast.Append("ordno= '" + ordno.Replace("'", "''") + "',rem='" + remarks.Trim().Replace("'", "''") + "',invno='" + invnoN + "', town='" + PartyTown + "', addr1='" + addr1.Replace("'", "''") + "',addr2='" + addr2.Replace("'", "''") + "',mobile='" + mobile + "',tin='" + tin + "',licno='" + licno + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname.Replace("'", "''") + "',transamt='" + ltincl + "', name='" + Name.Replace("'", "''") + "',invamt='" + invamt + "',discper='" + discper + "',invform='" + invform + "',fn_sysid='" + fn_sysid__1 + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + cramt + "',drid='" + drid + "',dramt='" + dramt + "',saletax='" + tottax + "'").ToString();
            }
            else if (OrderTypeV == 15)
            {
                insQrytMast = sbInvmast.Append("ordno= '" + ordno.Replace("'", "''") + "',rem='" + remarks.Trim().Replace("'", "''") + "',invno='" + invnoN + "', town='" + PartyTown + "',addr1='" + addr1.Replace("'", "''") + "',addr2='" + addr2.Replace("'", "''") + "',mobile='" + mobile + "',tin='" + tin + "',licno='" + licno + "',mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname.Replace("'", "''") + "',transamt='" + ltincl + "',name='" + Name.Replace("'", "''") + "',invamt='" + invamt + "',discper='" + discper + "',invform='" + invform + "',fn_sysid='" + fn_sysid__1 + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + cramt + "',drid='" + drid + "',dramt='" + dramt + "',saletax='" + tottax + "'").ToString();
            }
            else
            {
                insQrytMast = sbInvmast.Append("ordno= '" + ordno.Replace("'", "''") + "',rem='" + remarks.Trim().Replace("'", "''") + "',invno='" + invnoN + "', town='" + PartyTown + "',addr1='" + addr1.Replace("'", "''") + "',addr2='" + addr2.Replace("'", "''") + "',mobile='" + mobile + "',tin='" + tin + "',licno='" + licno + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname.Replace("'", "''") + "',transamt='" + ltincl + "',name='" + Name.Replace("'", "''") + "',invamt='" + invamt + "',discper='" + discper + "',invform='" + invform + "',fn_sysid='" + fn_sysid__1 + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + cramt + "',drid='" + drid + "',dramt='" + dramt + "',saletax='" + tottax + "'").ToString();
            }
            // Keeps the in-memory SalesFind rows for this sysno in step with the header values.
            // Here cacr is stored as the combo's display text, not the numeric code used in the
            // SET list.
            DataRow[] dr = QblDs.Tables["SalesFind"].Select("sysno = '" + sysno + "'");
            foreach (DataRow row in dr)
            {
                row["invamt"] = invamt.ToString();
                row["invno"] = invnoN.ToString();
                row["cacr"] = cmbcrd.SelectedItem.ToString();
                row["Name"] = Name.ToString();
                row["Town"] = PartyTown.ToString();
                row["fn_sysid"] = fn_sysid__1.ToString();
                row["invdt"] = GlobalClass.d2ddDate(invdtN);
            }
            // Turning off the new-row placeholder keeps the empty last row out of Rows.Count, so
            // the loop sees only entered rows.
            DGVSaleInv.AllowUserToAddRows = false;

            // j is the next free slot in the shared str array. Each command entry below is written
            // at str[j] and then j is incremented, so str needs room for all entries this save
            // produces.
            int j = 0;
            if (DGVSaleInv.Rows.Count > 0)
            {
                // slno numbers only rows whose quantity plus free is above 0, so quantities 2, 0
                // and 1 give the rows 1, 1 and 2. A row with nothing still produces entries
                // carrying the previous number.
                int slno = 0;
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    string batchno = "";

                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        batchno = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                    }

                    string expmnth = "";

                    if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                    {
                        expmnth = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString().Replace("'", "''");
                    }
                    int batchid = 0;
                    // A non-null batch cell must parse to a nonzero integer. Zero or an unparsable
                    // value shows the message with the one-based row number and returns from the
                    // whole method, skipping addInvTax and Clear; entries already written to str
                    // and the SalesFind changes stay. A null cell skips the check and leaves
                    // batchid at 0.
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        try
                        {
                            batchid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());

                            if (batchid == 0)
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

                    decimal unitid = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unitid = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }

                    decimal retrate = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        retrate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }

                    decimal qty = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }

                    string sysrec = "";

                    if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                    {
                        sysrec = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                    }

                    var stype = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }

                    decimal mrp = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }

                    decimal disper = 0;

                    // Unlike most numeric cells, the discount percentage also treats an empty
                    // string as 0.
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() == "")
                    {
                        disper = 0;
                    }
                    else
                    {
                        disper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }

                    decimal disAmt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value == null)
                    {
                        disAmt = 0;
                    }
                    else
                    {
                        disAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }

                    decimal amount = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amount = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }

                    decimal ColTaxamt = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        ColTaxamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }

                    decimal ColFree = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        ColFree = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }

                    decimal ColSdAmt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value == null)
                    {
                        ColSdAmt = 0;
                    }
                    else
                    {
                        ColSdAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }

                    decimal ColTdaMt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value == null)
                    {
                        ColTdaMt = 0;
                    }
                    else
                    {
                        ColTdaMt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }

                    decimal ColSDisc = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value == null)
                    {
                        ColSDisc = 0;
                    }
                    else
                    {
                        ColSDisc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }

                    int fn_sysid = 0;

                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        fn_sysid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }

                    decimal RQ = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        RQ = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }

                    string remarks1 = "";
                    // Row remarks are read only when AllowSaleAddNote is on; otherwise an empty
                    // remark is saved.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            remarks1 = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                        }
                    }
                    int taxid = 0;

                    if (DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    }

                    decimal ActualRt = 0; int RateVar = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        ActualRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }

                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        RateVar = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }

                    string ColSlNo1 = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                    {
                        ColSlNo1 = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                    }


                    // The numbering check uses the raw grid quantities, before Lose2Qnty converts
                    // qty and free using the unit id.
                    if ((qty + ColFree) > 0)
                    {
                        slno = slno + 1;
                    }

                    qty = GlobalClass.Lose2Qnty(qty, unitid);
                    ColFree = GlobalClass.Lose2Qnty(ColFree, unitid);

                    var MAC = GlobalClass.GetMACAddress();

                    DataRow[] drslno;
                    // Only log rows for this machine's MAC address are searched, and their Slnos
                    // text decides whether an existing row gets an update entry.
                    drslno = dtLog.Select("machid = '" + MAC + "'");
                    foreach (DataRow row in drslno)
                    {
                        // The serial is searched with its quotes, so 3 matches '3' in the list but
                        // not the 3 inside '13'.
                        if (!(row["Slnos"].ToString().IndexOf("'" + ColSlNo1 + "'") == -1))
                        {
                            // Both update branches use the same SET list and write seven
                            // tilde-separated fields ending with sysrec and a quantity. When the
                            // converted quantity plus free is 0 the last field is 0; otherwise it
                            // is that sum, for example qty 4 and free 1 give 5.
                            if (sysrec != "" && ((qty + ColFree) == 0))
                            {
                                string query = "unitid='" + unitid + "',Remarks='" + remarks1.Trim().Replace("'", "''") + "',stype='" + stype + "',slno='" + slno + "',batchno='" + batchno.Replace("'", "''") + "',qty=" + qty + ",retrate=" + retrate + ",mrp=" + mrp + ",disamnt =" + disAmt + ",disper=" + disper + ",amt=" + amount + " ,batchid=" + batchid + ",taxid='" + taxid + "',rq='" + RQ + "',free='" + ColFree + "',fn_sysid='" + fn_sysid + "',sqper='" + ColSDisc + "',sqamt='" + ColSdAmt + "',spldisamt='" + ColTdaMt + "',othtax='" + ColTaxamt + "',RateVar='" + RateVar + "',ActualRt='" + ActualRt + "',slmid='" + slmidGlobal + "',expmnth='" + expmnth + "'";
                                str[j] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + (query) + "~" + OrdIdGlobal + "~" + slno + "~" + sysrec + "~0"; j = j + 1;
                            }
                            else if (sysrec != "")
                            {
                                string query = "unitid='" + unitid + "',Remarks='" + remarks1.Trim().Replace("'", "''") + "',stype='" + stype + "',slno='" + slno + "',batchno='" + batchno.Replace("'", "''") + "',qty=" + qty + ",retrate=" + retrate + ",mrp=" + mrp + ",disamnt =" + disAmt + ",disper=" + disper + ",amt=" + amount + " ,batchid=" + batchid + ",taxid='" + taxid + "',rq='" + RQ + "',free='" + ColFree + "',fn_sysid='" + fn_sysid + "',sqper='" + ColSDisc + "',sqamt='" + ColSdAmt + "',spldisamt='" + ColTdaMt + "',othtax='" + ColTaxamt + "',RateVar='" + RateVar + "',ActualRt='" + ActualRt + "',slmid='" + slmidGlobal + "',expmnth='" + expmnth + "'";
                                str[j] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + (query) + "~" + OrdIdGlobal + "~" + slno + "~" + sysrec + "~" + (qty + ColFree) + ""; j = j + 1;
                            }
                        }
                    }


                    // Rows with no sysrec, or sysrec 0, become insert entries whatever the log
                    // says. The column list has 26 names and the value list has 26 values in the
                    // same order, so a column added to one must be added to the other at the same
                    // position. The entry has seven tilde-separated fields, with 0 in the sysrec
                    // slot.
                    if (sysrec == "" || sysrec == "0")
                    {
                        string query = "'" + batchno.Replace("'", "''") + "','" + qty + "','" + retrate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + disAmt + "," + amount + ",'" + stype + "'," + taxid + "," + slno + "," + batchid + "," + disper + "," + ColFree + "," + RQ + ",'" + fn_sysid + "','" + GlobalClass.GlobalBrID + "','" + ColSDisc + "','" + ColSdAmt + "','" + ColTdaMt + "','" + ColTaxamt + "','" + remarks1.Trim().Replace("'", "''") + "','" + RateVar + "','" + ActualRt + "','" + slmidGlobal + "','" + unitid + "','" + expmnth + "'";

                        str[j] = "MBI~" + "batchno,qty,retrate,Usrid,mrp,disamnt,amt,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,othtax,Remarks,RateVar,ActualRt,slmid,unitid,expmnth" + "~" + (query) + "~" + OrdIdGlobal + "~" + slno + "~0~" + (qty + ColFree) + ""; j = j + 1;
                    }
                }
            }

            // Runs when InvType is 4 and fn_sysid1 still differs from Fn_sysid, the same pair
            // tested before GetBillNo(4). Both the direct SQL and the str entries below use the
            // current account year.
            if (InvType == 4 && fn_sysid1 != Fn_sysid)
            {
                SqlCommand cmgcompany = new SqlCommand();
                // The connection is opened only from the Closed state; in any other state it is
                // used as it is.
                if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                cmgcompany.Connection = GlobalClassSqlSev.Sqlcon;
                DataTable compdt = new DataTable();
                string Dr = "select bilcnt from fmTran where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                SqlDataAdapter mSqlDaDeposit = new SqlDataAdapter(Dr, GlobalClassSqlSev.Sqlcon);
                mSqlDaDeposit.Fill(compdt);
                // Reads bilcnt for fn_sysid1 from the first returned row, so fmTran must hold a
                // row for that id and account year.
                int cacrlast = Convert.ToInt32(compdt.Rows[0].ItemArray[compdt.Columns.IndexOf("bilcnt")].ToString());

                // Strips the GlobalMacAbr prefix from InvNo1 and parses the rest, so prefix AB and
                // InvNo1 AB57 give 57.
                int invstart = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, InvNo1.Length - GlobalClass.GlobalMacAbr.Length));

                // When the counter still equals that number, the Fn_sysid counter is set to
                // vchcounter and the fn_sysid1 counter is lowered by one. Each statement runs at
                // once on the shared connection and is also recorded in str as an MSYS entry.
                if (cacrlast == invstart)
                {
                    string updatecount = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmgcompany.CommandText = updatecount; cmgcompany.ExecuteNonQuery();
                    str[j] = "MSYS~" + updatecount + "~a~b~c~1~1"; j = j + 1;

                    string dupdatecount = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmgcompany.CommandText = dupdatecount; cmgcompany.ExecuteNonQuery();
                    str[j] = "MSYS~" + dupdatecount + "~a~b~c~1~1"; j = j + 1;
                }
                else
                {

                    // Otherwise the change needs a Yes answer followed by the CheckAdmin dialog
                    // leaving GlobalClass.ChkAdm at 1. Without both, only the Dr select text is
                    // recorded and no counter changes.
                    DialogResult drs = MessageBox.Show("Previous bill will be changed. Do you want to Continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (drs == DialogResult.Yes)
                    {
                        CheckAdmin chk = new CheckAdmin();
                        chk.ShowDialog();
                    }
                    // ChkAdm is reset to 0 so the next save asks again. In this path only the
                    // Fn_sysid counter is set; the fn_sysid1 counter is left as it is.
                    if (drs == DialogResult.Yes && GlobalClass.ChkAdm == 1)
                    {
                        GlobalClass.ChkAdm = 0;
                        string updatecount = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        cmgcompany.CommandText = updatecount; cmgcompany.ExecuteNonQuery();
                        str[j] = "MSYS~" + updatecount + "~a~b~c~1~1"; j = j + 1;
                    }
                    else
                    {
                        str[j] = "MSYS~" + Dr + "~a~b~c~1~1"; j = j + 1;
                    }
                }

            }

            // Reached only when no batch check returned early; flg is set to 100 before
            // Clear(true) runs.
            addInvTax();
            flg = 100; Clear(true);
        }
    }
}
