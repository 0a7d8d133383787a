/*
 * Saves an edited sales invoice. It backs up and logs the form's grid data, writes the invoice
 * header and every grid line to the server database, and adjusts bill-number counters in the local
 * SQLite store when a party change touches them. SaveUpDataSe reads the live form state (text
 * boxes, combos and grid rows) along with fields set before it runs, such as Fn_sysid, fn_sysid1,
 * sysnoGlobal, InvNo1 and vchcounter. Text values are bound as SQL parameters through
 * AddInvTranTextParams, while numbers and dates are spliced into the SQL text. Each bill-counter
 * statement it runs is also stored in str, which UpdateSales reads when it builds its upload file,
 * and the form is cleared at the end.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using RtnPrice;
using CrystalDecisions.CrystalReports.Engine;
using System.Security.Cryptography;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// The sysno argument selects the cached SalesFind rows and the invmaster row whose number
        /// may be restored, but the header and invtran statements key on sysnoGlobal, so both must
        /// name the same invoice.
        /// </summary>
        private void SaveUpDataSe(int sysno)
        {
            CheckInvMast(dtSales);
            CheckInvTran(dtSales);
            DataTable dt = new DataTable();
            dt = dtSales;
            // The backup file name is built from the branch, accounting year and sale type; for
            // example branch 3, year 5 and SaleTypeV 2 give "Sale352.txt".
            GlobalClass.DtToBachUpTxtFile(dt, "Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
            LogReportMaster();
            if (GlobalClass.GlobalSbType == 4)
            {
                // Under sub-type 4, a party that differs from the one the invoice was loaded with
                // gets a fresh bill number, and InvType 4 later switches on the counter adjustment
                // near the end of this method.
                if (fn_sysid1 != Fn_sysid)
                {
                    txtbill.Text = GetBillNo(4);
                    InvType = 4;
                }
            }
            TaxCalcTot();
            LogReportTran();
            string xrem, xInvNo, InvdtDMY, transdt, xRcvDt, town, tranname, sPName, cashName, add1, add2, Tin, Lic, Pan;
            decimal xTranCharge, xSubTot, xTot;
            double xDiscPer, saleTax;
            int xStype, xtypesale, acyr, crNoteId, drNoteId;
            CheckAdmin ck;
            xrem = txtnote.Text.ToString();
            xInvNo = txtbill.Text.Trim();
            // Day and month are not zero-padded, so day 5 of month 3 becomes "5/3/" plus the year.
            // This text only feeds the cached SalesFind row, and the SQL uses
            // GlobalClass.YYYY_MM_DD instead.
            InvdtDMY = txtInvDt.Value.Day.ToString() + "/" + txtInvDt.Value.Month.ToString() + "/" + txtInvDt.Value.Year.ToString();
            transdt = System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString();
            xRcvDt = InvdtDMY;
            // A blank transport-charge box counts as 0 rather than failing conversion.
            xTranCharge = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());
            xDiscPer = txtdsc.Value;
            // Combo indexes are stored one-based, so the first entry (index 0) is saved as 1.
            xStype = cmbstype.SelectedIndex + 1;
            ltinclGobal = cmbsale.SelectedIndex + 1;
            xtypesale = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
            xSubTot = Convert.ToDecimal(txtsubtotal.Value);
            tranname = txttras.Text.ToString();
            sPName = txtPartyName.Text.ToString();
            town = GlobalClass.ReplaceText(txttown.Text.Trim());
            xTot = Convert.ToDecimal(txttot.Value);
            cashName = txtcash.Text.ToString();
            // With no party account selected, a non-empty visible cash-name box supplies the party
            // name.
            if (Fn_sysid == 0)
            {
                if (txtcash.Visible && cashName != "")
                {
                    sPName = cashName;
                }
            }
            acyr = GlobalClass.GlobalAcYear;
            add1 = "";
            add2 = "";
            Tin = "";
            Lic = "";
            Pan = "";
            crNoteId = GCrNoteId;
            drNoteId = GDrNoteId;
            saleTax = txtTotalTax.Value;
            if (Fn_sysid != 0)
            {
                // Expects at least one FMastersale row for the party, because dr[0] is read
                // without a check.
                DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                Tin = dr[0]["Tin"].ToString();
                Lic = dr[0]["Lic"].ToString();
                Pan = dr[0]["Pan"].ToString();
                add1 = dr[0]["Address1"].ToString();
                add2 = dr[0]["Address2"].ToString();
                // When the typed name no longer matches the master record, the invoice is treated
                // as belonging to an unlisted party. The typed TIN, licence and address are used,
                // and Fn_sysid becomes 0, which is the value written to invmaster.
                if ((sPName != dr[0]["Name"].ToString()))
                {
                    Tin = txt_TIN1.Text.Trim();
                    Lic = txt_Lic1.Text.Trim();
                    add1 = txtadd.Text.Trim();
                    add2 = "";
                    Fn_sysid = 0;
                }
            }
            else
            {
                Tin = txt_TIN1.Text.Trim();
                Lic = txt_Lic1.Text.Trim();
                add1 = txtadd.Text.Trim();
            }
            string ro = "";
            // The three SET lists differ only in column order and in the mfrid column that sale
            // type 15 adds. Party text fields are parameters, and amounts, flags and ids are
            // inlined.
            if (SaleTypeV == 2)
            {
                ro = "rem=@rem,invno=@invno,invdt='" + GlobalClass.YYYY_MM_DD(txtInvDt) + "',rcvdt='" + GlobalClass.YYYY_MM_DD(txtInvDt) + "', town=@town, addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname,transamt='" + xTranCharge + "', name=@name,invamt='" + xTot + "',discper='" + xDiscPer + "',invform='" + xStype + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crNoteId + "',cramt='" + txtCrAmt.Value + "',drid='" + drNoteId + "',dramt='" + txtDrAmt.Value + "',saletax='" + saleTax + "'";
            }
            else if (SaleTypeV == 15)
            {
                ro = "rem=@rem,invno=@invno,invdt='" + GlobalClass.YYYY_MM_DD(txtInvDt) + "',rcvdt='" + GlobalClass.YYYY_MM_DD(txtInvDt) + "', town=@town,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,mfrid='" + mfridGlobal + "',ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname,transamt='" + xTranCharge + "',name=@name,invamt='" + xTot + "',discper='" + xDiscPer + "',invform='" + xStype + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crNoteId + "',cramt='" + txtCrAmt.Value + "',drid='" + drNoteId + "',dramt='" + txtDrAmt.Value + "',saletax='" + saleTax + "'";
            }
            else
            {
                ro = "rem=@rem,invdt='" + GlobalClass.YYYY_MM_DD(txtInvDt) + "',rcvdt='" + GlobalClass.YYYY_MM_DD(txtInvDt) + "',invno=@invno, town=@town,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,ltincl=" + ltinclGobal + ",cacr='" + cacr + "',tranname=@tranname,transamt='" + xTranCharge + "',name=@name,invamt='" + xTot + "',discper='" + xDiscPer + "',invform='" + xStype + "',fn_sysid='" + Fn_sysid + "',slm_id='" + slmidGlobal + "',crid='" + crNoteId + "',cramt='" + txtCrAmt.Value + "',drid='" + drNoteId + "',dramt='" + txtDrAmt.Value + "',saletax='" + saleTax + "'";
            }

            DataRow[] drr;
            // Keeps the in-memory search list in step with the new header values, so it shows the
            // edit without a reload.
            drr = QblDs.Tables["SalesFind"].Select("sysno = '" + sysno + "'");
            foreach (DataRow dro in drr)
            {
                dro["invamt"] = xTot.ToString();
                dro["invno"] = xInvNo.ToString();
                dro["cacr"] = cmbcrd.SelectedItem.ToString();
                dro["Name"] = sPName.ToString();
                dro["Town"] = town.ToString();
                dro["fn_sysid"] = Fn_sysid.ToString();
                dro["invdt"] = GlobalClass.d2ddDate(InvdtDMY);
            }
            // Turning off the add-row placeholder stops the empty new row from being counted and
            // saved as a line.
            DGVSaleInv.AllowUserToAddRows = false;
            int rc = 0;
            if (DGVSaleInv.Rows.Count > 0)
            {
                GlobalClassSqlSev.OpenSqlCon();
                // The header update runs only while sysnoGlobal names a saved invoice, not "0".
                if (ro != "" && sysnoGlobal != "0")
                {
                    SqlCommand cmd = new SqlCommand("update invmaster set " + ro + " where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@rem", xrem.Trim());
                    cmd.Parameters.AddWithValue("@invno", xInvNo);
                    cmd.Parameters.AddWithValue("@town", town);
                    cmd.Parameters.AddWithValue("@addr1", add1);
                    cmd.Parameters.AddWithValue("@addr2", add2);
                    cmd.Parameters.AddWithValue("@mobile", "" + mobile);
                    cmd.Parameters.AddWithValue("@tin", Tin);
                    cmd.Parameters.AddWithValue("@licno", Lic);
                    cmd.Parameters.AddWithValue("@tranname", tranname);
                    cmd.Parameters.AddWithValue("@name", sPName);
                    cmd.Parameters.AddWithValue("@sysno", "" + sysnoGlobal);
                    cmd.ExecuteNonQuery();
                }
                int mSlno = 0;
                // Each cell read falls back to 0 or "" when the cell is null, so partly filled
                // rows still save.
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    string hsncode = "";
                    if (DGVSaleInv.Rows[i].Cells["ColHsn"].Value != null)
                        hsncode = ((DataGridView)DGVSaleInv).Rows[i].Cells["ColHsn"].Value.ToString();

                    string batchnoM = "";
                    if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                        batchnoM = ((DataGridView)DGVSaleInv).Rows[i].Cells["ColType"].Value.ToString();

                    int batchid = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                        batchid = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[i].Cells["ColBatchid"].Value.ToString());

                    double Unit = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                        Unit = Convert.ToDouble(((DataGridView)DGVSaleInv).Rows[i].Cells["ColUnit"].Value);

                    decimal retratem = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                        retratem = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColRate"].Value);

                    decimal qtym = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                        qtym = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColQnty"].Value);


                    string sysrec = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                        sysrec = ((DataGridView)DGVSaleInv).Rows[i].Cells["ColSysrec"].Value.ToString();

                    int stypem = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                        stypem = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[i].Cells["ColStype"].Value);


                    decimal mrp = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                        mrp = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColMRP"].Value);

                    decimal disper = 0;
                    // A blank discount string is also skipped, because Convert.ToDecimal would
                    // throw on "".
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                        disper = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColDisc"].Value);


                    decimal disamnt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                        disamnt = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColDiscAmt"].Value);

                    decimal amt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                        amt = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColAmount"].Value);

                    decimal othtax = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                        othtax = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColTaxamt"].Value);

                    decimal free = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                        free = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColFree"].Value);

                    decimal sqamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                        sqamt = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColSdamt"].Value);

                    decimal spldisamt = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                        spldisamt = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColTdAmt"].Value);


                    decimal sqper = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                        sqper = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColSDisc"].Value);

                    int fn_sysidrow = 0;
                    if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                        fn_sysidrow = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[i].Cells["colSsysid"].Value);


                    decimal rq = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                        rq = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColRQ"].Value);

                    string remarks = "";
                    // Line remarks are read only when notes are enabled, and otherwise saved as
                    // "".
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                            remarks = ((DataGridView)DGVSaleInv).Rows[i].Cells["ColRemarks"].Value.ToString();
                    }
                    int taxid = 0;
                    if (DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                        taxid = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[i].Cells["Coltaxid"].Value);

                    decimal dactualRate = 0;
                    int rateVar = 0;
                    if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                        dactualRate = Convert.ToDecimal(((DataGridView)DGVSaleInv).Rows[i].Cells["ColActualRt"].Value);
                    if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                        rateVar = Convert.ToInt32(((DataGridView)DGVSaleInv).Rows[i].Cells["ColRateVar"].Value);
                    string ISlno = "";
                    if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                        ISlno = ((DataGridView)DGVSaleInv).Rows[i].Cells["ColSlNo1"].Value.ToString();
                    // Only rows with quantity plus free above zero advance the serial. Rows with
                    // quantities 2, 0, 1 get slno 1, 1, 2.
                    if (((qtym + free)) > 0)
                    {
                        mSlno += 1;
                    }
                    string macid = GlobalClass.GetMACAddress();

                    // An existing line whose quantity and free are both zero is detached from the
                    // invoice by setting its sysno to 0, so the row stays in invtran but no longer
                    // belongs to this invoice.
                    if (sysrec != "" && ((qtym + free)) == 0)
                    {
                        SqlCommand cmd = new SqlCommand("update invtran set sysno=0, unitid='" + Unit + "',Remarks=@remarks,stype='" + stypem + "',slno='" + mSlno + "',hsncode=@hsncode" + ",batchno=@batchno,qty=" + qtym + ",retrate=" + retratem + ",mrp=" + mrp + ",disamnt =" + disamnt + ",disper=" + disper + ",amt=" + amt + " ,batchid=" + batchid + ",taxid='" + taxid + "'"
                           + ",rq='" + rq + "',free='" + free + "',fn_sysid='" + fn_sysidrow + "',sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + spldisamt + "'" + ",othtax='" + othtax + "'"
                           + ",RateVar='" + rateVar + "',ActualRt='" + dactualRate + "',slmid='" + slmidGlobal + "' where sysno=@sysno and sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        AddInvTranTextParams(cmd, sysrec, remarks, hsncode, batchnoM);
                        cmd.ExecuteNonQuery();
                        rc += 1;
                    }
                    else if (sysrec != "")
                    {
                        // Existing lines that still carry quantity are rewritten in place, matched
                        // on both sysno and sysrec.
                        SqlCommand cmd = new SqlCommand("update invtran set unitid='" + Unit + "',Remarks=@remarks,stype='" + stypem + "',slno='" + mSlno + "',hsncode=@hsncode" + ",batchno=@batchno,qty=" + qtym + ",retrate=" + retratem + ",mrp=" + mrp + ",disamnt =" + disamnt + ",disper=" + disper + ",amt=" + amt + " ,batchid=" + batchid + ",taxid='" + taxid + "'"
                          + ",rq='" + rq + "',free='" + free + "',fn_sysid='" + fn_sysidrow + "',sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + spldisamt + "'" + ",othtax='" + othtax + "'"
                         + ",RateVar='" + rateVar + "',ActualRt='" + dactualRate + "',slmid='" + slmidGlobal + "' where sysno=@sysno and sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                        AddInvTranTextParams(cmd, sysrec, remarks, hsncode, batchnoM);
                        cmd.ExecuteNonQuery();
                        rc += 1;
                    }
                    // Rows without a sysrec are new and are inserted. A sysrec of "0" also passes
                    // the earlier non-empty test, so such a row goes through an update and then
                    // this insert, and rc rises twice.
                    if (sysrec == "" || sysrec == "0")
                    {
                        SqlCommand cmd = new SqlCommand("insert into invtran (sysno,batchno,qty,retrate,Usrid,mrp,disamnt,amt,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,othtax,Remarks,RateVar,ActualRt,slmid,unitid) values(@sysno,@batchno,'" + qtym + "','" + retratem
                           + "',"+GlobalClass.GlobalUserID+"," + mrp + "," + disamnt
                           + "," + amt + ",'" + stypem + "'," + taxid + "," + mSlno + "," + batchid + "," + disper + "," + free + "," + rq + ",'" + fn_sysidrow + "','" + GlobalClass.GlobalBrID + "','" + sqper + "','" + sqamt + "','" + spldisamt + "','" + othtax + "',@remarks,'" + rateVar + "','" + dactualRate+ "','" + slmidGlobal + "','" + Unit + "');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        AddInvTranTextParams(cmd, sysrec, remarks, hsncode, batchnoM);
                        // scope_identity returns the new row's identity, and writing it back to
                        // ColSysrec makes a repeat save update this line instead of inserting it
                        // again.
                        Object rrr = cmd.ExecuteScalar();
                        DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = rrr.ToString();
                        rc += 1;
                    }
                }
            }

            // Runs only after a sub-type 4 party change. The previous party's counter (fn_sysid1)
            // and the new party's counter (Fn_sysid) live in the SQLite fmTran table for the
            // current accounting year.
            if (InvType == 4 && fn_sysid1 != Fn_sysid)
            {
                SQLiteCommand cmdTx = new SQLiteCommand();
                if (con.State == ConnectionState.Closed) con.Open();
                cmdTx.Connection = con;
                DataTable dtbill = new DataTable();
                string query1 = "select bilcnt from fmTran where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                SQLiteDataAdapter adptbill = new SQLiteDataAdapter(query1, con);
                adptbill.Fill(dtbill);
                // Requires an fmTran row for the previous party and year, since Rows[0] is read
                // directly.
                int mendinginv = Convert.ToInt32(dtbill.Rows[0].ItemArray[dtbill.Columns.IndexOf("bilcnt")].ToString());
                // Strips the GlobalMacAbr prefix to get the numeric bill number, so prefix "AB"
                // and InvNo1 "AB17" give 17.
                int ax = Convert.ToInt32(InvNo1.Substring(GlobalClass.GlobalMacAbr.Length, (InvNo1.Length - GlobalClass.GlobalMacAbr.Length)));
                // If the invoice held the previous party's latest number, that counter can step
                // back by one while the new party's counter takes vchcounter, and no other bill is
                // affected.
                if (mendinginv == ax)
                {
                    query1 = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmdTx.CommandText = query1;
                    cmdTx.ExecuteNonQuery();
                    // The executed SQL is recorded in str at index rc, the count of invtran
                    // statements run above, in a tilde-separated form that UpdateSales later
                    // copies into the upload file.
                    str[rc] = "MSYS~" + query1 + "~a~b~c~1~1";
                    rc++;
                    query1 = "update fmTran set bilcnt=bilcnt-1 where fn_sysid='" + fn_sysid1 + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmdTx.CommandText = query1;
                    cmdTx.ExecuteNonQuery();
                    str[rc] = "MSYS~" + query1 + "~a~b~c~1~1";
                    rc++;
                }
                else
                {
                    // The invoice is not the previous party's last bill, so moving it would
                    // disturb numbering, and the user must confirm and pass the CheckAdmin dialog
                    // first.
                    DialogResult dr = MessageBox.Show("Previous bill will be changed.\nDo you want to Continue ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        ck = new CheckAdmin();
                        ck.ShowDialog();
                    }
                    // Only an approved change sets the new party's counter. The previous party's
                    // counter is left alone in this case.
                    if (dr == DialogResult.Yes && GlobalClass.ChkAdm == 1)
                    {
                        // ChkAdm is cleared right away so the approval does not carry over to a
                        // later check.
                        GlobalClass.ChkAdm = 0;
                        query1 = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        cmdTx.CommandText = query1;
                        cmdTx.ExecuteNonQuery();
                        str[rc] = "MSYS~" + query1 + "~a~b~c~1~1";
                        rc++;
                    }
                    else
                    {
                        // Without approval, the server invoice keeps its old number InvNo1. Single
                        // quotes are doubled because the value is placed inside a quoted literal.
                        query1 = "update invmaster set invno='" + ("" + InvNo1).Replace("'", "''") + "' where sysno='" + sysno + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        new SqlCommand(query1, GlobalClassSqlSev.Sqlcon).ExecuteNonQuery();
                        str[rc] = "MSYS~" + query1 + "~a~b~c~1~1";
                        rc++;
                    }
                }
            }
            // flg is set to 100 before Clear(true) resets the form.
            flg = 100;
            Clear(true);
        }

        private void AddInvTranTextParams(SqlCommand cmd, string sysrec, string remarks, string hsncode, string batchno)
        {
            cmd.Parameters.AddWithValue("@sysno", "" + sysnoGlobal);
            cmd.Parameters.AddWithValue("@sysrec", "" + sysrec);
            cmd.Parameters.AddWithValue("@remarks", ("" + remarks).Trim());
            cmd.Parameters.AddWithValue("@hsncode", "" + hsncode);
            cmd.Parameters.AddWithValue("@batchno", "" + batchno);
        }
       
    }
}
