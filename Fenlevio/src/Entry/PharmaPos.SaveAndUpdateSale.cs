/*
 * Saves an edited point-of-sale bill back to the database and keeps its line and tax rows in step.
 * SaveUpdateData is the main path. It applies the scheme discount to grid rows and recomputes
 * totals. It then checks the party against fmaster and rewrites the invmaster header for
 * sysnoGlobal. For a type-4 bill that moved to another party, it shifts the per-party bill
 * counters. Finally it clears the tax column that does not apply, detaches empty lines, runs the
 * GST procedure and renumbers lines through DeleteRow. The party grid handlers set Fn_sysid, the
 * party name and mobile, which the save later reads, and SqlCommand calls need
 * GlobalClassSqlSev.Sqlcon already open, because ExecuteNonQuery does not open it.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Resources;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
	public partial class PharmaPos : System.Windows.Forms.Form
	{

        /// <summary>
        /// Every statement below is keyed on sysnoGlobal, and the line renumbering relies on the
        /// grid DGVSaleInv still holding the bill's rows.
        /// </summary>
        private void SaveUpdateData(string Sysno)
        {
            // Runs first, so the scheme threshold is compared against txttot as it stands before
            // TaxCalcTot is called below.
            ApplySchemeDisc();

            // A type-4 bill whose party differs from fn_sysid1 draws a fresh number from
            // GetBillNo(4) and forces InvType to 4, which later triggers the bill-counter move
            // after the header update.
            if (GlobalClass.GlobalSbType == 4 && fn_sysid1 != Fn_sysid)
            {
                txtBillNo.Text = GetBillNo(4);
                InvType = 4;
            }
            string cmd = "";
            TaxCalcTot();
            string partyname = txtPartyName.Text;
            string Regd = txtRegdNo.Text.Trim();
            string Rname = txtRelationName.Text.Trim();
            String patient = txtPatient.Text;
            mobile = txtMobno.Text.ToString().Trim();
            string patientaddr = txtPatientTown.Text;
            string refno = txtBillNo.Text.ToString();
            string Remarks = txtRemark.Text.ToString();
            string invdt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string curdt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string transpt = txtSalesMan.Text.Trim();
            string cheqdt = invdt;
            double discpercentage = txtdsc.Value;
            int taxtype = 1;
            // Index 0 gives taxtype 1 and index 1 gives 2; any other index keeps the default 1.
            // The value is stored as invform and later decides which invtran tax columns are
            // zeroed.
            if (cmbstype.SelectedIndex == 0)
            {
                taxtype = 1;
            }
            else if (cmbstype.SelectedIndex == 1)
            {
                taxtype = 2;
            }
            if (DGVSaleInv.Rows.Count == 0)
            {
                txtDisAmt.Value = 0;
            }
            // Both combo codes are the selected index plus one, so the first item stores 1; cacr 2
            // later swaps the ledger to Fn_sysidCash.
            ltinclGobal = cmbsale.SelectedIndex + 1;
            Int32 tax_sched = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
            Int32 sub_ledger = Fn_sysid;
            decimal subtotal = Convert.ToDecimal(txtsubtotal.Value);
            string Tranname = txtDoctorName.Text.Trim();
            // A blank box counts as 0; text that is not a number throws, before anything is written.
            decimal transamt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());
            decimal invamt = Convert.ToDecimal(txttot.Value);

            // Both branches reread the same text boxes, so partyname, patient and patientaddr end
            // up as the boxes' text whichever payment item is selected.
            if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
            {
                patient = txtPatient.Text.ToString();
                patientaddr = txtPatientTown.Text.ToString();
            }
            else
            {
                partyname = txtPartyName.Text.ToString();
            }
            patientaddr = txtPatientTown.Text.ToString();

            Int32 acyear = GlobalClass.GlobalAcYear;
            string tin = "";
            string licno = "";
            SqlDataAdapter myCommand;

            // A linked party is rechecked against fmaster for this branch and year, in groups 14
            // or 18 with actype 7. If the typed name differs from the master name, the link is
            // dropped (Fn_sysid 0, town blank). If it matches, town, TIN and the three licence
            // fields joined by ", " are taken. With no row found, Fn_sysid and PartyTown keep
            // their earlier values.
            if (Fn_sysid != 0)
            {
                FMastersale = new DataTable();
                myCommand = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',rtrim(fmaster.Lic1) Lic1,rtrim(fmaster.Lic2) Lic2,rtrim(fmaster.Lic3) Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and groupinfo.actype=7 and groupinfo.grpid in (14,18)  and fmaster.fn_sysid = '" + Fn_sysid + "' and fmaster.fn_sysid = fmtran.fn_sysid and fmaster.grpid=groupinfo.grpid ", GlobalClassSqlSev.Sqlcon);
                myCommand.Fill(FMastersale);

                if (FMastersale.Rows.Count > 0)
                {
                    if (partyname != FMastersale.Rows[0]["Name"].ToString())
                    {
                        Fn_sysid = 0;
                        PartyTown = "";
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(FMastersale.Rows[0]["fn_sysid"].ToString());
                        PartyTown = FMastersale.Rows[0]["Town"].ToString();
                        licno = FMastersale.Rows[0]["lic1"].ToString() + ", " + FMastersale.Rows[0]["lic2"].ToString() + ", " + FMastersale.Rows[0]["lic3"].ToString();
                        txt_TIN1.Text = FMastersale.Rows[0]["Tin"].ToString();
                    }
                }
            }
            // Runs after the master check, so cacr 2 always posts to Fn_sysidCash, both in
            // Fn_sysid and in the sub_ledger written to fn_sysid.
            if (cacr == 2)
            {
                Fn_sysid = Fn_sysidCash;
                sub_ledger = Fn_sysidCash;
            }
            tin = txt_TIN1.Text.Trim();
            string orderno = txtRefNo.Text.Trim();
            string drvname = txtPartyName.Text.Trim();
            string vattype = "";
            // stid gets the first two characters of the TIN, only when it has at least two (e.g.
            // "ABCD" gives "AB"); a shorter TIN stores an empty string.
            if (txt_TIN1.Text.Trim() != "" && txt_TIN1.Text.Trim().Length > 1)
            {
                vattype = txt_TIN1.Text.Trim().Substring(0, 2);
            }

            Int32 CrNoteId = GCrNoteId;
            Int32 DrNoteId = GDrNoteId;
            // pstax is never changed here, so saletax is written as 0, like dramt.
            double pstax = 0;

            SqlCommand myCommand1 = new SqlCommand();

            myCommand1.Connection = GlobalClassSqlSev.Sqlcon;
            // Three forms of one header update matched on sysnoGlobal, each resetting cntchk to 0:
            // SaleTypeV 15 also writes mfrid from mfridGlobal, while 30 and every other value
            // write the same columns. Text fields go through parameters; dates, amounts and ids
            // are placed in the SQL text.
            if (SaleTypeV == 30)
            {
                cmd = "Update invmaster set cntchk=0, stid=@stid, sessnid='" + SessnId + "', drvname=@drvname,orderno= @orderno,invno= @invno,invdt='" + invdt + "',rcvdt='" + invdt + "', town=@town , rem=@rem,addr1=@addr1,mobile=@mobile,addr2=@addr2,tin=@tin,licno=@licno,ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname,transamt='" + transamt + "', name=@name,invamt='" + invamt + "',discper='" + discpercentage + "',invform='" + taxtype + "',chdt='" + invdt + "',fn_sysid='" + sub_ledger + "',slm_id='" + slmidGlobal + "',crid='" + CrNoteId + "',cramt='" + txtDisAmt.Value + "',drid='" + DrNoteId + "',dramt='0',saletax='" + pstax + "',doctId='" + DoctorId + "',lrno=@lrno,formno=@formno,document=@document where Sysno='" + sysnoGlobal + "'";
            }
            else if (SaleTypeV == 15)
            {
                cmd = "Update invmaster set cntchk=0,stid=@stid, sessnid='" + SessnId + "', drvname=@drvname,orderno= @orderno,invno= @invno,invdt='" + invdt + "',rcvdt='" + invdt + "', town=@town , rem=@rem,addr1=@addr1,mobile=@mobile,addr2=@addr2,tin=@tin,licno=@licno,mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname,transamt='" + transamt + "',name=@name,invamt='" + invamt + "',discper='" + discpercentage + "',invform='" + taxtype + "',chdt='" + invdt + "',fn_sysid='" + sub_ledger + "',slm_id='" + slmidGlobal + "',crid='" + CrNoteId + "',cramt='" + txtDisAmt.Value + "',drid='" + DrNoteId + "',dramt='0',saletax='" + pstax + "',doctId='" + DoctorId + "',lrno=@lrno,formno=@formno,document=@document where Sysno='" + sysnoGlobal + "'";
            }
            else
            {
                cmd = "Update invmaster set cntchk=0,stid=@stid, sessnid='" + SessnId + "', drvname=@drvname, orderno= @orderno,invno= @invno,invdt='" + invdt + "',rcvdt='" + invdt + "', town=@town , rem=@rem,addr1=@addr1,mobile=@mobile,addr2=@addr2,tin=@tin,licno=@licno,ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname,transamt='" + transamt + "',name=@name,invamt='" + invamt + "',discper='" + discpercentage + "',invform='" + taxtype + "',chdt='" + invdt + "',fn_sysid='" + sub_ledger + "',slm_id='" + slmidGlobal + "',crid='" + CrNoteId + "',cramt='" + txtDisAmt.Value + "',drid='" + DrNoteId + "',dramt='0',saletax='" + pstax + "',doctId='" + DoctorId + "',lrno=@lrno,formno=@formno,document=@document where Sysno='" + sysnoGlobal + "'";
            }

            myCommand1.CommandText = cmd;
            // @addr1 and @name both receive the patient text, @drvname the party name, and @lrno,
            // @formno and @document carry the registration number, relation name and salesman
            // text.
            myCommand1.Parameters.AddWithValue("@stid", vattype);
            myCommand1.Parameters.AddWithValue("@drvname", drvname);
            myCommand1.Parameters.AddWithValue("@orderno", orderno);
            myCommand1.Parameters.AddWithValue("@invno", refno);
            myCommand1.Parameters.AddWithValue("@town", PartyTown ?? "");
            myCommand1.Parameters.AddWithValue("@rem", Remarks);
            myCommand1.Parameters.AddWithValue("@addr1", patient);
            myCommand1.Parameters.AddWithValue("@mobile", mobile);
            myCommand1.Parameters.AddWithValue("@addr2", patientaddr);
            myCommand1.Parameters.AddWithValue("@tin", tin);
            myCommand1.Parameters.AddWithValue("@licno", licno);
            myCommand1.Parameters.AddWithValue("@tranname", Tranname);
            myCommand1.Parameters.AddWithValue("@name", patient);
            myCommand1.Parameters.AddWithValue("@lrno", Regd);
            myCommand1.Parameters.AddWithValue("@formno", Rname);
            myCommand1.Parameters.AddWithValue("@document", transpt);
            myCommand1.CommandTimeout = 6000;
            myCommand1.ExecuteNonQuery();
            // Clearing the parameters lets myCommand1 be reused for the plain counter updates
            // below.
            myCommand1.Parameters.Clear();

            // Moves the bill counter to the new party. The number in InvNo1 is what follows the
            // GlobalMacAbr prefix, e.g. prefix "AB" and "AB57" give 57. Only if the new party's
            // bilcnt equals it is that counter set to vchcounter and the old party's (fn_sysid1)
            // reduced by 1. Rows[0] requires an fmTran row for the party and year.
            if (InvType == 4 && fn_sysid1 != Fn_sysid)
            {
                DataTable dt = new DataTable();
                cmd = "select bilcnt from fmTran where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                myCommand = new SqlDataAdapter(cmd, GlobalClassSqlSev.Sqlcon);
                myCommand.SelectCommand.CommandTimeout = 6000; myCommand.Fill(dt);
                Int32 counter_no = Convert.ToInt32(dt.Rows[0]["bilcnt"].ToString());
                Int32 input_no = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, InvNo1.Length - GlobalClass.GlobalMacAbr.Length));
                if (counter_no == input_no)
                {
                    cmd = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    myCommand1.CommandTimeout = 6000; myCommand1.CommandText = cmd; myCommand1.ExecuteNonQuery();

                    cmd = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    myCommand1.CommandTimeout = 6000; myCommand1.CommandText = cmd; myCommand1.ExecuteNonQuery();
                }
            }

            // Remembers the last saved bill, e.g. "Invoice No : 57, Amount : Rs. 120.00" built
            // from the trimmed bill number and total text.
            lstSysno = sysnoGlobal;
            lstInvAmt = "Invoice No : " + txtBillNo.Text.Trim() + ", Amount : Rs. " + txttot.Text.Trim();

            SqlCommand myCommand2 = new SqlCommand();
            // taxtype 1 zeroes othtax on every line of the bill, and taxtype 2 zeroes saltax and
            // taxsuf, so only one set of tax columns keeps values.
            if (taxtype == 1)
            {
                myCommand2 = new SqlCommand("update invtran set othtax=0 where sysno='" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon); myCommand2.CommandTimeout = 6000; myCommand2.ExecuteNonQuery();
            }
            else if (taxtype == 2)
            {
                myCommand2 = new SqlCommand("update invtran set saltax=0,taxsuf=0 where sysno='" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon); myCommand2.CommandTimeout = 6000; myCommand2.ExecuteNonQuery();
            }

            // One batch first detaches lines with zero qty and zero free by setting sysno 0, so
            // the GST procedure that follows, called with the branch, 3 and the bill, no longer
            // sees them.
            myCommand2 = new SqlCommand("update invtran set sysno=0 where sysno='" + sysnoGlobal + "' and qty=0 and free=0;exec GstSaleTaxUpdSingle '" + GlobalClass.GlobalBrID + "',3,'" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
            myCommand2.CommandTimeout = 6000; myCommand2.ExecuteNonQuery();
            // Renumbers lines from the grid order after the database rows have been updated.
            DeleteRow();
        }

        /// <summary>
        /// When the scheme is on and the total reaches SchemeSalesValue, each grid row whose
        /// discount is exactly 10 gets SchemeSalesDiscPer added, e.g. 10 + 5 = 15 on ColRQ 200
        /// gives ColDiscAmt 30. A raised row no longer equals 10, so a later save does not stack
        /// the bonus unless SchemeSalesDiscPer is 0.
        /// </summary>
        private void ApplySchemeDisc() ///Added For Scheme Disc Condn.
        {
            if ((GlobalClass.SchemeSales == true) &&
                (Convert.ToDecimal(txttot.Value) >= GlobalClass.SchemeSalesValue))
            {
                string SqlString = "";
                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = GlobalClassSqlSev.Sqlcon;
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    if (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value) == 10)
                    {
                        // A null or blank sysrec is sent as "0", so that row's update targets
                        // sysrec "0" instead.
                        string sysrec = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null && DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString() != "")
                        {
                            sysrec = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                        }
                        decimal disPer = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value) +
                            GlobalClass.SchemeSalesDiscPer;
                        DGVSaleInv.Rows[i].Cells["ColDisc"].Value = disPer.ToString();
                        DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value) * (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value) / 100);
                        decimal Diff = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                        decimal Amount = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);

                        // Every qualifying row adds one statement to a single batch, and the row
                        // index in the parameter names keeps them unique; rows 2 and 5 bind
                        // @disper2 and @disper5. Both branches append the same text.
                        if (SqlString == "")
                        {
                            SqlString = "update invtran set disper=@disper" + i + ",disamnt=@disamnt" + i +
                                " where brnid='" + GlobalClass.GlobalBrID + "' and sysrec=@sysrec" + i + ";";
                        }
                        else
                        {
                            SqlString = SqlString + "update invtran set disper=@disper" + i + ",disamnt=@disamnt" + i +
                                " where brnid='" + GlobalClass.GlobalBrID + "' and sysrec=@sysrec" + i + ";";
                        }
                        myCommand.Parameters.AddWithValue("@disper" + i, disPer);
                        myCommand.Parameters.AddWithValue("@disamnt" + i, Diff);
                        myCommand.Parameters.AddWithValue("@sysrec" + i, sysrec);
                    }
                }
                // Nothing is sent when no row had a discount of exactly 10.
                if (SqlString != "")
                {
                    myCommand.CommandText = SqlString;
                    myCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Walks the grid in order. i counts rows with nonzero qty or free, so kept rows get slno
        /// 1, 2, 3 and so on. Rows with both zero are detached with qty and free zeroed, and take
        /// the current count. E.g. rows (2), (0/0), (5) get slno 1, 1, 2.
        /// </summary>
        private void DeleteRow()
        {
            SqlCommand myCommand = new SqlCommand();
            int i = 0;
            for (int Rows = 0; Rows < DGVSaleInv.Rows.Count; Rows++)
            {
                if (Convert.ToDecimal(DGVSaleInv.Rows[Rows].Cells["ColQnty"].Value) != 0 || Convert.ToDecimal(DGVSaleInv.Rows[Rows].Cells["ColFree"].Value) != 0)
                {
                    i = i + 1;
                }
                else if (Convert.ToDecimal(DGVSaleInv.Rows[Rows].Cells["ColQnty"].Value) == 0 || Convert.ToDecimal(DGVSaleInv.Rows[Rows].Cells["ColFree"].Value) == 0)
                {
                    myCommand = new SqlCommand("update invtran set sysno='0',qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    myCommand.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[Rows].Cells["ColSysrec"].Value));
                    myCommand.ExecuteNonQuery();
                }
                // Runs for every row, detached or not, matched by its sysrec cell.
                myCommand = new SqlCommand("update invtran set slno='" + i + "' where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                myCommand.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[Rows].Cells["ColSysrec"].Value));
                myCommand.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Reads all invtran rows of the given bill ordered by LocRec and numbers them 1 to n in
        /// that order; an empty result changes nothing.
        /// </summary>
        private void GetSlno(string locide)
        {
            SqlCommand myCommand = new SqlCommand();
            myCommand.Connection = GlobalClassSqlSev.Sqlcon;

            String SqlString = "Select LocRec from invtran where sysno=@sysno order by LocRec";

            SqlDataAdapter myInvDA = new SqlDataAdapter(SqlString, GlobalClassSqlSev.Sqlcon);
            myInvDA.SelectCommand.Parameters.AddWithValue("@sysno", locide);
            DataTable dtInv = new DataTable();
            myInvDA.Fill(dtInv);
            for (Int32 DtRow = 0; DtRow < dtInv.Rows.Count; DtRow++)
            {
                myCommand.CommandText = "update invtran set slno='" + (DtRow + 1) + "' where LocRec=@LocRec";
                // The command is reused on each pass, so the previous @LocRec must be removed
                // before adding the next.
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@LocRec", Convert.ToString(dtInv.Rows[DtRow].ItemArray[dtInv.Columns.IndexOf("LocRec")]));
                myCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rebuilds the per-tax summary for a bill by deleting and reinserting it. The insert is
        /// limited to the bill's own sysno, matching the delete.
        /// </summary>
        private void InvTaxInfoData(string CurrentSysNo)
        {
            // The old summary rows are removed first so the rebuilt rows do not duplicate them.
            SqlCommand myCommand = new SqlCommand("delete from invtaxinfo  where  sysno=@sysno", GlobalClassSqlSev.Sqlcon);
            myCommand.Parameters.AddWithValue("@sysno", CurrentSysNo);
            myCommand.ExecuteScalar();

            // Groups the bill's lines by taxid and branch. prdvalue is amt minus the three tax
            // columns, taxamt is their sum, and drnote and crnote are fixed at 0. mrpamt is
            // mrp/unitid times round(qty*unitid + (qty - round(qty,0))*1000, 0), e.g. qty 2,
            // unitid 10, mrp 50 gives 5 × 20 = 100.
            SqlCommand myCommand1 = new SqlCommand("insert into invtaxinfo (sysno,taxid,brnid,prdvalue,taxamt,mrpamt,drnote,crnote) select invtran.sysno, invtran.taxid, invtran.brnid, sum(invtran.amt-(Invtran.saltax+invtran.taxsuf+Invtran.othtax)) prdvalue, sum(Invtran.saltax+invtran.taxsuf+Invtran.othtax) taxamt, sum((Invtran.mrp/invtran.unitid)* round(qty*unitid +  (qty- round(qty,0))*1000,0)) mrpamt,'0' as drnote,'0' as crnote from Invtran, Invmaster where invmaster.Sysno=@sysno and invtran.sysno = invmaster. Sysno    group by invtran.sysno, invtran.taxid, invtran.brnid ", GlobalClassSqlSev.Sqlcon);
            myCommand1.Parameters.AddWithValue("@sysno", CurrentSysNo);
            myCommand1.ExecuteScalar();

            SqlTransaction myTrans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlParameter myParm = new SqlParameter();
            myParm = myCommand.CreateParameter();
            myParm = myCommand.CreateParameter();
            myCommand.Parameters.Add(myParm);
            myTrans.Commit();

        }

        /// <summary>
        /// Reads each row of the tax grid DGV_InvTax; an empty grid does nothing.
        /// </summary>
        private void UpdateSales(string LocalFile, string ServerRtnFile, string data, int sysno, int VcType, string RcvDt, string InvDt, string CurDt)
        {
            for (int Rows = 0; Rows < DGV_InvTax.Rows.Count; Rows++)
            {
                Int32 TaxId = 0;
                double PrdVal = 0;
                double TaxVal = 0;
                double Mrp = 0;
                double DRNote = 0;
                double CRNote = 0;

                // A null cell leaves its value at 0, while text that is not a number makes the
                // conversion throw. CRNote has no cell and stays 0.
                if (DGV_InvTax.Rows[Rows].Cells["CTaxid"].Value != null)
                {
                    TaxId = Convert.ToInt32(DGV_InvTax.Rows[Rows].Cells["CTaxid"].Value.ToString());
                }

                if (DGV_InvTax.Rows[Rows].Cells["ColPrdVal"].Value != null)
                {
                    PrdVal = Convert.ToDouble(DGV_InvTax.Rows[Rows].Cells["ColPrdVal"].Value.ToString());
                }
                if (DGV_InvTax.Rows[Rows].Cells["ColTaxVal"].Value != null)
                {
                    TaxVal = Convert.ToDouble(DGV_InvTax.Rows[Rows].Cells["ColTaxVal"].Value.ToString());
                }
                if (DGV_InvTax.Rows[Rows].Cells["ColMRP1"].Value != null)
                {
                    Mrp = Convert.ToDouble(DGV_InvTax.Rows[Rows].Cells["ColMRP1"].Value.ToString());
                }
                if (DGV_InvTax.Rows[Rows].Cells["ColDrNote"].Value != null)
                {
                    DRNote = Convert.ToDouble(DGV_InvTax.Rows[Rows].Cells["ColDrNote"].Value.ToString());
                }
                // Formats the row's values and the branch id into an invtaxinfo insert string.
                string sqlStr = "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid)";
                sqlStr = sqlStr + "values('" + sysno + "','" + TaxId + "','" + PrdVal + "','" + TaxVal + "','" + Mrp + "','" + DRNote + "','" + CRNote + "','" + GlobalClass.GlobalBrID.ToString() + "')";
            }
        }

        /// <summary>
        /// Enter in the party list hides both panels when the list has rows. With a party name
        /// present, the party is reloaded from fmaster and fmtran for the current year by the
        /// Fn_sysid already set, not by the grid's current row. Focus then moves to the patient box
        /// through GlobalClass.navi.
        /// </summary>
        private void DgvParty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                    if (DgvParty.Rows.Count > 0)
                    {
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    if (txtPartyName.Text != "")
                    {
                        DataRow[] foundRows;
                        foundRows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");

                        SqlDataAdapter myCommand = new SqlDataAdapter("select fmaster.fname,fmaster.town,fmaster.tin,fmaster.fn_sysid,fmtran.discntper,fmaster.mobile from fmaster,fmtran where fmtran.acyear='" + GlobalClass.GlobalAcYear + "' and fmaster.fn_sysid='" + Fn_sysid.ToString() + "' and fmaster.fn_sysid=fmtran.fn_sysid", GlobalClassSqlSev.Sqlcon);
                        DataTable ItemMasterdt = new DataTable();
                        myCommand.Fill(ItemMasterdt);

                        if (ItemMasterdt.Rows.Count > 0)
                        {
                            // Name and TIN are replaced only when the party has an fmtran row for
                            // the current year; otherwise the boxes keep what they held.
                            Fn_sysid = Convert.ToInt32(ItemMasterdt.Rows[0]["fn_sysid"].ToString());
                            txtPartyName.Text = ItemMasterdt.Rows[0]["fname"].ToString();
                            txt_TIN1.Text = ItemMasterdt.Rows[0]["tin"].ToString();
                        }
                        // The party discount and the mobile read row 0 only when the party has an
                        // fmtran row for this year.
                        if (GlobalClass.SalesPosFixedDisc == false)
                        {
                            if (ItemMasterdt.Rows.Count > 0)
                            {
                                txtdsc.Text = ItemMasterdt.Rows[0]["discntper"].ToString();
                            }
                        }
                        else
                        {
                            // The fixed discount is applied even when no party row was found.
                            txtdsc.Value = Convert.ToDouble(GlobalClass.SalesPosFixedDiscValue);
                        }
                        if (ItemMasterdt.Rows.Count > 0)
                        {
                            mobile = ItemMasterdt.Rows[0]["Mobile"].ToString();
                        }
                    }
                    txtPartyName.SelectionStart = 0;
                    // Selects the name text from the start over GlobStr's length.
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    
                    GlobalClass.navi(e,txtPatient);
                    
                }

            }
        }

        /// <summary>
        /// Double-clicking a party row sets Fn_sysid and the name. Any exception inside the try is
        /// swallowed by the empty catch, leaving whatever was assigned before it, and the lines
        /// after the catch always run.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected)
                {
                    int index = e.RowIndex;
                    // The name box briefly holds the id text, so the non-empty check below passes
                    // whenever the id cell has text.
                    txtPartyName.Text = DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString();
                    if (DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    if (txtPartyName.Text != "")
                    {
                        DataRow[] foundRows;
                        // Looks the party up in the cached GlobalDataTable.FMastersale; with no
                        // match, foundRows[0] throws and the catch leaves the id text in the name
                        // box.
                        foundRows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        Fn_sysid = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                        txtPartyName.Text = foundRows[0]["Name"].ToString();
                        mobile = foundRows[0]["Mobile"].ToString();


                    }
                    else
                    {
                        // Reached only when the id cell is empty, so Convert.ToInt32 on it throws
                        // and is caught.
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                        txtPartyName.Text = DgvParty.Rows[index].Cells["Name"].Value.ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch
            { }
            // Runs whether or not the lookup failed: clears gbstr and moves focus to the bill
            // number.
            gbstr = "";
            txtBillNo.Focus();            
        }

        /// <summary>
        /// Blanks the supplier entry fields and its discount, unlinks the party by setting Fn_sysid
        /// to 0, sets FlgParty to 1 and puts focus on the supplier name box.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = "";
            txtPartyName.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = "";
            txtSuplName.Text = "";
            txtSrin.Text = "";
            txtTin.Text = "";
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0;
            Fn_sysid = 0;
            FlgParty = 1;
            txtSuplName.Focus();
        }
    }
}
