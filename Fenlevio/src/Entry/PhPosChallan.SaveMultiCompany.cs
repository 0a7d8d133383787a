/*
 * Saves one point-of-sale challan as a separate invoice for each branch, then prints them as one
 * combined bill. For each branch id in strBrnids it gets a bill number and inserts an invmaster
 * header. That insert also returns the new identity, which is stored in sysnoGlobal. The grid rows
 * tagged with that branch are batched into one command: invtran inserts followed by an invmaster
 * update that writes the rounded total, round-off and tax. SbillPrint runs once per branch, after
 * which the SaleBill rows get a single summed amount and PrintF prints the report.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System.Media;
using System.Deployment.Application;
using DevComponents.DotNetBar.Controls;
using System.Runtime.CompilerServices;
using System.Net.Sockets;
using System.Web;
using DevComponents.DotNetBar.SuperGrid.Style;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using RtnPrice;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        #region SaveDataWithMultiComp
        /// <summary>
        /// Depends on state set elsewhere on the form. strBrnids must hold a null entry after the
        /// last branch id, because the loop stops only at the first null. GrdTot needs at least
        /// four rows, since Rows[3] supplies the header's rndof value. QblDs must contain POS1 and
        /// SaleBill tables.
        /// </summary>
        private void SaveDataWithMultiComp()
        {
            // Fixing SaleTypeV at 2 stores every header as vctype 2. It also selects which sysinfo
            // counter is updated and appears in the where clause of the final invmaster update.
            SaleTypeV = 2;
            string strSql = "";
            SqlCommand cmd = new SqlCommand();
            // Every statement here runs on the shared GlobalClassSqlSev connection, which is
            // opened only when its state is Closed.
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            int I = 0;
            // Read once before the loop, so each branch's header is first inserted with the whole
            // form total; the update after that branch's items replaces it with the branch's own
            // total.
            decimal InvAmt = Convert.ToDecimal(this.txtTotAmt.Text);
            // One pass per branch: each branch gets its own bill number, header, item rows and
            // print call. No transaction spans the passes, so a return partway through leaves
            // earlier branches saved.
            for (; strBrnids[I] != null; I++)
            {
                decimal Amt = 0;
                decimal taxamt = 0;
                decimal Rndof = 0;

                BrnidG = Convert.ToInt32(strBrnids[I]);
                // An empty bill number stops the whole save; headers and items already written for
                // earlier branches are not undone.
                InvNo = FetchLBillNo();
                if (InvNo == "")
                {
                    this.txtBarcdPrd.Focus();
                    MessageBox.Show("Bill number not generated");
                    return;
                }
                // When SendBillNo starts empty, only the first branch's bill number fills it.
                // Every header then stores that number in vehno, which ties all branch invoices of
                // one sale to the first bill.
                if (SendBillNo == "")
                {
                    SendBillNo = InvNo;
                }
                // Turning off the new-row placeholder first keeps that blank row out of both the
                // count and the item loop.
                this.DGV_Sale.AllowUserToAddRows = false;
                if (this.DGV_Sale.Rows.Count == 0)
                {
                    MessageBox.Show("POS has no items");
                    return;
                }
                // Maps the payment code to the stored cacr/invtype value: "ca" gives 2 and "cd"
                // gives 3. "crdt" or any other code gives 1, which takes the party-lookup path
                // below.
                int IpmtTyp = 1;
                string OrdNo = "";
                string Name = this.txtParty.Text.Trim();
                if (PmtTyp == "ca")
                {
                    IpmtTyp = 2;
                }
                else if (PmtTyp == "crdt")
                {
                    IpmtTyp = 1;
                }
                else if (PmtTyp == "cd")
                {
                    IpmtTyp = 3;
                }
                int CurInvType = IpmtTyp;
                // Disc and DiscAmt are read from the form for each branch. DiscAmt fills both
                // transamt and cramt in the header, and FtotDiscAmt keeps this branch's starting
                // value for printing.
                double Disc = this.txtDiscP.Value;
                double DiscAmt = this.txtDiscAmt.Value;
                double FtotDiscAmt = DiscAmt;
                string DiscSll = "";
                // The discount ledger id goes into the header's crid column. It stays empty when
                // there is no discount or no DISCOUNT ledger row for this branch. Once the
                // discount is applied, txtDiscAmt is zeroed, so later branches read 0 here and
                // skip the lookup.
                if (DiscAmt != 0)
                {
                    DataRow[] DR = GlobalDataTable.FnameAll.Select("fname = 'DISCOUNT' and brnid='" + BrnidG + "'");
                    if (DR.Length > 0)
                    {
                        DiscSll = DR[0]["fn_sysid"].ToString();
                    }
                }


                int Acyear = GlobalClass.GlobalAcYear;
                string CurDtYYYYMMDD = GlobalClass.YYYY_MM_DD(this.txtCurDt);
                string InvDt = GlobalClass.d2ddDate(this.txtCurDt.Value.Day + "/" + this.txtCurDt.Value.Month + "/" + this.txtCurDt.Value.Year);

                // dt and dt1 both hold the yyyy-mm-dd form of the entry date and fill duedt, invdt
                // and rcvdt.
                string dt = CurDtYYYYMMDD;
                string dt1 = dt;
                string strQry = "";
                DataSet ds = new DataSet();
                // Tendered cash comes from the due label but drops to 0 above 100000: "2500"
                // stores 2500, while "150000" stores 0. When the label is empty, TendCash keeps
                // whatever value the field already held.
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
                // The advance amount goes into transadv in the header and is written again by the
                // final update.
                decimal transAmt = Convert.ToDecimal(this.txtAdvanceAmt.Value);


                // The credit path needs the party to exist in fmaster for this branch with the
                // same name and town. A match puts its fn_sysid on the header; without one, the
                // save stops with a prompt.
                if (IpmtTyp == 1)
                {
                    SqlDataAdapter PBrn = new SqlDataAdapter("select fn_sysid,fname,town,Srin,telno from fmaster where brnid = '" + BrnidG + "' and fname=@fname and town=@town", GlobalClassSqlSev.Sqlcon);
                    PBrn.SelectCommand.Parameters.AddWithValue("@fname", Name);
                    PBrn.SelectCommand.Parameters.AddWithValue("@town", "" + townG);
                    DataTable PBrnTbl = new DataTable();
                    PBrn.Fill(PBrnTbl);
                    if (PBrnTbl.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(PBrnTbl.Rows[0]["fn_sysid"].ToString());
                        strQry = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,town,invtype,discper,acyear,brnid,transamt,rcvdt,usrdt,fn_sysid,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,transadv) values (@addr1,@addr2,@mobile,@tin,@licno,@rem,'" + dt1 + "','" + InvNo + "','" + dt + "','1','1','" + IpmtTyp + "','" + InvAmt + "'," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','',@name,@town," + CurInvType + ",'" + Disc + "','" + Acyear + "'," + BrnidG + ",'" + DiscAmt + "','" + dt + "',getdate(),'" + Fn_sysid + "','" + slmidGlobal + "','" + DiscSll + "','" + DiscAmt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + CurDtYYYYMMDD + "',@drvname,'POS','" + transAmt + "');select SCOPE_IDENTITY()  as LastId";
                    }
                    else
                    {
                        MessageBox.Show("Select Party Name", "Message");
                        this.txtParty.Focus();
                        return;
                    }
                }
                // Cash and card headers leave out fn_sysid and are otherwise alike, except that
                // type 3 fills licno from @ordno, which is bound to the empty OrdNo.
                if (IpmtTyp == 2)
                {
                    strQry = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,transadv) values (@addr1,@addr2,@mobile,@tin,@licno,@rem,'" + dt1 + "','" + InvNo + "','" + dt + "','1',1,'" + IpmtTyp + "'," + InvAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','',@name," + CurInvType + ",'" + Acyear + "'," + BrnidG + ",@town,'" + Disc + "','" + DiscAmt + "','" + dt + "',getdate(),'" + slmidGlobal + "','" + DiscSll + "','" + DiscAmt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + CurDtYYYYMMDD + "',@drvname,'POS','" + transAmt + "');select SCOPE_IDENTITY() as LastId";
                }
                if (IpmtTyp == 3)
                {
                    strQry = "insert into invmaster (addr1,addr2,mobile,tin,licno,rem,duedt,invno,invdt,invform,ltincl,cacr,invamt,Usrid,vctype,tranname,vehno,drnote,name,invtype,acyear,brnid,town,discper,transamt,rcvdt,usrdt,slm_id,crid,cramt,drid,dramt,rndof,tendcash,chdt,orderdt,lrdt,crnote,formdt,drvname,waybilno,transadv) values (@addr1,@addr2,@mobile,@tin,@ordno,@rem,'" + dt1 + "','" + InvNo + "','" + dt + "','1',1,'" + IpmtTyp + "'," + InvAmt + "," + GlobalClass.GlobalUserID + "," + SaleTypeV + ",@tranname,'" + SendBillNo + "','',@name," + CurInvType + ",'" + Acyear + "'," + BrnidG + ",@town,'" + Disc + "','" + DiscAmt + "','" + dt + "',getdate(),'" + slmidGlobal + "','" + DiscSll + "','" + DiscAmt + "','0','0','" + GrdTot.Rows[3].Cells["ColAmt"].Value + "','" + TendCash + "',getdate(),getdate(),getdate(),'','" + CurDtYYYYMMDD + "',@drvname,'POS','" + transAmt + "');select SCOPE_IDENTITY() as LastId";
                }
                // Running the insert through a data adapter returns the trailing SELECT
                // SCOPE_IDENTITY() as a one-row table. That LastId becomes sysnoGlobal, which keys
                // every item row and the later update. Parameters absent from the chosen
                // statement, such as @ordno for types 1 and 2, are bound but not referenced.
                da = new SqlDataAdapter(strQry, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@mobile", "" + mobileG);
                da.SelectCommand.Parameters.AddWithValue("@tin", "" + tinG);
                da.SelectCommand.Parameters.AddWithValue("@licno", "" + licnoG);
                da.SelectCommand.Parameters.AddWithValue("@ordno", "" + OrdNo);
                da.SelectCommand.Parameters.AddWithValue("@rem", "" + ContNo);
                da.SelectCommand.Parameters.AddWithValue("@addr1", this.txtParty.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@addr2", this.txtBillingName.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@tranname", this.txtDoctorName.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@name", Name);
                da.SelectCommand.Parameters.AddWithValue("@town", "" + townG);
                da.SelectCommand.Parameters.AddWithValue("@drvname", lblSlMn.Text.Trim());
                da.Fill(ds);
                // Writes the vchcounter field back to the sysinfo row for this branch and year,
                // and only when InvType is 2. Since SaleTypeV is set to 2 at the top, the
                // SALECHALLAN row is the one reached unless SaleTypeV changes in between.
                if (InvType == 2 && SaleTypeV == 1)
                {
                    string Q = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='RETAILINVCE' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.CommandText = Q;
                    cmd.ExecuteNonQuery();
                }
                else if (InvType == 2 && SaleTypeV == 2)
                {
                    string Q = "update sysinfo set vchcounter='" + vchcounter + "' where  brnid='" + BrnidG + "' and vchname='SALECHALLAN' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.CommandText = Q;
                    cmd.ExecuteNonQuery();
                }
                // POS1 is emptied once per branch, before that branch's items are read.
                QblDs.Tables["POS1"].Rows.Clear();
                // LastId is read from the first row of the adapter's result. It is kept as a
                // string and quoted into every later statement for this branch.
                sysnoGlobal = ds.Tables[0].Rows[0]["LastId"].ToString();

                // A branch's item inserts and header update are collected into strSql and sent as
                // one batch on cmd, so earlier parameters must be cleared first.
                if (this.DGV_Sale.Rows.Count > 0)
                {
                    cmd.Parameters.Clear();
                    // Cntr numbers this branch's sellable rows from 1. It is both the stored slno
                    // and the suffix that keeps each row's parameter names distinct within the
                    // batch; the second row, for example, binds @hsncode2 and @chlno2.
                    int Cntr = 0;
                    for (int i = 0; i < this.DGV_Sale.Rows.Count; i++)
                    {
                        string BrnIdChk = "";
                        if (this.DGV_Sale.Rows[i].Cells["ColBrnId"].Value != null)
                        {
                            BrnIdChk = this.DGV_Sale.Rows[i].Cells["ColBrnId"].Value.ToString();
                        }
                        // Only rows tagged with the current branch id are saved in this pass. A
                        // row with no ColBrnId compares as "" and matches no branch.
                        if (BrnIdChk == BrnidG.ToString())
                        {
                            string PrdCode = "";
                            if (this.DGV_Sale.Rows[i].Cells["ColPrdCode"].Value != null)
                            {
                                PrdCode = this.DGV_Sale.Rows[i].Cells["ColPrdCode"].Value.ToString();
                            }
                            string Batch = "";
                            if (this.DGV_Sale.Rows[i].Cells["ColType"].Value != null)
                            {
                                Batch = this.DGV_Sale.Rows[i].Cells["ColType"].Value.ToString();
                            }
                            string Size = "";
                            if (this.DGV_Sale.Rows[i].Cells["ColSize"].Value != null)
                            {
                                Size = this.DGV_Sale.Rows[i].Cells["ColSize"].Value.ToString();
                            }
                            string hsncode = "";
                            if (this.DGV_Sale.Rows[i].Cells["Colhsncode"].Value != null)
                            {
                                hsncode = this.DGV_Sale.Rows[i].Cells["Colhsncode"].Value.ToString();
                            }
                            string ExDt = "";
                            if (this.DGV_Sale.Rows[i].Cells["ColExDt"].Value != null)
                            {
                                ExDt = this.DGV_Sale.Rows[i].Cells["ColExDt"].Value.ToString();
                            }
                            int Batchid = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColBatchid"].Value != null)
                            {
                                Batchid = Convert.ToInt32(this.DGV_Sale.Rows[i].Cells["ColBatchid"].Value.ToString());
                            }
                            // A missing unit defaults to 1. The same value is stored as unitid
                            // and, in whole-quantity mode, is passed to dbo.l2q with both the
                            // quantity and the free quantity.
                            decimal Qnty = 1;
                            if (this.DGV_Sale.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                Qnty = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColUnit"].Value);
                            }
                            int stkgrpid = 0;
                            if (this.DGV_Sale.Rows[i].Cells["Colstkgrpid"].Value != null)
                            {
                                stkgrpid = Convert.ToInt32(this.DGV_Sale.Rows[i].Cells["Colstkgrpid"].Value);
                            }
                            decimal Rate = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColRate"].Value != null)
                            {
                                Rate = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColRate"].Value);
                            }
                            decimal FQnty = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColQnty"].Value != null)
                            {
                                FQnty = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColQnty"].Value);
                            }
                            int Stype = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColStype"].Value != null)
                            {
                                Stype = Convert.ToInt32(this.DGV_Sale.Rows[i].Cells["ColStype"].Value);
                            }


                            decimal Mrp = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColMRP"].Value != null)
                            {
                                Mrp = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColMRP"].Value);
                            }
                            decimal Amount = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColAmount"].Value != null)
                            {
                                Amount = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColAmount"].Value);
                            }
                            decimal TotTaxAmt = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColTaxamt"].Value != null)
                            {
                                TotTaxAmt = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColTaxamt"].Value);
                            }
                            decimal DiscP = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColDisc"].Value == null)
                            {
                                DiscP = 0;
                            }
                            else
                            {
                                DiscP = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColDisc"].Value);
                            }

                            decimal DiscAmount = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value == null)
                            {
                                DiscAmount = 0;
                            }
                            else
                            {
                                DiscAmount = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColDiscAmt"].Value);
                            }

                            decimal SPlDisAmt = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColSdamt"].Value == null)
                            {
                                SPlDisAmt = 0;
                            }
                            else
                            {
                                SPlDisAmt = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColSdamt"].Value);
                            }

                            decimal TDDisAmt = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColTdAmt"].Value == null)
                            {
                                TDDisAmt = 0;
                            }
                            else
                            {
                                TDDisAmt = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColTdAmt"].Value);
                            }

                            decimal SqrDisc = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColSDisc"].Value == null)
                            {
                                SqrDisc = 0;
                            }
                            else
                            {
                                SqrDisc = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColSDisc"].Value);
                            }

                            decimal Free = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColFree"].Value != null)
                            {
                                Free = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColFree"].Value);
                            }
                            int SlNo = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColSlno"].Value != null)
                            {
                                SlNo = Convert.ToInt32(this.DGV_Sale.Rows[i].Cells["ColSlno"].Value);
                            }
                            string SalTax = "";
                            int SqAdjSysid = 0;
                            if (this.DGV_Sale.Rows[i].Cells["colSsysid"].Value != null)
                            {
                                SqAdjSysid = Convert.ToInt32(this.DGV_Sale.Rows[i].Cells["colSsysid"].Value);
                            }
                            decimal ActualRt = 0;
                            int RateVar = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColActualRt"].Value != null)
                            {
                                ActualRt = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColActualRt"].Value);
                            }
                            if (this.DGV_Sale.Rows[i].Cells["ColRateVar"].Value != null)
                            {
                                RateVar = Convert.ToInt32(this.DGV_Sale.Rows[i].Cells["ColRateVar"].Value);
                            }
                            string Remarks = "";
                            if (this.DGV_Sale.Rows[i].Cells["ColSysPrd"].Value != null)
                            {
                                Remarks = this.DGV_Sale.Rows[i].Cells["ColSysPrd"].Value.ToString();
                            }
                            string ActTim = "";
                            if (this.DGV_Sale.Rows[i].Cells["ColSlmnId"].Value != null)
                            {
                                ActTim = this.DGV_Sale.Rows[i].Cells["ColSlmnId"].Value.ToString();
                            }
                            string PrdMark = "";
                            if (this.DGV_Sale.Rows[i].Cells["ColMark"].Value != null)
                            {
                                PrdMark = this.DGV_Sale.Rows[i].Cells["ColMark"].Value.ToString();
                            }
                            string PrdNam = "";
                            if (this.DGV_Sale.Rows[i].Cells["ColPrd"].Value != null)
                            {
                                PrdNam = this.DGV_Sale.Rows[i].Cells["ColPrd"].Value.ToString();
                            }
                            // Convert.ToInt32 turns a null Coltaxid into 0, so such rows are saved
                            // with taxid 0 instead of being skipped.
                            int TaxId = Convert.ToInt32(this.DGV_Sale.Rows[i].Cells["Coltaxid"].Value);


                            decimal Rq = 0;
                            if (this.DGV_Sale.Rows[i].Cells["ColRQ"].Value != null)
                            {
                                Rq = Convert.ToDecimal(this.DGV_Sale.Rows[i].Cells["ColRQ"].Value);
                            }
                            // Rows with no quantity and no free quantity are left out entirely:
                            // they get no slno, no insert and add nothing to the totals.
                            if (FQnty + Free > 0)
                            {
                                Cntr++;
                                // A row that already carries a ColSysno is not inserted again, but
                                // it still takes a slno number and still adds to the branch
                                // totals.
                                if (this.DGV_Sale.Rows[i].Cells["ColSysno"].Value == null || this.DGV_Sale.Rows[i].Cells["ColSysno"].Value.ToString() == "")
                                {
                                    string ParSfx = Cntr.ToString();
                                    // With decimal POS quantities off, qty and free go through
                                    // dbo.l2q with the unit and usrdt is the server time. With
                                    // them on, the raw quantities are stored and usrdt is the
                                    // entry date. In both cases chladjsysid repeats the new header
                                    // id, fn_sysid takes the row's colSsysid value and saltax
                                    // takes the row tax amount.
                                    if (!GlobalClass.PosQntyDecial)
                                    {
                                        string TranSql = "insert into invtran (hsncode,prdbarcd,batchno,size,expmnth,qty ,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,chlno,stkgrpid,chladjsysid) values (@hsncode" + ParSfx + ",@prdbarcd" + ParSfx + ",@batchno" + ParSfx + ",@size" + ParSfx + ",@expmnth" + ParSfx + ", dbo.l2q(" + FQnty + ", " + Qnty + " ,3) ,'" + Rate + "'," + GlobalClass.GlobalUserID + "," + Mrp + "," + DiscAmount + "," + Amount + ",'" + sysnoGlobal + "','" + Stype + "'," + TaxId + "," + Cntr + "," + Batchid + "," + DiscP + ",dbo.l2q(" + Free + ", " + Qnty + " ,3),'" + Rq + "','" + SqAdjSysid + "'," + BrnidG + ",'" + SqrDisc + "','" + SPlDisAmt + "','" + TDDisAmt + "',getdate(),'" + TotTaxAmt + "','" + SalTax + "','" + RateVar + "','" + ActualRt + "',@slmid" + ParSfx + ",'" + Qnty + "',@chlno" + ParSfx + ",'" + stkgrpid + "','" + sysnoGlobal + "')";
                                        strSql = strSql + TranSql + ";";
                                    }
                                    else
                                    {
                                        string TranSql = "insert into invtran (hsncode,prdbarcd,batchno,size,expmnth,qty ,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,chlno,stkgrpid,chladjsysid) values (@hsncode" + ParSfx + ",@prdbarcd" + ParSfx + ",@batchno" + ParSfx + ",@size" + ParSfx + ",@expmnth" + ParSfx + ", " + FQnty + ",'" + Rate + "'," + GlobalClass.GlobalUserID + "," + Mrp + "," + DiscAmount + "," + Amount + ",'" + sysnoGlobal + "','" + Stype + "'," + TaxId + "," + Cntr + "," + Batchid + "," + DiscP + "," + Free + ",'" + Rq + "','" + SqAdjSysid + "'," + BrnidG + ",'" + SqrDisc + "','" + SPlDisAmt + "','" + TDDisAmt + "','" + dt + "','" + TotTaxAmt + "','" + SalTax + "','" + RateVar + "','" + ActualRt + "',@slmid" + ParSfx + ",'" + Qnty + "',@chlno" + ParSfx + ",'" + stkgrpid + "','" + sysnoGlobal + "')";
                                        strSql = strSql + TranSql + ";";
                                    }
                                    cmd.Parameters.AddWithValue("@hsncode" + ParSfx, hsncode);
                                    cmd.Parameters.AddWithValue("@prdbarcd" + ParSfx, PrdCode);
                                    cmd.Parameters.AddWithValue("@batchno" + ParSfx, Batch);
                                    cmd.Parameters.AddWithValue("@size" + ParSfx, Size);
                                    cmd.Parameters.AddWithValue("@expmnth" + ParSfx, ExDt);
                                    cmd.Parameters.AddWithValue("@slmid" + ParSfx, ActTim);
                                    cmd.Parameters.AddWithValue("@chlno" + ParSfx, PrdMark);

                                }
                                // Row amounts and taxes add up to the branch total. A positive
                                // bill discount is subtracted at the first counted row and the
                                // textbox is then zeroed, so the discount is taken once for the
                                // whole sale. For example, rows of 120.40 and 80.35 with a
                                // discount of 10 give 120.40 − 10 + 80.35 = 190.75.
                                Amt += Convert.ToDecimal(Amount);
                                taxamt += TotTaxAmt;
                                if (this.txtDiscAmt.Value > 0)
                                {
                                    Amt = Amt - Convert.ToDecimal(DiscAmt);
                                    this.txtDiscAmt.Value = 0;
                                }
                            }
                        }
                    }
                    // Rounds the total to whole units and keeps the difference: 190.75 gives Amt
                    // 191 and Rndof −0.25. decimal.Round sends halves to the even number, so
                    // 190.50 becomes 190 and 191.50 becomes 192.
                    Rndof = Amt - Convert.ToDecimal(decimal.Round(Amt, 0));
                    Amt = Convert.ToDecimal(decimal.Round(Amt, 0));

                    GlbBillAmt = Amt.ToString();
                    // Replaces the header's provisional invamt with the branch's rounded total and
                    // records round-off and tax. It is appended after the item inserts so that one
                    // ExecuteNonQuery writes everything. It is still sent when the branch had no
                    // counted rows, which leaves an amount of 0.
                    strQry = "Update invmaster set crnote='',formdt='" + CurDtYYYYMMDD + "', mobile=@mobile,transadv='" + this.txtAdvanceAmt.Value + "' ,invamt='" + Amt + "',rndof='" + Rndof + "',saletax='" + taxamt + "',Name=@name,addr1=@addr1,tranname=@tranname,drvname=@drvname where vctype=" + SaleTypeV + " and acyear='" + GlobalClass.GlobalAcYear + "' and sysno='" + sysnoGlobal + "'";
                    cmd.Parameters.AddWithValue("@mobile", "" + mobileG);
                    cmd.Parameters.AddWithValue("@name", this.txtParty.Text.Trim());
                    cmd.Parameters.AddWithValue("@addr1", this.txtParty.Text.Trim());
                    cmd.Parameters.AddWithValue("@tranname", this.txtDoctorName.Text.Trim());
                    cmd.Parameters.AddWithValue("@drvname", lblSlMn.Text.Trim());
                    strSql = strSql + strQry + ";";
                    if (strSql != "")
                    {
                        cmd.CommandText = strSql;
                        cmd.ExecuteNonQuery();
                        strSql = "";
                    }
                    // Clearing here keeps this branch's suffixed names from colliding with the
                    // next branch's, whose Cntr starts again at 1.
                    cmd.Parameters.Clear();
                }
                // A credit sale with no received amount stops here. At that point this branch's
                // invoice and items are already saved, but its bill has not been printed.
                if (PmtTyp == "crdt")
                {
                    if (Convert.ToDecimal(this.txtReceiveAmt.Value) == 0)
                    {
                        MessageBox.Show("Enter Reciept Amount ");
                        this.txtReceiveAmt.Focus();
                        return;
                    }
                    this.expandablePanel1.Expanded = true;
                }
                // Prints this branch's bill with the discount read for this branch, which is 0
                // once an earlier branch has used the discount.
                SbillPrint(FtotDiscAmt.ToString());
            }


            // After every branch is saved, any SaleBill rows get one combined amount for the
            // printed report.
            flEx = 1;
            if (QblDs.Tables["SaleBill"].Rows.Count > 0)
            {
                // Distinct Invno/Invamt pairs count each bill once, however many item rows it has.
                // Bills of 191 over two rows and 305 over one give 191 + 305 = 496, and that sum
                // is written into every row.
                string[] selectedColumns = new[] { "Invno", "Invamt" };
                DataView dv = new DataView(QblDs.Tables["SaleBill"]);
                DataTable BillTbl = dv.ToTable(true, selectedColumns);
                decimal BillAmt = 0;
                for (int J = 0; J < BillTbl.Rows.Count; J++)
                {
                    BillAmt = BillAmt + Convert.ToInt32(BillTbl.Rows[J]["invamt"]);
                }
                foreach (DataRow dr in QblDs.Tables["SaleBill"].Rows)
                {
                    dr["invamt"] = BillAmt.ToString();
                }
            }

            // Prints DvPrint with the report file named by the configured POS bill format plus
            // ".rpt".
            PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
        }
        #endregion
    }
}
