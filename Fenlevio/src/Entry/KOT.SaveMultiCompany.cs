/*
 * Saves a point-of-sale bill inside one SQL transaction on the shared connection. It either merges
 * several selected dining orders into one new invoice or writes the current sale grid as a new
 * invoice with its item lines. SaveDataWithMultiComp reads the total, payment type, discount and
 * tendered cash from the form, then inserts the invoice header through a data adapter to get the
 * new identity. One SqlCommand bound to the transaction is then reused for every follow-up update
 * and insert. AddCustomerParams binds the customer fields into the header insert, and SetSqlParam
 * lets the reused command take a new value under an existing name.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {
        /// <summary>
        /// Builds and saves one bill. The header insert returns the new locIde, which is kept in
        /// locIdeGlobal and used as the link for the later updates, item lines, tax rows and
        /// collection entry. Every step from BeginTransaction to Commit uses TR1, and each early
        /// return after the transaction starts rolls it back first.
        /// </summary>
        private void SaveDataWithMultiComp()
        {

            // The state is compared as text, so only a closed connection is reopened here.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            string BillDt = GlobalClass.YYYY_MM_DD(System.DateTime.Now);
            string SeltchlIDEs = "";
            List<string> SelChlIds = new List<string>();
            string PrngTabl = "";
            string PrngWaiSup = "";
            // Selttot starts from the on-screen total, and the merge path adds each selected
            // table's ColTamt to it. For example, a label of 0 with two selected tables of 250 and
            // 180 gives 430.
            decimal Selttot = Convert.ToDecimal(lblTotal.Text);
            decimal gt = 0;
            decimal TAx = 0; decimal RndFinal = 0;
            // Turning off the new-row placeholder keeps DGV_Sale.Rows.Count and the item loop
            // below to real lines only, so the "KOT has no items" check sees an empty grid as zero
            // rows.
            DGV_Sale.AllowUserToAddRows = false;
            // The bill number is fetched before any transaction exists, so an empty number returns
            // with nothing written to the database.
            InvNo = FetchLBillNo();
            if (InvNo == "")
            {
                MessageBox.Show("Bill number not generated");
                txt_ContactNo.Visible = false;
                return;
            }
            // A SendBillNo that is already set is kept. Otherwise it takes the new invoice number,
            // and it is written into the vehno column of the header.
            if (SendBillNo == "") SendBillNo = InvNo;
            int CahCrdt = 0;
            string ContactNoTxt = txt_ContactNo.Text.Trim();
            string Drnote = "";
            // "ca" maps to 2, "crdt" to 1 and "cd" to 3. Any other PmtTyp leaves CahCrdt at 0,
            // which matches none of the header variants below, so no insert text is built for it.
            if (PmtTyp == "ca") CahCrdt = 2;
            else if (PmtTyp == "crdt") CahCrdt = 1;
            else if (PmtTyp == "cd") CahCrdt = 3;
                double discPr = txtDiscP.Value;
                double DiscAmount = txtDiscAmt.Value;
                // DiscSatic keeps the discount as it was on entry, because txtDiscAmt is set to 0
                // later when the discount is taken off the item total.
                double DiscSatic = DiscAmount;
                string  fnsysDisc = "";

                // A non-zero discount needs the id of this branch's DISCOUNT row from the cached
                // FnameAll table, and that id is stored as crid. If no row matches, dr[0] throws,
                // the catch swallows it and fnsysDisc stays empty.
                if (DiscAmount != 0)
                {
                    try
                    {
                    DataRow[] dr = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + GlobalClass.GlobalBrID + "'");
                        fnsysDisc = dr[0]["fn_sysid"].ToString();
                    }
                    catch { }
                }

                string invdt = BillDt;
                string invdt1 = invdt;
                string loin = "";
                DataSet tempDataset = new DataSet();
                // A due amount above 100000 is stored as 0 tendered cash. An empty label leaves
                // TendCash with whatever value it already held.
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

                // Every command from here until Commit must carry TR1, because a SqlConnection
                // with an open transaction rejects commands that are not enlisted in it.
                SqlTransaction TR1 = GlobalClassSqlSev.Sqlcon.BeginTransaction();

                SqlParameter param = new SqlParameter();
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = GlobalClassSqlSev.Sqlcon;
                sqlcmd.Transaction = TR1;
                // When set, this merges the selected dining orders into one invoice. Otherwise the
                // current sale grid becomes the invoice.
                if (btnDinTakWy.Value)
                {

                    for (int r = 0; r < DgvDinning.Rows.Count; r++)
                    {
                        if (DgvDinning.Rows[r].Cells["ColSelect"].Value != null)
                        {
                            // ColSelect is compared through its string form, so only a value whose
                            // text is "1" counts as selected.
                            if (DgvDinning.Rows[r].Cells["ColSelect"].Value.ToString() == 1.ToString())
                            {
                                Selttot += Convert.ToDecimal(DgvDinning.Rows[r].Cells["ColTamt"].Value);
                                SelChlIds.Add(DgvDinning.Rows[r].Cells["ColLocide"].Value.ToString());
                                // The first selected row starts the lists, and later rows are
                                // appended. Tables T1 and T2 give PrngTabl "T1 and T2", and ids 5
                                // and 9 give SeltchlIDEs "5,9".
                                if (SeltchlIDEs == "")
                                {
                                    SeltchlIDEs = DgvDinning.Rows[r].Cells["ColLocide"].Value.ToString();
                                    PrngTabl = DgvDinning.Rows[r].Cells["ColTable"].Value.ToString();
                                    PrngWaiSup = DgvDinning.Rows[r].Cells["ColWaiterSup"].Value.ToString();
                                }
                                else
                                {
                                    SeltchlIDEs = SeltchlIDEs + "," + DgvDinning.Rows[r].Cells["ColLocide"].Value.ToString();
                                    PrngTabl = PrngTabl + " and " + DgvDinning.Rows[r].Cells["ColTable"].Value.ToString();
                                    PrngWaiSup = PrngWaiSup + " and " + DgvDinning.Rows[r].Cells["ColWaiterSup"].Value.ToString();
                                }
                            }
                        }

                    }
                    // In this path the invtype column takes InvType. Only the credit variant also
                    // writes the fn_sysid column.
                    if (CahCrdt == 1)
                    {
                        loin = "insert into invmaster " +
                            "(Lrno,addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash) values "
                          + "(@lrno,@addr1,@addr2,@mobile,@tin,@licno,@rem,'" + invdt + "','" + InvNo + "','" + BillDt + "','1','1','" + CahCrdt + "',"
                          + "'" + Selttot + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','','" + Drnote + "',@town," + InvType + ",'" + discPr + "','" + GlobalClass.GlobalAcYear + "',"
                          + "" + GlobalClass.GlobalBrID + ",'0','" + BillDt + "','" + invdt1 + "','" + Fn_sysid + "','" + slmidGlobal + "','" + fnsysDisc + "','" + DiscAmount + "','0','0','0','" + TendCash + "');select scope_identity() as LastId";
                    }
                    if (CahCrdt == 2)
                    {
                        loin = "insert into invmaster " +
                         "(Lrno,addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash) values "
                       + "(@lrno,@addr1,@addr2,@mobile,@tin,@licno,@rem,'" + invdt + "','" + InvNo + "','" + BillDt + "','1',1,'" + CahCrdt + "',"
                       + "" + Selttot + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','','" + Drnote + "'," + InvType + ",'" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID + ",@town,'" + discPr + "','0','" + BillDt + "','" + invdt1 + "','" + slmidGlobal + "','" + fnsysDisc + "','" + DiscAmount + "','0','0','0','" + TendCash + "');select scope_identity() as LastId";
                    }
                    // The "cd" variant binds @contact, the trimmed contact number, into the licno
                    // column where the other variants bind @licno.
                    if (CahCrdt == 3)
                    {
                        loin = "insert into invmaster " +
                         "(Lrno,addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash) values "
                       + "(@lrno,@addr1,@addr2,@mobile,@tin,@contact,@rem,'" + invdt + "','" + InvNo + "','" + BillDt + "','1',1,'" + CahCrdt + "',"
                       + "" + Selttot + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','','" + Drnote + "'," + InvType + ",'" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID + ",@town,'" + discPr + "','0','" + BillDt + "','" + invdt1 + "','" + slmidGlobal + "','" + fnsysDisc + "','" + DiscAmount + "','0','0','0','" + TendCash + "');select scope_identity() as LastId";
                    }

                    // The insert and "select scope_identity() as LastId" run as one batch through
                    // the adapter, so the first table returned holds the new header's identity.
                    // PrngTabl is sent as @lrno and PrngWaiSup as @tranname.
                    da = new SqlDataAdapter(loin, GlobalClassSqlSev.Sqlcon); da.SelectCommand.Transaction = TR1; AddCustomerParams(da.SelectCommand, PrngTabl, PrngWaiSup, ContactNoTxt); da.Fill(tempDataset);
                    locIdeGlobal = tempDataset.Tables[0].Rows[0].ItemArray[tempDataset.Tables[0].Columns.IndexOf("LastId")].ToString();
                    // The retail invoice counter is written back before the selected-table check
                    // below. A rollback there also undoes it, together with the header insert.
                    loin = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "' ";
                    sqlcmd.CommandText = loin; param = sqlcmd.CreateParameter(); sqlcmd.Parameters.Add(param);
                    sqlcmd.ExecuteNonQuery();


                    string chlParams = "";
                    // With nothing selected, the header and counter written above are rolled back
                    // and the method stops, so no print happens.
                    if (SelChlIds.Count == 0) { TR1.Rollback(); MessageBox.Show("No table selected"); return; }
                    // Each selected id gets its own placeholder. Two ids give "@chl0,@chl1", and
                    // SetSqlParam binds their values on the shared command.
                    for (int i = 0; i < SelChlIds.Count; i++)
                    {
                        chlParams += (i == 0 ? "" : ",") + "@chl" + i;
                        SetSqlParam(sqlcmd, "@chl" + i, SelChlIds[i]);
                    }

                    // The selected orders are flagged with chlntrnsf = 1, which marks them as
                    // transferred into the new invoice.
                    loin = "update invmaster set chlntrnsf= 1 where  brnid='" + GlobalClass.GlobalBrID + "' and locIde in (" + chlParams + ")";
                    sqlcmd.CommandText = loin; param = sqlcmd.CreateParameter(); sqlcmd.Parameters.Add(param);
                    sqlcmd.ExecuteNonQuery();

                    // Item lines whose chlno is one of the selected orders are moved under the new
                    // invoice by setting their sysno to the new locIde.
                    loin = "update invtran set sysno = '" + locIdeGlobal + "' where  brnid='" + GlobalClass.GlobalBrID + "' and chlno in (" + chlParams + ")";
                    sqlcmd.CommandText = loin; param = sqlcmd.CreateParameter(); sqlcmd.Parameters.Add(param);
                    sqlcmd.ExecuteNonQuery();

                    // Tax rows are moved the same way, but they are matched on their current sysno
                    // rather than on chlno.
                    loin = "update invTaxInfo set sysno = '" + locIdeGlobal + "' where  brnid='" + GlobalClass.GlobalBrID + "' and sysno in (" + chlParams + ")";
                    sqlcmd.CommandText = loin; param = sqlcmd.CreateParameter(); sqlcmd.Parameters.Add(param);
                    sqlcmd.ExecuteNonQuery();

                    // The merged rows are only hidden in the grid, not removed, and this happens
                    // before Commit.
                    foreach (DataGridViewRow row in DgvDinning.Rows)
                    {
                        if (row.Cells["ColSelect"].Value != null)
                        {
                            if (row.Cells["ColSelect"].Value.ToString() == 1.ToString())
                            {
                                row.Visible = false;
                            }
                        }
                    }
                    QblDs.Tables["POS1"].Rows.Clear();


                }
                else
                {

                    // An empty sale grid rolls back the open transaction, and nothing has been
                    // written at this point.
                    if (DGV_Sale.Rows.Count == 0) { TR1.Rollback(); MessageBox.Show("KOT has no items"); return; }

                    // In this path the header has no Lrno column, tranname is empty and the
                    // invtype column takes CahCrdt. @lrno is still bound by AddCustomerParams, but
                    // this SQL does not reference it.
                    if (CahCrdt == 1)
                    {
                        loin = "insert into invmaster " +
                            "(addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash) values "
                           + "(@addr1,@addr2,@mobile,@tin,@licno,@rem,'" + invdt + "','" + InvNo + "','" + BillDt + "','1','1','" + CahCrdt + "',"
                           + "'" + Selttot + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",'','" + SendBillNo + "','','" + Drnote + "',@town," + CahCrdt + ",'" + discPr + "','" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID + ",'0','" + BillDt + "','" + invdt1 + "','" + Fn_sysid + "','" + slmidGlobal + "','" + fnsysDisc + "','" + DiscAmount + "','0','0','0','" + TendCash + "');select scope_identity() as LastId";
                    }
                    if (CahCrdt == 2)
                    {
                        loin = "insert into invmaster " +
                         "(addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash) values "
                       + "(@addr1,@addr2,@mobile,@tin,@licno,@rem,'" + invdt + "','" + InvNo + "','" + BillDt + "','1',1,'" + CahCrdt + "',"
                       + "" + Selttot + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",'','" + SendBillNo + "','','" + Drnote + "'," + CahCrdt + ",'" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID + ",@town,'" + discPr + "','0','" + BillDt + "','" + invdt1 + "','" + slmidGlobal + "','" + fnsysDisc + "','" + DiscAmount + "','0','0','0','" + TendCash + "');select scope_identity() as LastId";
                    }
                    if (CahCrdt == 3)
                    {
                        loin = "insert into invmaster " +
                         "(addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash) values "
                       + "(@addr1,@addr2,@mobile,@tin,@contact,@rem,'" + invdt + "','" + InvNo + "','" + BillDt + "','1',1,'" + CahCrdt + "',"
                       + "" + Selttot + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",'','" + SendBillNo + "','','" + Drnote + "'," + CahCrdt + ",'" + GlobalClass.GlobalAcYear + "'," + GlobalClass.GlobalBrID + ",@town,'" + discPr + "','0','" + BillDt + "','" + invdt1 + "','" + slmidGlobal + "','" + fnsysDisc + "','" + DiscAmount + "','0','0','0','" + TendCash + "');select scope_identity() as LastId";
                    }

                    da = new SqlDataAdapter(loin, GlobalClassSqlSev.Sqlcon); da.SelectCommand.Transaction = TR1; AddCustomerParams(da.SelectCommand, PrngTabl, PrngWaiSup, ContactNoTxt); da.Fill(tempDataset);
                    // Here the retail invoice counter is written back only when InvType is 2.
                    if (InvType == 2)
                    {
                        loin = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        sqlcmd.CommandText = loin; param = sqlcmd.CreateParameter(); sqlcmd.Parameters.Add(param);
                        sqlcmd.ExecuteNonQuery();
                    }

                    QblDs.Tables["POS1"].Rows.Clear();

                    // LastId is read from the batch result the same way as in the merge path, and
                    // it links every item line inserted below.
                    locIdeGlobal = tempDataset.Tables[0].Rows[0].ItemArray[tempDataset.Tables[0].Columns.IndexOf("LastId")].ToString();

                    if (DGV_Sale.Rows.Count > 0)
                    {
                        // HsnID counts only the lines that are actually inserted and is written as
                        // their slno. If the middle line of three has zero quantity, the saved
                        // numbers are 1 and 2.
                        int HsnID = 0;
                        for (int r = 0; r < DGV_Sale.Rows.Count; r++)
                        {
                            string brnid = GlobalClass.GlobalBrID.ToString();
                            string batchno = "";
                            if (DGV_Sale.Rows[r].Cells["batchno"].Value != null)
                            {
                                batchno = DGV_Sale.Rows[r].Cells["batchno"].Value.ToString();
                            }
                            int batchid = 0;
                            if (DGV_Sale.Rows[r].Cells["batchid"].Value != null)
                            {
                                batchid = System.Convert.ToInt32(DGV_Sale.Rows[r].Cells["batchid"].Value.ToString());
                            }
                            double unitidN = 0;
                            if (DGV_Sale.Rows[r].Cells["UnitId"].Value != null)
                            {
                                unitidN = Convert.ToDouble(DGV_Sale.Rows[r].Cells["UnitId"].Value);
                            }
                            decimal rate = 0;
                            if (DGV_Sale.Rows[r].Cells["Rate"].Value != null)
                            {
                                rate = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["Rate"].Value);
                            }
                            decimal qty = 0;
                            if (DGV_Sale.Rows[r].Cells["Qnty"].Value != null)
                            {
                                qty = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["Qnty"].Value);
                            }
                            // A row with no Stype value is saved with stype 1.
                            int srtype = 1;
                            if (DGV_Sale.Rows[r].Cells["Stype"].Value != null)
                            {
                                srtype = Convert.ToInt32(DGV_Sale.Rows[r].Cells["Stype"].Value);
                            }
                            decimal mrp = 0;
                            if (DGV_Sale.Rows[r].Cells["mrp"].Value != null)
                            {
                                mrp = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["mrp"].Value);
                            }
                            decimal amt = 0;
                            if (DGV_Sale.Rows[r].Cells["Total"].Value != null)
                            {
                                amt = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["Total"].Value);
                            }
                            decimal taxamt = 0;
                            if (DGV_Sale.Rows[r].Cells["Taxamt"].Value != null)
                            {
                                taxamt = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["Taxamt"].Value);
                            }
                            decimal Discper = 0;
                            if (DGV_Sale.Rows[r].Cells["Disc"].Value == null) { Discper = 0; }
                            else { Discper = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["Disc"].Value); }

                            decimal DiscAmt = 0;
                            if (DGV_Sale.Rows[r].Cells["DiscAmt"].Value == null) { DiscAmt = 0; }
                            else { DiscAmt = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["DiscAmt"].Value); }

                            decimal Sdamt = 0;
                            if (DGV_Sale.Rows[r].Cells["Sdamt"].Value == null) { Sdamt = 0; }
                            else { Sdamt = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["Sdamt"].Value); }

                            decimal TdAmt = 0;
                            if (DGV_Sale.Rows[r].Cells["TdAmt"].Value == null) { TdAmt = 0; }
                            else { TdAmt = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["TdAmt"].Value); }

                            decimal Sdisc = 0;
                            if (DGV_Sale.Rows[r].Cells["SDisc"].Value == null) { Sdisc = 0; }
                            else { Sdisc = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["SDisc"].Value); }
                            decimal Fqty = 0;
                            if (DGV_Sale.Rows[r].Cells["Free"].Value != null)
                            {
                                Fqty = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["Free"].Value);
                            }
                            int slno = 0;
                            if (DGV_Sale.Rows[r].Cells["Slno"].Value != null)
                            {
                                slno = Convert.ToInt32(DGV_Sale.Rows[r].Cells["Slno"].Value);
                            }
                            string remark = "";
                            int Batchsysid = 0;
                            if (DGV_Sale.Rows[r].Cells["ssysid"].Value != null)
                            {
                                Batchsysid = Convert.ToInt32(DGV_Sale.Rows[r].Cells["ssysid"].Value);
                            }
                            decimal ActualRt = 0;
                            int RateVar = 0;
                            if (DGV_Sale.Rows[r].Cells["ActualRt"].Value != null)
                            {
                                ActualRt = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["ActualRt"].Value);
                            }
                            if (DGV_Sale.Rows[r].Cells["RateVar"].Value != null)
                            {
                                RateVar = Convert.ToInt32(DGV_Sale.Rows[r].Cells["RateVar"].Value);
                            }
                            string sysprd1 = "";
                            if (DGV_Sale.Rows[r].Cells["SysPrd"].Value != null)
                            {
                                sysprd1 = DGV_Sale.Rows[r].Cells["SysPrd"].Value.ToString();

                            }
                            string slmidC = "";
                            if (DGV_Sale.Rows[r].Cells["slmid"].Value != null)
                            {
                                slmidC = DGV_Sale.Rows[r].Cells["slmid"].Value.ToString();
                            }
                            string items1 = "";
                            if (DGV_Sale.Rows[r].Cells["Items"].Value != null)
                            {
                                items1 = DGV_Sale.Rows[r].Cells["Items"].Value.ToString();
                            }
                            // staxid is converted without a null check. Convert.ToInt32 turns a
                            // null cell into 0.
                            int statxid = Convert.ToInt32(DGV_Sale.Rows[r].Cells["staxid"].Value);
                            decimal Actamt = 0;
                            // Actamt is the undiscounted value Qnty × Rate, and it is stored in
                            // the rq column. A quantity of 3 at a rate of 40 gives 120.
                            if (DGV_Sale.Rows[r].Cells["Qnty"].Value != null)
                            {
                                Actamt = Convert.ToDecimal(DGV_Sale.Rows[r].Cells["Qnty"].Value) * Convert.ToDecimal(DGV_Sale.Rows[r].Cells["Rate"].Value);
                            }

                            // A line with neither a sold nor a free quantity is skipped. It adds
                            // nothing to the totals and takes no slno.
                            if ((qty + Fqty) > 0)
                            {
                                HsnID++;
                                loin = "insert into invtran " +
                              "(batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,updt,othtax,remarks,RateVar,ActualRt,slmid,unitid) values " +
                               "(@batchno,'" + qty + "','" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + DiscAmt + "," + amt + ",'" + locIdeGlobal + "','" + srtype + "'," + statxid + "," + HsnID + "," + batchid + "," + Discper + "," + Fqty + ",'" + Actamt + "','" + Batchsysid + "'," + GlobalClass.GlobalBrID + ",'" + Sdisc + "','" + Sdamt + "','" + TdAmt + "','" + BillDt + "','" + BillDt + "','" + taxamt + "','" + remark + "','" + RateVar + "','" + ActualRt + "',@slmid,'" + unitidN + "')";
                                // The command is reused for every line. SetSqlParam replaces
                                // @batchno and @slmid in place, so each insert carries the current
                                // row's values.
                                sqlcmd.CommandText = loin; param = sqlcmd.CreateParameter(); sqlcmd.Parameters.Add(param);
                                SetSqlParam(sqlcmd, "@batchno", batchno);
                                SetSqlParam(sqlcmd, "@slmid", slmidC);
                                sqlcmd.ExecuteNonQuery();

                                gt += Convert.ToDecimal(amt);
                                TAx += taxamt;
                                // The bill discount is subtracted once, on the first inserted line
                                // while txtDiscAmt is still above 0. Zeroing the box stops later
                                // lines from taking it again, and this also clears it on screen.
                                if (txtDiscAmt.Value > 0)
                                {
                                    gt -= Convert.ToDecimal(DiscSatic);
                                    txtDiscAmt.Value = 0;
                                }
                            }
                        }

                        // decimal.Round with no mode rounds half to even. A total of 152.40 gives
                        // 152 with rndof 0.40, 152.50 gives 152 with rndof 0.50, and 153.50 gives
                        // 154 with rndof -0.50.
                        RndFinal = gt - Convert.ToDecimal(decimal.Round(gt, 0));
                        gt = Convert.ToDecimal(decimal.Round(gt, 0));

                        // The header was inserted with the screen total, so this update replaces
                        // it with the rounded line total. It also stores the round-off amount, the
                        // summed tax and the current mobileG value.
                        loin = "Update invmaster set mobile=@mobileUpd, invamt='" + gt + "',rndof='" + RndFinal + "',saletax='" + TAx + "' where locide='" + locIdeGlobal + "'";
                        sqlcmd.CommandText = loin; param = sqlcmd.CreateParameter(); sqlcmd.Parameters.Add(param); sqlcmd.Parameters.AddWithValue("@mobileUpd", SqlText(mobileG));
                        sqlcmd.ExecuteNonQuery();

                    }
                    // Tax breakdown rows are written by instInvTax for the new locIde, but only
                    // when the tax grid has rows.
                    if (DGV_InvTax.Rows.Count > 0)
                    {
                        instInvTax(GlobalClass.GlobalBrID, locIdeGlobal);

                    }
                    // A credit sale also records a collection voucher. Its number comes from
                    // GetBillNo1(9), and the voucher is linked to the invoice through trnsysid.
                    if (this.PmtTyp == "crdt")
                    {
                        int Fn_SysId = 9;
                        string VchNo = GetBillNo1(Fn_SysId);
                        string FrmDt = GlobalClass.Currentdate();
                        decimal Amt = RcvAmount;

                        // The fn_sysid column takes the Fn_sysid member, not the local Fn_SysId of
                        // 9. The received amount is stored in the cacr column.
                        sqlcmd.CommandText = "insert into Fintran (fn_sysid,Brnid,vctype,fdate,bildt,duedt,VoucherNo,Acyear,Usrid,cacr,trnsysid) values (" + Fn_sysid + "," + GlobalClass.GlobalBrID + ",9,'" + BillDt + "','" + BillDt + "','" + BillDt + "','" + VchNo + "','" + GlobalClass.GlobalAcYear + "','" + GlobalClass.GlobalUserID + "','" + Amt + "','" + locIdeGlobal + "')";
                        param = sqlcmd.CreateParameter(); sqlcmd.Parameters.Add(param);
                        sqlcmd.ExecuteNonQuery();

                        // The collection counter is written back from vchcounter1, parallel to the
                        // retail invoice counter above.
                        sqlcmd.CommandText = "update sysinfo set vchcounter='" + vchcounter1 + "' where brnid=" + GlobalClass.GlobalBrID + " and VchName='COLLECTION' and acyear='" + GlobalClass.GlobalAcYear + "'";
                        param = sqlcmd.CreateParameter(); sqlcmd.Parameters.Add(param);
                        sqlcmd.ExecuteNonQuery();

                        CalcExpPanel.Expanded = true;
                    }
                }

            // The saved id moves to locIdeGlobal1 and locIdeGlobal is cleared. SbillPrint is then
            // called with the original discount while TR1 is still open, and Commit follows it.
            // The report is printed only after the commit.
            locIdeGlobal1 = locIdeGlobal; locIdeGlobal = ""; SbillPrint(DiscSatic.ToString());
           flEx = 1;
           TR1.Commit();
                PrintF(DvPrint, "SalesPOS.rpt");
        }

        private void AddCustomerParams(SqlCommand cmd, string lrno, string tranname, string contactNo)
        {
            cmd.Parameters.AddWithValue("@lrno", SqlText(lrno));
            cmd.Parameters.AddWithValue("@addr1", SqlText(addr1G));
            cmd.Parameters.AddWithValue("@addr2", SqlText(addr2G));
            cmd.Parameters.AddWithValue("@mobile", SqlText(mobileG));
            cmd.Parameters.AddWithValue("@tin", SqlText(tinG));
            cmd.Parameters.AddWithValue("@licno", SqlText(licnoG));
            cmd.Parameters.AddWithValue("@contact", SqlText(contactNo));
            cmd.Parameters.AddWithValue("@rem", SqlText(ContNo));
            cmd.Parameters.AddWithValue("@tranname", SqlText(tranname));
            cmd.Parameters.AddWithValue("@town", SqlText(townG));
        }

        /// <summary>
        /// A null value becomes an empty string, and anything else becomes its ToString text. So
        /// these parameters are never sent as NULL, and a blank field is saved as an empty string.
        /// </summary>
        private static object SqlText(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Lets one SqlCommand be reused across many statements. An existing parameter of the same
        /// name gets the new value, and only a missing name is added, so the collection never holds
        /// two parameters with that name.
        /// </summary>
        private static void SetSqlParam(SqlCommand cmd, string name, object value)
        {
            if (cmd.Parameters.Contains(name)) cmd.Parameters[name].Value = value;
            else cmd.Parameters.AddWithValue(name, value);
        }

    }
}
