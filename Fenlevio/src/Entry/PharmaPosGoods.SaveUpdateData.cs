/*
 * Writes a sale document's header into invmaster and then brings that header and its invtran lines
 * up to date. InvMastSysnoGenerate inserts a new header row in the same SQL batch as a sysinfo
 * counter update, and keeps the identity it returns in sysnoGlobal and the bill number in
 * InvnoGlobal. SaveUpdateData runs ApplySchemeDisc first, then rewrites the row whose Sysno equals
 * sysnoGlobal from the current form values. For type 4 bills it may adjust fmTran counters. It
 * then resets tax columns on the invoice lines, detaches empty lines, runs GstSaleTaxUpdSingle and
 * finally calls DeleteRow. The shared fields sysnoGlobal, vchcounter, SaleTypeV, ltinclGobal, cacr
 * and mobile link the methods, so the insert has to happen before the update can find its row.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
	private void InvMastSysnoGenerate()
        {
            //-------------------------------------------------------------------
            // Invoice Short Code generate
            //-------------------------------------------------------------------
            txtBillNo.Text = FetchLBillNo();
            // TaxCalcTot runs before txtsubtotal and txttot are read further down, so the amounts
            // inserted are the ones it leaves in those controls.
            TaxCalcTot();
            //-------------------------------------------------------------------


            string BillNo = txtBillNo.Text.ToString(); ;

            string DrvName = txtRemark.Text.ToString();
            string InvDt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string usrDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string rcvDt = InvDt;

            // A copied bill is dated today. InvDt is the only one of the three dates used in the
            // SQL, and it fills invdt, duedt, rcvdt, chdt and orderdt.
            if (CopyBill == true)
            {
                InvDt =  GlobalClass.YYYY_MM_DD(System.DateTime.Now);
                rcvDt = InvDt;
                usrDt = InvDt;
            }

            double disper = txtdsc.Value;
            int disType = 1;
            // Both combo values are stored one-based: selected index 0 becomes 1 and index 1
            // becomes 2. They are written into the shared fields that the SQL text reads.
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int invType = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
            int fnSysid = Fn_sysid;

            decimal SaleAmt = Convert.ToDecimal(txtsubtotal.Value);
            string TranName = txtDoctorName.Text.Trim();
            decimal TransAmt = Convert.ToDecimal(txtrt.Value);
            decimal InvAmt = new decimal();

            // When copying to a sale return, the amount is stored negated. For example, a txttot
            // of 250 gives an invamt of -250.
            if (CopyToSaleReturn == false)
            {
                InvAmt = Convert.ToDecimal(txttot.Value);
            }
            else if (CopyToSaleReturn == true)
            {
                InvAmt = 0 - Convert.ToDecimal(txttot.Value);
            }


            string PartyName = txtPartyName.Text.ToString();
            string PatientName = txtPatient.Text.ToString();
            mobile = txtMobno.Text.ToString();
            string PatientAdd = txtPatientTown.Text.ToString();


            int AcYear = GlobalClass.GlobalAcYear;
            string adr1 = "";
            string adr2 = "";

            string tin = "";
            // The stid column receives the first two characters of the trimmed TIN text. For
            // example, "27AB…" gives "27". The length check needs at least two characters, since
            // Substring(0, 2) would throw on fewer; shorter input leaves tin as "".
            if (txt_TIN1.Text.Trim() != "" && txt_TIN1.Text.Trim().Length > 1)
            {
                tin = txt_TIN1.Text.Trim().Substring(0, 2); //code for State.... 
            }
            int crid = GCrNoteId;
            int drid = GDrNoteId;
            string Orderno = txtRefNo.Text.Trim();
            string name = txtPartyName.Text.Trim();
            string lrno = txtRegdNo.Text.Trim();
            string formno = txtRelationName.Text.Trim();
            string sql = "";
            double saletax = 0;

            System.Data.DataTable dt5 = new System.Data.DataTable();
            string doctor = txtSalesMan.Text.Trim();
            SqlCommand cmd = new SqlCommand();
            // Type 31 takes its number from the RETAILCHPOS counter row and puts the bill number
            // in the challan column instead of invno. The sysinfo update, the insert and SELECT
            // SCOPE_IDENTITY() go in one batch. ExecuteScalar then returns the identity, because
            // neither the update nor the insert produces a result set.
            if (SaleTypeV == 31)
            {
                BillNo = GetBillNo(31);

                sql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILCHPOS' and vchtype=31 and acyear='" + GlobalClass.GlobalAcYear + "'";

                cmd.CommandText = sql + ";insert into invmaster (stid,sessnid,drvname,orderno,sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,waybilno,DoctId,lrno,formno,document) values (@tin, '" + SessnId + "',@name,@Orderno,'" + sysG + "','" + InvDt + "',@PatientName,@PatientAdd,@mobile,'" + adr1 + "','" + adr2 + "','" + InvDt + "',@BillNo,'" + 1 + "','" + ltinclGobal + "','" + cacr + "','" + InvAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@TranName,@DrvName,@PartyName,@PartyTown," + invType + ",'" + disper + "','" + AcYear + "'," + GlobalClass.GlobalBrID + ",'" + TransAmt + "','" + InvDt + "','" + InvDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + crid + "','" + txtDisAmt.Value + "','" + drid + "','0','" + saletax + "','PPOS','" + DoctorId + "',@lrno,@formno,@doctor);select SCOPE_IDENTITY()  as LastId";
            }
            else
            {
                // The switch picks series 1 (RETAILINVCE counter) or 2 (SALECHALLAN counter) and
                // overwrites the shared SaleTypeV. From then on, code that reads SaleTypeV sees 1
                // or 2. The two inserts differ only in the counter row they update and in the
                // vctype literal.
                if (BtnSwitchInv.Value == true)
                {
                    BillNo = GetBillNo(1);
                    SaleTypeV = 1;
                }
                else
                {
                    BillNo = GetBillNo(2);
                    SaleTypeV = 2;
                }

                if (SaleTypeV == 1)
                {
                    sql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and vchtype=1 and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.CommandText = sql + ";insert into invmaster (stid,sessnid,drvname,orderno,sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,chdt,crnote,drnote,orderdt,waybilno,lrno,formno,document) values (@tin,'" + SessnId + "',@name,@Orderno,'" + sysG + "',@PatientName,@PatientAdd,@mobile,'" + adr1 + "','" + adr2 + "','" + InvDt + "',@BillNo,'" + InvDt + "','" + 1 + "','" + ltinclGobal + "','" + cacr + "','" + InvAmt + "'," + GlobalClass.GlobalUserID + ",'1',@TranName,@DrvName,@PartyName,@PartyTown," + invType + ",'" + disper + "','" + AcYear + "'," + GlobalClass.GlobalBrID + ",'" + TransAmt + "','" + InvDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + crid + "','" + txtDisAmt.Value + "','" + drid + "','0','" + saletax + "','','','" + InvDt + "',getdate(),'PPOS',@lrno,@formno,@doctor);select SCOPE_IDENTITY() as lastId";
                }
                else if (SaleTypeV == 2)
                {
                    sql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.CommandText = sql + ";insert into invmaster (stid,sessnid,drvname,orderno,sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,chdt,crnote,drnote,orderdt,waybilno,lrno,formno,document) values (@tin,'" + SessnId + "',@name,@Orderno,'" + sysG + "',@PatientName,@PatientAdd,@mobile,'" + adr1 + "','" + adr2 + "','" + InvDt + "',@BillNo,'" + InvDt + "','" + 1 + "','" + ltinclGobal + "','" + cacr + "','" + InvAmt + "'," + GlobalClass.GlobalUserID + ",'2',@TranName,@DrvName,@PartyName,@PartyTown," + invType + ",'" + disper + "','" + AcYear + "'," + GlobalClass.GlobalBrID + ",'" + TransAmt + "','" + InvDt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + crid + "','" + txtDisAmt.Value + "','" + drid + "','0','" + saletax + "','','','" + InvDt + "',getdate(),'PPOS',@lrno,@formno,@doctor);select SCOPE_IDENTITY() as lastId";
                }
            }

            // Nothing here opens the shared connection, so it must already be open before
            // ExecuteScalar runs.
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // Only the free-text values go through parameters. Adding "" to mobile, BillNo and
            // PartyTown turns a null into an empty string.
            cmd.Parameters.AddWithValue("@tin", tin);
            cmd.Parameters.AddWithValue("@name", name);
            cmd.Parameters.AddWithValue("@Orderno", Orderno);
            cmd.Parameters.AddWithValue("@PatientName", PatientName);
            cmd.Parameters.AddWithValue("@PatientAdd", PatientAdd);
            cmd.Parameters.AddWithValue("@mobile", mobile + "");
            cmd.Parameters.AddWithValue("@BillNo", BillNo + "");
            cmd.Parameters.AddWithValue("@TranName", TranName);
            cmd.Parameters.AddWithValue("@DrvName", DrvName);
            cmd.Parameters.AddWithValue("@PartyName", PartyName);
            cmd.Parameters.AddWithValue("@PartyTown", PartyTown + "");
            cmd.Parameters.AddWithValue("@lrno", lrno);
            cmd.Parameters.AddWithValue("@formno", formno);
            cmd.Parameters.AddWithValue("@doctor", doctor);
            // The identity arrives as an object and is kept as text. SaveUpdateData later
            // concatenates it into its WHERE clauses.
            sysnoGlobal = cmd.ExecuteScalar().ToString();
            InvnoGlobal = BillNo;
        }


        /// <summary>
        /// Every statement in this method is keyed on sysnoGlobal, so the Sysno argument plays no
        /// part in choosing the row.
        /// </summary>
        private void SaveUpdateData(string Sysno)
        {   
            // Scheme discounts are applied to the grid and to invtran before TaxCalcTot
            // recalculates the totals. As a result, the scheme threshold is checked against txttot
            // as it stood before that recalculation.
            ApplySchemeDisc();
            // When GlobalSbType is 4 and fn_sysid1 no longer equals Fn_sysid, the bill gets a new
            // series-4 number and InvType becomes 4. The fmTran block further down depends on that
            // InvType.
            if (GlobalClass.GlobalSbType == 4 && fn_sysid1 != Fn_sysid)
            {
                txtBillNo.Text = GetBillNo(4);
                InvType = 4;
            }

            string sql = "";
            TaxCalcTot();
            string PName = txtPartyName.Text;
            string lrno = txtRegdNo.Text.Trim();
            string formno = txtRelationName.Text.Trim();
            string PatientName = txtPatient.Text;
            mobile = txtMobno.Text.ToString().Trim();
            string PatientAdd = txtPatientTown.Text;
            string BillNo = txtBillNo.Text.ToString();
            string DrvName = txtRemark.Text.ToString();
            string InvDt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string usrDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string OrderNo = txtSalesMan.Text.Trim();
            string rcvDt = InvDt;
            double disper = txtdsc.Value;
            int disType = 1;
            // cmbstype index 0 maps to 1 and index 1 maps to 2; any other index keeps the default
            // of 1. The value is saved in invform and decides which invtran tax columns are zeroed
            // after the update.
            if (cmbstype.SelectedIndex == 0)
            {
                disType = 1;
            }
            else if (cmbstype.SelectedIndex == 1)
            {
                disType = 2;
            }
            // txtDisAmt is written to cramt, so a grid with no rows saves a credit amount of zero.
            if (DGVSaleInv.Rows.Count == 0)
            {
                txtDisAmt.Value = 0;
            }
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int invType = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
            int fnSysid = Fn_sysid;

            decimal SaleAmt = Convert.ToDecimal(txtsubtotal.Value);
            string TranName = txtDoctorName.Text.Trim();
            // This reads the text rather than Value. Blank text gives 0, while non-numeric text
            // makes Convert.ToDecimal throw a FormatException.
            decimal TransAmt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());
            decimal InvAmt = Convert.ToDecimal(txttot.Value);

            // For "Cash" or "Card", both PName (the name column) and PatientName (addr1) take the
            // patient text. Any other selection puts the party name into the name column.
            if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
            {
                PName = PatientName = txtPatient.Text.ToString();
                PatientAdd = txtPatientTown.Text.ToString();
            }
            else
            {
                PName = txtPartyName.Text.ToString();
            }

            PatientAdd = txtPatientTown.Text.ToString();
            int AcYear = GlobalClass.GlobalAcYear;
            string adr1 = "";
            string adr2 = "";
            // The column mapping does not follow the variable names. adr2, the full TIN text, goes
            // to tin and adr1, the reference number, goes to orderno. The two-character tin goes
            // to stid, txtRemark to rem, txtSalesMan to document, and name to drvname.
            adr2 = txt_TIN1.Text.Trim();
            adr1 = txtRefNo.Text.Trim();
            string name = txtPartyName.Text.Trim();
            string tin = "";
            if (txt_TIN1.Text.Trim() != "" && txt_TIN1.Text.Trim().Length > 1)
            {
                tin = txt_TIN1.Text.Trim().Substring(0, 2); //code for State.... 
            }
            int crid = GCrNoteId;
            int drid = GDrNoteId;
            double saletax = 0;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;

            // The three statements are the same apart from whitespace, except that type 15 also
            // writes mfrid from mfridGlobal. Each one resets cntchk to 0 and matches the row by
            // sysnoGlobal.
            if (SaleTypeV == 30)
            {
                sql = "Update invmaster set cntchk=0, stid=@tin, sessnid='" + SessnId + "', drvname=@name,orderno= @adr1,invno= @BillNo,invdt='" + InvDt + "',rcvdt='" + InvDt + "', town=@PartyTown , rem=@DrvName,addr1=@PatientName,mobile=@mobile,addr2=@PatientAdd,tin=@adr2,licno='',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@TranName,transamt='" + TransAmt + "', name=@PName,invamt='" + InvAmt + "',discper='" + disper + "',invform='" + disType + "',chdt='" + InvDt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtDisAmt.Value + "',drid='" + drid + "',dramt='0',saletax='" + saletax + "',doctId='" + DoctorId + "',lrno=@lrno,formno=@formno,document=@OrderNo where Sysno='" + sysnoGlobal + "'";
            }
            else if (SaleTypeV == 15)
            {
                sql = "Update invmaster set cntchk=0,stid=@tin, sessnid='" + SessnId + "', drvname=@name,orderno= @adr1,invno= @BillNo,invdt='" + InvDt + "',rcvdt='" + InvDt + "', town=@PartyTown , rem=@DrvName,addr1=@PatientName,mobile=@mobile,addr2=@PatientAdd,tin=@adr2,licno='',mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@TranName,transamt='" + TransAmt + "',name=@PName,invamt='" + InvAmt + "',discper='" + disper + "',invform='" + disType + "',chdt='" + InvDt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtDisAmt.Value + "',drid='" + drid + "',dramt='0',saletax='" + saletax + "',doctId='" + DoctorId + "',lrno=@lrno,formno=@formno,document=@OrderNo where Sysno='" + sysnoGlobal + "'";
            }
            else
            {
                sql = "Update invmaster set cntchk=0,stid=@tin, sessnid='" + SessnId + "', drvname=@name, orderno= @adr1,invno= @BillNo,invdt='" + InvDt + "',rcvdt='" + InvDt + "', town=@PartyTown , rem=@DrvName,addr1=@PatientName,mobile=@mobile,addr2=@PatientAdd,tin=@adr2,licno='',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@TranName,transamt='" + TransAmt + "',name=@PName,invamt='" + InvAmt + "',discper='" + disper + "',invform='" + disType + "',chdt='" + InvDt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtDisAmt.Value + "',drid='" + drid + "',dramt='0',saletax='" + saletax + "',doctId='" + DoctorId + "',lrno=@lrno,formno=@formno,document=@OrderNo where Sysno='" + sysnoGlobal + "'";
            }

            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@tin", tin);
            cmd.Parameters.AddWithValue("@name", name);
            cmd.Parameters.AddWithValue("@adr1", adr1);
            cmd.Parameters.AddWithValue("@BillNo", BillNo);
            cmd.Parameters.AddWithValue("@PartyTown", PartyTown + "");
            cmd.Parameters.AddWithValue("@DrvName", DrvName);
            cmd.Parameters.AddWithValue("@PatientName", PatientName);
            cmd.Parameters.AddWithValue("@mobile", mobile + "");
            cmd.Parameters.AddWithValue("@PatientAdd", PatientAdd);
            cmd.Parameters.AddWithValue("@adr2", adr2);
            cmd.Parameters.AddWithValue("@PName", PName);
            cmd.Parameters.AddWithValue("@TranName", TranName);
            cmd.Parameters.AddWithValue("@lrno", lrno);
            cmd.Parameters.AddWithValue("@formno", formno);
            cmd.Parameters.AddWithValue("@OrderNo", OrderNo);
            // CommandTimeout is in seconds, so this allows up to 6000 seconds.
            cmd.CommandTimeout = 6000;
            cmd.ExecuteNonQuery();

            // A fmTran row must exist for Fn_sysid in the current year, or Rows[0] throws. Biln2
            // is InvNo1 with the GlobalMacAbr prefix removed; for example, prefix "AB" and InvNo1
            // "AB125" give 125, and a non-numeric rest makes Convert.ToInt32 throw. The counters
            // move only when the stored bilcnt still equals that number. In that case the new
            // series takes vchcounter and the fn_sysid1 series is lowered by one.
            if (InvType == 4 && fn_sysid1 != Fn_sysid)
            {
                System.Data.DataTable dtFm = new System.Data.DataTable();

                sql = "select bilcnt from fmTran where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.CommandTimeout = 6000;
                da.Fill(dtFm);

                int Biln1 = Convert.ToInt32(dtFm.Rows[0]["bilcnt"].ToString());
                int Biln2 = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, (InvNo1.Length - GlobalClass.GlobalMacAbr.Length)));
                //update fmtran for change FM Counter...
                if (Biln1 == Biln2)
                {
                    sql = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.CommandTimeout = 6000;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    sql = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.CommandTimeout = 6000;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
            // These fields keep the saved header id and a summary line. For example, bill "AB12"
            // with total "250.00" gives "Invoice No : AB12, Amount : Rs. 250.00". txtBillNo here
            // may already hold the series-4 number.
            lstSysno = sysnoGlobal;
            lstInvAmt = "Invoice No : " + txtBillNo.Text.Trim() + ", Amount : Rs. " + txttot.Text.Trim();

            SqlCommand cmd1 = new SqlCommand();

            // disType 1 clears othtax on every line of this invoice, and disType 2 clears saltax
            // and taxsuf.
            if (disType == 1)
            {
                cmd1 = new SqlCommand("update invtran set othtax=0 where sysno='" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                cmd1.CommandTimeout = 6000;
                cmd1.ExecuteNonQuery();
            }
            else if (disType == 2)
            {
                cmd1 = new SqlCommand("update invtran set saltax=0,taxsuf=0 where sysno='" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                cmd1.CommandTimeout = 6000;
                cmd1.ExecuteNonQuery();
            }

            // Lines with both qty and free equal to zero are detached by setting their sysno to 0.
            // GstSaleTaxUpdSingle runs afterwards in the same batch with the branch id, 3 and this
            // sysno, so the detached lines no longer match this invoice.
            cmd1 = new SqlCommand("update invtran set sysno=0 where sysno='" + sysnoGlobal + "' and qty=0 and free=0;"
             + "exec GstSaleTaxUpdSingle '" + GlobalClass.GlobalBrID + "',3,'" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
            cmd1.CommandTimeout = 6000;
            cmd1.ExecuteNonQuery();

            // DeleteRow runs only after all the database writes above have completed.
            DeleteRow();
        }

        /// <summary>
        /// Applies only when SchemeSales is on and txttot is at least SchemeSalesValue. Each grid
        /// row whose discount is exactly 10 gets SchemeSalesDiscPer added. For example, with an
        /// extra 5 and ColRQ 200, the discount becomes 15 and ColDiscAmt becomes 200 × 0.15 = 30.
        /// </summary>
        private void ApplySchemeDisc()
        {
            if (GlobalClass.SchemeSales)
            {
                if (Convert.ToDecimal(txttot.Value) >= GlobalClass.SchemeSalesValue)
                {
                    string sql = "";
                    for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                    {
                        // An empty discount cell converts to 0 and is skipped. With a non-zero
                        // scheme percentage, a row already raised, say to 15, stops matching 10,
                        // so calling this again leaves it unchanged.
                        if (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value) == 10)
                        {
                            // A row with no ColSysrec value falls back to "0", so its update
                            // targets invtran rows whose sysrec is '0' in this branch.
                            string sysrec = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null && DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString() != "")
                                sysrec = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();

                            decimal per = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value) + GlobalClass.SchemeSalesDiscPer;
                            DGVSaleInv.Rows[i].Cells["ColDisc"].Value = per.ToString();
                            DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value) * (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value) / 100);

                            decimal dis = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                            decimal amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);

                            // One UPDATE per matching row is appended into a single
                            // semicolon-separated batch, keyed by branch and sysrec.
                            if (sql == "")
                                sql = "update invtran set disper='" + per + "',disamnt='" + dis + "' where brnid='" + GlobalClass.GlobalBrID + "' and sysrec='" + sysrec + "';";
                            else
                                sql = sql + "update invtran set disper='" + per + "',disamnt='" + dis + "' where brnid='" + GlobalClass.GlobalBrID + "' and sysrec='" + sysrec + "';";

                        }
                    }
                    // The batch runs only when at least one row matched. Otherwise no command is
                    // created or executed.
                    if (sql != "")
                    {
                        SqlCommand cmd = new SqlCommand(sql, GlobalClassSqlSev.Sqlcon);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

	}
}
