/*
 * Saves changes to an existing sale invoice in one SQL transaction on the shared connection. It
 * first writes a text backup of the sales table and runs the helper routines, then rewrites the
 * invmaster header row found by locIdeGlobal. It then walks the grid rows: new lines are inserted
 * into invtran, existing lines are updated or detached, and cached batch stock figures are written
 * to batchinfo. When the invoice type is 4 and the party changed, it also adjusts the bilcnt
 * counters in fmTran, possibly after a prompt and an admin check. After commit it deletes the
 * backup files, clears the form and reloads tax info for the saved invoice.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Works entirely from form controls and form-level fields. locIdeGlobal picks the invoice
        /// rows, Fn_sysid and fn_sysid1 hold the new and previous party ids, and InvNo1 and
        /// vchcounter feed the bill counter logic. DGVSaleInv supplies the lines. A validation
        /// failure before the transaction only returns; one inside it rolls back first. An
        /// exception from any SQL call leaves this method with the transaction uncommitted.
        /// </summary>
        private void SaveUpdateData(string Sysno)
        {
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            // Assigning a DataTable copies the reference only, so the backup below serialises
            // dtSales itself, after CheckInvMast and CheckInvTran have run on it.
            DataTable SqTempTable1 = dtSales;
            string strRunningQuery, PartyNameValue, PatientValue, PatientTownValue;
            int SqLocationIncGlo, InvProcessform, machid;

            // The backup name joins "Pos2", the branch id, the account year and SaleTypeV. For
            // example, branch 3, year 7 and sale type 2 give "Pos2372.txt". The same name is
            // rebuilt and deleted after commit, so the file remains only when the save stops
            // before that point.
            GlobalClass.DtToBachUpTxtFile(SqTempTable1, "Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV + ".txt");
            LogReportMaster();

            // When a different party is chosen under sub type 4, a fresh bill number goes into
            // txtBillNo, and InvType is forced to 4, which turns on the fmTran counter block after
            // the header update. Fn_sysid is compared here as it stands on entry, before the
            // party-name check below can reset it.
            if (GlobalClass.GlobalSbType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    txtBillNo.Text = GetBillNo(4);
                    InvType = 4;
                }
            }


            strRunningQuery = "";

            // TaxCalcTot runs before the total, tax and subtotal controls are read below, so the
            // saved amounts are whatever those controls hold after it returns.
            TaxCalcTot();
            LogReportTran();

            // Both branches of the Cash/Card test below read these same controls again, so the
            // saved name and address always equal the current textbox text.
            PartyNameValue = txtPartyName.Text;
            PatientValue = txtPatient.Text;
            PatientTownValue = txtPatientTown.Text;

            string BillNoValue = txtBillNo.Text.ToString();

            // The remark textbox is what ends up in the rem column of invmaster.
            string TanNoValue = txtRemark.Text.ToString();

            // The formatted date strings are put into the SQL text as quoted literals, not as
            // parameters.
            string InvDtValue = GlobalClass.YYYY_MM_DD(txtInvDt);
            string BillingUsrDtValue = GlobalClass.YYYY_MM_DD(txtCurDt);

            string InvDtSVyForIssue = InvDtValue;

            double DiscPerV = txtdsc.Value;
            int InvFormValue = 1;

            // Combo indexes are zero-based, so the first item stores 1 and the second stores 2.
            // The value is written unquoted into ltincl.
            ltinclGobal = cmbsale.SelectedIndex + 1;



            InvProcessform = InvType;



            // cacr is 1-based in the same way. Value 1 with no party id is rejected below, and
            // value 2 forces every party id to 0 before saving.
            cacr = cmbcrd.SelectedIndex + 1;
            machid = Fn_sysid;
            // This return happens before the transaction begins, so no database work needs
            // undoing. The party name is cleared and focused for re-entry.
            if (cacr == 1 && machid == 0)
            {
                MessageBox.Show("Select credit party name", "Message");
                txtPartyName.Text = "";
                txtPartyName.Focus();
                return;
            }

            decimal subtot = System.Convert.ToDecimal(txtsubtotal.Value);

            string RecNoValue = txtDoctorName.Text.Trim();
            // A blank rate box counts as 0. Any other text goes through Convert.ToDecimal, and
            // that happens before the transaction starts.
            decimal consAmt = txtrt.Text.Trim() == "" ? 0 : System.Convert.ToDecimal(txtrt.Text.ToString());
            decimal TotNetVAmt = System.Convert.ToDecimal(txttot.Value);

            // The combo's display text, not its index, selects the branch. Only the exact strings
            // "Cash" and "Card" take the first path.
            if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
            {
                PatientValue = txtPatient.Text.ToString();
                PatientTownValue = txtPatientTown.Text.ToString();
            }
            else
            {
                PartyNameValue = txtPartyName.Text.ToString();



            }

            SqLocationIncGlo = GlobalClass.GlobalAcYear;
            string TinValue = "";
            string Lic20BValue = "";
            // For a linked party, the cached FMastersale row is checked against the typed name. A
            // mismatch drops the link, so the invoice is saved with party id 0 and an empty town.
            // A match takes the town from the master row.
            if (Fn_sysid != 0)
            {
                DataRow[] DrMaster = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");

                if (PartyNameValue != DrMaster[0]["Name"].ToString())
                {
                    Fn_sysid = 0;
                    PartyTown = "";
                }
                else
                {
                    Fn_sysid = System.Convert.ToInt32(DrMaster[0]["fn_sysid"].ToString());
                    PartyTown = DrMaster[0]["Town"].ToString();
                }


            }


            // With cacr 2, both the header fn_sysid and the id used for the fmTran lookup become
            // 0, whatever party was linked above.
            if (cacr == 2)
            {
                machid = Fn_sysid = 0;
            }

            // The credit and debit note ids come from form fields. cramt and dramt are always
            // written as 0 in the header.
            string strPONoValue = txtRefNo.Text.Trim();

            int PrvCrIdValue = GCrNoteId;
            int PrvDrIdValue = GDrNoteId;
            double TotTaxAmt = txtTotalTax.Value;

            // All later commands, including the adapter's select, must be given this transaction.
            // SqlClient refuses to run a command on a connection with a pending local transaction
            // unless the command is enlisted in it.
            SqlTransaction sqltransaction = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlParameter sqlparameter = new SqlParameter();
            SqlCommand sqlcommand = new SqlCommand();
            sqlcommand.Connection = GlobalClassSqlSev.Sqlcon;
            sqlcommand.Transaction = sqltransaction;
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // The three header statements differ only in that sale type 15 also writes mfrid from
            // mfridGlobal. The text for type 2 and the default are the same apart from spacing.
            // User-typed text goes through @ parameters, while amounts, dates and ids are
            // concatenated. Each form matches the row by locIde alone.
            if (SaleTypeV == 2)
            {

                strRunningQuery = "Update invmaster set orderno=@orderno,invno=@invno,invdt='" + InvDtValue + "', town=@town , " +
                                "rem=@rem,addr1=@addr1,addr2=@addr2,mobile=@mobile," +
                                "tin='" + TinValue + "',licno='" + Lic20BValue + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname," +
                                "transamt='" + consAmt + "', name=@name," +
                                "invamt='" + TotNetVAmt + "',discper='" + DiscPerV + "',invform='" + InvFormValue + "',usrdt='" + BillingUsrDtValue + "',chdt='" + InvDtValue + "'," +
                                "fn_sysid='" + machid + "',slm_id='" + slmidGlobal + "',crid='" + PrvCrIdValue + "',cramt='0',drid='" + PrvDrIdValue + "',dramt='0'," +
                                "saletax='" + TotTaxAmt + "' where locIde='" + locIdeGlobal + "'";
            }
            else if (SaleTypeV == 15)
            {

                strRunningQuery = "Update invmaster set orderno=@orderno,invno=@invno,invdt='" + InvDtValue + "', town=@town , " +
                                 "rem=@rem,addr1=@addr1,addr2=@addr2,mobile=@mobile," +
                                 "tin='" + TinValue + "',licno='" + Lic20BValue + "',mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname," +
                                 "transamt='" + consAmt + "',name=@name," +
                                 "invamt='" + TotNetVAmt + "',discper='" + DiscPerV + "',invform='" + InvFormValue + "',usrdt='" + BillingUsrDtValue + "',chdt='" + InvDtValue + "'," +
                                 "fn_sysid='" + machid + "',slm_id='" + slmidGlobal + "',crid='" + PrvCrIdValue + "',cramt='0',drid='" + PrvDrIdValue + "',dramt='0'," +
                                 "saletax='" + TotTaxAmt + "' where locIde='" + locIdeGlobal + "'";
            }
            else
            {

                strRunningQuery = "Update invmaster set orderno=@orderno,invno=@invno,invdt='" + InvDtValue + "', town=@town , " +
                                 "rem=@rem,addr1=@addr1,addr2=@addr2,mobile=@mobile," +
                                 "tin='" + TinValue + "',licno='" + Lic20BValue + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname," +
                                 "transamt='" + consAmt + "',name=@name," +
                                 "invamt='" + TotNetVAmt + "',discper='" + DiscPerV + "',invform='" + InvFormValue + "',usrdt='" + BillingUsrDtValue + "',chdt='" + InvDtValue + "'," +
                                 "fn_sysid='" + machid + "',slm_id='" + slmidGlobal + "',crid='" + PrvCrIdValue + "',cramt='0',drid='" + PrvDrIdValue + "',dramt='0'," +
                                 "saletax='" + TotTaxAmt + "' where locIde='" + locIdeGlobal + "'";
            }

            sqlcommand.CommandText = strRunningQuery;
            // One SqlCommand object is reused for every statement in the transaction. Clearing
            // before each statement with named parameters stops bindings from an earlier statement
            // from carrying over.
            sqlcommand.Parameters.Clear();
            sqlcommand.Parameters.AddWithValue("@orderno", strPONoValue);
            sqlcommand.Parameters.AddWithValue("@invno", BillNoValue);
            // Prefixing "" turns a null field into an empty string. A null passed to AddWithValue
            // would be treated as a parameter with no value supplied.
            sqlcommand.Parameters.AddWithValue("@town", "" + PartyTown);
            sqlcommand.Parameters.AddWithValue("@rem", TanNoValue);
            sqlcommand.Parameters.AddWithValue("@addr1", "" + PatientValue);
            sqlcommand.Parameters.AddWithValue("@addr2", "" + PatientTownValue);
            sqlcommand.Parameters.AddWithValue("@mobile", "" + mobile);
            sqlcommand.Parameters.AddWithValue("@tranname", RecNoValue);
            sqlcommand.Parameters.AddWithValue("@name", "" + PartyNameValue);
            sqlparameter = sqlcommand.CreateParameter();
            sqlcommand.Parameters.Add(sqlparameter);
            sqlcommand.ExecuteNonQuery();


            //Update fmTran for check bill no
            if (InvType == 4)
            {
                if (fn_sysid1 != Fn_sysid)
                {
                    DataTable dt = new DataTable();
                    strRunningQuery = "select bilcnt from fmTran where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    SqlDataAdapter da = new SqlDataAdapter(strRunningQuery, GlobalClassSqlSev.Sqlcon);
                    // Without this the Fill would be refused, since the shared connection has a
                    // pending transaction.
                    da.SelectCommand.Transaction = sqltransaction;
                    da.Fill(dt);

                    // This needs an fmTran row for the party and year, since Rows[0] is read
                    // directly. The column is located by name through IndexOf.
                    int curcnt = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("bilcnt")].ToString());
                    // The bill number's numeric tail is what remains after the machine prefix. For
                    // example, prefix "AB" and InvNo1 "AB17" give Substring(2, 2) = "17", so
                    // prvcnt is 17.
                    int prvcnt = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, InvNo1.Length - GlobalClass.GlobalMacAbr.Length));

                    if (curcnt == prvcnt)
                    {
                        // The new party's counter takes vchcounter, and the previous party's
                        // counter drops by one, giving back the number the moved invoice held.
                        strRunningQuery = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        sqlcommand.CommandText = strRunningQuery;
                        sqlparameter = sqlcommand.CreateParameter();
                        sqlcommand.Parameters.Add(sqlparameter);
                        sqlcommand.ExecuteNonQuery();

                        strRunningQuery = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        sqlcommand.CommandText = strRunningQuery;
                        sqlparameter = sqlcommand.CreateParameter();
                        sqlcommand.Parameters.Add(sqlparameter);
                        sqlcommand.ExecuteNonQuery();

                    }
                    else
                    {
                        // The prompt and the admin dialog are modal and shown while the
                        // transaction is still open, so every row written so far stays uncommitted
                        // until the user answers.
                        if (MessageBox.Show("Previous bill will be changed. Do you want to Continue ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            CheckAdmin frmchk = new CheckAdmin();
                            frmchk.ShowDialog();

                            // With admin approval, only the new party's counter is set. The
                            // previous party's counter is left as it is on this path. ChkAdm is
                            // reset so the approval is not reused by a later check.
                            if (GlobalClass.ChkAdm == 1)
                            {
                                strRunningQuery = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                                sqlcommand.CommandText = strRunningQuery;
                                sqlparameter = sqlcommand.CreateParameter();
                                sqlcommand.Parameters.Add(sqlparameter);
                                sqlcommand.ExecuteNonQuery();
                                GlobalClass.ChkAdm = 0;
                            }
                            else
                            {
                                // Without approval, the header's invno is put back to InvNo1. This
                                // undoes the new bill number written by the header update, and the
                                // fmTran counters are not touched.
                                strRunningQuery = "update invmaster set invno=@invno where locide='" + locIdeGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                                sqlcommand.CommandText = strRunningQuery;
                                sqlcommand.Parameters.Clear();
                                sqlcommand.Parameters.AddWithValue("@invno", InvNo1);
                                sqlparameter = sqlcommand.CreateParameter();
                                sqlcommand.Parameters.Add(sqlparameter);
                                sqlcommand.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Answering No takes the same restore as a refused admin check: the
                            // old bill number returns, and neither party's counter changes.
                            strRunningQuery = "update invmaster set invno=@invno where locide='" + locIdeGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                            sqlcommand.CommandText = strRunningQuery;
                            sqlcommand.Parameters.Clear();
                            sqlcommand.Parameters.AddWithValue("@invno", InvNo1);
                            sqlparameter = sqlcommand.CreateParameter();
                            sqlcommand.Parameters.Add(sqlparameter);
                            sqlcommand.ExecuteNonQuery();

                        }
                    }
                }
            }

            // Turning off the new-row placeholder removes it from Rows, so the loop counts only
            // real lines.
            DGVSaleInv.AllowUserToAddRows = false;

            if (DGVSaleInv.Rows.Count > 0)
            {
                // crecnt numbers saved lines in grid order and is written as slno. It grows only
                // for lines saved with a positive quantity, new or updated. For example, new rows
                // with quantities 2, 0 and 1 get slno 1 and 2.
                int crecnt = 0;

                for (int x = 0; x < DGVSaleInv.Rows.Count; x++)
                {
                    string batchid, Exp;

                    batchid = "";
                    if (DGVSaleInv.Rows[x].Cells["ColType"].Value != null)
                    {
                        batchid = DGVSaleInv.Rows[x].Cells["ColType"].Value.ToString();

                    }

                    Exp = "";
                    if (DGVSaleInv.Rows[x].Cells["ColExDt"].Value != null)
                    {
                        Exp = DGVSaleInv.Rows[x].Cells["ColExDt"].Value.ToString();

                    }


                    int itemid = 0;

                    // A batch id that does not parse, or that parses to 0, stops the whole save.
                    // The transaction rolls back and the message shows the 1-based row number. An
                    // empty cell skips this check, leaving itemid at 0.
                    if (DGVSaleInv.Rows[x].Cells["ColBatchid"].Value != null)
                    {
                        try
                        {
                            itemid = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColBatchid"].Value.ToString());
                            if (itemid == 0)
                            {
                                MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (x + 1));
                                sqltransaction.Rollback();
                                return;
                            }

                        }
                        catch
                        {
                            MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (x + 1));
                            sqltransaction.Rollback();
                            return;
                        }

                    }



                    // Most numeric cells below default to 0 when the cell value is null. ColDisc
                    // also treats an empty string as 0.
                    decimal ColUnit = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColUnit"].Value != null)
                    {
                        ColUnit = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColUnit"].Value);

                    }

                    decimal SqRate = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
                    {
                        SqRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);

                    }

                    decimal ColQntyClone = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColQntyClone"].Value != null)
                    {
                        ColQntyClone = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColQntyClone"].Value);

                    }

                    // ColQnty is the sold quantity. Together with ColFree, it is converted through
                    // Lose2Qnty with the row's unit before it is tested or saved.
                    decimal Sntyfree = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColQnty"].Value != null)
                    {
                        Sntyfree = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColQnty"].Value);

                    }

                    int Stype = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColStype"].Value != null)
                    {

                        Stype = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColStype"].Value);
                    }

                    decimal mrp = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColMRP"].Value != null)
                    {

                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColMRP"].Value);
                    }

                    decimal SqDis = 0;

                    if (DGVSaleInv.Rows[x].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[x].Cells["ColDisc"].Value.ToString() == "")
                    {
                        SqDis = 0;
                    }
                    else
                    {

                        SqDis = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDisc"].Value);
                    }


                    decimal SqDisAmt = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value == null)
                    {
                        SqDisAmt = 0;
                    }
                    else
                    {
                        SqDisAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value);

                    }

                    decimal SqNetAmt = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColAmount"].Value != null)
                    {
                        SqNetAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColAmount"].Value);

                    }

                    decimal TaxAmt = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value != null)
                    {

                        TaxAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value);
                    }

                    decimal ColFree = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColFree"].Value != null)
                    {
                        ColFree = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColFree"].Value);
                    }

                    decimal ColSd = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColSdamt"].Value == null)
                    {
                        ColSd = 0;
                    }
                    else
                    {
                        ColSd = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSdamt"].Value);
                    }

                    decimal ColTdAmt = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value == null)
                    {
                        ColTdAmt = 0;
                    }
                    else
                    {
                        ColTdAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value);
                    }

                    string ColRemarksValue = "";
                    // When line notes are disabled, an empty string is saved. For an existing
                    // line, this overwrites any remarks already stored.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGVSaleInv.Rows[x].Cells["ColRemarks"].Value != null)
                        {
                            ColRemarksValue = DGVSaleInv.Rows[x].Cells["ColRemarks"].Value.ToString();

                        }
                    }
                    decimal SqSDisc = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColSDisc"].Value == null)
                    {
                        SqSDisc = 0;
                    }
                    else
                    {
                        SqSDisc = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSDisc"].Value);

                    }

                    // This cell is read without a null test. Convert.ToInt32 on a null object
                    // returns 0, so a missing tax id is saved as 0.
                    int SqTaxId = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["Coltaxid"].Value);

                    // Refid is matched against the machine's log rows to find lines that already
                    // exist. Refid1 is the LocRec key used in the WHERE clause of the invtran
                    // update.
                    string Refid = "";
                    if (DGVSaleInv.Rows[x].Cells["ColSlNo1"].Value != null)
                    {
                        Refid = DGVSaleInv.Rows[x].Cells["ColSlNo1"].Value.ToString();
                    }

                    string Refid1 = "";
                    if (DGVSaleInv.Rows[x].Cells["ColLocRec"].Value != null)
                    {
                        Refid1 = DGVSaleInv.Rows[x].Cells["ColLocRec"].Value.ToString();
                    }

                    int Ssysid = 0;
                    if (DGVSaleInv.Rows[x].Cells["colSsysid"].Value != null)
                    {
                        Ssysid = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["colSsysid"].Value);
                    }

                    // This reads the same ColBatchid cell as itemid above, so the two hold the
                    // same value for a row that passed that check.
                    int LotNo = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColBatchid"].Value != null)
                    {
                        LotNo = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColBatchid"].Value.ToString());
                    }

                    decimal ActRt = 0;
                    int RateVar = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColActualRt"].Value != null)
                    {
                        ActRt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColActualRt"].Value);

                    }

                    if (DGVSaleInv.Rows[x].Cells["ColRateVar"].Value != null)
                    {
                        RateVar = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColRateVar"].Value);
                    }


                    // Log rows are picked by this machine's MAC address. Their Slnos text is
                    // searched for the quoted Refid.
                    string mac = GlobalClass.GetMACAddress();
                    DataRow[] dr = dtLog.Select("machid = '" + mac + "'");

                    decimal RateApplyq = 0;
                    if (DGVSaleInv.Rows[x].Cells["ColRQ"].Value != null)
                    {
                        RateApplyq = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRQ"].Value);
                    }


                    // The quantity and free tests that follow use these converted values, not the
                    // raw cell values.
                    Sntyfree = GlobalClass.Lose2Qnty(Sntyfree, ColUnit);
                    ColFree = GlobalClass.Lose2Qnty(ColFree, ColUnit);



                    // A row with no ColSysno is a new line. It is inserted only when the converted
                    // quantity plus free is positive, so empty new rows are skipped.
                    if (DGVSaleInv.Rows[x].Cells["ColSysno"].Value == null || DGVSaleInv.Rows[x].Cells["ColSysno"].Value.ToString() == "")
                    {
                        if ((Sntyfree + ColFree) > 0)
                        {
                            crecnt = crecnt + 1;

                            // Sale type 2 stores the invoice id in chladjsysid and also writes
                            // chldt. Every other type stores it in sysno. The update path below
                            // makes the same split.
                            if (SaleTypeV == 2)
                            {
                                strRunningQuery = "insert into invtran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,chladjsysid,stype,taxid,slno,batchid,"
                                                  + " disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,chldt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth) values (@batchno,'"
                                                  + Sntyfree + "','" + SqRate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + SqDisAmt + "," + SqNetAmt +
                                                  ",'" + locIdeGlobal + "','" + Stype + "'," + SqTaxId + "," + crecnt + "," + LotNo + "," + SqDis +
                                                  "," + ColFree + ",'" + RateApplyq + "','" + Ssysid + "'," + GlobalClass.GlobalBrID + ",'" + SqSDisc + "','" + ColSd + "','" + ColTdAmt
                                                  + "','" + BillingUsrDtValue + "','" + BillingUsrDtValue + "','" + BillingUsrDtValue + "','" + TaxAmt + "',@remarks,'" + RateVar + "','"
                                                  + ActRt + "','" + slmidGlobal + "','" + ColUnit + "',@expmnth)";
                            }
                            else
                            {

                                strRunningQuery = "insert into invtran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,"
                                                  + " disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth) values (@batchno,'"
                                                  + Sntyfree + "','" + SqRate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + SqDisAmt + "," + SqNetAmt +
                                                  ",'" + locIdeGlobal + "','" + Stype + "'," + SqTaxId + "," + crecnt + "," + LotNo + "," + SqDis +
                                                  "," + ColFree + ",'" + RateApplyq + "','" + Ssysid + "'," + GlobalClass.GlobalBrID + ",'" + SqSDisc + "','" + ColSd + "','" + ColTdAmt
                                                  + "','" + BillingUsrDtValue + "','" + BillingUsrDtValue + "','" + TaxAmt + "',@remarks,'" + RateVar + "','"
                                                  + ActRt + "','" + slmidGlobal + "','" + ColUnit + "',@expmnth)";
                            }

                            sqlcommand.CommandText = strRunningQuery;
                            sqlcommand.Parameters.Clear();
                            sqlcommand.Parameters.AddWithValue("@batchno", batchid);
                            sqlcommand.Parameters.AddWithValue("@remarks", ColRemarksValue);
                            sqlcommand.Parameters.AddWithValue("@expmnth", Exp);
                            sqlparameter = sqlcommand.CreateParameter();
                            sqlcommand.Parameters.Add(sqlparameter);
                            sqlcommand.ExecuteNonQuery();


                            // Stock is not recalculated in SQL. The cached row's ClStk and cldfstk
                            // are written as they are, and only when the cache holds that batch.
                            DataRow[] drBatch = GlobalDataTable.BatchInfoDt.Select("batchid = '" + LotNo + "'");

                            if (drBatch.Length > 0)
                            {
                                sqlcommand.CommandText = "update batchinfo set ClStk=@ClStk,cldfstk=@cldfstk where batchid='" + LotNo + "'";
                                sqlcommand.Parameters.Clear();
                                sqlcommand.Parameters.AddWithValue("@ClStk", drBatch[0]["ClStk"].ToString());
                                sqlcommand.Parameters.AddWithValue("@cldfstk", drBatch[0]["cldfstk"].ToString());
                                sqlparameter = sqlcommand.CreateParameter();
                                sqlcommand.Parameters.Add(sqlparameter);
                                sqlcommand.ExecuteNonQuery();
                            }
                        }
                    }
                    else
                    {
                        DataRow[] dr1 = dr;
                        for (int i = 0; i < dr1.Length; i++)
                        {
                            DataRow dataRow = dr1[i];

                            // The quotes around Refid keep, for example, "5" from matching inside
                            // "15". With Slnos "'3','5'", the search finds "'5'" and the row is
                            // handled.
                            if (dataRow["Slnos"].ToString().IndexOf("'" + Refid + "'") != -1)
                            {
                                // A line cut to zero is detached by setting sysno to 0, not
                                // deleted. For sale type 2 the match is on chlno. A negative total
                                // matches neither branch, and the row is left unchanged.
                                if ((Sntyfree + ColFree) == 0)
                                {
                                    if (SaleTypeV == 2)
                                    {
                                        strRunningQuery = "update invtran set sysno=0 where LocRec=@locrec and chlno='" + locIdeGlobal + "' ";
                                    }
                                    else
                                    {
                                        strRunningQuery = "update invtran set sysno=0 where LocRec=@locrec and sysno='" + locIdeGlobal + "'";
                                    }
                                    sqlcommand.CommandText = strRunningQuery;
                                    sqlcommand.Parameters.Clear();
                                    sqlcommand.Parameters.AddWithValue("@locrec", Refid1);
                                    sqlparameter = sqlcommand.CreateParameter();
                                    sqlcommand.Parameters.Add(sqlparameter);
                                    sqlcommand.ExecuteNonQuery();
                                }

                                else if ((Sntyfree + ColFree) > 0)
                                {
                                    crecnt = crecnt + 1;

                                    // For sale type 2 an existing line is matched by LocRec and
                                    // chladjsysid. Other types match by LocRec and sysno. Every
                                    // column, including remarks and expiry, is rewritten from the
                                    // grid.
                                    if (SaleTypeV == 2)
                                    {
                                        strRunningQuery = "Update invtran set unitid='" + ColUnit + "',remarks=@remarks,rq='" + RateApplyq + "',stype='" + Stype + "', batchno=@batchno,qty=" + Sntyfree + ",retrate=" + SqRate
                                                              + ",mrp=" + mrp + ",disamnt =" + SqDisAmt + ",disper=" + SqDis + ",amt=" + SqNetAmt + " ,batchid=" + LotNo + ",taxid='" + SqTaxId
                                                              + "',free='" + ColFree + "',fn_sysid='" + Ssysid + "',sqper='" + SqSDisc + "'," +
                                                              "sqamt='" + ColSd + "',chldt='" + InvDtValue + "',usrdt='" + BillingUsrDtValue + "',updt='" + BillingUsrDtValue + "',spldisamt='" + ColTdAmt + "',othtax='" + TaxAmt + "',RateVar='" + RateVar + "',ActualRt='" + ActRt + "',slmid='" + slmidGlobal + "',expmnth=@expmnth" +
                                                              " where LocRec=@locrec and chladjsysid='" + locIdeGlobal + "'";
                                    }
                                    else
                                    {

                                        strRunningQuery = "Update invtran set unitid='" + ColUnit + "',remarks=@remarks,rq='" + RateApplyq + "',stype='" + Stype + "', batchno=@batchno,qty=" + Sntyfree + ",retrate=" + SqRate
                                                              + ",mrp=" + mrp + ",disamnt =" + SqDisAmt + ",disper=" + SqDis + ",amt=" + SqNetAmt + " ,batchid=" + LotNo + ",taxid='" + SqTaxId
                                                              + "',free='" + ColFree + "',fn_sysid='" + Ssysid + "',sqper='" + SqSDisc + "'," +
                                                              "sqamt='" + ColSd + "',chldt='" + InvDtValue + "',usrdt='" + BillingUsrDtValue + "',updt='" + BillingUsrDtValue + "',spldisamt='" + ColTdAmt + "',othtax='" + TaxAmt + "',RateVar='" + RateVar + "',ActualRt='" + ActRt + "',slmid='" + slmidGlobal + "',expmnth=@expmnth" +
                                                              " where LocRec=@locrec and sysno='" + locIdeGlobal + "'";
                                    }

                                    sqlcommand.CommandText = strRunningQuery;
                                    sqlcommand.Parameters.Clear();
                                    sqlcommand.Parameters.AddWithValue("@batchno", batchid);
                                    sqlcommand.Parameters.AddWithValue("@remarks", ColRemarksValue);
                                    sqlcommand.Parameters.AddWithValue("@expmnth", Exp);
                                    sqlcommand.Parameters.AddWithValue("@locrec", Refid1);
                                    sqlparameter = sqlcommand.CreateParameter();
                                    sqlcommand.Parameters.Add(sqlparameter);
                                    sqlcommand.ExecuteNonQuery();

                                    // After an update, the cached stock figures are pushed for the
                                    // batch id in the row, and the same is done for itemid below.
                                    DataRow[] drBatch = GlobalDataTable.BatchInfoDt.Select("batchid = '" + LotNo + "'");

                                    sqlcommand.CommandText = "update batchinfo set ClStk=@ClStk,cldfstk=@cldfstk where batchid='" + LotNo + "'";
                                    sqlcommand.Parameters.Clear();
                                    sqlcommand.Parameters.AddWithValue("@ClStk", drBatch[0]["ClStk"].ToString());
                                    sqlcommand.Parameters.AddWithValue("@cldfstk", drBatch[0]["cldfstk"].ToString());
                                    sqlparameter = sqlcommand.CreateParameter();
                                    sqlcommand.Parameters.Add(sqlparameter);
                                    sqlcommand.ExecuteNonQuery();

                                    drBatch = GlobalDataTable.BatchInfoDt.Select("batchid = '" + itemid + "'");

                                    sqlcommand.CommandText = "update batchinfo set ClStk=@ClStk,cldfstk=@cldfstk where batchid='" + itemid + "'";
                                    sqlcommand.Parameters.Clear();
                                    sqlcommand.Parameters.AddWithValue("@ClStk", drBatch[0]["ClStk"].ToString());
                                    sqlcommand.Parameters.AddWithValue("@cldfstk", drBatch[0]["cldfstk"].ToString());
                                    sqlparameter = sqlcommand.CreateParameter();
                                    sqlcommand.Parameters.Add(sqlparameter);
                                    sqlcommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                }

            }


            // Commit is reached only when every statement succeeded and no validation return
            // happened inside the loop.
            sqltransaction.Commit();

            // The id is copied before Clear(true) runs, and this copy is what InvTaxInfoData
            // receives.
            locIdeGlobal1 = locIdeGlobal;

            //  BACKUP FILE DELETE HERE 
            string PathVar1 = GlobalClass.ActualPathForBackUpFile("Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV + ".txt");
            // File.Delete raises no error when the file is absent, so this holds even when no
            // backup was written. The second name adds "Log" after "Pos2".
            File.Delete(PathVar1);

            PathVar1 = GlobalClass.ActualPathForBackUpFile("Pos2Log" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() +
                       SaleTypeV + ".txt");
            File.Delete(PathVar1);

            flg = 100;

            Clear(true);

            InvTaxInfoData(locIdeGlobal1);

        }



    }


}
