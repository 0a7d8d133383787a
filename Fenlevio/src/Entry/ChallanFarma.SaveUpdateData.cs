/*
 * Saves edits to an existing pharma challan. It copies the working table to a backup text file,
 * rewrites the invmaster header row keyed by locIdeGlobal, and then inserts or updates one invtran
 * row per grid line. Header values come from form controls and from form fields such as Fn_sysid,
 * fn_sysid1, InvNo1, vchcounter and slmidGlobal, which must be set before the call. SaleTypeV
 * picks the SQL shape: 2 links lines through chladjsysid, 15 also writes mfrid to the header, and
 * other values link lines through sysno. When the bill type is 4 and the party account changed,
 * bill counters in fmTran are moved, or the old bill number is put back, before the backup files
 * are removed and the form is cleared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Every statement runs through one SqlCommand on the shared GlobalClassSqlSev.Sqlcon. An
        /// exception at any step skips the file deletions and Clear(true) at the end, so the backup
        /// file written first stays on disk.
        /// </summary>
        private void SaveUpdateData(string Sysno)
        {
            // Both checks run on dtChlPharma before it is copied to the backup file, so the file
            // holds the table as these calls leave it.
            CheckInvMast(dtChlPharma);
            CheckInvTran(dtChlPharma);

            DataTable dt = dtChlPharma;
            // The file name joins branch id, accounting year and SaleTypeV, so each branch, year
            // and sale type has its own file. The same name is rebuilt at the end of the method to
            // delete it.
            GlobalClass.DtToBachUpTxtFile(dt, "ChallanPharma" + GlobalClass.GlobalBrID + GlobalClass.GlobalAcYear + SaleTypeV + ".txt");

            LogReportMaster();

            // For bill type 4, a party that differs from the one the bill was loaded with
            // (fn_sysid1) gets a fresh number from GetBillNo(4) before the header is written.
            // InvType is forced to 4 so that the counter block after the header update runs.
            if (GlobalClass.GlobalSbType ==4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    txtbill.Text = GetBillNo(4);
                    InvType = 4;
                }
            }

            string sql = "";


            // Runs before txttot, txtTotalTax and the other controls are read, so any value it
            // changes in them is picked up by the update.
            TaxCalcTot();
            LogReportTran();
            string refn = txtRefNo.Text.Trim();
            string invno = txtbill.Text.ToString();
            string remarks = txtnote.Text.ToString();
            // Dates are turned into year-month-day strings and spliced into the SQL text. chdt
            // simply reuses the invoice date.
            string invdt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string usrdt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string chdt = invdt;
            double masterDiscper = txtdsc.Value;
            int invform = 1;

            ltinclGobal= 1;
            int invtype = InvType;
            // The combo index is shifted to a 1-based code: the first item gives 1 and the second
            // gives 2. With nothing selected (-1), the stored value is 0.
            cacr = cmbcrd.SelectedIndex + 1;
            decimal subtotal = Convert.ToDecimal(txtsubtotal.Value);


            string tranname = txtDoctorName.Text.ToString();
            // A blank field saves 0. Any other text must parse as a decimal, or Convert.ToDecimal
            // throws before the header update runs.
            decimal transadv = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());

            // town holds the party name and is later bound to @name, while towncd holds the town
            // code bound to @town.
            string town = txtPartyName.Text.ToString();
            string towncd = GlobalClass.ReplaceText(txttown.Text.ToString());
            decimal invamt = Convert.ToDecimal(txttot.Value);


            string cashCustName = txtcash.Text.ToString();

            // A visible, non-empty cash-customer box overrides the party name, so a walk-in sale
            // is saved under the typed name.
            if (txtcash.Visible)
            {
                if (cashCustName != "")
                {
                    town = cashCustName;
                }
            }

            int acyear = GlobalClass.GlobalAcYear;

            string addr1 = "";
            string addr2 = txttown.Text.Trim();

            string tin = "";
            string licno = "";

            int crid = GCrNoteId;
            int drid = GDrNoteId;

            double TotTax = txtTotalTax.Value;

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // The shared connection is reopened only when it is Closed. Other states are left as
            // they are for ExecuteNonQuery.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
                GlobalClassSqlSev.OpenSqlCon();

            if (Fn_sysid != 0)
            {
                // Fn_sysid must match a row in GlobalDataTable.FMastersale. An empty result makes
                // drow[0] throw IndexOutOfRangeException.
                DataRow[] drow = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");

                tin = txt_TIN1.Text.Trim();
                licno = txt_Lic1.Text.Trim();

                addr1 = txtadd.Text.Trim();

                // The town code comes from the account's master row rather than the text box,
                // replacing the value taken from txttown above.
                towncd = drow[0]["Town"].ToString();
                // If the saved name no longer equals the account's master name (for example, a
                // name edited by hand), the invoice is unlinked: Fn_sysid becomes 0 and the town
                // code is blanked.
                if (town != drow[0]["Name"].ToString())
                {
                    Fn_sysid = 0;
                    towncd = "";
                }
            }
            else
            {
                // Without an account, the town code is stored empty while TIN, licence and address
                // still come from the text boxes.
                tin = txt_TIN1.Text.Trim();
                licno = txt_Lic1.Text.Trim();
                addr1 = txtadd.Text.Trim();
                towncd = "";
            }

            // SaleTypeV 2 and the default branch build the same statement, and 15 also sets mfrid
            // from mfridGlobal. Every invmaster row whose locIde equals locIdeGlobal is rewritten.
            if (SaleTypeV == 2)
            {

                sql = "Update invmaster set orderno=@orderno,invno= @invno,invdt='" + invdt + "', town=@town , rem=@rem,addr1=@addr1,addr2=@addr2," +
                    "mobile=@mobile,tin=@tin,licno=@licno,ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname," +
                    "transadv='" + transadv + "', name=@name,invamt='" + invamt + "',discper='" + masterDiscper + "',invform='" + invform + "',usrdt='" + usrdt + "'," +
                    "chdt='" + chdt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "'," +
                    "drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + TotTax + "' where locIde='" + locIdeGlobal + "'";
            }
            else if (SaleTypeV == 15)
            {

                sql = "Update invmaster set orderno=@orderno,invno= @invno,invdt='" + invdt + "', town=@town , rem=@rem,addr1=@addr1,addr2=@addr2," +
                      "mobile=@mobile,tin=@tin,licno=@licno,mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname," +
                      "transadv='" + transadv + "',name=@name,invamt='" + invamt + "',discper='" + masterDiscper + "',invform='" + invform + "',usrdt='" + usrdt + "'," +
                      "chdt='" + chdt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "'," +
                      "drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + TotTax + "' where locIde='" + locIdeGlobal + "'";
            }
            else
            {

                sql = "Update invmaster set orderno=@orderno,invno= @invno,invdt='" + invdt + "', town=@town , rem=@rem,addr1=@addr1,addr2=@addr2," +
                     "mobile=@mobile,tin=@tin,licno=@licno,ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname," +
                     "transadv='" + transadv + "',name=@name,invamt='" + invamt + "',discper='" + masterDiscper + "',invform='" + invform + "',usrdt='" + usrdt + "'," +
                     "chdt='" + chdt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "'," +
                     "drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + TotTax + "' where locIde='" + locIdeGlobal + "'";
            }

            // Text typed by the user is bound as parameters. Numeric, date and id values are
            // already inside the SQL string built above.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@orderno", refn);
            cmd.Parameters.AddWithValue("@invno", invno);
            cmd.Parameters.AddWithValue("@rem", remarks);
            cmd.Parameters.AddWithValue("@addr1", addr1);
            // Convert.ToString on a null object returns an empty string, so a null mobile binds as
            // "".
            cmd.Parameters.AddWithValue("@mobile", Convert.ToString((object)mobile));
            cmd.Parameters.AddWithValue("@tin", tin);
            cmd.Parameters.AddWithValue("@licno", licno);
            cmd.Parameters.AddWithValue("@tranname", tranname);
            // @name receives town (the party or cash name), and @town receives towncd (the code,
            // or "" when unlinked).
            cmd.Parameters.AddWithValue("@name", town);
            cmd.Parameters.AddWithValue("@town", towncd);
            cmd.Parameters.AddWithValue("@addr2", addr2);
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();

            // Counter reconciliation happens only when the bill is type 4 and its party changed.
            // By now the header update has already written the new bill number from txtbill.
            if (InvType == 4)
            {
                

                if (fn_sysid1 != Fn_sysid)
                {
                    DataTable dtgobmovingidno = new DataTable();
                    // Reads the new account's bill counter for this accounting year. Rows[0]
                    // requires that fmTran row to exist; otherwise an exception is thrown after
                    // the header is already updated.
                    sql = "select bilcnt from fmTran where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    SqlDataAdapter adapter = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                    adapter.Fill(dtgobmovingidno);
                    int InvNo5 = Convert.ToInt32(dtgobmovingidno.Rows[0].ItemArray[dtgobmovingidno.Columns.IndexOf("bilcnt")].ToString());
                    // Strips the machine prefix from the old bill number and parses the rest. For
                    // example, GlobalMacAbr "AB" and InvNo1 "AB125" give Substring(2, 3) = "125",
                    // so 125. A non-numeric remainder makes Convert.ToInt32 throw.
                    int InvNo4 = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, InvNo1.Length - GlobalClass.GlobalMacAbr.Length));
                    // When the new account's counter equals the old bill's number, that counter is
                    // set to vchcounter and the old account's counter (fn_sysid1) is lowered by
                    // one.
                    if (InvNo5 == InvNo4)
                    {
                        sql = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        sql = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Otherwise the user must confirm and then pass the CheckAdmin dialog,
                        // which reports its result through GlobalClass.ChkAdm.
                        if (MessageBox.Show("Previous bill will be changed. Do you want to Continue ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CheckAdmin cadm = new CheckAdmin();
                            cadm.ShowDialog();
                            cadm.Dispose();
                            if (GlobalClass.ChkAdm == 1)
                            {

                                // Only the new account's counter is moved on this path, and the
                                // old account's counter is left as it was.
                                sql = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                                // ChkAdm is reset to 0 so that the next check starts unapproved.
                                GlobalClass.ChkAdm = 0;
                            }
                            else
                            {
                                // Failing the admin check puts the old bill number InvNo1 back on
                                // the header, undoing the invno just written. The fmTran counters
                                // stay unchanged.
                                sql = "update invmaster set invno='" + InvNo1 + "' where locide='" + locIdeGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Declining the prompt has the same effect as failing the admin check:
                            // the header keeps InvNo1.
                            sql = "update invmaster set invno='" + InvNo1 + "' where locide='" + locIdeGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }

            // Removes the grid's blank new-row placeholder so Rows.Count covers only entered lines
            // and the loop never reads an empty row.
            DGVSaleInv.AllowUserToAddRows = false;

            if ((DGVSaleInv.Rows.Count) > 0)
            {
                // minsno1 is the 1-based number written to invtran.slno. It counts every line with
                // qty + free > 0, old or new, so two kept lines followed by a new line give the
                // new line slno 3.
                int serialno = 0;
                int minsno1 = 0;

                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    // Each cell is read behind a null check and falls back to 0 or an empty
                    // string. A non-null value that does not convert makes Convert throw.
                    string expdt = "";
                    if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                    {
                        expdt = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
                    }

                    string batchno1 = "";
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        batchno1 = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                    }

                    int batchid = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        batchid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                    }

                    double un = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        un = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }


                    decimal RetRate = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        RetRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }

                    decimal qtyn = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                    {
                        qtyn = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value);
                    }

                    decimal qty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }

                    int stype = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }

                    decimal mrp = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    decimal discper = 0;
                    // The discount cell is also checked for an empty string, because
                    // Convert.ToDecimal on "" throws FormatException.
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                    {
                        discper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }

                    decimal discamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        discamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    decimal amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }
                    decimal taxamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }

                    decimal free = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }

                    decimal sdamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                    {
                        sdamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }

                    decimal tdamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                    {
                        tdamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }

                    string remark = "";
                    // Line remarks are read only when AllowSaleAddNote is on. Otherwise an empty
                    // string is saved, which also overwrites an earlier remark on update.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            remark = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                        }

                    }

                    decimal sqper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                    {
                        sqper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }

                    // The tax id has no null check, and Convert.ToInt32 turns a null cell into 0.
                    int taxid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    string slno = "";
                    // ColSlNo1 is the line's key for matching against the machine's log row below.
                    // It is not the value written to the slno column.
                    if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                    {
                        slno = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                    }

                    string locrec = "";
                    // LocRec identifies an existing invtran row in the updates below, together
                    // with the document id.
                    if (DGVSaleInv.Rows[i].Cells["ColLocRec"].Value != null)
                    {
                        locrec = DGVSaleInv.Rows[i].Cells["ColLocRec"].Value.ToString();
                    }

                    int sfnSysid = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        sfnSysid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }

                    int batchid1 = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        batchid1 = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                    }


                    string LOCId = "";
                    if (DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value != null)
                    {
                        LOCId = DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value.ToString();
                    }

                    decimal actualrate = 0;
                    int rvar = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        actualrate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }

                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        rvar = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }

                    // The log rows for this machine are picked by MAC address, and the lookup is
                    // repeated for every grid line.
                    string macid = GlobalClass.GetMACAddress();
                    DataRow[] dr = dtLog.Select("machid = '" + macid + "'");

                    decimal rqty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        rqty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }


                    // A line with no ColSysno has not been saved yet and is inserted. A line that
                    // has one already exists and can only be updated or detached.
                    if (DGVSaleInv.Rows[i].Cells["ColSysno"].Value == null || DGVSaleInv.Rows[i].Cells["ColSysno"].Value.ToString() == "")
                    {
                        // New lines with no quantity and no free units are skipped entirely and
                        // take no line number.
                        if (qty + free > 0)
                        {
                            minsno1 = minsno1 + 1;
                            serialno = serialno + 1;

                            // Sale type 2 stores the document id in chladjsysid and also writes
                            // chldt with the invoice date. Other types store it in sysno and leave
                            // chldt out. In both, qty goes into qty and tqty.
                            if (SaleTypeV == 2)
                            {
                                sql = "insert into invtran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,chladjsysid,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,chldt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,tqty,expmnth) values (@batchno,'" +
                                    qty + "','" +
                                    RetRate + "'," +
                                    GlobalClass.GlobalUserID + "," +
                                                mrp + "," +
                                                discamt + "," +
                                                amt + ",'" +
                                                locIdeGlobal + "','" +
                                                stype + "'," +
                                                taxid + "," +
                                                minsno1 + "," +
                                                batchid + "," +
                                                discper + "," +
                                                free + ",'" +
                                                rqty + "','" +
                                                sfnSysid + "'," +
                                                GlobalClass.GlobalBrID + ",'" +
                                                sqper + "','" +
                                                sdamt + "','" +
                                                tdamt + "','" +
                                                invdt + "','" +
                                                usrdt + "','" +
                                                taxamt + "',@remarks,'" +
                                                rvar + "','" +
                                                actualrate + "','" +
                                                slmidGlobal + "','" +
                                                un + "','" +
                                                qty + "',@expmnth)";
                            }
                            else
                            {
                                sql = "insert into invtran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,tqty,expmnth) values (@batchno,'" +
                                  qty + "','" +
                                  RetRate + "'," +
                                  GlobalClass.GlobalUserID + "," +
                                              mrp + "," +
                                              discamt + "," +
                                              amt + ",'" +
                                              locIdeGlobal + "','" +
                                              stype + "'," +
                                              taxid + "," +
                                              minsno1 + "," +
                                              batchid + "," +
                                              discper + "," +
                                              free + ",'" +
                                              rqty + "','" +
                                              sfnSysid + "'," +
                                              GlobalClass.GlobalBrID + ",'" +
                                              sqper + "','" +
                                              sdamt + "','" +
                                              tdamt + "','" +
                                              usrdt + "','" +
                                              taxamt + "',@remarks,'" +
                                              rvar + "','" +
                                              actualrate + "','" +
                                              slmidGlobal + "','" +
                                              un + "','" +
                                              qty + "',@expmnth)";
                            }

                            // Only the batch number, remark and expiry text are parameters;
                            // everything else is already in the SQL string.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@batchno", batchno1);
                            cmd.Parameters.AddWithValue("@remarks", remark);
                            cmd.Parameters.AddWithValue("@expmnth", expdt);
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }

                    }
                    else
                    {
                        // Existing lines with stock still count toward minsno1 so later new lines
                        // get the next number, even though their own slno is not rewritten.
                        if (qty + free > 0)
                        {
                            minsno1 = minsno1 + 1;
                        }

                        foreach (DataRow RowsAffected in dr)
                        {
                            if (RowsAffected["Slnos"].ToString().IndexOf("'" + slno + "'") != -1)
                            {
                                // A line reduced to zero quantity and zero free is not deleted.
                                // Its invtran row is detached by setting sysno to 0, matched by
                                // LocRec within this document. A negative total matches neither
                                // branch and leaves the row untouched.
                                if (qty + free == 0)
                                {
                                    if (SaleTypeV == 2)
                                    {
                                        sql = "update invtran set sysno=0 where LocRec=@locrec and chladjsysid='" + locIdeGlobal + "' ";
                                    }
                                    else
                                    {
                                        sql = "update invtran set sysno=0 where LocRec=@locrec and sysno='" + locIdeGlobal + "'";
                                    }
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@locrec", locrec);
                                    cmd.CommandText = sql;
                                    cmd.ExecuteNonQuery();
                                    cmd.Parameters.Clear();

                                }

                                else if (qty + free > 0)
                                {
                                    // Rewrites every line field from the grid except the line
                                    // number, matching the row by LocRec inside this document.
                                    // Type 2 matches on chladjsysid and other types on sysno.
                                    serialno = serialno + 1;

                                    if (SaleTypeV == 2)
                                    {
                                        sql = "Update invtran set tqty='" + qty + "',unitid='" + un + "',remarks=@remarks,rq='" + rqty + "',stype='" + stype + "', batchno=@batchno,qty=" + qty + ",retrate="
                                       + RetRate +
                                       ",mrp=" + mrp +
                                       ",disamnt =" + discamt +
                                       ",disper=" + discper +
                                       ",amt=" + amt +
                                       " ,batchid=" + batchid +
                                       ",taxid='" + taxid +
                                       "',free='" + free +
                                       "',fn_sysid='" + sfnSysid +
                                       "',chldt='" + invdt +
                                       "',usrdt='" + usrdt +
                                       "',sqper='" + sqper +
                                       "',sqamt='" + sdamt +
                                       "',spldisamt='" + tdamt +
                                       "',othtax='" + taxamt +
                                       "',RateVar='" + rvar +
                                       "',ActualRt='" + actualrate +
                                       "',slmid='" + slmidGlobal +
                                       "',expmnth=@expmnth where LocRec=@locrec and chladjsysid='" + locIdeGlobal + "'";
                                    }
                                    else
                                    {
                                        sql = "Update invtran set  tqty='" + qty + "',unitid='" + un + "',remarks=@remarks,rq='" + rqty + "',stype='" + stype + "', batchno=@batchno,qty=" + qty + ",retrate="
                                       + RetRate +
                                       ",mrp=" + mrp +
                                       ",disamnt =" + discamt +
                                       ",disper=" + discper +
                                       ",amt=" + amt +
                                       " ,batchid=" + batchid +
                                       ",taxid='" + taxid +
                                       "',free='" + free +
                                       "',fn_sysid='" + sfnSysid +
                                       "',chldt='" + invdt +
                                       "',usrdt='" + usrdt +
                                       "',sqper='" + sqper +
                                       "',sqamt='" + sdamt +
                                       "',spldisamt='" + tdamt +
                                       "',othtax='" + taxamt +
                                       "',RateVar='" + rvar +
                                       "',ActualRt='" + actualrate +
                                       "',slmid='" + slmidGlobal +
                                       "',expmnth=@expmnth where LocRec=@locrec and sysno='" + locIdeGlobal + "'";
                                    }

                                    // @locrec is bound here as well, because the WHERE clause of
                                    // both update forms uses it.
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@batchno", batchno1);
                                    cmd.Parameters.AddWithValue("@remarks", remark);
                                    cmd.Parameters.AddWithValue("@expmnth", expdt);
                                    cmd.Parameters.AddWithValue("@locrec", locrec);
                                    cmd.CommandText = sql;
                                    cmd.ExecuteNonQuery();
                                    cmd.Parameters.Clear();

                                }

                            }

                        }
                    }
                }
            }
            // Tax summary rows are saved through instInvTax only when the tax grid has rows, keyed
            // by branch id and document id.
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(GlobalClass.GlobalBrID, locIdeGlobal);
            }

            // The document id is copied before Clear(true) runs, and GetSlno is given the copy, so
            // it receives the id of the invoice just saved.
            locIdeGlobal1 = locIdeGlobal;
            // Both backup files are deleted only after every write above has run. File.Delete
            // raises no error when the file is absent.
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("ChallanPharma" + GlobalClass.GlobalBrID + GlobalClass.GlobalAcYear + SaleTypeV + ".txt"));
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog" + GlobalClass.GlobalBrID + GlobalClass.GlobalAcYear + SaleTypeV + ".txt"));
            flg = 100;
            Clear(true);
            GetSlno(locIdeGlobal1);
        }

    }
}
