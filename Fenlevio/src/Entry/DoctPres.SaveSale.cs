/*
 * Saves an edited sale bill. It checks and backs up the cached sale table, reads the bill header
 * from the form controls and writes the new header values into the cached find list. It then walks
 * the bill grid and appends tilde-separated command strings to the shared str array, using the
 * local counter l. When a type 4 bill changes party, the bill counters in fmTran are adjusted at
 * once and also recorded in str. On success it adds tax entries, sets flg to 100 and clears the
 * form; each early return skips these steps but keeps entries already in str.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        private void SaveUpDataSe(int sysno)
        {
            // Both checks run on dtSales before it is written to the backup text file, whose name
            // is built from branch, accounting year and order type.
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            // dthdr refers to the same DataTable object as dtSales; no copy is made.
            DataTable dthdr = dtSales;
            GlobalClass.DtToBachUpTxtFile(dthdr, "Pos2" + GlobalClass.GlobalBrID + GlobalClass.GlobalAcYear + OrderTypeV + ".txt");
            LogReportMaster();

            // When GlobalSbType is 4 and the party differs from fn_sysid1, GetBillNo(4) supplies a
            // new bill number and InvType becomes 4. That value of InvType triggers the counter
            // adjustment at the end of this method.
            if (GlobalClass.GlobalSbType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    txtBillNo.Text = GetBillNo(4);
                    InvType = 4;
                }
            }

            // TaxCalcTot is called before any control value below is read, including the total in
            // txttot.
            TaxCalcTot();
            string remark1 = txtRemark.Text.ToString();
            string invnu = txtBillNo.Text.Trim();
            // Day, month and year are joined with slashes and no zero padding, so day 5 of month 3
            // gives "5/3/" followed by the year. saletypes keeps this same text and is later
            // passed through GlobalClass.d2ddDate for the find list.
            string invoicedt = txtInvDt.Value.Day + @"/" + txtInvDt.Value.Month + "/" + txtInvDt.Value.Year;
            string saletypes = invoicedt;
            // A blank txtrt counts as 0. Any other text goes through Convert.ToDecimal, which
            // throws on non-numeric input.
            decimal trasamount = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());
            double discon = txtdsc.Value;
            int formid = 1;

            // SelectedIndex + 1 stores the first combo item as 1, and no selection (index -1) as
            // 0. cacr below follows the same rule.
            ltinclGobal = cmbsale.SelectedIndex + 1;

            cacr = cmbcrd.SelectedIndex + 1;
            // fnsysid is copied before the name check below, so it keeps that id even when the
            // check clears Fn_sysid. Only the cmbcrd check sets it to 0.
            int fnsysid = Fn_sysid;
            string trancontro = txtDoctorName.Text.Trim();
            decimal invamt = Convert.ToDecimal(txttot.Value);
            string name = txtPartyName.Text.ToString();
            string addres1 = txtPatient.Text.ToString();
            mobile = txtMobno.Text.ToString();
            string addres2 = txtPatientTown.Text.ToString();
            string tin = "";
            string lic = "";
            // A linked party stays linked only while the name box still matches the Name stored in
            // FMastersale. An edited name clears the id and town; otherwise both are reloaded from
            // that row. The lookup expects a matching row: if there is none, dr[0] throws.
            if (Fn_sysid != 0)
            {
                DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                if (name != dr[0]["Name"].ToString())
                {
                    Fn_sysid = 0;
                    PartyTown = "";
                }
                else
                {
                    Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                    PartyTown = dr[0]["Town"].ToString();
                }
            }
            // Any cmbcrd choice other than the first item clears both the field Fn_sysid and the
            // local fnsysid.
            if (cacr != 1)
            {
                Fn_sysid = 0;
                fnsysid = 0;
            }

            // The credit and debit note ids come from GCrNoteId and GDrNoteId; their amounts are
            // written as a fixed 0.
            int crno = GCrNoteId;
            int drno = GDrNoteId;


            string ordno = txtRefNo.Text.Trim();
            decimal saletax = 0;

            // Header values become comma-separated column='value' assignments. ltincl is the only
            // value written without quotes, and cramt and dramt are always 0.
            string expstr = "ordno= '" + ordno
                                    + "',rem='" + remark1.Trim()
                                    + "',invno='" + invnu
                                    + "', town='" + PartyTown
                                    + "',addr1='" + addres1
                                    + "',addr2='" + addres2
                                    + "',mobile='" + mobile
                                    + "',tin='" + tin
                                    + "',licno='" + lic
                                    + "',ltincl=" + ltinclGobal
                                    + ",cacr='" + cacr
                                    + "',tranname='" + trancontro
                                    + "',transamt='" + trasamount
                                    + "',name='" + name
                                    + "',invamt='" + invamt
                                    + "',discper='" + discon
                                    + "',invform='" + formid
                                    + "',fn_sysid='" + fnsysid
                                    + "',slm_id='" + slmidGlobal
                                    + "',crid='" + crno
                                    + "',cramt='" + 0
                                    + "',drid='" + drno
                                    + "',dramt='" + 0
                                    + "',saletax='" + saletax + "'";

            // The cached SalesFind rows with this sysno get the new header values. There, cacr
            // holds the combo's display text, not the number used in expstr.
            var dr1 = QblDs.Tables["SalesFind"].Select("sysno = '" + sysno + "'");
            foreach (DataRow row in dr1)
            {
                row["invamt"] = invamt.ToString();
                row["invno"] = invnu.ToString();
                row["cacr"] = cmbcrd.SelectedItem.ToString();
                row["Name"] = name.ToString();
                row["Town"] = PartyTown.ToString();
                row["fn_sysid"] = fnsysid.ToString();
                row["invdt"] = GlobalClass.d2ddDate(saletypes);
            }
            // Turning off the new-row line limits Rows.Count to real bill lines, so the loop never
            // reads the empty editing row.
            DGVSaleInv.AllowUserToAddRows = false;
            int l = 0;
            if (DGVSaleInv.Rows.Count > 0)
            {
                // slnoe advances only for lines whose quantity plus free quantity is above zero,
                // so a zero-quantity line reuses the previous serial. Quantities 2, 0 and 1 give
                // serials 1, 1 and 2.
                int slnoe = 0;
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    string btchnotrnin = "";
                    // Each cell is read only when it is not null; a null cell keeps the default of
                    // empty text or zero.
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        btchnotrnin = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                    }
                    string expdatetrin = "";
                    if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                    {
                        expdatetrin = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
                    }
                    int batchidtrin = 0;
                    // A non-null batch id that is zero or not an integer stops the whole save,
                    // with a message giving the 1-based row. A null batch cell passes as 0.
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        try
                        {
                            batchidtrin = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                            if (batchidtrin == 0)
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
                    decimal unittrin = Convert.ToDecimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unittrin = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }
                    decimal ratetrin = Convert.ToDecimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        ratetrin = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }
                    decimal qtytrin = Convert.ToDecimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qtytrin = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    string rtrin = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                    {
                        rtrin = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                    }
                    int stretrin = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stretrin = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    decimal mrptrin = Convert.ToDecimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrptrin = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    decimal disktrin = Convert.ToDecimal(0);
                    // The discount percent treats an empty string like null; the other numeric
                    // cells check only for null.
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() == "")
                    {
                        disktrin = Convert.ToDecimal(0);
                    }
                    else
                    {
                        disktrin = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }
                    decimal disktramtul = new decimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value == null)
                    {
                        disktramtul = Convert.ToDecimal(0);
                    }
                    else
                    {
                        disktramtul = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    decimal amttramtul = Convert.ToDecimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amttramtul = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }
                    decimal taxamt = Convert.ToDecimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }
                    decimal freetrin = Convert.ToDecimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        freetrin = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    decimal schemepertrbl = new decimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value == null)
                    {
                        schemepertrbl = Convert.ToDecimal(0);
                    }
                    else
                    {
                        schemepertrbl = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }
                    decimal udisctrbl = new decimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value == null)
                    {
                        udisctrbl = Convert.ToDecimal(0);
                    }
                    else
                    {
                        udisctrbl = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }
                    decimal Scdisctrbl = new decimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value == null)
                    {
                        Scdisctrbl = Convert.ToDecimal(0);
                    }
                    else
                    {
                        Scdisctrbl = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }
                    int ssyys = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        ssyys = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }
                    decimal ExtraExpColEtrbl = new decimal(0);
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        ExtraExpColEtrbl = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }
                    string ColIremarks = "";
                    // Line remarks are read only when GlobalClass.AllowSaleAddNote is set;
                    // otherwise they stay empty.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            ColIremarks = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                        }
                    }
                    int taxidtrlbl = 0;
                    if (DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                    {
                        taxidtrlbl = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    }
                    decimal actualratetrl = new decimal(0);
                    int ratevar = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        actualratetrl = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        ratevar = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }
                    string slno1 = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                    {
                        slno1 = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                    }

                    if ((qtytrin + freetrin) > 0)
                    {
                        slnoe = slnoe + 1;
                    }

                    // Quantity and free quantity pass through Lose2Qnty with the line's unit only
                    // after the serial above was counted from the raw grid values.
                    qtytrin = GlobalClass.Lose2Qnty(qtytrin, unittrin);
                    freetrin = GlobalClass.Lose2Qnty(freetrin, unittrin);

                    // Single quotes are doubled so these texts can sit inside the quoted literals
                    // of the command strings.
                    btchnotrnin = btchnotrnin.Replace("'", "''");
                    ColIremarks = ColIremarks.Replace("'", "''");
                    expdatetrin = expdatetrin.Replace("'", "''");

                    string machine = GlobalClass.GetMACAddress();

                    // Log rows for this machine id are scanned. A row applies when its Slnos text
                    // contains the line's ColSlNo1 value wrapped in single quotes. Slnos of
                    // '3','7' matches a line numbered 7 but not one numbered 37.
                    DataRow[] rows = dtLog.Select("machid = '" + machine + "'");
                    foreach (DataRow row in rows)
                    {
                        if (row["Slnos"].ToString().IndexOf("'" + slno1 + "'") != -1)
                        {
                            // A line with a record id and zero total quantity still gets an update
                            // entry, with 0 as its last field. A line with a record id and some
                            // quantity carries quantity plus free in that field. Each matching log
                            // row adds its own entry.
                            if ((rtrin != "") && ((qtytrin + freetrin) == 0))
                            {
                                string exps = "unitid='" + unittrin + "',Remarks='" + ColIremarks.Trim().Replace("'", "''") + "',stype='" + stretrin
                                            + "',slno='" + slnoe + "',batchno='" + btchnotrnin.Replace("'", "''") + "',qty=" + qtytrin
                                            + ",retrate=" + ratetrin + ",mrp=" + mrptrin + ",disamnt =" + disktramtul + ",disper=" + disktrin + ",amt="
                                            + amttramtul + " ,batchid=" + batchidtrin + ",taxid='" + taxidtrlbl + "',rq='" + ExtraExpColEtrbl
                                            + "',free='" + freetrin + "',fn_sysid='" + ssyys + "',sqper='" + Scdisctrbl
                                            + "',sqamt='" + schemepertrbl + "',spldisamt='" + udisctrbl + "',othtax='" + taxamt
                                            + "',RateVar='" + ratevar + "',ActualRt='" + actualratetrl + "',slmid='" + slmidGlobal + "',expmnth='" + expdatetrin + "'";
                                // Fields are separated by ~ in this order: tag MBU, machine
                                // abbreviation, assignment list, order id, serial, record id,
                                // quantity.
                                str[l] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + exps + "~" + OrdIdGlobal + "~" + slnoe + "~" + rtrin + "~" + 0;
                                l++;
                            }
                            else if (rtrin != "")
                            {
                                string exps = "unitid='" + unittrin + "',Remarks='" + ColIremarks.Trim().Replace("'", "''") + "',stype='" + stretrin
                                            + "',slno='" + slnoe + "',batchno='" + btchnotrnin.Replace("'", "''") + "',qty=" + qtytrin
                                            + ",retrate=" + ratetrin + ",mrp=" + mrptrin + ",disamnt =" + disktramtul + ",disper=" + disktrin + ",amt="
                                            + amttramtul + " ,batchid=" + batchidtrin + ",taxid='" + taxidtrlbl + "',rq='" + ExtraExpColEtrbl
                                            + "',free='" + freetrin + "',fn_sysid='" + ssyys + "',sqper='" + Scdisctrbl
                                            + "',sqamt='" + schemepertrbl + "',spldisamt='" + udisctrbl + "',othtax='" + taxamt
                                            + "',RateVar='" + ratevar + "',ActualRt='" + actualratetrl + "',slmid='" + slmidGlobal + "',expmnth='" + expdatetrin + "'";
                                str[l] = "MBU~" + GlobalClass.GlobalMacAbr + "~" + exps + "~" + OrdIdGlobal + "~" + slnoe + "~" + rtrin + "~" + ((qtytrin + freetrin));
                                l++;
                            }
                        }
                    }
                    // A line with no record id, or id "0", becomes an MBI entry. exps lists 26
                    // columns and exps1 gives their values in the same order, so a column added to
                    // one must go at the same position in the other. The record id field of the
                    // entry is 0.
                    if ((rtrin == "") || (rtrin == "0"))
                    {
                        string exps = "batchno,qty,retrate,Usrid,mrp,disamnt,amt,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,othtax,Remarks,RateVar,ActualRt,slmid,unitid,expmnth";
                        string exps1 = "'" + btchnotrnin.Replace("'", "''") + "','" + qtytrin + "','" + ratetrin + "'," + GlobalClass.GlobalUserID + "," + mrptrin + "," + disktramtul + ","
                                     + amttramtul + ",'" + stretrin + "'," + taxidtrlbl + "," + slnoe + "," + batchidtrin + "," + disktrin + "," + freetrin
                                     + "," + ExtraExpColEtrbl + ",'" + ssyys + "','" + GlobalClass.GlobalBrID + "','" + Scdisctrbl + "','" + schemepertrbl + "','" + udisctrbl
                                     + "','" + taxamt + "','" + ColIremarks.Trim().Replace("'", "''") + "','" + ratevar + "','" + actualratetrl + "','" + slmidGlobal + "','" + unittrin + "','" + expdatetrin + "'";
                        str[l] = "MBI~" + exps + "~" + exps1 + "~" + OrdIdGlobal + "~" + slnoe + "~0~" + ((qtytrin + freetrin));
                        l++;
                    }
                }
            }
            // For InvType 4 with a changed party, the old party's bilcnt for this accounting year
            // is compared with the number in InvNo1 after the GlobalMacAbr prefix. With a
            // 2-character prefix, "XY125" yields 125. fmTran must hold a row for the old party, or
            // Rows[0] throws.
            if (InvType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    SqlCommand cmd = new SqlCommand();
                    // The shared connection is opened only when it is closed; every update below
                    // runs on it.
                    if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                    {
                        GlobalClassSqlSev.OpenSqlCon();
                    }
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    DataTable dtd = new DataTable();
                    string query = "select bilcnt from fmTran where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    SqlDataAdapter da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                    da.Fill(dtd);
                    int recentdblcntr = Convert.ToInt32(dtd.Rows[0].ItemArray[dtd.Columns.IndexOf("bilcnt")].ToString());
                    int testb = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, InvNo1.Length - GlobalClass.GlobalMacAbr.Length));
                    // When the numbers match, the new party's counter is set to vchcounter and the
                    // old party's counter is lowered by 1. Each update runs at once, and its text
                    // is also stored in str with the MSYS tag and fixed filler fields.
                    if (recentdblcntr == testb)
                    {
                        query = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        cmd.CommandText = query;
                        cmd.ExecuteNonQuery();
                        str[l] = "MSYS~" + query + "~a~b~c~1~1";
                        l++;
                        query = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        cmd.CommandText = query;
                        cmd.ExecuteNonQuery();
                        str[l] = "MSYS~" + query + "~a~b~c~1~1";
                        l++;
                    }
                    else
                    {
                        // Otherwise the user must confirm and then pass CheckAdmin. ChkAdm is
                        // reset to 0 first, so only the dialog setting it to 1 lets the save go
                        // on. In that case only the new party's counter changes. Failing the admin
                        // check returns without clearing the form.
                        if (MessageBox.Show("Previous bill will be changed. Do you want to Continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CheckAdmin ad = new CheckAdmin();
                            GlobalClass.ChkAdm = 0;
                            ad.ShowDialog();
                            if (GlobalClass.ChkAdm != 1)
                            {
                                return;
                            }
                            query = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                            cmd.CommandText = query;
                            cmd.ExecuteNonQuery();
                            str[l] = "MSYS~" + query + "~a~b~c~1~1";
                            l++;
                        }
                        else
                        {
                            // On No, query still holds the select statement above, and that text
                            // is what is stored in str.
                            str[l] = "MSYS~" + query + "~a~b~c~1~1";
                            l++;
                        }
                    }
                }
            }

            // This point is reached only when no check returned early. addInvTax runs before
            // Clear(true) resets the form.
            addInvTax();

            flg = 100;
            Clear(true);
        }
    }
}
