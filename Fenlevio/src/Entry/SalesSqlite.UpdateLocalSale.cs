/*
 * Writes an edited sale from the form back into the local SQLite database. dtSales is first
 * written to a backup text file, and the header values are read from the form controls. One
 * transaction then updates the invmaster row keyed by locIdeGlobal, may move the fmTran bill
 * counters when a type-4 bill changed party, and inserts, updates or deletes invtran rows to match
 * the DGVSaleInv grid. After the commit the tax rows are rewritten or removed, the backup files
 * are deleted and the form is cleared. The steps share form state such as locIdeGlobal, Fn_sysid,
 * fn_sysid1, SaleTypeV, InvType and the open connection con.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Windows.Forms.VisualStyles;
using DevComponents.DotNetBar;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Saves the edited sale identified by locIdeGlobal. Any exception inside the transaction
        /// rolls back every database change and is rethrown to the caller, which also skips the
        /// later cleanup steps.
        /// </summary>
        private void SaveUpdateData(string Sysno)
        {
            // Both checks run on dtSales before that table is copied to the backup file below.
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            DataTable dt = dtSales;

            // The backup name joins branch id, account year and sale type, so branch 3, year 5 and
            // type 1 give "Sale351.txt". It is deleted near the end only after the commit and the
            // tax step succeed, so a failed save leaves it on disk.
            GlobalClass.DtToBachUpTxtFile(dt, "Sale" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt");
            LogReportMaster();
            // The inner if is the whole body of the outer one. When GlobalSbType is 4 and the
            // party id differs from fn_sysid1, a fresh number from GetBillNo(4) replaces the bill
            // text and InvType becomes 4, which later enables the bilcnt adjustment.
            if (GlobalClass.GlobalSbType == 4)
                if (fn_sysid1 != Fn_sysid)// if fn_sysid changed, then bill no changed.
                {
                    txtbill.Text = GetBillNo(4);
                    InvType = 4;
                }
             string trnum02 = "";
            // Transaction
            TaxCalcTot();
            LogReportTran();
            string vchno = txtbill.Text.ToString();
            string Note = txtnote.Text.ToString();
            string invdt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string curdt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string Rcvdt = invdt;
            double disc = txtdsc.Value;
            // Combo indexes are stored one-based, so the first item is saved as 1; with no
            // selection (-1) the stored value is 0.
            int invForm = cmbstype.SelectedIndex + 1;
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int PMod = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
            decimal totAmt = Convert.ToDecimal(txtsubtotal.Value);
            string tranname = txttras.Text.ToString();
            // A blank transport rate is saved as 0. Non-numeric text throws here, before any
            // transaction exists.
            decimal tranamt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());
            string name = txtPartyName.Text.ToString();
            string town = GlobalClass.ReplaceText(txttown.Text.ToString());
            decimal netAmt = Convert.ToDecimal(txttot.Value);
            string cashname = txtcash.Text.ToString();
            // The cash name replaces the party name only when its box is shown and not empty, and
            // it is then compared with the stored party name below.
            if (txtcash.Visible && cashname != "")
            {
                name = cashname;
            }
            int yr = GlobalClass.GlobalAcYear;
            string addr1 = "";
            string addr2 = "";
            string tin = "";
            string lic = "";
            string pan = "";
            // The credit and debit note ids are saved together with the amounts from txtCrAmt and
            // txtDrAmt.
            int crid = GCrNoteId, drid = GDrNoteId;
            double _stax = txtTotalTax.Value;
            // The connection is opened only if closed and is left open afterwards, because
            // instInvTax and the invtaxinfo delete run on it after the commit.
            if (con.State == ConnectionState.Closed)
                con.Open();
            // The master update, bill counter changes and all line changes share this transaction.
            // The tax-row step after it is not covered.
            SQLiteTransaction tx = con.BeginTransaction();
            try
            {
            SQLiteParameter pr = new SQLiteParameter();
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = con;

            // For a known party, address and tax details come from the cached FMastersale table.
            // At least one row must match, or dra[0] throws and the transaction rolls back.
            if (Fn_sysid != 0)
            {
                DataRow[] dra = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                tin = dra[0]["Tin"].ToString();
                lic = dra[0]["Lic"].ToString();
                pan = dra[0]["Pan"].ToString();
                addr1 = dra[0]["Address1"].ToString();
                addr2 = dra[0]["Address2"].ToString();
                // If the saved name no longer matches the stored party name, the sale is treated
                // as a new party. Details come from the text boxes and Fn_sysid is reset to 0,
                // which also changes the fn_sysid1 comparison in the bill counter block below.
                if (name != dra[0]["Name"].ToString())
                {
                    tin = txt_TIN1.Text.Trim();
                    lic = txt_Lic1.Text.Trim();
                    addr1 = txtadd.Text.Trim();
                    addr2 = "";
                    Fn_sysid = 0;
                }
            }
            else
            {
                tin = txt_TIN1.Text.Trim();
                lic = txt_Lic1.Text.Trim();
                addr1 = txtadd.Text.Trim();
            }

            // Single quotes are doubled so each value stays inside its SQL string literal. For
            // example O'Neil becomes O''Neil.
            Note = Note.Replace("'", "''");
            vchno = vchno.Replace("'", "''");
            // Concatenating with "" turns a null mobile or previous invoice number into an empty
            // string before escaping.
            string mobileNo = (mobile + "").Replace("'", "''");
            // prevInvNo is kept so the earlier bill number can be written back if the counter
            // change is refused below.
            string prevInvNo = (InvNo1 + "").Replace("'", "''");
            name = name.Replace("'", "''");
            addr1 = addr1.Replace("'", "''");
            addr2 = addr2.Replace("'", "''");
            tin = tin.Replace("'", "''");
            lic = lic.Replace("'", "''");
            tranname = tranname.Replace("'", "''");

            // The three branches build the same invmaster update for the row whose locIde equals
            // locIdeGlobal. Only the SALEORDER branch also writes mfrid.
            if (SaleTypeV == (int)GlobalClass.Invoice.GIJ)
                trnum02 = @"Update invmaster set invno= '" + vchno + "',invdt='" + invdt + "',rcvdt='" + invdt + "', town='" + town + "' , rem='" + Note + "',addr1='" + addr1 + "',addr2='" + addr2 +
                "',mobile='" + mobileNo + "',tin='" + tin + "',licno='" + lic + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname + "',transamt='" + tranamt + "', name='" + name + "',invamt='" + netAmt + "',discper='" + disc + "',invform='" + invForm + "',usrdt='" + curdt + "',chdt='" + invdt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + _stax + "' where locIde='" + locIdeGlobal + "'";
            else if (SaleTypeV == (int)GlobalClass.Invoice.SALEORDER)
            {
                trnum02 = @"Update invmaster set invno= '" + vchno + "',invdt='" + invdt + "',rcvdt='" + invdt + "', town='" + town + "' , rem='" + Note + "',addr1='" + addr1 + "',addr2='" + addr2 +
                "',mobile='" + mobileNo + "',tin='" + tin + "',licno='" + lic + "',mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname + "',transamt='" + tranamt + "',name='" + name + "',invamt='" + netAmt + "',discper='" + disc + "',invform='" + invForm + "',usrdt='" + curdt + "',chdt='" + invdt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + _stax + "' where locIde='" + locIdeGlobal + "'";
            }
            else
            {
                trnum02 = @"Update invmaster set invno= '" + vchno + "',invdt='" + invdt + "',rcvdt='" + invdt + "', town='" + town + "' , rem='" + Note + "',addr1='" + addr1 + "',addr2='" + addr2 +
           "',mobile='" + mobileNo + "',tin='" + tin + "',licno='" + lic + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname='" + tranname + "',transamt='" + tranamt + "',name='" + name + "',invamt='" + netAmt + "',discper='" + disc + "',invform='" + invForm + "',usrdt='" + curdt + "',chdt='" + invdt + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crid + "',cramt='" + txtCrAmt.Value + "',drid='" + drid + "',dramt='" + txtDrAmt.Value + "',saletax='" + _stax + "' where locIde='" + locIdeGlobal + "'";
            }

            cmd.CommandText = trnum02;
            pr = cmd.CreateParameter();
            cmd.Parameters.Add(pr);
            cmd.ExecuteNonQuery();


            // Runs only for a type-4 bill whose party id changed. It reads the bilcnt of the new
            // party for the current account year, and fmdt must return a row or Rows[0] throws.
            if (InvType == 4)
                if (fn_sysid1 != Fn_sysid)
                {
                    DataTable fmdt = new DataTable();
                    trnum02 = "select bilcnt from fmTran where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    SQLiteDataAdapter sqa = new SQLiteDataAdapter(trnum02, con);
                    sqa.Fill(fmdt);
                    int _count=Convert.ToInt32( fmdt.Rows[0].ItemArray[fmdt.Columns.IndexOf("bilcnt")].ToString());
                    int _InvNo=0;
                    // The numeric part of the previous bill number is the text after the
                    // GlobalMacAbr prefix. With prefix "AB", "AB17" gives 17. An empty InvNo1
                    // leaves 0.
                    if (InvNo1.Length > 0)
                     _InvNo = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, InvNo1.Length - GlobalClass.GlobalMacAbr.Length));
                    // When the new party's bilcnt equals that number, the new party's counter is
                    // set to vchcounter and the old party's counter (fn_sysid1) drops by one, with
                    // no prompt.
                    if (_count==_InvNo)
                    {
                    trnum02 = "update fmTran set bilcnt='" +  vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.CommandText = trnum02;
                    pr = cmd.CreateParameter();
                    cmd.Parameters.Add(pr);
                    cmd.ExecuteNonQuery();

                    trnum02 = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.CommandText = trnum02;
                    pr = cmd.CreateParameter();
                    cmd.Parameters.Add(pr);
                    cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Otherwise the user must confirm, and the admin check dialog opens
                        // modally while the transaction is still open.
                        if (MessageBox.Show("Previous bill will be changed. Do you want to Continue ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {

                            CheckAdmin ca = new CheckAdmin();
                            ca.ShowDialog();
                            // ChkAdm is reset to 0 after use, so the next counter change needs a
                            // new admin check.
                            if (GlobalClass.ChkAdm == 1)
                            {
                               trnum02 = "update fmTran set bilcnt='" +  vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                                 cmd.CommandText = trnum02;
                                 pr = cmd.CreateParameter();
                                 cmd.Parameters.Add(pr);
                                 cmd.ExecuteNonQuery();
                                 GlobalClass.ChkAdm = 0;
                            }
                            else
                            {
                                // Without admin approval the header update is kept, but invno is
                                // set back to the previous bill number for this sale and account
                                // year.
                                trnum02 = "update invmaster set invno='" + prevInvNo + "' where locide='" + locIdeGlobal + "' and acyear='"+GlobalClass.GlobalAcYear+"'";
                                cmd.CommandText = trnum02;
                                pr = cmd.CreateParameter();
                                cmd.Parameters.Add(pr);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                              // Answering No also restores the previous bill number and leaves
                              // every fmTran counter unchanged.
                              trnum02 = "update invmaster set invno='" + prevInvNo + "' where locide='" + locIdeGlobal + "' and acyear='"+GlobalClass.GlobalAcYear+"'";
                               cmd.CommandText = trnum02;
                               pr = cmd.CreateParameter();
                               cmd.Parameters.Add(pr);
                               cmd.ExecuteNonQuery();
                        }
                    }
                    
                }


            // Turning this off removes the grid's blank new-entry row, so the loop reads only real
            // lines.
            DGVSaleInv.AllowUserToAddRows = false;
            if (DGVSaleInv.Rows.Count > 0)
            {
                // slno counts only lines saved with quantity plus free above zero, so saved lines
                // are renumbered 1..n in grid order. For quantities 2, 0 and 5 the lines get slno
                // 1 and 2.
                int slno = 0;
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    string HsnCode = "";
                    // Each cell below defaults to 0 or an empty string when null, and text values
                    // have their quotes doubled for the SQL.
                    if (DGVSaleInv.Rows[i].Cells["ColHsn"].Value != null)
                    {
                        HsnCode = DGVSaleInv.Rows[i].Cells["ColHsn"].Value.ToString().Replace("'", "''");
                    }


                    string batchno = "";
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)//batchno
                    {
                        batchno = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString().Replace("'", "''");
                    }

                    int batchid = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)//batchid
                    {
                        batchid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                    }

                    double uniqid = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)//Unit id
                    {
                        uniqid = Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }

                    Decimal rate = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                    }

                    Decimal qntyClone = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                    {
                        qntyClone = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value);
                    }

                    Decimal qnty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }

                    int stype = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                    {
                        stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }

                    Decimal mrp = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }

                    Decimal dper = 0;
                    // An empty discount string is also skipped, because Convert.ToDecimal("")
                    // would throw.
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                    {
                        dper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }

                    Decimal discamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        discamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }

                    Decimal gvatamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        gvatamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                    }

                    Decimal stax = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        stax = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                    }

                    Decimal freeQnty = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        freeQnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }

                    Decimal schdis = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                    {
                        schdis = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSdamt"].Value);
                    }

                    Decimal spchdis = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                    {
                        spchdis = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
                    }

                    string remarks = "";
                    // When line notes are disabled, remarks stay empty, and an updated line has
                    // its stored remarks replaced with an empty string.
                    if (GlobalClass.AllowSaleAddNote)//remarks
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            remarks = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString().Replace("'", "''");
                        }
                    }

                    Decimal Schemedisper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)//free disc percontage
                    {
                        Schemedisper = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }

                    // No null check here; Convert.ToInt32(null) returns 0, but non-numeric content
                    // throws.
                    int taxidGlobal = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);

                    string srno = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                    {
                        srno = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                    }
                    string LocRec = "";
                    // LocRec, together with the sale key, selects the existing invtran row for the
                    // update and delete statements below.
                    if (DGVSaleInv.Rows[i].Cells["ColLocRec"].Value != null)
                    {
                        LocRec = DGVSaleInv.Rows[i].Cells["ColLocRec"].Value.ToString().Replace("'", "''");
                    }
                    int Fnsysid = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        Fnsysid = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                    }
                    int BatchId = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                    {
                        BatchId = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString());
                    }
                    string UniqueBatchID = "";
                    if (DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value != null)
                    {
                        UniqueBatchID = DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value.ToString();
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

                    string macAdd = GlobalClass.GetMACAddress();
                    DataRow[] drLog = dtLog.Select("machid = '" + macAdd + "'");
                    decimal PManual = 0;

                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        PManual = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                    }

                    // An empty ColSysno marks a line not yet saved. It is inserted when quantity
                    // plus free is above zero and otherwise ignored. A negative sum matches none
                    // of the branches, so such a line is neither written nor removed.
                    if (DGVSaleInv.Rows[i].Cells["ColSysno"].Value == null || DGVSaleInv.Rows[i].Cells["ColSysno"].Value.ToString() == "")
                    {
                        if (qnty + freeQnty > 0)
                        {
                            slno = slno + 1;
                            // GIJ lines link to the sale through chladjsysid and set chldt to the
                            // current date. Other types link through sysno. Both store
                            // locIdeGlobal.
                            if (SaleTypeV == (int)GlobalClass.Invoice.GIJ)
                                trnum02 = @"insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,chladjsysid,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,chldt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) " +
                                          "values ('" + HsnCode + "','" + batchno + "','" + qnty + "','" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + discamt + "," + gvatamt + ",'" + locIdeGlobal + "','" + stype + "'," + taxidGlobal + "," + slno + "," + batchid + "," + dper + "," + freeQnty + ",'" + PManual + "','" + Fnsysid + "'," + GlobalClass.GlobalBrID + ",'" + Schemedisper + "','" + schdis + "','" + spchdis + "','" + curdt + "','" + curdt + "','" + curdt + "','" + stax + "','" + remarks + "','" + RateVar + "','" + ActualRt + "','" + slmidGlobal + "','" + uniqid + "')";
                            else
                                trnum02 = @"insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) " +
                                          "values ('" + HsnCode + "','" + batchno + "','" + qnty + "','" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + discamt + "," + gvatamt + ",'" + locIdeGlobal + "','" + stype + "'," + taxidGlobal + "," + slno + "," + batchid + "," + dper + "," + freeQnty + ",'" + PManual + "','" + Fnsysid + "'," + GlobalClass.GlobalBrID + ",'" + Schemedisper + "','" + schdis + "','" + spchdis + "','" + curdt + "','" + curdt + "','" + stax + "','" + remarks + "','" + RateVar + "','" + ActualRt + "','" + slmidGlobal + "','" + uniqid + "')";
                            cmd.CommandText = trnum02;
                            pr = cmd.CreateParameter();
                            cmd.Parameters.Add(pr);
                            cmd.ExecuteNonQuery();
                            // After the insert, the batch is looked up in the cached BatchInfoDt.
                            // With no match a message is shown and the batch update is skipped,
                            // but the inserted line stays in the transaction.
                            DataRow[] dr1 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");
                            if (dr1.Length == 0)
                            {
                                MessageBox.Show("Items having no batches");
                                continue;
                            }

                              // The stock figures ClStk and cldfstk are copied from the cached
                              // batch row, not computed here.
                              trnum02 = "update batchinfo set ClStk='" + dr1[0]["ClStk"].ToString() + "',cldfstk='" + dr1[0]["cldfstk"].ToString() + "' where batchid='" + batchid + "'";

                            cmd.CommandText = trnum02;
                            pr = cmd.CreateParameter();
                            cmd.Parameters.Add(pr);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // An existing line cleared to zero quantity and zero free is deleted from
                        // invtran.
                        if (qnty + freeQnty == 0)
                        {

                            if (SaleTypeV == (int)GlobalClass.Invoice.GIJ)
                                trnum02 = "delete from invtran where LocRec='" + LocRec + "' and chladjsysid='" + locIdeGlobal + "' ";
                            else
                                trnum02 = "delete from invtran where LocRec='" + LocRec + "' and sysno='" + locIdeGlobal + "'";

                            cmd.CommandText = trnum02;
                            pr = cmd.CreateParameter();
                            cmd.Parameters.Add(pr);
                            cmd.ExecuteNonQuery();
                        }
                        else if (qnty + freeQnty > 0)
                        {
                            // Existing lines are rewritten in place. Unlike the insert, chldt
                            // takes the invoice date for both sale types.
                            slno = slno + 1;
                            if (SaleTypeV == (int)GlobalClass.Invoice.GIJ)
                                trnum02 = @"Update invtran set slno='" + slno + "',unitid='" + uniqid + "',remarks='" + remarks + "',rq='" + PManual + "',stype='" + stype + "',hsncode='" + HsnCode + "', batchno='" + batchno + "',qty=" + qnty + ",retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + discamt + ",disper=" + dper + ",amt=" + gvatamt + " ,batchid=" + batchid + ",taxid='" + taxidGlobal + "',free='" + freeQnty + "',fn_sysid='" + Fnsysid + "',chldt='" + invdt + "',usrdt='" + curdt + "',updt='" + curdt + "',sqper='" + Schemedisper + "',sqamt='" + schdis + "',spldisamt='" + spchdis + "',othtax='" + stax + "',RateVar='" + RateVar + "',ActualRt='" + ActualRt + "',slmid='" + slmidGlobal + "' where LocRec='" + LocRec + "' and chladjsysid='" + locIdeGlobal + "'";
                            else
                                trnum02 = @"Update invtran set slno='" + slno + "',unitid='" + uniqid + "',remarks='" + remarks + "',rq='" + PManual + "',stype='" + stype + "',hsncode='" + HsnCode + "', batchno='" + batchno + "',qty=" + qnty + ",retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + discamt + ",disper=" + dper + ",amt=" + gvatamt + " ,batchid=" + batchid + ",taxid='" + taxidGlobal + "',free='" + freeQnty + "',fn_sysid='" + Fnsysid + "',chldt='" + invdt + "',usrdt='" + curdt + "',updt='" + curdt + "',sqper='" + Schemedisper + "',sqamt='" + schdis + "',spldisamt='" + spchdis + "',othtax='" + stax + "',RateVar='" + RateVar + "',ActualRt='" + ActualRt + "',slmid='" + slmidGlobal + "' where LocRec='" + LocRec + "' and sysno='" + locIdeGlobal + "'";

                            cmd.CommandText = trnum02;
                            pr = cmd.CreateParameter();
                            cmd.Parameters.Add(pr);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            // Commit happens only after the header, the counters and every grid line were written.
            tx.Commit();
            }
            catch
            {
                // The rollback undoes all statements run so far, and rethrowing skips the tax
                // step, the backup deletion and the form reset.
                tx.Rollback();
                throw;
            }
            finally
            {
                tx.Dispose();
            }
            // Tax rows are handled after the commit. An empty tax grid removes every invtaxinfo
            // row for this sale. The else-if condition is always true when reached.
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(GlobalClass.GlobalBrID, locIdeGlobal);
            }
            else if (DGV_InvTax.Rows.Count == 0)
            {
                SQLiteCommand cmd1 = new SQLiteCommand("delete from invtaxinfo where sysno='" + locIdeGlobal + "'", con);
                cmd1.ExecuteNonQuery();
            }
            // The sale key is copied before Clear(true) runs, and GetSlno receives the copy.
            locIdeGlobal1 = locIdeGlobal;
            // File.Delete does not throw when a file is missing, so these succeed even if a backup
            // was never written.
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Sale" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt"));
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt"));
            flg = 100;
            Clear(true);
            GetSlno(locIdeGlobal1);
        }

    }
}
