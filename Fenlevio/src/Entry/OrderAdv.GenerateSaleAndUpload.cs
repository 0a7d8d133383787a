/*
 * Turns confirmed orders into sale invoices, and hosts the order form's small handlers for upload,
 * tax and column panels, and bill-number settings. GenerateOrder2Sale works through each order
 * header in one pass. It first commits the invoice header and its bill counter together. It then
 * spends every order line against batch stock in its own transaction, queuing order-quantity
 * corrections in str1. Finally it hands all new invoice ids and queued statements to
 * GlobalClass.SaleUpLoad. The upload menu runs OrderUpLoad on a worker thread while a modal
 * Progress dialog stays open until that thread hides it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Threading;
using DevComponents.Editors.DateTimeAdv;


namespace Fenlevio.Entry
{
    public partial class OrderAdv : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each dtOrderMast row becomes one invoice, built from its matching rows in dtOrderTran,
        /// which are joined on OrdId. OrdIds is passed through to SaleUpLoad without change. The
        /// method ends by calling Clear(true), so the form is reset even when no rows were
        /// processed.
        /// </summary>
        private void GenerateOrder2Sale(DataTable dtOrderMast, DataTable dtOrderTran, string OrdIds)
        {
            Int32 cntSale = 0;
            // Collects the ordertran quantity corrections, each with the prefix "MUSYS~~", for
            // SaleUpLoad; arryCnt is the next free slot.
            str1 = new String[9999];
            Int32 arryCnt = 0;
            // Comma list of every invoice id created in this run. For example, ids 41 and 42 give
            // "41,42".
            string lastids = "";
            // dt and currDate hold the same YYYY_MM_DD text from txtCurDt. It is used for every
            // invoice date, every line date and the BillCounter date.
            string dt = Fenlevio.GlobalClass.YYYY_MM_DD(txtCurDt);
            string currDate = dt;
            // Fixed at 1 for this method, so every SaleTypeV == 1 test below is true and vctype is
            // written as 1.
            SaleTypeV = 1;
            flg = 1;
            SqlDataAdapter sda;
            SqlCommand sqcm = new SqlCommand();
            sqcm.Connection = GlobalClassSqlSev.Sqlcon;

            for (int iloop = 0; iloop < dtOrderMast.Rows.Count; iloop++)
            {
                Fn_sysid = Convert.ToInt32(dtOrderMast.Rows[iloop].ItemArray[dtOrderMast.Columns.IndexOf("fn_sysid")]); 
                string tin = dtOrderMast.Rows[iloop].ItemArray[dtOrderMast.Columns.IndexOf("tin")].ToString();                                
                // The bill number comes from FetchLBillNo before the transaction opens. The
                // counter branches below then store vchcounter inside the transaction.
                string billNo = FetchLBillNo(2, tin);
                // The header insert and its counter update share this transaction. If either
                // fails, both roll back and the exception goes up to the caller. Line items are
                // written later in separate transactions.
                SqlTransaction Sqltrn = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                SqlParameter trn = new SqlParameter();
                sqcm.Transaction = Sqltrn;
                try
                {
                
                // Looks up rows by the current row's OrdId and uses the first match, so a
                // duplicate OrdId in dtOrderMast yields that row's header values.
                DataRow[] dr = dtOrderMast.Select("OrdId = '" + dtOrderMast.Rows[iloop].ItemArray[dtOrderMast.Columns.IndexOf("OrdId")] + "'");
                OrdIdGlobal = dr[0]["OrdId"].ToString();
                DataSet ds = new DataSet();
                // Name and town have their single quotes doubled so the quoted SQL literal stays
                // intact. The trailing scope_identity select returns the new invmaster id as
                // LastId in the same batch.
                string InvMast = "insert into invmaster (invdt,duedt,invno,invform,ltincl,cacr,invamt,Usrid,vctype,name,town,invtype,acyear,brnid,rcvdt,chdt,usrdt,fn_sysid,slm_id) values ('" + currDate + "','" + currDate + "','" +
                    billNo + "','" + dr[0]["invform"].ToString() + "','" + dr[0]["ltincl"].ToString() + "','" + dr[0]["cacr"].ToString() + "','" + dr[0]["OrdAmt"].ToString() + "'," +
                    GlobalClass.GlobalUserID + "," + SaleTypeV + ",'" + dr[0]["name"].ToString().Replace("'", "''") + "','" + dr[0]["town"].ToString().Replace("'", "''") + "'," + InvType + ",'" + GlobalClass.GlobalAcYear +
                    "'," + GlobalClass.GlobalBrID + ",'" + currDate + "','" + currDate + "','" + currDate + "','" + Fn_sysid + "','" + dr[0]["slm_id"].ToString() + "');select scope_identity() as LastId";
                sda = new SqlDataAdapter(InvMast, GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Transaction = Sqltrn;
                sda.Fill(ds);
                // This id becomes sysno on every invtran row of this invoice and is the key passed
                // to instInvTax. It is cleared at the end of each order.
                locIdeGlobalSale = ds.Tables[0].Rows[0].ItemArray[ds.Tables[0].Columns.IndexOf("LastId")].ToString();
                if (lastids == "")
                {
                    lastids = locIdeGlobalSale;
                }
                else
                {
                    lastids = lastids + "," + locIdeGlobalSale;
                }
                // InvType picks which counter stores vchcounter. 2 uses the RETAILINVCE row of
                // sysinfo, 1 or 3 uses TAX_INVOICE, 4 uses fmTran.bilcnt for this fn_sysid, and 5
                // uses the per-day BillCounter table. Any other value updates no counter.
                if (InvType == 2)
                {
                    string upCounter = "";
                    if (SaleTypeV == 1)
                    {
                        upCounter = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE'  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    }
                    sqcm.CommandText = upCounter;
                    trn = sqcm.CreateParameter();
                    sqcm.Parameters.Add(trn);
                    sqcm.ExecuteNonQuery();
                }
                else if (InvType == 1 || InvType == 3)
                {
                    string upCounter = "";
                    if (SaleTypeV == 1)
                    {
                        upCounter = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='TAX_INVOICE'  and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    }
                    sqcm.CommandText = upCounter;
                    trn = sqcm.CreateParameter();
                    sqcm.Parameters.Add(trn);
                    sqcm.ExecuteNonQuery();
                }
                else if (InvType == 4)
                {                    
                    string upCounter = "update fmTran set bilcnt='" + vchcounter + "' where fn_sysid='" + Fn_sysid + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    sqcm.CommandText = upCounter;
                    trn = sqcm.CreateParameter();
                    sqcm.Parameters.Add(trn);
                    sqcm.ExecuteNonQuery();
                }
                else if (InvType == 5)
                {
                    string upCounter = "";
                    // A counter of "1" means the first bill of the day, so a BillCounter row is
                    // inserted. Later bills update that day's row. Both paths mirror the change
                    // into GlobalDataTable.BillCnterDt so the cached table matches the database.
                    if (vchcounter == 1.ToString())
                    {
                        upCounter = "insert into BillCounter(brnid,Date,Counter,vctype)values('" + GlobalClass.GlobalBrID + "','" + dt + "','" + vchcounter + "','" + SaleTypeV + "')";
                        DataRow drCnt = GlobalDataTable.BillCnterDt.NewRow();
                        drCnt["brnid"] = GlobalClass.GlobalBrID;
                        drCnt["Date"] = dt;
                        drCnt["Counter"] = vchcounter;
                        drCnt["vctype"] = SaleTypeV;
                        GlobalDataTable.BillCnterDt.Rows.Add(drCnt);
                    }
                    else
                    {
                        upCounter = "update BillCounter set Counter='" + vchcounter + "' where date ='" + dt + "' and vctype=" + SaleTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'";
                        // Expects the cached table to already hold today's row for this vctype.
                        // That row is added in the insert branch on the day's first bill.
                        DataRow[] drCnt = GlobalDataTable.BillCnterDt.Select("date ='" + dt + "' and vctype=" + SaleTypeV + "");
                        drCnt[0]["Counter"] = vchcounter.ToString();
                    }
                    sqcm.CommandText = upCounter;
                    trn = sqcm.CreateParameter();
                    sqcm.Parameters.Add(trn);
                    sqcm.ExecuteNonQuery();
                }
                Sqltrn.Commit();
                }
                catch
                {
                    Sqltrn.Rollback();
                    Sqltrn.Dispose();
                    throw;
                }
                Sqltrn.Dispose();
                
                // Line items for the same OrdId, read from the tran table. Each line is spent
                // against stock separately.
                DataRow[] dr1 = dtOrderTran.Select("OrdId = '" + dtOrderMast.Rows[iloop].ItemArray[dtOrderMast.Columns.IndexOf("OrdId")] + "'");
                String sysno = "";
                Int32 slNo = 0;
                foreach (DataRow drow in dr1)
                {
                    slNo++;
                    sysno = drow["Sysrec"].ToString();
                    // tqty counts down as batches are consumed. OrdTqty keeps the ordered amount
                    // so the amount actually sold can be worked out later.
                    Double tqty = Convert.ToDouble(drow["qty"].ToString());
                    Double OrdTqty = tqty;
                    String batchid = "";

                    DataTable NewDt = new DataTable();
                    NewDt = GlobalDataTable.BatchInfoDt.Clone();
                    // The line's batchid column is matched against sysprd, the product id, to
                    // gather that product's cached batches. They are sorted by ascending batchid,
                    // so older batches are used first.
                    DataRow[] drNew = GlobalDataTable.BatchInfoDt.Select("sysprd =" + drow["batchid"].ToString(), "batchid asc");
                    foreach (DataRow drN in drNew)
                    {
                        NewDt.ImportRow(drN);
                    }

                    string batchNo = drow["batchid"].ToString();
                    // With no batch for the product and a non-zero id, a batch is built from the
                    // ProductPurchase rates and the line's batchno, mrp and retrate. It is
                    // registered through GlobalClass.NewBatch, and then the cache is read again so
                    // NewDt holds it.
                    if (NewDt.Rows.Count == 0 && drow["batchid"].ToString() != "0")
                    {
                        DataRow[] PrdDr = GlobalDataTable.ProductPurchase.Select("sysprd =" + drow["batchid"].ToString());

                        String prd = drow["batchid"].ToString();
                        String prdNo = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk";
                        String prdSt1 = "'" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','','','','" + drow["batchno"].ToString() + "'," +
                            PrdDr[0]["Pur Rate"].ToString() + "," + PrdDr[0]["Stock Rate"].ToString() + "," + PrdDr[0]["Transfer Rate"].ToString()
                            + "," + drow["mrp"].ToString() + "," + drow["retrate"].ToString() + "," + PrdDr[0]["Sale Discount"].ToString() + ",'" + PrdDr[0]["PurDis"].ToString() + "',0,'','" + PrdDr[0]["Rate1"].ToString() + "','" +
                            PrdDr[0]["Rate2"].ToString() + "','','0'";


                        // prdSt packs the column list and the value list, separated by "~". prd1
                        // is a comma-separated copy of the same values for NewBatch.
                        String prdSt = prdNo + "~" + prdSt1 + "~~";

                        String prd1 = drow["batchid"].ToString() + "," + GlobalClass.GlobalAcYear +
                            ",,,," + drow["batchno"].ToString() + "," + PrdDr[0]["Pur Rate"].ToString() + "," + PrdDr[0]["Stock Rate"].ToString() + "," +
                            PrdDr[0]["Transfer Rate"].ToString() + "," + drow["mrp"].ToString() + "," + drow["retrate"].ToString() + "," +
                            drow["disper"].ToString() + ",0,0,,"
                            + PrdDr[0]["Rate1"].ToString() + "," + PrdDr[0]["Rate2"].ToString() + ",,"
                            + 0;
                        GlobalClass.NewBatch("NewPrd.txt", "NewPrdSrv.txt", prdSt, prd1, drow["batchid"].ToString());
                        DataRow[] drNew1 = GlobalDataTable.BatchInfoDt.Select("sysprd =" + drow["batchid"].ToString(), "batchid asc");
                        foreach (DataRow drN1 in drNew1)
                        {
                            NewDt.ImportRow(drN1);
                        }
                        
                    }

                    // When negative stock is not allowed, the quantity is spread over batches with
                    // positive CLSTK, in order, and each batch gives one invtran row. Example:
                    // ordering 10 from batches holding 4 and 8 writes 4 from the first batch,
                    // leaving it at 0, then 6 from the second, leaving it at 2.
                    if (Fenlevio.GlobalClass.AllowNegStk == false)
                    {
                        DataTable NewDt1 = new DataTable();
                        DataRow[] foundNewBatch = NewDt.Select("sysprd =" + drow["batchid"].ToString() + " and CONVERT(CLSTK, System.Decimal) > 0", "batchid asc");
                        Sqltrn = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                        trn = new SqlParameter();
                        sqcm = new SqlCommand();
                        sqcm.Connection = GlobalClassSqlSev.Sqlcon;
                        sqcm.Transaction = Sqltrn;
                        foreach (DataRow spndr in foundNewBatch)
                        {
                            batchid = spndr["batchid"].ToString();
                            // The batch cannot cover what remains. Its whole stock is sold, both
                            // the database and the cached ClStk are set to 0, and the loop moves
                            // on.
                            if (Convert.ToDouble(spndr["CLSTK"]) < tqty)
                            {
                                string SvTran = "insert into invtran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) values ('" +
                                drow["batchno"].ToString() + "','" + Convert.ToDouble(spndr["CLSTK"]) + "','" + drow["retrate"].ToString() + "'," + GlobalClass.GlobalUserID + "," + drow["mrp"].ToString() + "," +
                                drow["disamnt"].ToString() + "," + drow["amt"].ToString() + ",'" + locIdeGlobalSale + "','1'," + drow["taxid"].ToString() + "," + drow["slno"].ToString() + "," + batchid + "," + drow["disper"].ToString() + "," + drow["free"].ToString()
                                + ",'" + drow["rq"].ToString() + "','" + drow["fn_sysid"].ToString() + "'," + GlobalClass.GlobalBrID + ",'" + drow["sqper"].ToString() + "','" + drow["sqamt"].ToString() + "','" + drow["spldisamt"].ToString() + "','" +
                                dt + "','" + dt + "','" + drow["othtax"].ToString() + "','" + drow["remarks"].ToString().Replace("'", "''") + "','" + drow["RateVar"].ToString() + "','" + drow["ActualRt"].ToString() + "','" + drow["slmid"].ToString() + "','" + drow["unitid"].ToString() + "')"
                                ;

                                sqcm.CommandText = SvTran;
                                trn = sqcm.CreateParameter();
                                sqcm.Parameters.Add(trn);
                                sqcm.ExecuteNonQuery();

                                string SqlbatchUp = "update batchinfo set ClStk='0' where batchid='" + spndr["batchid"].ToString() + "'";
                                sqcm.CommandText = SqlbatchUp;
                                trn = sqcm.CreateParameter();
                                sqcm.Parameters.Add(trn);
                                sqcm.ExecuteNonQuery();
                                DataRow[] drb = GlobalDataTable.BatchInfoDt.Select("batchid = '" + spndr["batchid"].ToString() + "'");
                                drb[0]["CLSTK"] = (0).ToString();
                                // Reads CLSTK from the NewDt copy, which ImportRow made. It still
                                // holds the stock from before the cached BatchInfoDt row was set
                                // to 0.
                                tqty = tqty - Convert.ToDouble(spndr["CLSTK"]);
                            }
                            else
                            {
                                // This batch covers the rest. The row sells tqty, the batch keeps
                                // CLSTK minus tqty, and tqty drops to 0 so the shortfall check
                                // below skips this line.
                                string SvTran = "insert into invtran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) values ('" +
                                drow["batchno"].ToString() + "','" + tqty + "','" + drow["retrate"].ToString() + "'," + GlobalClass.GlobalUserID + "," + drow["mrp"].ToString() + "," +
                                drow["disamnt"].ToString() + "," + drow["amt"].ToString() + ",'" + locIdeGlobalSale + "','1',"
                                + drow["taxid"].ToString() + "," + drow["slno"].ToString() + "," + batchid + "," + drow["disper"].ToString() + "," + drow["free"].ToString()
                                + ",'" + drow["rq"].ToString() + "','" + drow["fn_sysid"].ToString() + "'," + GlobalClass.GlobalBrID + ",'" + drow["sqper"].ToString() + "','" + drow["sqamt"].ToString() + "','" + drow["spldisamt"].ToString() + "','" +
                                dt + "','" + dt + "','" + drow["othtax"].ToString() + "','" + drow["remarks"].ToString().Replace("'", "''") + "','" + drow["RateVar"].ToString() + "','" + drow["ActualRt"].ToString() + "','" + drow["slmid"].ToString() + "','" + drow["unitid"].ToString() + "')"
                                ;

                                sqcm.CommandText = SvTran;
                                trn = sqcm.CreateParameter();
                                sqcm.Parameters.Add(trn);
                                sqcm.ExecuteNonQuery();

                                DataRow[] drb = GlobalDataTable.BatchInfoDt.Select("batchid = '" + spndr["batchid"].ToString() + "'");
                                drb[0]["CLSTK"] = Convert.ToDouble(spndr["CLSTK"]) - tqty;
                                string SqlbatchUp = "update batchinfo set ClStk='" + drb[0]["CLSTK"] + "' where batchid='" + spndr["batchid"].ToString() + "'";
                                sqcm.CommandText = SqlbatchUp;
                                trn = sqcm.CreateParameter();
                                sqcm.Parameters.Add(trn);
                                sqcm.ExecuteNonQuery();
                                tqty = 0;
                                break;
                            }
                        }
                        Sqltrn.Commit();
                        Sqltrn.Dispose();
                    }
                    else
                    {
                        // When negative stock is allowed, the whole quantity goes on the last
                        // batch in NewDt, which is the highest batchid. Its ClStk may drop below
                        // zero.
                        Sqltrn = GlobalClassSqlSev.Sqlcon.BeginTransaction();
                        trn = new SqlParameter();
                        sqcm = new SqlCommand();

                        sqcm.Connection = GlobalClassSqlSev.Sqlcon;


                        sqcm.Transaction = Sqltrn;
                        batchid = NewDt.Rows[NewDt.Rows.Count - 1].ItemArray[NewDt.Columns.IndexOf("batchid")].ToString();
                        String SrTran = "insert into invtran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) values ('" +
                                drow["batchno"].ToString() + "','" + tqty + "','" + drow["retrate"].ToString() + "'," + GlobalClass.GlobalUserID + "," + drow["mrp"].ToString() + "," +
                                drow["disamnt"].ToString() + "," + drow["amt"].ToString() + ",'" + locIdeGlobalSale + "','1'," + drow["taxid"].ToString() + "," + drow["slno"].ToString()
                                + "," + batchid + "," + drow["disper"].ToString() + "," + drow["free"].ToString()
                                + ",'" + drow["rq"].ToString() + "','" + drow["fn_sysid"].ToString() + "'," + GlobalClass.GlobalBrID + ",'" + drow["sqper"].ToString() + "','" + drow["sqamt"].ToString() + "','" + drow["spldisamt"].ToString() + "','" +
                                dt + "','" + dt + "','" + drow["othtax"].ToString() + "','" + drow["remarks"].ToString().Replace("'", "''") + "','" + drow["RateVar"].ToString() + "','" + drow["ActualRt"].ToString() + "','" + drow["slmid"].ToString() + "','" + drow["unitid"].ToString() + "')"
                                ;
                        sqcm.CommandText = SrTran;
                        trn = sqcm.CreateParameter();
                        sqcm.Parameters.Add(trn);
                        sqcm.ExecuteNonQuery();

                        DataRow[] drb = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchid + "'");
                        drb[0]["CLSTK"] = Convert.ToDouble(drb[0]["CLSTK"]) - tqty;
                        string SqlbatchUp = "update batchinfo set ClStk='" + drb[0]["CLSTK"] + "' where batchid='" + batchid + "'";
                        sqcm.CommandText = SqlbatchUp;
                        trn = sqcm.CreateParameter();
                        sqcm.Parameters.Add(trn);
                        sqcm.ExecuteNonQuery();

                        // tqty is still the full line quantity here, so a positive line queues
                        // SQty set to the ordered quantity. cntSale becomes 1, which keeps the
                        // shortfall block below from running.
                        if (tqty > 0)
                        {
                            string sqlSOrdAdjust = "update ordertran set SQty='" + tqty + "' where Ordid='" + OrdIdGlobal + "' and sysrec='" + sysno + "'";
                            str1[arryCnt] = "MUSYS~~" + sqlSOrdAdjust;
                            arryCnt++;

                        }
						cntSale=1;
                        Sqltrn.Commit();
                        Sqltrn.Dispose();
                    }

                    // Runs only on the positive-stock path when the batches ran out. Example: 10
                    // ordered with 7 in stock leaves tqty 3, so SQty is queued as 7.
                    if (tqty > 0 && cntSale == 0)
                    {
                        OrdTqty = OrdTqty - tqty;
                        string sqlSOrdAdjust = "update ordertran set SQty='" + OrdTqty + "' where Ordid='" + OrdIdGlobal + "' and sysrec='" + sysno + "'";
                        str1[arryCnt] = "MUSYS~~" + sqlSOrdAdjust;
                        arryCnt++;
                    }
                }

                // Tax rows for the invoice are built from its lines into DGV_InvTax. They are
                // saved against the new invoice id only when rows exist, and the grid is then
                // emptied for the next order.
                addInvTax1(dr1);
                if (DGV_InvTax.Rows.Count > 0)
                {
                    instInvTax(GlobalClass.GlobalBrID, locIdeGlobalSale);
                }
                DGV_InvTax.Rows.Clear();
                locIdeGlobalSale = "";
            }

            // Runs once, after every order. It passes the comma list of new invoice ids and the
            // queued ordertran corrections.
            GlobalClass.SaleUpLoad("InvOrdUpload.txt", "InvOrdUploadSrv.txt", InvType, true, lastids, "1", OrdIds, str1, "", "");
            // Deletes three backup text files named prefix + branch id + account year + SaleTypeV
            // + ".txt". The prefixes are Order, OrderLog and OrderLogReport. For example, branch 2
            // and sale type 1 give "Order2", then the year text, then "1.txt".
            string[] arry = new string[5];
            arry[0] = ("Order").Trim();
            arry[1] = GlobalClass.GlobalBrID.ToString().Trim();
            arry[2] = GlobalClass.GlobalAcYear.ToString().Trim();
            arry[3] = SaleTypeV.ToString();
            arry[4] = (".txt").Trim();
            File.Delete(Fenlevio.GlobalClass.ActualPathForBackUpFile(arry[0] + arry[1] + arry[2] + arry[3] + arry[4]));
            arry[0] = ("OrderLog").Trim();
            arry[1] = GlobalClass.GlobalBrID.ToString().Trim();
            arry[2] = GlobalClass.GlobalAcYear.ToString().Trim();
            arry[3] = SaleTypeV.ToString();
            arry[4] = (".txt").Trim();
            File.Delete(Fenlevio.GlobalClass.ActualPathForBackUpFile(arry[0] + arry[1] + arry[2] + arry[3] + arry[4]));

            arry[0] = ("OrderLogReport").Trim();
            arry[1] = GlobalClass.GlobalBrID.ToString().Trim();
            arry[2] = GlobalClass.GlobalAcYear.ToString().Trim();
            arry[3] = SaleTypeV.ToString();
            arry[4] = (".txt").Trim();
            File.Delete(Fenlevio.GlobalClass.ActualPathForBackUpFile(arry[0] + arry[1] + arry[2] + arry[3] + arry[4]));

            flg = 100;
            Clear(true);
        }

        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            // Places PanelChkLDgv at 154, 159 before toggling it. The test reads
            // chklPrdLis.Visible, not the panel's own visibility, so the panel is shown whenever
            // chklPrdLis is hidden.
            Fenlevio.GlobalClass.CtrlSizeLocation(PanelChkLDgv, 154, 159);
            if (chklPrdLis.Visible == false)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                PanelChkLDgv.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the invoice-wide tax panel, but only when DGVOrdInv has rows. Any exception is
        /// ignored.
        /// </summary>
        private void invoiceWiseTaxChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGVOrdInv.Rows.Count > 0)
                {
                    // Centers the panel by treating it as 200 by 300. A 1000 by 700 form puts it
                    // at 400, 200. Focus then goes to cmbTax.
                    if (panelTax.Visible == false)
                    { panelTax.Visible = true; panelTax.BringToFront(); panelTax.Location = new Point((this.Width - 200) / 2, ((this.Height - 300) / 2)); cmbTax.Focus(); }
                    else
                    {
                        // Hiding the panel returns the grid's current cell to the saved rowindx
                        // and colindx.
                        panelTax.Visible = false; DGVOrdInv.CurrentCell = DGVOrdInv.Rows[rowindx].Cells[colindx];
                    }
                }
            }
            catch { }
        }

        private void MnuUpld_Click(object sender, EventArgs e)
        {
            // After the user confirms, a backup runs through MenuForm.BackupClick before the
            // upload thread starts.
            if (MessageBox.Show("Do You Want To Upload Data ", "Upload", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Fenlevio.LoginFrm.MenuForm lgnMnu = new Fenlevio.LoginFrm.MenuForm();
                lgnMnu.BackupClick(sender, e);
                
                // The upload runs on a worker thread. ShowDialog then blocks this handler until
                // ProgFrmClose hides the dialog, and only then does Clear(true) reset the form.
                Thread trd = new Thread(new ThreadStart(UploadData));
                trd.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
                Clear(true);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Closing the dialog goes through Invoke because the progress
        /// form belongs to the UI thread.
        /// </summary>
        void UploadData()
        {
            OrderUpLoad("InvOrdUpload.txt", "InvOrdUploadSrv.txt");
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        private void ProgFrmClose()
        {
            // Hiding the modal Progress form ends its ShowDialog call in MnuUpld_Click.
            prg1.Hide();
        }

        private void txtSaleMName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key press is handed to GlobalClass.navi along with btnNewSM.
            GlobalClass.navi(e, btnNewSM);
        }

        /// <summary>
        /// Saves this button's text under CompSet with the key "SetBilId" plus SaleTypeV, such as
        /// SetBilId1. CheckedChanged fires on both checking and unchecking, and the text is saved
        /// either way. rbtnSb1 to rbtnSb4 below do the same with their own text.
        /// </summary>
        private void rbtnSb5_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb5.Text);
        }

        private void rbtnSb4_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb4.Text);
        }

        private void rbtnSb3_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb3.Text);
        }

        private void rbtnSb2_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb2.Text);
        }

        private void rbtnSb1_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb1.Text);
        }
    }
}
