/*
 * Saves the bill on the form as one invmaster header row and one invtran row per quantity-bearing
 * grid line, all through the shared connection GlobalClassSqlSev.Sqlcon. SaleTypeV decides the
 * header columns, and SaleTypeV together with InvType decides which voucher counter gets the new
 * value held in vchcounter. The order matters: the header insert runs first because its
 * scope_identity value, kept in sysnoGlobal, is the sysno that every line row and the tax rows
 * from instInvTax point to. Backup files named from branch, year and sale type are set up before
 * any write and deleted once everything has run, and then the form is cleared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{

    public partial class UtilityBills : Form
    {
		 /// <summary>
		 /// Reads nearly every input from form controls and class fields such as sysG, slmidGlobal,
		 /// mfridGlobal, vchcounter and sysCnt, so those must be set before the call. It writes
		 /// sysnoGlobal, sysnoGlobal1, InvnoGlobal and flg for whatever runs next.
		 /// </summary>
		 private void SaveData() {
            ////Back Up File Code
            string Fcode = ("Sale").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + (".txt").Trim();
            string Fcode1 = ("SaleRestoreData").Trim() + (".txt").Trim();
            // Runs before any database statement, receiving both the per-type backup name and the
            // shared "SaleRestoreData.txt" name.
            GlobalClass.CreatePurRestoreData(Fcode, Fcode1);

            //Back Up File Code

            txtbill.Text = FetchLBillNo();
            string Note_No = txtnote.Text.ToString();
            string Inv_Dt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string CashDt = GlobalClass.YYYY_MM_DD(cdt);
            // Str_AcYr comes from txtCurDt, not from the invoice date. It becomes usrdt (and chldt
            // for type 2) on each line and is the Date key of the per-day BillCounter row.
            string Str_AcYr = GlobalClass.YYYY_MM_DD(txtCurDt);
            // The due date written to duedt is simply the invoice date.
            string C_Date = Inv_Dt;
            double Disc_Per = Convert.ToDouble(txtdsc.Value);
            // Combo positions are stored one-based, so the first entry is saved as 1; with nothing
            // selected, SelectedIndex is -1 and 0 is stored. ltinclGobal is a class field, so the
            // chosen value also stays on the form after the save.
            int Stype = cmbstype.SelectedIndex + 1; ltinclGobal = cmbsale.SelectedIndex + 1;


            int InvType1 = InvType;
            // Same one-based rule for the credit/cash choice, which is kept in the field cacr.
            cacr = cmbcrd.SelectedIndex + 1;
            decimal Tras_Amt = 0;
            Tras_Amt = Convert.ToDecimal(txtsubtotal.Value);
            int NoTaxFlag = 0;
            // Stored in the allowtax column as 1 when "without tax" is ticked, otherwise 0.
            if (chkWithOutTax.Checked == true) {
                NoTaxFlag = 1;
            } else {
                NoTaxFlag = 0;
            }
            string tararef = txttras.Text.Trim();
            // Non-blank text is kept untrimmed; blank text becomes the empty string. The result is
            // sent as @TranRef into tranname.
            if (txttras.Text.Trim() != "") {
                tararef = txttras.Text.ToString();
            } else {
                tararef = txttras.Text.Trim();
            }
            
            decimal TrasRt = Convert.ToDecimal(txtrt.Value);
            string Vch_Name = txtPartyName.Text.ToString();
            string Town1 = txttown.Text.Trim();
            decimal Tot_Amt = Convert.ToDecimal(txttot.Value);

            string CashName = txtcash.Text.ToString();
            string Add1 = "";
            // When the cash-name box is shown and filled, that name replaces the party name in
            // name and is also put into addr1 as a default. A matching party master row, read
            // below, can still overwrite Add1.
            if (txtcash.Visible == true && CashName != "") {
                Vch_Name = CashName;
                Add1 = CashName;
            }
            
            int Inv_YrGlobal = GlobalClass.GlobalAcYear;
            string Add2 = "";
            string Lic2 = "";
            string Tin1 = "";
            string Pan1 = "";
            // A linked party (Fn_sysid not 0) is looked up in fmaster, restricted to this branch,
            // this year through fmtran, and group ids 14 or 18 of account type 7. When a row is
            // found, tax, licence and address values come from the master. If the name now on the
            // bill differs from the master name, typed values are used instead and Fn_sysid is
            // reset to 0. This unlinks the bill and also steers the counter choice below toward
            // the unlinked InvType 4 path. If no row is found, Tin, Lic and Add2 stay empty.
            if (Fn_sysid != 0) {
                DataTable Dt =  new DataTable();
                SqlDataAdapter Sda = new SqlDataAdapter("select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = '" + Fn_sysid + "' ", GlobalClassSqlSev.Sqlcon);
                Sda.Fill(Dt);
                if (Dt.Rows.Count > 0) {
                    Tin1 = Dt.Rows[0]["Tin"].ToString().Trim();
                    Lic2 = Dt.Rows[0]["Lic"].ToString().Trim();
                    Pan1 = Dt.Rows[0]["Pan"].ToString().Trim();
                    Add1 = Dt.Rows[0]["Address1"].ToString().Trim();
                    Add2 = Dt.Rows[0]["Address2"].ToString().Trim();
                    // The master name is compared without trimming, so a stored name with trailing
                    // spaces counts as different from the typed name.
                    if (Vch_Name != Dt.Rows[0]["Name"].ToString()) {
                        Tin1 = txt_TIN1.Text.Trim();
                        Pan1 = txtpan.Text.Trim();
                        Lic2 = txt_Lic1.Text.Trim();
                        Add1 = txtadd.Text.Trim();
                        Fn_sysid = 0;
                    }
                }
            } else {
                // With no linked party, only the typed tax and licence fields are used. Add1 keeps
                // the cash name or stays empty, because txtadd is not read on this path, and Add2
                // stays empty.
                Tin1 = txt_TIN1.Text.Trim();
                Pan1 = txtpan.Text.Trim();
                Lic2 = txt_Lic1.Text.Trim();
            }
            double Total_Tax = txtTotalTax.Value;
            // Ids of the credit and debit notes set against this bill. They are saved with the
            // amounts from txtCrAmt and txtDrAmt.
            int CrId = GCrNoteId;
            int DrId = GDrNoteId;
            string InsSql = "";
            // One command object is reused for every statement in the method. Text fields travel
            // as parameters, while numbers, ids and dates are concatenated into the SQL text, so
            // the parameter list is cleared whenever a new set is needed.
            SqlCommand Scmd = new SqlCommand();
            Scmd.Connection = GlobalClassSqlSev.Sqlcon;
            Scmd.Parameters.AddWithValue("@Add1", Add1);
            Scmd.Parameters.AddWithValue("@Add2", Add2);
            Scmd.Parameters.AddWithValue("@Mobile", txtCustMobNo.Text.Trim());
            Scmd.Parameters.AddWithValue("@Tin", Tin1);
            Scmd.Parameters.AddWithValue("@Lic", Lic2);
            Scmd.Parameters.AddWithValue("@TranRef", tararef);
            Scmd.Parameters.AddWithValue("@NoteNo", Note_No);
            Scmd.Parameters.AddWithValue("@VchName", Vch_Name);
            Scmd.Parameters.AddWithValue("@SalesMan", txtSalesMan.Text.Trim());
            Scmd.Parameters.AddWithValue("@Town", Town1);
            // Type 2 puts the bill number in challan rather than invno and adds chdt. In this
            // branch rcvdt takes the invoice date and chdt takes CashDt, whereas the other
            // branches put CashDt into rcvdt. Every branch uses the same mapping for the other
            // columns: the note number goes to rem, the transport reference to tranname, txtrt to
            // transamt, the salesman text to drvlicno, and the invoice date to usrdt and formdt.
            // Every branch also ends with "select scope_identity()" so that ExecuteScalar can
            // return the new key.
            if (SaleTypeV == 2) {
                InsSql = "" +
                    "insert into invmaster (sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform," +
                        "ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear," +
                        "brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax," +
                        "MacAbr,drvlicno,formdt,delflg,allowtax)" +
                        " " +
                        "values ('" + sysG + "','" +
                            Inv_Dt + "'," +
                            "@Add1,@Add2,@Mobile,@Tin,@Lic,'" +
                            C_Date + "','" +
                            FetchLBillNo() + "','" +
                            Stype + "','" +
                            ltinclGobal + "','" +
                            cacr + "','" +
                            Tot_Amt + "'," +
                            GlobalClass.GlobalUserID + "," +
                            SaleTypeV + "," +
                            "@TranRef,@NoteNo,@VchName,@Town," +
                            InvType1 + ",'" +
                            Disc_Per + "','" +
                            Inv_YrGlobal + "'," +
                            GlobalClass.GlobalBrID + ",'" +
                            TrasRt + "','" +
                            Inv_Dt + "','" +
                            CashDt + "','" +
                            Inv_Dt + "','" +
                            Fn_sysid + "','" +
                            slmidGlobal + "','" + CrId + "','" +
                            txtCrAmt.Value + "','" + DrId + "','" +
                            txtDrAmt.Value + "','" + Total_Tax + "','" +
                            GlobalClass.GlobalMacAbr + "'," +
                            "@SalesMan,'" +
                            Inv_Dt + "','" +
                            "1','" + NoTaxFlag + "')" + ";" +
                            "select scope_identity()";
            }
                else if (SaleTypeV == 15) {
                    // Type 15 adds mfrid from mfridGlobal. The same field later picks the MfgMast
                    // row whose counter is updated.
                    InsSql = "" +
                    "insert into invmaster (sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform," +
                        "ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear," +
                        "brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,saletax," +
                        "MacAbr,drvlicno,formdt,delflg,allowtax)" +
                        " " +
                        "values ('" + sysG + "'," +
                            "@Add1,@Add2,@Mobile,@Tin,@Lic,'" +
                            C_Date + "','" +
                            FetchLBillNo() + "','" +
                            Inv_Dt + "','" +
                            Stype + "','" +
                            ltinclGobal + "','" +
                            cacr + "','" +
                            Tot_Amt + "'," +
                            GlobalClass.GlobalUserID + "," +
                            SaleTypeV + "," +
                            "@TranRef,@NoteNo,@VchName,@Town," +
                            InvType1 + ",'" +
                            Disc_Per + "','" +
                            Inv_YrGlobal + "'," +
                            GlobalClass.GlobalBrID + ",'" +
                            TrasRt + "','" +
                            CashDt + "','" +
                            Inv_Dt + "','" +
                            Fn_sysid + "','" +
                            slmidGlobal + "','" +
                            mfridGlobal + "','" + CrId + "','" +
                            txtCrAmt.Value + "','" + DrId + "','" +
                            txtDrAmt.Value + "','" + Total_Tax + "','" +
                            GlobalClass.GlobalMacAbr + "'," +
                            "@SalesMan,'" +
                            Inv_Dt + "','" +
                            "1','" + NoTaxFlag + "')" + ";" +
                            "select scope_identity()";
                } else if (SaleTypeV == 3) {
                    // Type 3 uses the same column list and values as type 15, including mfrid.
                    InsSql = "" +
                    "insert into invmaster (sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform," +
                        "ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear," +
                        "brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,saletax," +
                        "MacAbr,drvlicno,formdt,delflg,allowtax)" +
                        " " +
                        "values ('" + sysG + "'," +
                            "@Add1,@Add2,@Mobile,@Tin,@Lic,'" +

                            C_Date + "','" +
                            FetchLBillNo() + "','" +

                            Inv_Dt + "','" +
                            Stype + "','" +
                            ltinclGobal + "','" +
                            cacr + "','" +
                            Tot_Amt + "'," +
                            GlobalClass.GlobalUserID + "," +
                            SaleTypeV + "," +
                            "@TranRef,@NoteNo,@VchName,@Town," +
                            InvType1 + ",'" +
                            Disc_Per + "','" +
                            Inv_YrGlobal + "'," +
                            GlobalClass.GlobalBrID + ",'" +
                            TrasRt + "','" +
                            CashDt + "','" +
                            Inv_Dt + "','" +
                            Fn_sysid + "','" +
                            slmidGlobal + "','" +
                            mfridGlobal + "','" + CrId + "','" +
                            txtCrAmt.Value + "','" + DrId + "','" +
                            txtDrAmt.Value + "','" + Total_Tax + "','" +
                            GlobalClass.GlobalMacAbr + "'," +
                            "@SalesMan,'" +
                            Inv_Dt + "','" +
                            "1','" + NoTaxFlag + "')" + ";" +
                            "select scope_identity()";
                } else {
                    // Every other sale type uses the type 15 layout without mfrid.
                    InsSql = "" +
                 "insert into invmaster (sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform," +
                    "ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear," +
                    "brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax," +
                    "MacAbr,drvlicno,formdt,delflg,allowtax)" +
                    " " +
                    "values ('" + sysG + "'," +
                        "@Add1,@Add2,@Mobile,@Tin,@Lic,'" +

                        C_Date + "','" +
                        FetchLBillNo() + "','" +

                        Inv_Dt + "','" +
                        Stype + "','" +
                        ltinclGobal + "','" +
                        cacr + "','" +
                        Tot_Amt + "'," +
                        GlobalClass.GlobalUserID + "," +
                        SaleTypeV + "," +
                        "@TranRef,@NoteNo,@VchName,@Town," +
                        InvType1 + ",'" +
                        Disc_Per + "','" +
                        Inv_YrGlobal + "'," +
                        GlobalClass.GlobalBrID + ",'" +
                        TrasRt + "','" +
                        CashDt + "','" +
                        Inv_Dt + "','" +
                        Fn_sysid + "','" +
                        slmidGlobal + "','" + CrId + "','" +
                        txtCrAmt.Value + "','" + DrId + "','" +
                        txtDrAmt.Value + "','" + Total_Tax + "','" +
                        GlobalClass.GlobalMacAbr + "'," +
                        "@SalesMan,'" +
                        Inv_Dt + "','" +
                        "1','" + NoTaxFlag +
                        "')" + ";select scope_identity()";
                }

            // Checked before anything is written: a non-empty batch-id cell that is not a whole
            // number stops the save with a message naming the product. Null cells pass, and the
            // line loop later reads them as batch id 0.
            for (int r = 0; r < DGVSaleInv.Rows.Count; r++) {
                int ChkBatch;
                if (DGVSaleInv.Rows[r].Cells["ColBatchid"].Value != null && !int.TryParse(DGVSaleInv.Rows[r].Cells["ColBatchid"].Value.ToString().Trim(), out ChkBatch)) {
                    MessageBox.Show(DGVSaleInv.Rows[r].Cells["ColPrdName"].Value.ToString() + " Has Not Correct Batch");
                    return;
                }
            }
            // The header insert must come first, because the identity it returns is the sysno that
            // links the line rows and tax rows written below.
            Scmd.CommandText = InsSql; object returnValue = Scmd.ExecuteScalar(); // this is the insert command execution and retrieving the identity value
            sysnoGlobal = returnValue.ToString();
            // The header parameters are dropped so they do not go along with the counter
            // statement.
            Scmd.Parameters.Clear();
            InsSql = "";
            // The branch order decides which counter moves. Type 2 always goes to SALECHALLAN. The
            // second test reads as InvType 2, or InvType 4 with no linked party. When InvType
            // matches there but SaleTypeV is neither 1 nor 16 (for example type 15), InsSql stays
            // empty and no counter is updated, because the later branches are never reached.
            if (SaleTypeV == 2) {
                InsSql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            } else if (InvType == 2 || InvType == 4 && Fn_sysid == 0) {
                if (SaleTypeV == 1) {
                    InsSql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                } else if (SaleTypeV == 16) {
                    InsSql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
            } else if (SaleTypeV == 15) {
                InsSql = "update MfgMast set RICNT='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId='" + mfridGlobal + "'";
            } else if (SaleTypeV == 3) {
                InsSql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' ";
            } else if (InvType == 1 || InvType == 3) {
                if (SaleTypeV == 1) {
                    InsSql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" + GlobalClass.GlobalAcYear + "'  ";
                } else if (SaleTypeV == 16) {
                    InsSql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                }
            } else if (InvType == 4 && Fn_sysid != 0) {
                // For a linked party under InvType 4, two counters move: the branch RETAILINVCE
                // counter takes sysCnt, and the party's fmTran bilcnt for the year takes
                // vchcounter.
                InsSql = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'  and vchname='RETAILINVCE';" +
                    "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
            } else if (InvType == 5) {
                // InvType 5 keeps one counter per date, sale type and branch, both in BillCounter
                // and in the cached GlobalDataTable.BillCnterDt. A counter of exactly "1" (string
                // comparison, so "01" does not match) starts a new row in both places. Any other
                // value updates both.
                if (vchcounter == 1.ToString()) {
                    InsSql = "insert into BillCounter(brnid,Date,Counter,vctype)values('" + GlobalClass.GlobalBrID + "','" + Str_AcYr + "','" + vchcounter + "','" + SaleTypeV + "')";
                    DataRow Drow = GlobalDataTable.BillCnterDt.NewRow();
                    Drow["brnid"] = GlobalClass.GlobalBrID;
                    Drow["Date"] = Str_AcYr;
                    Drow["Counter"] = vchcounter;
                    Drow["vctype"] = SaleTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(Drow);
                } else {
                    InsSql = "update BillCounter set Counter='" + vchcounter + "' where date ='" + Str_AcYr + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'";
                    // The cached table must already hold the matching row; an empty Select result
                    // would make ExistDr[0] throw after the database row has already been updated.
                    DataRow[] ExistDr = GlobalDataTable.BillCnterDt.Select("date ='" + Str_AcYr + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'");
                    ExistDr[0]["Counter"] = vchcounter.ToString();
                }
            }
            // Runs only when one of the branches above chose a statement.
            if (InsSql != "") {
                Scmd.CommandText = InsSql; Scmd.ExecuteNonQuery();
            }
            if (DGVSaleInv.Rows.Count > 0) {
                // k numbers only the rows that are written, so slno runs 1, 2, 3… with no gaps.
                // For example, grid rows with quantities 5, 0 and 2 (no free) are saved with slno
                // 1 and 2. The grid's own ColSlno value is read into Sl_no but is not part of the
                // insert.
                Int16 k = 0;
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++) {
                    string Hsn_Code = "";
                    if (DGVSaleInv.Rows[i].Cells["Colhsncode"].Value != null) {
                        Hsn_Code = DGVSaleInv.Rows[i].Cells["Colhsncode"].Value.ToString().Trim();
                    }
                    string Batch_no = "";
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null) {
                        Batch_no = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString().Trim();
                    }

                    int Batch_id = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null) {
                        // The earlier check already rejected non-integer batch ids, so the catch
                        // should not normally trigger. If it does, it returns after the header and
                        // counter statements have run.
                        try {
                            Batch_id = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString().Trim());

                        } catch {
                            MessageBox.Show(DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString() + " Has Not Correct Batch");
                            return;
                        }
                    }
                    string Loc_Batch_id = "";
                    if (DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value != null) {
                        Loc_Batch_id = DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value.ToString().Trim();
                    }

                    double Unit_No = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null) {
                        // Each optional numeric cell defaults to 0 when null; a non-null value
                        // that cannot be converted throws.
                        Unit_No = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }
                    decimal GST_Rt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null) {
                        GST_Rt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }

                    decimal Batch_Qty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null) {
                        Batch_Qty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }

                    int St_Type = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null) {
                        St_Type = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    decimal Bat_MRP = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null) {
                        Bat_MRP = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }

                    decimal Hsn_Amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null) {
                        Hsn_Amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }

                    decimal LineTax_Amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null) {
                        LineTax_Amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }

                    decimal Disc_Prc = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null) {
                        Disc_Prc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }

                    decimal Disc_Amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null) {
                        Disc_Amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }

                    decimal Special_DiscAmt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null) {
                        Special_DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }
                    decimal Tdisc_Amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null) {
                        Tdisc_Amt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }

                    decimal Special_DiscPer = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null) {
                        Special_DiscPer = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }

                    decimal Layer_Free_Qty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null) {
                        Layer_Free_Qty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }

                    int Sl_no = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null) {
                        Sl_no = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                    }
                    string Remarks = "";
                    // Remarks are read from the grid only when sale notes are enabled; otherwise
                    // every line stores an empty remark.
                    if (GlobalClass.AllowSaleAddNote == true) {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null) {
                            Remarks = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString().Trim();
                        }
                    }
                    int Ssysno = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null) {
                        Ssysno = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }

                    decimal ActRt = 0;
                    Int32 RateVar = 0;
                    string ExpDt = "";
                    string StkGrpid = "";
                    if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null) {
                        ExpDt = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString().Trim();
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value != null) {
                        StkGrpid = DGVSaleInv.Rows[i].Cells["ColStkgrpid"].Value.ToString().Trim();
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null) {
                        ActRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null) {
                        RateVar = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColRateVar"].Value);
                    }
                    // Read without a null check; Convert.ToInt32 of a null object gives 0.
                    int TaxId = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                    decimal RetQty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null) {
                        RetQty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }
                    // A line is saved when paid plus free quantity is positive, so a row with
                    // quantity 0 and free 2 is still written. InsBatch(i) runs before the insert,
                    // and the insert takes its batch id from batchidGlobal rather than from
                    // Batch_id.
                    if (Batch_Qty + Layer_Free_Qty > 0) {
                        k = (Int16)(k + 1);
                        InsBatch(i);
                        // Only the line's own text parameters stay on the command for this insert.
                        Scmd.Parameters.Clear();
                        Scmd.Parameters.AddWithValue("@HsnCode", Hsn_Code);
                        Scmd.Parameters.AddWithValue("@BatchNo", Batch_no);
                        Scmd.Parameters.AddWithValue("@Remarks", Remarks);
                        Scmd.Parameters.AddWithValue("@ExpDt", ExpDt);
                        Scmd.Parameters.AddWithValue("@StkGrpid", StkGrpid);
                        if (SaleTypeV == 2) {
                            // Both layouts pass quantity and free quantity through dbo.l2q
                            // together with the unit id and the length of GlobalClass.QntyDecPp.
                            // ColRate goes to retrate, the grid's colSsysid to the line's fn_sysid
                            // column, the ColTdAmt amount to spldisamt, and ColSdamt to sqamt. The
                            // challan layout also stores sysnoGlobal in chladjsysid and Str_AcYr
                            // in chldt.
                            InsSql = "insert into invtran (hsncode,sysno,batchno,qty,retrate,Usrid,mrp,disamnt,amt,chladjsysid,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,chldt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,stkgrpid) values (@HsnCode,'" + sysnoGlobal + "',@BatchNo,dbo.l2q(" + Batch_Qty + "," + Unit_No + "," + GlobalClass.QntyDecPp.Length + "),'" + GST_Rt + "'," + GlobalClass.GlobalUserID + "," + Bat_MRP + "," + Disc_Amt + "," + Hsn_Amt +
                                ",'" + sysnoGlobal + "','" + St_Type + "'," + TaxId + "," + k + "," + batchidGlobal + "," + Disc_Prc + ",dbo.l2q(" + Layer_Free_Qty + "," + Unit_No + "," + GlobalClass.QntyDecPp.Length + "),'" + RetQty + "','" + Ssysno + "'," + GlobalClass.GlobalBrID + ",'" + Special_DiscPer + "','" +
                                Special_DiscAmt + "','" + Tdisc_Amt + "','" + Str_AcYr + "','" + Str_AcYr + "','" + LineTax_Amt + "',@Remarks,'" + RateVar + "','" + ActRt + "','" + slmidGlobal + "','" + Unit_No + "',@ExpDt,@StkGrpid)";
                           
                        } else {
                            InsSql = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,stkgrpid) values (@HsnCode,@BatchNo,dbo.l2q(" + Batch_Qty + "," + Unit_No + "," + GlobalClass.QntyDecPp.Length + "),'" + GST_Rt + "'," + GlobalClass.GlobalUserID + "," + Bat_MRP + "," + Disc_Amt + "," + Hsn_Amt +
                                ",'" + sysnoGlobal + "','" + St_Type + "'," + TaxId + "," + k + "," + batchidGlobal + "," + Disc_Prc + ",dbo.l2q(" + Layer_Free_Qty + "," + Unit_No + "," + GlobalClass.QntyDecPp.Length + "),'" + RetQty + "','" + Ssysno + "'," + GlobalClass.GlobalBrID + ",'" + Special_DiscPer + "','" +
                                Special_DiscAmt + "','" + Tdisc_Amt + "','" + Str_AcYr + "','" + LineTax_Amt + "',@Remarks,'" + RateVar + "','" + ActRt + "','" + slmidGlobal + "','" + Unit_No + "',@ExpDt,@StkGrpid)";
                        }
                        // Each line is written with its own ExecuteNonQuery call, in grid order.
                        Scmd.CommandText = InsSql; Scmd.ExecuteNonQuery();
                    }
                }
            }
            // Tax rows are written only when the tax grid has rows, keyed by branch and the new
            // header id.
            if (DGV_InvTax.Rows.Count > 0) {
                instInvTax(GlobalClass.GlobalBrID, sysnoGlobal);
            }
            // The bill number is fetched again after all the inserts, and the new id is copied to
            // sysnoGlobal1 for use after the form is cleared.
            InvnoGlobal = FetchLBillNo();
            sysnoGlobal1 = sysnoGlobal;
            // After the writes, the per-type "Sale" and "SaleLog" backup files for this branch and
            // year are deleted; "SaleRestoreData.txt" is not removed here.
            string FCode = ("Sale").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + (".txt").Trim();
            if (System.IO.File.Exists(GlobalClass.ActualPathForBackUpFile(FCode))) {
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile(FCode));
            }

            FCode = ("SaleLog").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + (".txt").Trim();
            if (System.IO.File.Exists(GlobalClass.ActualPathForBackUpFile(FCode))) {
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile(FCode));
            }

            // flg is set to 100 just before Clear(true) resets the form.
            flg = 100;
            Clear(true);
        }
    }
}
