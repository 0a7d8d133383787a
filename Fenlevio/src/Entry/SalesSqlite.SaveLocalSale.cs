/*
 * Saves the sale invoice on the form into the local SQLite database in one transaction: one
 * invmaster row, the voucher counter picked by the sale and invoice type, and, for each grid line
 * with a quantity, one invtran row and a batch stock update. SaveDate first builds a per-branch,
 * per-year, per-type log file name and passes it to GlobalClass.CreatePurRestoreData. It then
 * refreshes the bill number and tax totals and reads the form controls into locals. The new master
 * row id, read back with last_insert_rowid, links each detail row. After the commit it writes the
 * tax rows, deletes the log files and clears the form.
 */
using System.Windows.Forms;
using System;
using System.Data;
using System.IO;
using DevComponents.DotNetBar;
using Finisar.SQLite;
using System.Data.OleDb;
using DevComponents.Editors;
using DevComponents.AdvTree;
using System.Drawing.Printing;
using DevComponents.Editors.DateTimeAdv;
using Ionic.Zip;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Binds values to the ? placeholders of cmd strictly by position: the first value fills
        /// the first ?, and so on. Callers must pass exactly as many values as the SQL text has
        /// placeholders, in the same order.
        /// </summary>
        private static void SetTextParameters(SQLiteCommand cmd, params string[] values)
        {
            // Clearing first lets one command be reused across statements without parameters from
            // an earlier statement shifting the positions.
            cmd.Parameters.Clear();
            foreach (string value in values)
            {
                SQLiteParameter p = cmd.CreateParameter();
                p.DbType = DbType.String;
                // A null value is stored as an empty string, so text columns never receive NULL
                // from this helper.
                p.Value = value ?? "";
                cmd.Parameters.Add(p);
            }
        }

        private  void SaveDate()
        { 
            // The name joins branch id, accounting year and sale type; for example branch 3, year
            // 7 and type 1 give "Sale371.txt". The same formula is rebuilt after the commit so
            // that this file is the one deleted.
            string Logfile = ("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim()) + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim();
            string BackupDbTable = ("SaleRestoreData".Trim() + ".txt".Trim());
            GlobalClass.CreatePurRestoreData(Logfile, BackupDbTable);
            // The bill number is fetched again right before saving, and the invoice number read a
            // few lines below comes from this refreshed text box.
            txtbill.Text = FetchLBillNo();


            // Totals are recalculated before txtsubtotal, txttot and txtTotalTax are read, so the
            // saved amounts match the grid.
            TaxCalcTot();
            string lvInvno = txtbill.Text.ToString();
            string lvRem = txtnote.Text.ToString();
            string lvInvDt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string lvCurDt = GlobalClass.YYYY_MM_DD(txtCurDt);
            // The due date is the invoice date, and the receive date columns below are also
            // written from lvInvDt.
            string lvDueDt = lvInvDt;
            double lvPer = txtdsc.Value;
            // Combo box indexes are stored one-based; the first entry gives 1 and no selection
            // (index -1) gives 0. The same applies to ltinclGobal and cacr, which are fields
            // rather than locals.
            int lvChlNo = cmbstype.SelectedIndex + 1;
            ltinclGobal = cmbsale.SelectedIndex + 1;
            int lvInvType = InvType;
            cacr = cmbcrd.SelectedIndex + 1;
            decimal lvInvAmt = Convert.ToDecimal(txtsubtotal.Value);
            string lvTransport = txttras.Text.ToString();
            decimal lvTransAmt = Convert.ToDecimal(txtrt.Value);
            string lvName = txtPartyName.Text.ToString();
            string lvTown = GlobalClass.ReplaceText(txttown.Text.Trim());
            decimal lvInvTol = Convert.ToDecimal(txttot.Value);
            string lvCash = txtcash.Text.ToString();
            // A visible, non-empty cash name replaces the party name. Because lvName is compared
            // with the stored party name below, a cash name that differs also unlinks the party.
            if ((txtcash.Visible == true) & (lvCash != ""))
            {
                lvName = lvCash;
            }
            int lvAcYear = GlobalClass.GlobalAcYear;
            string lvAdd1 = "";
            string lvAdd2 = "";
            string lvGstNo = "";
            string lvLicNo = "";
            string lvPan = "";
            // With a linked party, its GST number, licence, PAN and addresses come from the cached
            // FMastersale table. If no row matches, all five stay empty.
            if (Fn_sysid != 0)
            {
                DataRow[] DRow = GlobalDataTable.FMastersale.Select("fn_sysid = '" + System.Convert.ToString(Fn_sysid) + "'");
                if (DRow.Length > 0)
                {
                    lvGstNo = DRow[0]["Tin"].ToString();
                    lvLicNo = DRow[0]["Lic"].ToString();
                    lvPan = DRow[0]["Pan"].ToString();
                    lvAdd1 = DRow[0]["Address1"].ToString();
                    lvAdd2 = DRow[0]["Address2"].ToString();
                    // When the typed name no longer matches the stored party, the typed GST,
                    // licence and first address are used instead, while PAN and the second address
                    // keep the stored values. Fn_sysid is reset to 0, so the invoice is saved
                    // unlinked and the counter choice below treats it as having no party.
                    if (lvName != DRow[0]["Name"].ToString())
                    {
                        lvGstNo = txt_TIN1.Text.Trim();
                        lvLicNo = txt_Lic1.Text.Trim();
                        lvAdd1 = txtadd.Text.Trim();
                        Fn_sysid = 0;
                    }
                }
            }
            else
            {
                // Without a linked party, PAN and the second address are saved empty.
                lvGstNo = txt_TIN1.Text.Trim();
                lvLicNo = txt_Lic1.Text.Trim();
                lvAdd1 = txtadd.Text.Trim();
            }
            double lvTaxAmt = txtTotalTax.Value;
            int lvCrID = GCrNoteId;
            int lvDrID = GDrNoteId;
            string sql;
            sql = "";
            //Begin Transaction.
            SQLiteTransaction transaction = con.BeginTransaction();
            // The flag is set only after Commit succeeds. Any exception, or the early return
            // inside the line loop, leaves it false, and the finally block rolls back the master
            // row, the counter update and any detail rows already written.
            bool committed = false;
            try
            {
            SQLiteParameter parameter = new SQLiteParameter();
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = con;
            DataSet ds = new DataSet();

            //=========Retrieve ID=================//
            switch (SaleTypeV)
            {
                case 2:
                {
                    // The challan layout writes invdt right after sys and stores the bound invoice
                    // number in the challan column instead of invno; it also fills chdt. It still
                    // has ten placeholders in the same order as the other layouts: addr1, addr2,
                    // mobile, tin, licno, the number, tranname, rem, name, town.
                    sql = "insert into invmaster (sys,invdt,addr1,addr2,mobile,tin,licno,duedt,challan,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,chdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr) values ('" + sysG + "','" + lvInvDt + "',?,?,?,?,?,'" + lvDueDt + "',?,'" + lvChlNo + "','" + ltinclGobal + "','" + cacr + "','" + lvInvTol + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",?,?,?,?," + lvInvType + ",'" + lvPer + "','" + lvAcYear + "'," + GlobalClass.GlobalBrID + ",'" + lvTransAmt + "','" + lvInvDt + "','" + lvInvDt + "','" + lvCurDt + "','" + Fn_sysid + "','" + slmidGlobal + "','" + lvCrID + "','" + txtCrAmt.Value + "','" + lvDrID + "','" + txtDrAmt.Value + "','" + lvTaxAmt + "','" + GlobalClass.GlobalMacAbr + "');select last_insert_rowid() as LastId";
                    break;
                }
                case 15:
                {
                    // This branch lists the columns of the default branch, with mfrid after
                    // slm_id. Any change to the column list must be matched against the values
                    // and the ten bound parameters.
                    sql = "insert into invmaster (sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,saletax,MacAbr) values ('" + sysG + "',?,?,?,?,?,'" + lvDueDt + "',?,'" + lvInvDt + "','" + lvChlNo + "','" + ltinclGobal + "','" + cacr + "','" + lvInvTol + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",?,?,?,?," + lvInvType + ",'" + lvPer + "','" + lvAcYear + "'," + GlobalClass.GlobalBrID + ",'" + lvTransAmt + "','" + lvInvDt + "','" + lvCurDt + "','" + Fn_sysid + "','" + slmidGlobal + "','" + mfridGlobal + "','" + lvCrID + "','" + txtCrAmt.Value + "','" + lvDrID + "','" + txtDrAmt.Value + "','" + lvTaxAmt + "','" + GlobalClass.GlobalMacAbr + "');select last_insert_rowid() as LastId";
                    break;
                }
                default:
                {
                    // The trailing select makes the same command return the new row id as a
                    // one-row result named LastId.
                    sql = "insert into invmaster (sys,addr1,addr2,mobile,tin,licno,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,rem,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,saletax,MacAbr) values ('" + sysG + "',?,?,?,?,?,'" + lvDueDt + "',?,'" + lvInvDt + "','" + lvChlNo + "','" + ltinclGobal + "','" + cacr + "','" + lvInvTol + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",?,?,?,?," + lvInvType + ",'" + lvPer + "','" + lvAcYear + "'," + GlobalClass.GlobalBrID + ",'" + lvTransAmt + "','" + lvInvDt + "','" + lvCurDt + "','" + Fn_sysid + "','" + slmidGlobal + "','" + lvCrID + "','" + txtCrAmt.Value + "','" + lvDrID + "','" + txtDrAmt.Value + "','" + lvTaxAmt + "','" + GlobalClass.GlobalMacAbr + "');select last_insert_rowid() as LastId";
                    break;
                }
            }
            SQLiteCommand masterCommand = new SQLiteCommand();
            masterCommand.Connection = con;
            masterCommand.CommandText = sql;
            // The argument order must follow the placeholder order shared by all three insert
            // layouts.
            SetTextParameters(masterCommand, lvAdd1, lvAdd2, Convert.ToString(mobile), lvGstNo, lvLicNo, lvInvno, lvTransport, lvRem, lvName, lvTown);
            SQLiteDataAdapter adp = new SQLiteDataAdapter(masterCommand);
            // Fill runs both the insert and the select; the select's single row becomes
            // ds.Tables[0], which is read after the counter update.
            adp.Fill(ds);
            sql = "";
            // vchcounter is held as a string; a non-numeric value throws here, inside the
            // transaction, and the insert is rolled back.
            int lvSaleBilNo = System.Convert.ToInt32(vchcounter);
            if (SaleTypeV == 2)
            {
                // For challans the counter text is written unchanged, not the converted number.
                sql = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALECHALLAN' and vchtype=2 and acyear='" + GlobalClass.GlobalAcYear + "'";
            }
            else if (InvType == 2 | (InvType == 4 & Fn_sysid == 0))
            {
                // Retail Sale
                switch (SaleTypeV)
                {
                    case 1:
                    {
                        sql = "update sysinfo set vchcounter='" + lvSaleBilNo + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                        break;
                    }
                    case 16:
                    {
                        sql = "update sysinfo set vchcounter='" + lvSaleBilNo + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_RETAILINVCE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' ";
                        break;
                    }
                }
            }
            else if (SaleTypeV == 15)
            {
                // Type 15 keeps its running count per manufacturer in MfgMast.RICNT, keyed by
                // mfridGlobal, not in sysinfo.
                sql = "update MfgMast set RICNT='" + lvSaleBilNo + "' where  brnid='" + GlobalClass.GlobalBrID + "' and MfgId='" + mfridGlobal + "'";
            }
            else if (SaleTypeV == 3)
            {
                // Sales-return and tax-invoice counters are also keyed by machine abbreviation, so
                // each machine keeps its own sequence.
                sql = "update sysinfo set vchcounter='" + lvSaleBilNo + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='SALESRETURN' and vchtype=3 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
            }
            else if (InvType == 1 || InvType == 3)
            {
                switch (SaleTypeV)
                {
                    case 1:
                    {
                        sql = "update sysinfo set vchcounter='" + lvSaleBilNo + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "' ";
                        break;
                    }
                    case 16:
                    {
                        sql = "update sysinfo set vchcounter='" + lvSaleBilNo + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "'";
                        break;
                    }
                }
            }
            else if (InvType == 4 & Fn_sysid != 0)
            {
                // Salon
                sql = "update sysinfo set vchcounter='" + sysCnt + "' where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and macabr='" + GlobalClass.GlobalMacAbr + "' and vchname='RETAILINVCE';";
                // Two statements are sent in one command text: the branch retail counter takes
                // sysCnt, and the party's own bill count in fmTran takes the new bill number.
                sql = sql + "update fmTran set bilcnt='" + lvSaleBilNo + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
            }
            else if (InvType == 5)
            {
                // With Out BIll
                if (vchcounter == 1.ToString())
                {
                    sql = "insert into BillCounter(brnid,Date,Counter,vctype)values('" + GlobalClass.GlobalBrID + "','" + lvCurDt + "','" + vchcounter + "','" + SaleTypeV + "')";
                    DataRow newBillCntrDR = GlobalDataTable.BillCnterDt.NewRow();
                    newBillCntrDR["brnid"] = GlobalClass.GlobalBrID;
                    newBillCntrDR["Date"] = lvCurDt;
                    newBillCntrDR["Counter"] = vchcounter;
                    newBillCntrDR["vctype"] = SaleTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(newBillCntrDR);
                }
                else
                {
                    sql = "update BillCounter set Counter='" + vchcounter + "' where date ='" + lvCurDt + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'";
                    // The cached row for the day must already exist. If the select returns
                    // nothing, indexing [0] throws and the whole save is rolled back.
                    DataRow[] fillBilCDR = GlobalDataTable.BillCnterDt.Select("date ='" + lvCurDt + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'");
                    fillBilCDR[0]["Counter"] = vchcounter.ToString();
                }
            }
            // The counter update runs only when one of the branches above produced a statement.
            if (sql != "")
            {
                command.CommandText = sql;
                parameter = command.CreateParameter();
                command.Parameters.Add(parameter);
                command.ExecuteNonQuery();
            }
            // The new invmaster row id is kept in a field because it becomes the sysno of every
            // detail row and, after the commit, the key for instInvTax.
            locIdeGlobal = ds.Tables[0].Rows[0].ItemArray[ds.Tables[0].Columns.IndexOf("LastId")].ToString();
            if (DGVSaleInv.Rows.Count > 0)
            {
                // CENT counts only the lines actually saved and is written as slno, so saved
                // serial numbers run 1, 2, 3… without gaps. For example, grid lines with
                // quantities 2, 0 and 1 (no free units) are saved as slno 1 and 2.
                int CENT = 0;
                int SlNo = 0;
                for (SlNo = 0; SlNo < DGVSaleInv.Rows.Count; SlNo++)
                {
                    string lvHsnCode = "";
                    if (DGVSaleInv.Rows[SlNo].Cells["ColHsn"].Value != null)
                    {
                        lvHsnCode = DGVSaleInv.Rows[SlNo].Cells["ColHsn"].Value.ToString();
                    }
                    string lvDgvCtns = "";
                    if (DGVSaleInv.Rows[SlNo].Cells["ColType"].Value != null)
                    {
                        lvDgvCtns = DGVSaleInv.Rows[SlNo].Cells["ColType"].Value.ToString();
                    }
                    int lvBatchId = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColBatchid"].Value != null)
                    {
                        // A non-numeric batch id stops the save with a message. The return
                        // leaves the transaction uncommitted, and it is rolled back below.
                        try
                        {
                            lvBatchId = Convert.ToInt32(DGVSaleInv.Rows[SlNo].Cells["ColBatchid"].Value.ToString());
                        }
                        catch
                        {
                            MessageBox.Show(DGVSaleInv.Rows[SlNo].Cells["ColPrdName"].Value.ToString() + " Has Not Correct Batch");
                            // The return also skips the tax rows, the log deletion and Clear, so
                            // the form keeps what was entered.
                            return;
                        }
                    }
                    string lvLocBatchId = "";
                    if (DGVSaleInv.Rows[SlNo].Cells["ColLocBatchid"].Value != null)
                    {
                        lvLocBatchId = DGVSaleInv.Rows[SlNo].Cells["ColLocBatchid"].Value.ToString();
                    }
                    double lvDgvQty = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColUnit"].Value != null)
                    {
                        lvDgvQty = Convert.ToDouble(DGVSaleInv.Rows[SlNo].Cells["ColUnit"].Value);
                    }
                    decimal lvDgvRate = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColRate"].Value != null)
                    {
                        lvDgvRate = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColRate"].Value);
                    }
                    decimal lvDgvQty1 = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColQnty"].Value != null)
                    {
                        lvDgvQty1 = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColQnty"].Value);
                    }
                    int lvDgvstype = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColStype"].Value != null)
                    {
                        lvDgvstype = Convert.ToInt32(DGVSaleInv.Rows[SlNo].Cells["ColStype"].Value);
                    }
                    decimal lvDgvMrp = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColMRP"].Value != null)
                    {
                        lvDgvMrp = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColMRP"].Value);
                    }
                    decimal lvDgvAmt = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColAmount"].Value != null)
                    {
                        lvDgvAmt = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColAmount"].Value);
                    }
                    decimal lvDgvCgst = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColTaxamt"].Value != null)
                    {
                        lvDgvCgst = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColTaxamt"].Value);
                    }
                    decimal lvDgvDisPer = 0;
                    // An empty discount cell counts as 0, like a null one; other numeric cells are
                    // checked only for null.
                    if (DGVSaleInv.Rows[SlNo].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[SlNo].Cells["ColDisc"].Value.ToString() != "")
                    {
                        lvDgvDisPer = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColDisc"].Value);
                    }
                    decimal lvDgvDisAmt = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColDiscAmt"].Value != null)
                    {
                        lvDgvDisAmt = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColDiscAmt"].Value);
                    }
                    decimal lvDgvSqPer = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColSdamt"].Value != null)
                    {
                        lvDgvSqPer = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColSdamt"].Value);
                    }
                    decimal lvDgvSpldisAmt = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColTdAmt"].Value != null)
                    {
                        lvDgvSpldisAmt = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColTdAmt"].Value);
                    }
                    decimal lvDgvSqAmt = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColSDisc"].Value != null)
                    {
                        lvDgvSqAmt = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColSDisc"].Value);
                    }
                    decimal lvInvFree = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColFree"].Value != null)
                    {
                        lvInvFree = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColFree"].Value);
                    }
                    int lvInvSlno = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColSlno"].Value != null)
                    {
                        lvInvSlno = Convert.ToInt32(DGVSaleInv.Rows[SlNo].Cells["ColSlno"].Value);
                    }
                    string lvInvRemarks = "";
                    // Line remarks are read only when sale notes are enabled; otherwise an empty
                    // string is bound.
                    if (GlobalClass.AllowSaleAddNote == true)
                    {
                        if (DGVSaleInv.Rows[SlNo].Cells["ColRemarks"].Value != null)
                        {
                            lvInvRemarks = DGVSaleInv.Rows[SlNo].Cells["ColRemarks"].Value.ToString();
                        }
                    }
                    int lvSsysid = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["colSsysid"].Value != null)
                    {
                        lvSsysid = Convert.ToInt32(DGVSaleInv.Rows[SlNo].Cells["colSsysid"].Value);
                    }
                    decimal lvActualRt = 0;
                    Int32 lvRateVar = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColActualRt"].Value != null)
                    {
                        lvActualRt = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColActualRt"].Value);
                    }
                    if (DGVSaleInv.Rows[SlNo].Cells["ColRateVar"].Value != null)
                    {
                        lvRateVar = Convert.ToInt32(DGVSaleInv.Rows[SlNo].Cells["ColRateVar"].Value);
                    }
                    // The tax id is read without a null check; Convert.ToInt32 turns a null object
                    // into 0.
                    Int32 lvTaxId = Convert.ToInt32(DGVSaleInv.Rows[SlNo].Cells["Coltaxid"].Value);
                    decimal lvRQ = 0;
                    if (DGVSaleInv.Rows[SlNo].Cells["ColRQ"].Value != null)
                    {
                        lvRQ = Convert.ToDecimal(DGVSaleInv.Rows[SlNo].Cells["ColRQ"].Value);
                    }
                    // Lines whose quantity plus free units is not above zero are skipped entirely:
                    // no detail row and no batch update.
                    if (lvDgvQty1 + lvInvFree > 0)
                    {
                        CENT += 1;
                        if (SaleTypeV == 2)
                        {
                            // The challan line layout also points chladjsysid at the new master
                            // row and fills chldt. Values go in by position, so each column here
                            // must line up with its value in the list.
                            sql = "insert into invtran (sysno,hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,chladjsysid,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,chldt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) values ('" + locIdeGlobal + "',?,?,'" + lvDgvQty1 + "','" + lvDgvRate + "'," + GlobalClass.GlobalUserID + "," + lvDgvMrp + "," + lvDgvDisAmt + "," + lvDgvAmt + ",'" + locIdeGlobal + "','" + lvDgvstype + "'," + lvTaxId + "," + CENT + "," + lvBatchId + "," + lvDgvDisPer + "," + lvInvFree + ",'" + lvRQ + "','" + lvSsysid + "'," + GlobalClass.GlobalBrID + ",'" + lvDgvSqAmt + "','" + lvDgvSqPer + "','" + lvDgvSpldisAmt + "','" + lvCurDt + "','" + lvCurDt + "','" + lvCurDt + "','" + lvDgvCgst + "',?,'" + lvRateVar + "','" + lvActualRt + "','" + slmidGlobal + "','" + lvDgvQty + "')";
                        }
                        else
                        {
                            sql = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) values (?,?,'" + lvDgvQty1 + "','" + lvDgvRate + "'," + GlobalClass.GlobalUserID + "," + lvDgvMrp + "," + lvDgvDisAmt + "," + lvDgvAmt + ",'" + locIdeGlobal + "','" + lvDgvstype + "'," + lvTaxId + "," + CENT + "," + lvBatchId + "," + lvDgvDisPer + "," + lvInvFree + ",'" + lvRQ + "','" + lvSsysid + "'," + GlobalClass.GlobalBrID + ",'" + lvDgvSqAmt + "','" + lvDgvSqPer + "','" + lvDgvSpldisAmt + "','" + lvCurDt + "','" + lvCurDt + "','" + lvDgvCgst + "',?,'" + lvRateVar + "','" + lvActualRt + "','" + slmidGlobal + "','" + lvDgvQty + "')";
                        }
                        command.CommandText = sql;
                        // The three text values are the HSN code, the ColType text (stored in
                        // batchno) and the remarks, in placeholder order.
                        SetTextParameters(command, lvHsnCode, lvDgvCtns, lvInvRemarks);
                        command.ExecuteNonQuery();
                        // Update Batch
                        try
                        {
                            // The closing stock values come from the in-memory BatchInfoDt row
                            // matching both batch id and local batch id and are copied as they
                            // stand into batchinfo.
                            DataRow[] DRBatch = GlobalDataTable.BatchInfoDt.Select("batchid = '" + lvBatchId + "' and LocBatchId = '" + lvLocBatchId + "'");
                            sql = "update batchinfo set ClStk='" + DRBatch[0]["ClStk"].ToString() + "',cldfstk='" + DRBatch[0]["cldfstk"].ToString() + "' where batchid='" + lvBatchId + "'";
                            command.CommandText = sql;
                            parameter = command.CreateParameter();
                            command.Parameters.Add(parameter);
                            command.ExecuteNonQuery();
                        }
                        catch
                        {
                        }
                    }
                }
            }

            transaction.Commit();
            committed = true;
            }
            finally
            {
                if (!committed)
                {
                    transaction.Rollback();
                }
            }

            // Tax rows are written after the commit, outside the transaction, and only when the
            // tax grid has rows.
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(GlobalClass.GlobalBrID, locIdeGlobal);
            }
            // The invoice number and master id are copied into fields before Clear(true) resets
            // the form.
            InvnoGlobal = lvInvno;
            locIdeGlobal1 = locIdeGlobal;
            string Logfile1 = ("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim()) + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim();
            // File.Delete raises no error when the file is absent, so the deletions do not depend
            // on earlier steps having created both files.
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile(Logfile1));
            string Logfile2 = ("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim()) + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim();
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile(Logfile2));
            flg = 100;
            Clear(true);
        }
         
    }
}
