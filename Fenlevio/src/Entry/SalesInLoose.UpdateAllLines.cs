/*
 * Saves every line of the sales grid DGVSaleInv into the invtran table. UpdateInvtranAllRow reads
 * each grid row into local values, turning missing cells into zero or empty defaults and negating
 * the money and discount columns when the row's stype is 8. It then either updates the row's
 * existing invtran record or inserts a new one. Closing stock from batchinfo can cut the quantity
 * or free quantity in the grid before the record is written. The shared field StypeG, the master
 * number sysnoGlobal and the salesman id slmidGlobal feed every statement.
 * AddInvtranTextParameters binds the text values that each statement refers to by name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;






namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Handles the rows one at a time and runs each row's SQL as soon as it is built. A later
        /// early return therefore leaves the rows already handled written to the table. Rows that
        /// get a new record have the returned identity written back into their ColSysrec cell, so a
        /// later call takes the update path for them.
        /// </summary>
        private void UpdateInvtranAllRow()
        {
            // These adapters, tables and commands are declared once and assigned again for each
            // row that needs them. Nothing carries from one row to the next through them.
            SqlDataAdapter cmdTindsz;
            DataTable dtTindsz;
            SqlCommand cmdTran;
            string sTran = "";
            
            SqlCommand sqlCl2;

            for (int RRR = 0; RRR < DGVSaleInv.Rows.Count; RRR++)
            {             
                // Only the stype 8 insert uses i. It holds the row's one-based position and is
                // written as that record's slno.
                int i = 0;

                decimal unts = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColUnit"].Value != null)
                {
                    unts = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColUnit"].Value);
                }
                // A missing or zero unit becomes 1, so every later dbo.q2l and dbo.l2q call gets a
                // unit of at least 1.
                if (unts == 0)
                {
                    unts = 1;
                }


                int cbid = 0;
                // A null batch cell leaves cbid at 0 and the row goes on. A present but zero batch
                // id shows the message with the one-based row number and returns from the whole
                // method, so the rows after it are not saved.
                if (DGVSaleInv.Rows[RRR].Cells["ColBatchid"].Value != null)
                {
                    cbid = Convert.ToInt32(DGVSaleInv.Rows[RRR].Cells["ColBatchid"].Value.ToString().Trim());
                    if (cbid == 0)
                    {
                        MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (RRR + 1));
                        return;
                    }                   
                }

                string cd = "";
                if (DGVSaleInv.Rows[RRR].Cells["Colhsncode"].Value != null)
                {
                    cd = DGVSaleInv.Rows[RRR].Cells["Colhsncode"].Value.ToString().Trim();
                }
                string dc = "";
                if (DGVSaleInv.Rows[RRR].Cells["ColType"].Value != null)
                {
                    dc = DGVSaleInv.Rows[RRR].Cells["ColType"].Value.ToString().Trim();
                }
                string code = "";
                if (DGVSaleInv.Rows[RRR].Cells["ColPrdCode"].Value != null)
                {
                    code = DGVSaleInv.Rows[RRR].Cells["ColPrdCode"].Value.ToString().Trim();
                }
                string stkgrp = "";
                if (DGVSaleInv.Rows[RRR].Cells["ColStkgrpid"].Value != null)
                {
                    stkgrp = DGVSaleInv.Rows[RRR].Cells["ColStkgrpid"].Value.ToString().Trim();
                }
                string chlno = "";
                if (DGVSaleInv.Rows[RRR].Cells["ColBillNo"].Value != null)
                {
                    chlno = DGVSaleInv.Rows[RRR].Cells["ColBillNo"].Value.ToString();
                }
                // When the bill date cell is empty, this default text is kept as it is. A present
                // value is passed through GlobalClass.DDMMYYYY2YYYYMMDD first. Only the update
                // statements refer to @chldt.
                string chldt = "01/01/1900";
                if (DGVSaleInv.Rows[RRR].Cells["ColBillDate"].Value != null)
                {
                    chldt = GlobalClass.DDMMYYYY2YYYYMMDD(DGVSaleInv.Rows[RRR].Cells["ColBillDate"].Value.ToString());
                }
                string expmntn = "";
                if (DGVSaleInv.Rows[RRR].Cells["ColExDt"].Value != null)
                {
                    expmntn = DGVSaleInv.Rows[RRR].Cells["ColExDt"].Value.ToString().Trim();
                }
                decimal rtl = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColRate"].Value != null)
                {
                    rtl = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColRate"].Value);
                }
                decimal qtty = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value != null)
                {
                    qtty = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value);
                }
                // StypeG is a form field and changes only when the cell has a value. A row with an
                // empty ColStype therefore keeps the previous row's type, and that type drives
                // both the path choice and the stype column below.
                if (DGVSaleInv.Rows[RRR].Cells["ColStype"].Value != null)
                {
                    StypeG = Convert.ToInt32(DGVSaleInv.Rows[RRR].Cells["ColStype"].Value);
                }
                decimal prate = 0;
                if (DGVSaleInv.Rows[RRR].Cells["Colprate"].Value != null)
                {
                    prate = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["Colprate"].Value);
                }
                decimal stkrate = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColStkrate"].Value != null)
                {
                    stkrate = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColStkrate"].Value);
                }
                decimal mrp1 = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColMRP"].Value != null)
                {
                    mrp1 = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColMRP"].Value);
                }
                // TaxCalculation runs for the row before ColAmount is read, so amt holds whatever
                // that call leaves in the cell. The call is skipped when the amount cell is null.
                decimal amt = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColAmount"].Value != null)
                {
                    TaxCalculation(RRR);
                    amt = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColAmount"].Value);
                }
                // The same sign rule holds for tax, the discounts, the scheme amount, the special
                // discount and ColRQ. An stype of "1" keeps the cell value and "8" negates it. Any
                // other stype leaves the value at 0 even when the cell has one.
                decimal saltax = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColTaxamt"].Value != null)
                {
                    if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "1")
                    {
                        saltax = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColTaxamt"].Value);
                    }
                    else if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "8")
                    {
                        saltax = 0 - Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColTaxamt"].Value);
                    }
                }                
                decimal disper1 = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColDisc"].Value == null)
                {
                    disper1 = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "1")
                    {
                        disper1 = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColDisc"].Value);
                    }
                    else if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "8")
                    {
                        disper1 =  0 - Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColDisc"].Value);
                    }
                }

                // The way disamt is worked out depends on the global scheme-discount setting. When
                // the setting is off, the cell ColDiscAmt is used, signed by stype.
                decimal disamt = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColDiscAmt"].Value == null)
                {
                    disamt = 0;
                }
                else
                {
                    if (GlobalClass.AllowSchemeDiscFirst == false)
                    {
                        if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "1")
                        {
                            disamt = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColDiscAmt"].Value);
                        }
                        else if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "8")
                        {
                            disamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColDiscAmt"].Value);
                        }
                    }
                    else if (GlobalClass.AllowSchemeDiscFirst == true)
                    {
                        if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "1")
                        {
                            // With the setting on, the amount is worked out from the grid instead
                            // of read from ColDiscAmt. For example, ColRQ 50 and ColDisc 10 give
                            // 50 * 100 / 10 = 500. A zero disper1 gives 0 and skips the division.
                            // disper1 is 0 whenever ColDisc is null or stype is neither 1 nor 8.
                            disamt = disper1 == 0 ? 0 : (Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColRQ"].Value) * 100) / Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColDisc"].Value);
                        }
                        else if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "8")
                        {
                            disamt = disper1 == 0 ? 0 : 0 - ((Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColRQ"].Value) * 100) / Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColDisc"].Value));
                        }
                    }
                }
                decimal sc1ampt = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColSdamt"].Value == null)
                {
                    sc1ampt = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "1")
                    {
                        sc1ampt = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColSdamt"].Value);
                    }
                    else if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "8")
                    {
                        sc1ampt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColSdamt"].Value);
                    }
                }
                decimal spldisc = 0;

                if (DGVSaleInv.Rows[RRR].Cells["ColSplDisAmt"].Value == null)
                {
                    spldisc = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "1")
                    {
                        spldisc = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColSplDisAmt"].Value);
                    }
                    else if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "8")
                    {
                        spldisc = 0 - Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColSplDisAmt"].Value);
                    }
                }
                decimal tardisc = 0;

                if (DGVSaleInv.Rows[RRR].Cells["ColTdAmt"].Value == null)
                {
                    tardisc = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "1")
                    {
                        tardisc = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColTdAmt"].Value);
                    }
                    else if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "8")
                    {
                        tardisc = 0 - Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColTdAmt"].Value);
                    }
                }
                decimal sqperc = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColSDisc"].Value == null)
                {
                    sqperc = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "1")
                    {
                        sqperc = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColSDisc"].Value);
                    }
                    else if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "8")
                    {
                        sqperc = 0 - Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColSDisc"].Value);
                    }
                }
                decimal FQty = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColFree"].Value != null)
                {
                    FQty = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColFree"].Value);
                }
                int slno = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColSlno"].Value != null)
                {
                    slno = Convert.ToInt32(DGVSaleInv.Rows[RRR].Cells["ColSlno"].Value);
                }
                string remarks = "";
                // Remarks are read only when the global add-note setting is on. Otherwise an empty
                // string is saved even if the cell holds text.
                if (GlobalClass.AllowSaleAddNote == true)
                {
                    if (DGVSaleInv.Rows[RRR].Cells["ColRemarks"].Value != null)
                    {
                        remarks = DGVSaleInv.Rows[RRR].Cells["ColRemarks"].Value.ToString().Trim();
                    }
                }
                int fnsysid = 0;
                if (DGVSaleInv.Rows[RRR].Cells["colSsysid"].Value != null)
                {
                    fnsysid = Convert.ToInt32(DGVSaleInv.Rows[RRR].Cells["colSsysid"].Value);
                }
                
                decimal Arate = 0;
                int Rvar = 0;

                if (DGVSaleInv.Rows[RRR].Cells["ColActualRt"].Value != null)
                {
                    Arate = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColActualRt"].Value);                    
                }
                if (DGVSaleInv.Rows[RRR].Cells["ColRateVar"].Value != null)
                {
                    Rvar = Convert.ToInt32(DGVSaleInv.Rows[RRR].Cells["ColRateVar"].Value);
                }

                // Convert.ToInt32 turns a null cell into 0, so a row with no tax id is saved with
                // taxid 0 instead of failing.
                int TID = Convert.ToInt32(DGVSaleInv.Rows[RRR].Cells["Coltaxid"].Value);

                decimal ColRQ = 0;
                if (DGVSaleInv.Rows[RRR].Cells["ColRQ"].Value != null)
                {
                    if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "1")
                    {
                        ColRQ = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColRQ"].Value);
                    }
                    else if (DGVSaleInv.Rows[RRR].Cells["Colstype"].Value != null && DGVSaleInv.Rows[RRR].Cells["Colstype"].Value.ToString() == "8")
                    {
                        ColRQ = 0 - Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColRQ"].Value);
                    }
                }

                // The saved-or-new test reads ColSysrec from the row being saved. A value above
                // zero takes the update path, and a null or empty value takes the insert path. Any
                // other value, such as zero, takes neither path, so nothing is written for that
                // row.
                if (DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value) > 0)
                {
                    // On the update path the batch's closing stock is read through dbo.q2l with
                    // the row's unit and the length of GlobalClass.QntyDecPp. The result is then
                    // compared against quantity plus free quantity in the same units.
                    cmdTindsz = new SqlDataAdapter("select dbo.q2l(clstk," + unts + "," + GlobalClass.QntyDecPp.Length + ")  clstk from batchinfo where batchid = '" + cbid + "'", GlobalClassSqlSev.Sqlcon);
                    dtTindsz = new DataTable();
                    cmdTindsz.Fill(dtTindsz);

                    // If batchinfo has no row for cbid, this grid row is left unsaved and the loop
                    // moves on.
                    if (dtTindsz.Rows.Count > 0)
                    {
                        if ((qtty+ FQty) > 0)
                        {
                            // The closing stock comes back through dbo.q2l with the unit and
                            // decimal count. It is parsed as a decimal, so a fractional
                            // result is kept.
                            decimal curstkk = Convert.ToDecimal(dtTindsz.Rows[0]["clstk"].ToString().Trim());
                            // When stock covers quantity plus free, qty is written exactly as
                            // entered, while free goes through dbo.l2q. The shortfall branch below
                            // sends both through dbo.l2q.
                            if (curstkk >= (qtty + FQty))
                            {                               

                                sTran = "Update invtran set stkgrpid=@stkgrpid, hsncode=@hsncode, unitid='" + unts + "',remarks=@remarks,rq='" + ColRQ + "',stype='" + StypeG + "', batchno=@batchno,qty= '" + qtty + "',free= dbo.l2q(" + FQty + "," + unts + "," + GlobalClass.QntyDecPp.Length + "),retrate=" + rtl + ",mrp=" + mrp1 + ",disamnt =" + disamt + ",disper=" + disper1 + ",amt=" + amt + " ,batchid=" + cbid + ",taxid='" + TID + "',fn_sysid='" + fnsysid + "',usrdt=getdate(),sqper='" + sqperc + "',sqamt='" + sc1ampt + "',spldisamt='" + tardisc + "',saltax='" + saltax + "',RateVar='" + Rvar + "',ActualRt='" + Arate + "',slmid='"+ slmidGlobal + "',expmnth=@expmnth,chlno=@chlno,chldt=@chldt where sysrec=@sysrec";
                                cmdTran = new SqlCommand(sTran, GlobalClassSqlSev.Sqlcon);
                                AddInvtranTextParameters(cmdTran, cd, dc, code, stkgrp, remarks, expmntn, chlno, chldt);
                                cmdTran.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value);
                                cmdTran.ExecuteNonQuery();
                            }
                            else
                            {
                                // The stock is short, so one quantity is cut to the stock and the
                                // other is set to 0, both in the grid and in the local values. For
                                // example, with stock 5, quantity 8 and free 2, the row becomes
                                // quantity 5 and free 0. With quantity 0 and free 8, it becomes
                                // free 5 and quantity 0.
                                if (DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value.ToString() != "0")
                                {
                                    // With negative stock allowed, the entered quantity stays, but
                                    // free is still cleared to 0.
                                    if (GlobalClass.AllowNegStk == false)
                                    {
                                        DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value = curstkk.ToString().Trim();
                                    }
                                    qtty = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value);
                                    DGVSaleInv.Rows[RRR].Cells["ColFree"].Value = 0.ToString();
                                    FQty = 0;
                                }
                                else if (DGVSaleInv.Rows[RRR].Cells["ColFree"].Value != null && DGVSaleInv.Rows[RRR].Cells["ColFree"].Value.ToString() != "0")
                                {
                                    DGVSaleInv.Rows[RRR].Cells["ColFree"].Value = curstkk.ToString().Trim();
                                    FQty = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColFree"].Value);
                                    DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value = 0.ToString();
                                    qtty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value = curstkk.ToString().Trim();
                                    qtty = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value);
                                    DGVSaleInv.Rows[RRR].Cells["ColFree"].Value = 0.ToString();
                                    FQty = 0;
                                }
                                // This is the same full update as the covered case, except that
                                // qty also passes through dbo.l2q, using the quantity that was
                                // just cut.
                                sTran = "Update invtran set  stkgrpid=@stkgrpid, hsncode=@hsncode," +
                                    "unitid='" + unts + "',remarks=@remarks,rq='" + ColRQ + "',stype='" + StypeG + "', batchno=@batchno,qty= dbo.l2q(" + qtty + "," + unts + "," + GlobalClass.QntyDecPp.Length + ")," +
                                    "free= dbo.l2q(" + FQty + "," + unts + "," + GlobalClass.QntyDecPp.Length + "),retrate=" + rtl + ",mrp=" + mrp1 + ",disamnt =" + disamt + ",disper=" + disper1 + "," +
                                    "amt=" + amt + " ,batchid=" + cbid + ",taxid='" + TID + "',fn_sysid='" + fnsysid + "',usrdt=getdate(),sqper='" + sqperc + "',sqamt='" + sc1ampt + "',spldisamt='" + tardisc + "',saltax='" + saltax + "',RateVar='" + Rvar + "',ActualRt='" + Arate + "',slmid='" + slmidGlobal + "',expmnth=@expmnth,chlno=@chlno,chldt=@chldt where sysrec=@sysrec";
                                cmdTran = new SqlCommand(sTran, GlobalClassSqlSev.Sqlcon);
                                AddInvtranTextParameters(cmdTran, cd, dc, code, stkgrp, remarks, expmntn, chlno, chldt);
                                cmdTran.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value);
                                cmdTran.ExecuteNonQuery();
                            }
                        }
                        else if ( (qtty + FQty) == 0)
                        {                           

                            sTran = "Update invtran set stkgrpid=@stkgrpid, hsncode=@hsncode, " +
                                    "qty= dbo.l2q(" + qtty + "," + unts + "," + GlobalClass.QntyDecPp.Length + ")," +
                                    "free=dbo.l2q(" + FQty + "," + unts + "," + GlobalClass.QntyDecPp.Length + ") where sysrec=@sysrec";
                            cmdTran = new SqlCommand(sTran, GlobalClassSqlSev.Sqlcon);
                            AddInvtranTextParameters(cmdTran, cd, dc, code, stkgrp, remarks, expmntn, chlno, chldt);
                            cmdTran.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value);
                            cmdTran.ExecuteNonQuery();
                        }
                    }
                }
                else if(DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value == null || DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value.ToString() == "")
                {
                    // Only stype 1 and stype 8 rows are inserted. A new row of any other type is
                    // skipped.
                    if (StypeG == 1)
                    {
                        // Unlike the update path, this query reads clstk raw, without dbo.q2l.
                        cmdTindsz = new SqlDataAdapter("select  clstk from batchinfo where batchid = '" + cbid + "'", GlobalClassSqlSev.Sqlcon);
                        dtTindsz = new DataTable();
                        cmdTindsz.Fill(dtTindsz);
                        if (dtTindsz.Rows.Count > 0)
                        {
                            if ((qtty + FQty) > 0)
                            {
                                // Here the stock text is parsed as an int, while the update path
                                // parses it as a decimal.
                                int curstkk = Convert.ToInt32(dtTindsz.Rows[0]["clstk"].ToString().Trim());

                                // When sysnoGlobal is "0", InvMastSysnoGenerate runs first. This
                                // must happen before the SQL text is built, because sysnoGlobal is
                                // concatenated into the sysno value.
                                if (sysnoGlobal == "0")
                                {
                                    InvMastSysnoGenerate();
                                }

                                // Only qtty is compared with the stock here, and free is not
                                // counted, unlike the update path. This is the only insert that
                                // also writes prate and stkrate.
                                if (curstkk >= qtty)
                                {                                    
                                    sTran = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,prate,stkrate,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsncode,@batchno,'" + (qtty) + "','" + rtl + "'," + GlobalClass.GlobalUserID + ",'" + prate + "','" + stkrate + "'," + mrp1 + "," + disamt + "," + amt + ",'" + sysnoGlobal + "','" + StypeG + "'," + TID + "," + slno + "," + cbid + "," + disper1 + ",dbo.l2q(" + FQty + "," + unts + "," + GlobalClass.QntyDecPp.Length + "),'" + ColRQ + "','" + fnsysid + "'," + GlobalClass.GlobalBrID + ",'" + sqperc + "','" + sc1ampt + "','" + tardisc + "',getdate(),'" + saltax + "',@remarks,'" + Rvar + "','" + Arate + "','"+slmidGlobal+"','" + unts + "',@expmnth,'',@prdbarcd,@stkgrpid);select SCOPE_IDENTITY() as astId";
                                    // The statement ends with SCOPE_IDENTITY. ExecuteScalar
                                    // returns that new key, and it is stored in ColSysrec.
                                    SqlCommand cmdTtrans = new SqlCommand(sTran, GlobalClassSqlSev.Sqlcon); AddInvtranTextParameters(cmdTtrans, cd, dc, code, stkgrp, remarks, expmntn, chlno, chldt); DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value = cmdTtrans.ExecuteScalar().ToString();
                                }
                                else
                                {
                                    // The cell set to the stock is picked by which cell is
                                    // non-null, not by a zero test. Whichever branch runs, the qty
                                    // column below is written from curstkk, and free uses FQty.
                                    if (DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value != null)
                                    {
                                        DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value = curstkk.ToString().Trim();
                                        qtty = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value);
                                    }
                                    else if (DGVSaleInv.Rows[RRR].Cells["ColFree"].Value != null)
                                    {
                                        DGVSaleInv.Rows[RRR].Cells["ColFree"].Value = curstkk.ToString().Trim();
                                        FQty = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColFree"].Value);
                                    }
                                    else
                                    {
                                        DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value = curstkk.ToString().Trim();
                                        qtty = Convert.ToDecimal(DGVSaleInv.Rows[RRR].Cells["ColQnty"].Value);
                                    }
                                    // This shortfall insert leaves out prate and stkrate, so those
                                    // columns get whatever the table supplies.
                                    sTran = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsncode,@batchno,'" + curstkk + "','" + rtl + "'," + GlobalClass.GlobalUserID + "," + mrp1 + "," + disamt + "," + amt + ",'" + sysnoGlobal + "','" + StypeG + "'," + TID + "," + slno + "," + cbid + "," + disper1 + ",dbo.l2q(" + FQty + "," + unts + "," + GlobalClass.QntyDecPp.Length + "),'" + ColRQ + "','" + fnsysid + "'," + GlobalClass.GlobalBrID + ",'" + sqperc + "','" + sc1ampt + "','" + tardisc + "',getdate(),'" + saltax + "',@remarks,'" + Rvar + "','" + Arate + "','"+ slmidGlobal + "','" + unts + "',@expmnth,'',@prdbarcd,@stkgrpid);select SCOPE_IDENTITY() as astId";
                                    SqlCommand cmdTtrans = new SqlCommand(sTran, GlobalClassSqlSev.Sqlcon); AddInvtranTextParameters(cmdTtrans, cd, dc, code, stkgrp, remarks, expmntn, chlno, chldt); DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value = cmdTtrans.ExecuteScalar().ToString();
                                }
                            }
                        }
                    }
                    else if (StypeG == 8)
                    {                        

                        i = RRR + 1;
                         if (sysnoGlobal == "0")
                         {
                             InvMastSysnoGenerate();
                         }
                        // This insert takes slno from the row position i, not from ColSlno. It
                        // writes free raw, without dbo.l2q, and leaves out godwnid and prdbarcd.
                        sTran = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,stkgrpid) values (@hsncode,@batchno,'" + qtty + "','" + rtl + "'," + GlobalClass.GlobalUserID + "," + mrp1 + "," + disamt + "," + amt + ",'" + sysnoGlobal + "','" + StypeG + "'," + TID + "," + i + "," + cbid + "," + disper1 + "," + FQty + ",'" + ColRQ + "','" + fnsysid + "'," + GlobalClass.GlobalBrID + ",'" + sqperc + "','" + sc1ampt + "','" + tardisc + "',getdate(),'" + saltax + "',@remarks,'" + Rvar + "','" + Arate + "','" + slmidGlobal + "','" + unts + "',@expmnth,@stkgrpid);select SCOPE_IDENTITY() as astId";
                        sqlCl2 = new SqlCommand(sTran, GlobalClassSqlSev.Sqlcon); AddInvtranTextParameters(sqlCl2, cd, dc, code, stkgrp, remarks, expmntn, chlno, chldt); DGVSaleInv.Rows[RRR].Cells["ColSysrec"].Value = sqlCl2.ExecuteScalar().ToString();
                    }

                }
            }
        }

        /// <summary>
        /// Binds the eight text values by name on the given command, using AddWithValue. All eight
        /// are added every time, even when a statement names only some of them. The batchno
        /// argument carries the grid's ColType value, and prdbarcd carries ColPrdCode. This helper
        /// must run before the command is executed.
        /// </summary>
        private static void AddInvtranTextParameters(SqlCommand cmd, string hsncode, string batchno, string prdbarcd, string stkgrpid, string remarks, string expmnth, string chlno, string chldt)
        {
            cmd.Parameters.AddWithValue("@hsncode", hsncode);
            cmd.Parameters.AddWithValue("@batchno", batchno);
            cmd.Parameters.AddWithValue("@prdbarcd", prdbarcd);
            cmd.Parameters.AddWithValue("@stkgrpid", stkgrpid);
            cmd.Parameters.AddWithValue("@remarks", remarks);
            cmd.Parameters.AddWithValue("@expmnth", expmnth);
            cmd.Parameters.AddWithValue("@chlno", chlno);
            cmd.Parameters.AddWithValue("@chldt", chldt);
        }
    }
}
