/*
 * Saves one point-of-sale bill as a separate invoice for each branch id in strBrnids, all inside
 * one SQLite transaction on con. For each branch it gets an invoice number, inserts an invmaster
 * header and reads back its row id, then inserts one invtran line per grid row tagged with that
 * branch. It then rewrites the header with rounded totals, stores tax rows, and for credit sales
 * posts a collection voucher. Many form-level fields carry state between these steps, such as
 * BrnidG, locIdeGlobal, Fn_sysid and SendBillNo. The report is printed only after every branch is
 * saved and the transaction is committed.
 */
#region Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Ionic.Zip;
using System.Drawing.Imaging;
using JioMoneyWinSDK;

#endregion

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        /// <summary>
        /// Walks strBrnids until it reaches a null entry, so the array must hold a null after the
        /// last branch id. Indexing past its end throws, and the catch then rolls back and
        /// rethrows. Any early return rolls back the whole transaction, which undoes branches saved
        /// in earlier passes as well.
        /// </summary>
        private void SaveDataWithMultiComp()
        {
            Finisar.SQLite.SQLiteParameter parm;
            Finisar.SQLite.SQLiteCommand cmd = new Finisar.SQLite.SQLiteCommand();
            cmd.Connection = con;
            // The connection is opened only when it is closed, so an already open connection is
            // reused as it is.
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }
            // Every rollback, commit and dispose below uses this single transaction, so all
            // branches stand or fall together.
            Finisar.SQLite.SQLiteTransaction trans = con.BeginTransaction();
            try
            {
            int i = 0;
            // The grid total is parsed once and written to every branch header. When the grid has
            // rows, the update further down replaces it with that branch's own recomputed total.
            decimal BillAmt = Convert.ToDecimal(txtTotAmt.Text);

            while (strBrnids[i] != null)
            {
                // Totals restart at zero for each branch, so each invoice holds only its own
                // lines.
                decimal totNetAmt = 0;
                decimal totTax = 0;
                decimal tmpRQ = 0;

                // BrnidG is shared form state. It is set first so the lookups and inserts in this
                // pass all use the current branch.
                BrnidG = Convert.ToInt32(strBrnids[i]);
                InvNo = FetchLBillNo();
                // An empty invoice number stops the whole save and rolls back everything written
                // so far.
                if (InvNo == "")
                {
                    txtBarcdPrd.Focus();
                    trans.Rollback();
                    MessageBox.Show("Bill number not generated");
                    panelMobNo.Visible = false;
                    trans.Dispose();
                    return;
                }
                // SendBillNo keeps the first invoice number produced when it starts empty. It goes
                // into the vehno column of every branch header, which ties the split invoices
                // together.
                if (SendBillNo == "")
                {
                    SendBillNo = InvNo;
                }
                // Turning off the new-row placeholder keeps the blank editing row out of
                // Rows.Count, so an empty bill really counts as zero rows.
                DGV_Sale.AllowUserToAddRows = false;
                if (DGV_Sale.Rows.Count == 0)
                {
                    trans.Rollback();
                    MessageBox.Show("POS has no items");
                    return;
                }
                int voucheytype = 0;
                // Single quotes are doubled because these values are joined straight into SQL
                // string literals.
                string CardNo = txtCardNo.Text.Trim().Replace("'", "''");
                string PartyName = txtParty.Text.ToString().Replace("'", "''");
                // "ca" maps to 2, "crdt" to 1 and "cd" to 3. Any other PmtTyp leaves 0, and then
                // none of the insert statements below is built.
                if (PmtTyp == "ca")
                {
                    voucheytype = 2;
                }
                else if (PmtTyp == "crdt")
                {
                    voucheytype = 1;
                }
                else if (PmtTyp == "cd")
                {
                    voucheytype = 3;
                }
                string INvdt = GlobalClass.CurrentSaveTime(); int BillType = voucheytype;
                double Discperc = txtDiscP.Value;
                double DiscountAmt = txtDiscAmt.Value;
                double AmtBFtax = DiscountAmt;
                string fnid = "";
                DataRow[] FndType;
                // The DISCOUNT ledger for this branch is looked up only when a bill discount
                // exists. fnid stays empty if no matching row is found.
                if (DiscountAmt != 0)
                {
                    FndType = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (FndType.Length > 0)
                    {
                        fnid = FndType[0]["fn_sysid"].ToString();
                    }
                }
                int intAcYr = GlobalClass.GlobalAcYear;
                string strInvdt = GlobalClass.YYYY_MM_DD(txtCurDt);
                string invdate = txtCurDt.Value.Day + "/" + txtCurDt.Value.Month + "/" + txtCurDt.Value.Year; invdate = (GlobalClass.d2ddDate(invdate));
                string strDueDate = strInvdt;
                strDueDate = strInvdt;
                string Query = "";
                DataSet dss = new DataSet();
                // A due amount above 100000 is stored as 0 tendered cash. For example, "150000"
                // gives 0 and "250" gives 250. An empty label leaves TendCash at whatever value it
                // held before.
                if (lblDue.Text != "")
                {
                    if (Convert.ToDecimal(lblDue.Text) > 100000)
                    {
                        TendCash = 0;
                    }
                    else
                    {
                        TendCash = Convert.ToDecimal(lblDue.Text);
                    }
                }
                string TotalCardAmt = "0";
                // The card amount is recorded only when a card member id other than "0" is set.
                // Otherwise "0" is stored.
                if (GlobalCadMembId != "0")
                {
                    TotalCardAmt = TotalCardMembAmt.ToString();
                }
                else
                {
                    TotalCardAmt = "0";
                }
                // A credit sale needs the party to exist in fmaster with the same branch, name and
                // town. Fn_sysid is taken from that row and is used again later by the Fintran
                // receipt insert.
                if (voucheytype == 1)
                {


                    Finisar.SQLite.SQLiteDataAdapter oda = new Finisar.SQLite.SQLiteDataAdapter("select fn_sysid,fname,town,Srin,telno from fmaster where brnid = '" + BrnidG + "' and fname='" + PartyName + "' and town='" + townG + "'", con);
                    DataTable dssfm = new DataTable();
                    oda.Fill(dssfm);

                    if (dssfm.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(dssfm.Rows[0]["fn_sysid"].ToString());

                        // The trailing select last_insert_rowid() makes the batch return the new
                        // header's row id as LastId.
                        Query += "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash,formno,tranid,cardamt,document) values ('" + addr1G + "','" + addr2G + "','" + mobileG + "','" + tinG + "','" + licnoG + "','" + ContNo + "','" + strInvdt + "','" + InvNo + "','" + strInvdt + "','1','1','" + voucheytype + "','" + BillAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",'','" + SendBillNo + "','','" + PartyName + "','" + townG + "'," + BillType + ",'" + Discperc + "','" + GlobalClass.GlobalAcYear + "'," + BrnidG + ",'0','" + strInvdt + "','" + strInvdt + "','" + Fn_sysid + "','" + slmidGlobal + "','" + fnid + "','" + DiscountAmt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "','" + GlobalCardNo + "','" + GlobalCadMembId + "','" + TotalCardAmt + "','" + INvdt + "');select last_insert_rowid() as LastId";
                    }
                    else
                    {
                        trans.Rollback();
                        trans.Dispose();
                        MessageBox.Show("Party Name Not Found\nBill Not Saved", "Message");
                        return;
                    }
                }
                // The cash and card headers have the same columns as the credit one, minus
                // fn_sysid. The card variant stores CardNo in licno instead of licnoG.
                if (voucheytype == 2)
                {
                    Query += "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,formno,tranid,cardamt,document) values ('" + addr1G + "','" + addr2G + "','" + mobileG + "','" + tinG + "','" + licnoG + "','" + ContNo + "','" + strInvdt + "','" + InvNo + "','" + strInvdt + "','1',1,'" + voucheytype + "'," + BillAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",'','" + SendBillNo + "','','" + PartyName + "'," + BillType + ",'" + intAcYr + "'," + BrnidG + ",'" + townG + "','" + Discperc + "','0','" + strInvdt + "','" + strInvdt + "','" + slmidGlobal + "','" + fnid + "','" + DiscountAmt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "','" + GlobalCardNo + "','" + GlobalCadMembId + "','" + TotalCardAmt + "','" + INvdt + "');select last_insert_rowid() as LastId";
                }
                if (voucheytype == 3)
                {
                    Query += "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,formno,tranid,cardamt,document) values ('" + addr1G + "','" + addr2G + "','" + mobileG + "','" + tinG + "','" + CardNo + "','" + ContNo + "','" + strInvdt + "','" + InvNo + "','" + strInvdt + "','1',1,'" + voucheytype + "'," + BillAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",'','" + SendBillNo + "','','" + PartyName + "'," + BillType + ",'" + intAcYr + "'," + BrnidG + ",'" + townG + "','" + Discperc + "','0','" + strInvdt + "','" + strInvdt + "','" + slmidGlobal + "','" + fnid + "','" + DiscountAmt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "','" + GlobalCardNo + "','" + GlobalCadMembId + "','" + TotalCardAmt + "','" + INvdt + "');select last_insert_rowid() as LastId";
                }


                // The batch runs through an adapter Fill, not ExecuteNonQuery, so the LastId
                // result set lands in dss.
                da = new Finisar.SQLite.SQLiteDataAdapter(Query, con);
                da.Fill(dss);
                // When InvType is 2, the RETAILINVCE counter row for this branch and year is set
                // to vchcounter.
                if (InvType == 2)
                {
                    Query = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.CommandText = Query;
                    parm = cmd.CreateParameter();
                    cmd.Parameters.Add(parm);
                    cmd.ExecuteNonQuery();
                }
                QblDs.Tables["POS1"].Rows.Clear();
                // LastId is found by column name. It becomes the sysno on each invtran line and
                // the key for the later header update.
                locIdeGlobal = dss.Tables[0].Rows[0].ItemArray[dss.Tables[0].Columns.IndexOf("LastId")].ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    decimal bQnty = 0;
                    int k = 0;
                    // Every grid row is visited, but rows whose ColBrnId differs from the current
                    // branch are skipped. A row with no ColBrnId compares as an empty string and
                    // never matches.
                    for (int j = 0; j < DGV_Sale.Rows.Count; j++)
                    {
                        string tBrnId = "";
                        if (DGV_Sale.Rows[j].Cells["ColBrnId"].Value != null)
                        {
                            tBrnId = DGV_Sale.Rows[j].Cells["ColBrnId"].Value.ToString();
                        }
                        if (tBrnId != BrnidG.ToString())
                        {
                            continue;
                        }
                        string HsnCode = "";
                        if (DGV_Sale.Rows[j].Cells["ColHsncode"].Value != null)
                        {
                            HsnCode = DGV_Sale.Rows[j].Cells["ColHsncode"].Value.ToString();
                        }
                        string batch = "";
                        if (DGV_Sale.Rows[j].Cells["ColType"].Value != null)
                        {
                            batch = DGV_Sale.Rows[j].Cells["ColType"].Value.ToString();
                        }
                        int batchid = 0;
                        if (DGV_Sale.Rows[j].Cells["ColBatchid"].Value != null)
                        {
                            batchid = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColBatchid"].Value.ToString());
                        }
                        double qty = 0;
                        if (DGV_Sale.Rows[j].Cells["ColUnit"].Value != null)
                        {
                            qty = Convert.ToDouble(DGV_Sale.Rows[j].Cells["ColUnit"].Value);
                        }
                        decimal rrate = 0;
                        if (DGV_Sale.Rows[j].Cells["ColRate"].Value != null)
                        {
                            rrate = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRate"].Value);
                        }
                        decimal rqty = 0;
                        if (DGV_Sale.Rows[j].Cells["ColQnty"].Value != null)
                        {
                            rqty = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColQnty"].Value);
                        }
                        int stype = 0;
                        if (DGV_Sale.Rows[j].Cells["ColStype"].Value != null)
                        {
                            stype = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColStype"].Value);
                        }
                        decimal Mrp = 0;
                        if (DGV_Sale.Rows[j].Cells["ColMRP"].Value != null)
                        {
                            Mrp = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColMRP"].Value);
                        }
                        decimal amt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColAmount"].Value != null)
                        {
                            amt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColAmount"].Value);
                        }
                        decimal taxamt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColTaxamt"].Value != null)
                        {
                            taxamt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTaxamt"].Value);
                        }
                        decimal discamt = 0;
                        // A null or empty ColDisc counts as 0. Note that discamt, from ColDisc, is
                        // written to the disper column, while discPers, from ColDiscAmt, is
                        // written to disamnt.
                        if (DGV_Sale.Rows[j].Cells["ColDisc"].Value != null && DGV_Sale.Rows[j].Cells["ColDisc"].Value.ToString() != "")
                        {
                            discamt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDisc"].Value);
                        }
                        else
                        {
                            discamt = 0;
                        }
                        decimal discPers = 0;
                        if (DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value != null)
                        {
                            discPers = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColDiscAmt"].Value);
                        }
                        else
                        {
                            discPers = 0;
                        }
                        decimal SchemeAmt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColSdamt"].Value != null)
                        {
                            SchemeAmt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSdamt"].Value);
                        }
                        else
                        {
                            SchemeAmt = 0;
                        }
                        decimal SplDiscAmt = 0;
                        if (DGV_Sale.Rows[j].Cells["ColTdAmt"].Value != null)
                        {
                            SplDiscAmt = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColTdAmt"].Value);
                        }
                        else
                        {
                            SplDiscAmt = 0;
                        }
                        decimal SchePerc = 0;
                        if (DGV_Sale.Rows[j].Cells["ColSDisc"].Value != null)
                        {
                            SchePerc = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColSDisc"].Value);
                        }
                        else
                        {
                            SchePerc = 0;
                        }
                        decimal free = 0;
                        if (DGV_Sale.Rows[j].Cells["ColFree"].Value != null)
                        {
                            free = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColFree"].Value);
                        }
                        int slno = 0;
                        if (DGV_Sale.Rows[j].Cells["ColSlno"].Value != null)
                        {
                            slno = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColSlno"].Value);
                        }
                        string sysid = "";
                        int ssid = 0;
                        if (DGV_Sale.Rows[j].Cells["colSsysid"].Value != null)
                        {
                            ssid = Convert.ToInt32(DGV_Sale.Rows[j].Cells["colSsysid"].Value);
                        }
                        decimal Actualrate = 0; int RateVariation = 0;
                        if (DGV_Sale.Rows[j].Cells["ColActualRt"].Value != null)
                        {
                            Actualrate = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColActualRt"].Value);
                        }
                        if (DGV_Sale.Rows[j].Cells["ColRateVar"].Value != null)
                        {
                            RateVariation = Convert.ToInt32(DGV_Sale.Rows[j].Cells["ColRateVar"].Value);
                        }
                        string prdid = "";
                        if (DGV_Sale.Rows[j].Cells["ColSysPrd"].Value != null)
                        {
                            prdid = DGV_Sale.Rows[j].Cells["ColSysPrd"].Value.ToString();
                        }
                        string slmanid = "";
                        if (DGV_Sale.Rows[j].Cells["ColSlmnId"].Value != null)
                        {
                            slmanid = DGV_Sale.Rows[j].Cells["ColSlmnId"].Value.ToString();
                        }
                        string remarks = "";
                        if (DGV_Sale.Rows[j].Cells["ColMark"].Value != null)
                        {
                            remarks = DGV_Sale.Rows[j].Cells["ColMark"].Value.ToString().Replace("'", "''");
                        }
                        string pprice = "";
                        if (DGV_Sale.Rows[j].Cells["ColPrd"].Value != null)
                        {
                            pprice = DGV_Sale.Rows[j].Cells["ColPrd"].Value.ToString();
                        }
                        // Coltaxid is converted without a null check. Convert.ToInt32 on a null
                        // object returns 0.
                        int taxid = Convert.ToInt32(DGV_Sale.Rows[j].Cells["Coltaxid"].Value);

                        decimal ReqQnty = 0;
                        if (DGV_Sale.Rows[j].Cells["ColRQ"].Value != null)
                        {
                            ReqQnty = Convert.ToDecimal(DGV_Sale.Rows[j].Cells["ColRQ"].Value);
                        }
                        // Only lines with a positive quantity plus free quantity are saved. k
                        // numbers them 1, 2, 3 within this branch and is stored as slno in place
                        // of the grid's ColSlno.
                        if (rqty + free > 0)
                        {
                            k = k + 1;
                            // A row that already carries a ColSysno is not inserted again, but it
                            // still adds to the totals below.
                            if (DGV_Sale.Rows[j].Cells["ColSysno"].Value == null || DGV_Sale.Rows[j].Cells["ColSysno"].Value.ToString() == "")
                            {
                                Query = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid,chlno) values ('" + HsnCode + "','" + batch + "','" + rqty + "','" + rrate + "'," + GlobalClass.GlobalUserID + "," + Mrp + "," + discPers + "," + amt + ",'" + locIdeGlobal + "','" + stype + "'," + taxid + "," + k + "," + batchid + "," + discamt + "," + free + ",'" + ReqQnty + "','" + ssid + "'," + BrnidG + ",'" + SchePerc + "','" + SchemeAmt + "','" + SplDiscAmt + "','" + strInvdt + "','" + strInvdt + "','" + taxamt + "','" + sysid + "','" + RateVariation + "','" + Actualrate + "','" + slmanid + "','" + qty + "','" + remarks + "')";
                                cmd.CommandText = Query;
                                parm = cmd.CreateParameter();
                                cmd.Parameters.Add(parm);
                                cmd.ExecuteNonQuery();
                            }
                            totNetAmt += Convert.ToDecimal(amt);
                            totTax += taxamt;
                            // The bill discount is taken off once and the control is then zeroed.
                            // Because DiscountAmt is re-read from the control on every pass, later
                            // branches see 0. For example, with lines of 500 and 300 and a
                            // discount of 50, the first branch gets 750.
                            if (txtDiscAmt.Value > 0)
                            {
                                totNetAmt -= Convert.ToDecimal(DiscountAmt);
                                txtDiscAmt.Value = 0;
                            }
                        }
                    }
                    // decimal.Round with no mode uses round-half-to-even. For example, 123.45
                    // becomes 123 with roundOff 0.45, and 749.50 becomes 750 with roundOff -0.50.
                    // A positive roundOff means the total was rounded down.
                    decimal roundOff = totNetAmt - Convert.ToDecimal(decimal.Round(totNetAmt, 0));
                    totNetAmt = Convert.ToDecimal(decimal.Round(totNetAmt, 0));

                    // This overwrites the header's invamt and rndof from the insert with this
                    // branch's figures and adds the summed tax.
                    Query = "Update invmaster set mobile='" + mobileG + "', invamt='" + totNetAmt + "',rndof='" + roundOff + "',saletax='" + totTax + "' where locide='" + locIdeGlobal + "'";
                    cmd.CommandText = Query;
                    parm = cmd.CreateParameter();
                    cmd.Parameters.Add(parm);
                    cmd.ExecuteNonQuery();
                }
                // The tax breakdown rows are written against the current branch and header id.
                if (DGV_InvTax.Rows.Count > 0)
                {
                    instInvTax(BrnidG, locIdeGlobal);
                }
                // A credit sale with a zero receipt amount aborts the entire save, including
                // branches already written.
                if (PmtTyp == "crdt")
                {
                    if (Convert.ToDecimal(txtReceiveAmt.Value) == 0)
                    {
                        trans.Rollback();
                        MessageBox.Show("Enter Reciept Amount ");
                        txtReceiveAmt.Focus();
                        trans.Dispose();
                        return;
                    }
                    int vctype = 9;
                    // Voucher type 9 is the collection receipt. GetBillNo1 supplies its number,
                    // and vchcounter1 is later stored as the COLLECTION counter.
                    string Bill = GetBillNo1(vctype);
                    string curdate = GlobalClass.YYYY_MM_DD(txtCurDt);
                    decimal invamt = Convert.ToDecimal(txtReceiveAmt.Value);
                    // cacr holds the amount received, and trnsysid links the receipt to the
                    // invoice header just saved.
                    cmd.CommandText = "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,VoucherNo,Acyear,Usrid,cacr,trnsysid) values (" + Fn_sysid + "," + BrnidG + ",9,'" + curdate + "','" + curdate + "','" + curdate + "','" + Bill + "','" + GlobalClass.GlobalAcYear + "','" + GlobalClass.GlobalUserID + "','" + invamt + "','" + locIdeGlobal + "')";
                    parm = cmd.CreateParameter();
                    cmd.Parameters.Add(parm);
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update sysinfo set vchcounter='" + vchcounter1 + "' where brnid=" + BrnidG + " and VchName='COLLECTION' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    parm = cmd.CreateParameter();
                    cmd.Parameters.Add(parm);
                    cmd.ExecuteNonQuery();
                    expandablePanel1.Expanded = true;
                }
                // locIdeGlobal1 keeps the header id of the branch just saved, so after the loop it
                // holds the last one. locIdeGlobal is cleared for the next pass.
                locIdeGlobal1 = locIdeGlobal;
                locIdeGlobal = "";
                // A branch bill is printed on every pass. AmtBFtax holds the same value as this
                // branch's DiscountAmt.
                SbillPrint(AmtBFtax.ToString());
                i++;
            }
            // flEx is set only once every branch has been saved, just before the commit.
            flEx = 1;
            trans.Commit();
            }
            catch
            {
                // Any exception undoes all branches, disposes the transaction and rethrows it to
                // the caller.
                trans.Rollback();
                trans.Dispose();
                throw;
            }
            // The combined report prints only after a successful commit. Every early return skips
            // it.
            PrintF(DvPrint, "SalesPOS.rpt");
        }
        private string SaveSalesParty(string BrnchId, string PartyName, string PartyTown, string addr1, string addr2, string Tin, string Srin, string Lic, string Phno)
        {
            string wdate = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
            string STVal = "'" + PartyName + "','" + addr1 + "','" + addr2 + "','" + PartyTown + "','" + Tin + "','" + Srin + "','" + Lic + "','" + Phno + "','0','14','" + GlobalClass.GlobalUserID + "','" + BrnchId + "'"; string STval1 = "'" + GlobalClass.GlobalAcYear + "','1','1'";
            string q = "";
            return q;
        }
    }
}
