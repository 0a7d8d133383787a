/*
 * Walks the rows of the DGVSaleInv grid and writes them into the invtran table, updating rows that
 * already carry an id in ColSysrec and inserting the others. Each row's cells are read into
 * locals, and stock type 8 turns most money and discount amounts negative. A batchinfo
 * closing-stock lookup then decides whether the entered paid and free quantities can be kept or
 * must be cut back, both in the grid and in the SQL. Inserted rows get their new identity written
 * back into ColSysrec, so a second run over the same grid updates them instead of inserting them
 * again. The form fields StypeG, sysnoGlobal and slmidGlobal are shared with the rest of the
 * class, and every query runs on GlobalClassSqlSev.Sqlcon, which nothing here opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {

        /// <summary>
        /// Rows are handled in grid order and each one is committed on its own, with no transaction
        /// started here. A batch check that returns early therefore leaves earlier rows already
        /// saved and later rows untouched.
        /// </summary>
        private void UpdateInvtranAllRow()
        {
            for (int a = 0; a < DGVSaleInv.Rows.Count; a++)
            {
                // grp only gets a value in the insert path for stock type 8, where it becomes the
                // row's one-based position and is stored as slno.
                int grp = 0;

                // A missing or zero unit becomes 1, so the unit written to unitid and passed to
                // dbo.q2l and dbo.l2q is never 0.
                decimal Ounts = 0;
                if (DGVSaleInv.Rows[a].Cells["ColUnit"].Value != null)
                {
                    Ounts = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColUnit"].Value);
                }
                if (Ounts == 0)
                {
                    Ounts = 1;
                }



                // BatchIDCode stays 0 when ColBatchid is empty, and such a row goes on to the
                // stock lookup with batch 0. Only a filled cell holding 0 stops the save.
                int BatchIDCode = 0;
                if (DGVSaleInv.Rows[a].Cells["ColBatchid"].Value != null)
                {
                    // A non-numeric batch id makes Convert.ToInt32 throw, and nothing in this
                    // method catches it.
                    BatchIDCode = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColBatchid"].Value.ToString().Trim());
                    if (BatchIDCode == 0)
                    {
                        // The message gives the one-based row number, so index 2 is reported as
                        // row 3. The return ends the whole save, not just this row.
                        MessageBox.Show("Blank Batch Should Not Allowed." + "Check Row " + (a + 1));
                        return;
                    }
                }

                string HsnCode = "";
                if (DGVSaleInv.Rows[a].Cells["Colhsncode"].Value != null)
                {
                    HsnCode = DGVSaleInv.Rows[a].Cells["Colhsncode"].Value.ToString().Trim();
                }

                // ColType is what gets saved as batchno in every update except the zero-quantity
                // one, and in every insert.
                string BatchCode = "";
                if (DGVSaleInv.Rows[a].Cells["ColType"].Value != null)
                {
                    BatchCode = DGVSaleInv.Rows[a].Cells["ColType"].Value.ToString().Trim();
                }

                // ProductCode is only used by the stock type 1 inserts, as prdbarcd.
                string ProductCode = "";
                if (DGVSaleInv.Rows[a].Cells["ColPrdCode"].Value != null)
                {
                    ProductCode = DGVSaleInv.Rows[a].Cells["ColPrdCode"].Value.ToString().Trim();
                }


                // ColStkgrpid goes to the stkgrpid column in every update and insert below.
                string BatchID = "";
                if (DGVSaleInv.Rows[a].Cells["ColStkgrpid"].Value != null)
                {
                    BatchID = DGVSaleInv.Rows[a].Cells["ColStkgrpid"].Value.ToString().Trim();
                }

                string referenceno = "";
                if (DGVSaleInv.Rows[a].Cells["ColBillNo"].Value != null)
                {
                    referenceno = DGVSaleInv.Rows[a].Cells["ColBillNo"].Value.ToString();
                }
                // With no bill date the fixed default is kept as it is. A filled date is reordered
                // by GlobalClass.DDMMYYYY2YYYYMMDD before it is bound as @chldt, which only the
                // full update uses.
                string referencedate = "01/01/1900";
                if (DGVSaleInv.Rows[a].Cells["ColBillDate"].Value != null)
                {
                    referencedate = GlobalClass.DDMMYYYY2YYYYMMDD(DGVSaleInv.Rows[a].Cells["ColBillDate"].Value.ToString());
                }

                // The trimmed expiry text is saved as expmnth, or an empty string when the cell is
                // empty; the zero-quantity update does not write it.
                string ExpDate = "";
                if (DGVSaleInv.Rows[a].Cells["ColExDt"].Value != null)
                {
                    ExpDate = DGVSaleInv.Rows[a].Cells["ColExDt"].Value.ToString().Trim();
                }


                decimal Rates = 0;
                if (DGVSaleInv.Rows[a].Cells["ColRate"].Value != null)
                {
                    Rates = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColRate"].Value);
                }

                decimal Qty = 0;
                if (DGVSaleInv.Rows[a].Cells["ColQnty"].Value != null)
                {
                    Qty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColQnty"].Value);
                }


                // StypeG is a form field and is only overwritten when the cell has a value. A row
                // with an empty ColStype keeps the stock type of the row before it, and that
                // carried value picks the insert path further down.
                if (DGVSaleInv.Rows[a].Cells["ColStype"].Value != null)
                {
                    StypeG = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColStype"].Value);
                }


                decimal MRPRate = 0;
                if (DGVSaleInv.Rows[a].Cells["ColMRP"].Value != null)
                {
                    MRPRate = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColMRP"].Value);
                }

                decimal ColAmount = 0;
                if (DGVSaleInv.Rows[a].Cells["ColAmount"].Value != null)
                {
                    // TaxCalculation(a) runs before ColAmount is read, so the amount saved is
                    // whatever value that call leaves in the row. A row with an empty ColAmount is
                    // not recalculated and saves 0.
                    TaxCalculation(a);
                    ColAmount = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColAmount"].Value);
                }

                // The row's own Colstype cell, not StypeG, picks the sign: "1" keeps the tax, "8"
                // negates it, and any other or empty value leaves 0. For example, tax 18 on a type
                // 8 row is saved as -18.
                decimal saltax = 0;
                if (DGVSaleInv.Rows[a].Cells["ColTaxamt"].Value != null)
                {
                    if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "1")
                    {
                        saltax = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColTaxamt"].Value);
                    }
                    else if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "8")
                    {
                        saltax = 0 - Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColTaxamt"].Value);
                    }
                }

                // The discount percent follows the same sign rule, so 10 in ColDisc is saved as
                // -10 on a type 8 row.
                decimal DiscamtPer = 0;
                if (DGVSaleInv.Rows[a].Cells["ColDisc"].Value == null)
                {
                    DiscamtPer = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "1")
                    {
                        DiscamtPer = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColDisc"].Value);
                    }
                    else if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "8")
                    {
                        DiscamtPer = 0 - Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColDisc"].Value);
                    }

                }

                decimal Discamt = 0;
                if (DGVSaleInv.Rows[a].Cells["ColDiscAmt"].Value == null)
                {
                    Discamt = 0;
                }
                else
                {
                    // With AllowSchemeDiscFirst set, the discount amount is taken from ColRQ
                    // divided by the discount percent rather than from ColDiscAmt. For example, rq
                    // 50 and disc 10 give 50 * 100 / 10 = 500. A zero or empty ColDisc takes the
                    // amount from ColDiscAmt instead.
                    if (!GlobalClass.AllowSchemeDiscFirst || Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColDisc"].Value) == 0)
                    {
                        // Outside the scheme branch the amount comes straight from ColDiscAmt with
                        // the stock type sign, so 25 on a type 8 row gives -25.
                        if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "1")
                        {
                            Discamt = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColDiscAmt"].Value);
                        }
                        else if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "8")
                        {
                            Discamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColDiscAmt"].Value);
                        }
                    }
                    else if (GlobalClass.AllowSchemeDiscFirst)
                    {
                        if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "1")
                        {
                            // In the scheme branch ColDisc is read again without a sign, so only
                            // the whole quotient is negated for type 8, giving -500 for rq 50 and
                            // disc 10.
                            Discamt = (Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColRQ"].Value) * 100) / Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColDisc"].Value);
                        }
                        else if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "8")
                        {
                            Discamt = 0 - (Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColRQ"].Value) * 100) / Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColDisc"].Value);
                        }
                    }

                }



                // ColSdamt follows the same sign rule and is saved as sqamt.
                decimal Addamt = 0;
                if (DGVSaleInv.Rows[a].Cells["ColSdamt"].Value == null)
                {
                    Addamt = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "1")
                    {
                        Addamt = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColSdamt"].Value);
                    }
                    else if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "8")
                    {
                        Addamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColSdamt"].Value);
                    }
                }

                decimal splDiscAmt2 = 0;
                if (DGVSaleInv.Rows[a].Cells["ColSplDisAmt"].Value == null)
                {
                    splDiscAmt2 = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "1")
                    {
                        splDiscAmt2 = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColSplDisAmt"].Value);
                    }
                    else if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "8")
                    {
                        splDiscAmt2 = 0 - Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColSplDisAmt"].Value);
                    }
                }
                // tdamt, signed like the others, is the value written to the spldisamt column.
                decimal tdamt = 0;
                if (DGVSaleInv.Rows[a].Cells["ColTdAmt"].Value == null)
                {
                    tdamt = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "1")
                    {
                        tdamt = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColTdAmt"].Value);
                    }
                    else if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "8")
                    {
                        tdamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColTdAmt"].Value);
                    }
                }


                // The cash discount percent from ColSDisc is signed the same way and saved as
                // sqper.
                decimal cashDiscPer = 0;
                if (DGVSaleInv.Rows[a].Cells["ColSDisc"].Value == null)
                {
                    cashDiscPer = 0;
                }
                else
                {
                    if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "1")
                    {
                        cashDiscPer = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColSDisc"].Value);
                    }
                    else if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "8")
                    {
                        cashDiscPer = 0 - Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColSDisc"].Value);
                    }
                }

                // Paid and free quantities are never negated, whatever the stock type. These are
                // the values checked against batch stock below.
                decimal Freeqty = 0;
                if (DGVSaleInv.Rows[a].Cells["ColFree"].Value != null)
                {
                    Freeqty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColFree"].Value);
                }

                // ColSlno becomes slno only for type 1 inserts; type 8 inserts use the row
                // position instead.
                int slnosl = 0;
                if (DGVSaleInv.Rows[a].Cells["ColSlno"].Value != null)
                {
                    slnosl = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColSlno"].Value);
                }

                // Remarks are read only when GlobalClass.AllowSaleAddNote is on. Otherwise an
                // empty string is saved even if the cell has text.
                string remarks2 = "";
                if (GlobalClass.AllowSaleAddNote)
                {
                    if (DGVSaleInv.Rows[a].Cells["ColRemarks"].Value != null)
                    {
                        remarks2 = DGVSaleInv.Rows[a].Cells["ColRemarks"].Value.ToString().Trim();
                    }
                }

                // colSsysid is saved as fn_sysid by both inserts and by the full and short-stock
                // updates.
                int fngSl2 = 0;

                if (DGVSaleInv.Rows[a].Cells["colSsysid"].Value != null)
                {
                    fngSl2 = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["colSsysid"].Value);
                }

                // Both values are read without a sign and saved as ActualRt and RateVar, and an
                // empty cell gives 0.
                decimal actualRate1 = 0;
                int rtvarience = 0;
                if (DGVSaleInv.Rows[a].Cells["ColActualRt"].Value != null)
                {
                    actualRate1 = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColActualRt"].Value);
                }
                if (DGVSaleInv.Rows[a].Cells["ColRateVar"].Value != null)
                {
                    rtvarience = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColRateVar"].Value);
                }
                // Coltaxid has no null check, and Convert.ToInt32 turns a null cell into 0.
                int TaxIdG3 = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["Coltaxid"].Value);
                // ColRQ is read again here with the stock type sign for the rq column, separately
                // from the unsigned read in the scheme discount above.
                decimal ColRqG = 0;
                if (DGVSaleInv.Rows[a].Cells["ColRQ"].Value != null)
                {
                    if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "1")
                    {
                        ColRqG = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColRQ"].Value);
                    }
                    else if (DGVSaleInv.Rows[a].Cells["Colstype"].Value != null && DGVSaleInv.Rows[a].Cells["Colstype"].Value.ToString() == "8")
                    {
                        ColRqG = 0 - Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColRQ"].Value);
                    }
                }

                // A positive ColSysrec marks a row already in invtran and takes the update path,
                // and an empty cell takes the insert path. A value of 0 or below matches neither
                // branch, so the row is skipped.
                if (DGVSaleInv.Rows[a].Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColSysrec"].Value) > 0)
                {
                    // The closing stock is passed through dbo.q2l with the row's unit and the
                    // length of GlobalClass.QntyDecPp before it is compared. The insert path below
                    // reads clstk without it.
                    SqlDataAdapter sda10 = new SqlDataAdapter("select dbo.q2l(clstk," + Ounts + "," + GlobalClass.QntyDecPp.Length + ")  clstk from batchinfo where batchid = '" + BatchIDCode + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable dt10 = new DataTable();
                    sda10.Fill(dt10);
                    // If the batch id has no batchinfo row, nothing is written for this row and
                    // the grid is left unchanged.
                    if (dt10.Rows.Count > 0)
                    {
                        // Stock is checked against paid plus free together. For stock 10, qty 6
                        // and free 4, the total of 10 fits and the full update runs.
                        if (Qty + Freeqty > 0)
                        {

                            // The stock is read as a decimal, so a fractional closing stock
                            // compares exactly.
                            decimal stock = Convert.ToDecimal(dt10.Rows[0]["clstk"].ToString().Trim());
                            if (stock >= Qty + Freeqty)
                            {


                                // This full update writes qty and free as entered and also sets
                                // chlno and chldt from the bill columns. Text taken from the grid
                                // goes in as parameters, while numbers are joined into the command
                                // text.
                                SqlCommand cmd4 = new SqlCommand("Update invtran set stkgrpid=@stkgrpid, hsncode=@hsncode, unitid='" + Ounts + "',remarks=@remarks,rq='" + ColRqG + "',stype='" + StypeG + "', batchno=@batchno,qty= '" + Qty + "',free= '" + Freeqty + "',retrate=" + Rates + ",mrp=" + MRPRate + ",disamnt =" + Discamt + ",disper=" + DiscamtPer + ",amt=" + ColAmount + " ,batchid=" + BatchIDCode + ",taxid='" + TaxIdG3 + "',fn_sysid='" + fngSl2 + "',usrdt=getdate(),sqper='" + cashDiscPer + "',sqamt='" + Addamt + "',spldisamt='" + tdamt + "',saltax='" + saltax + "',RateVar='" + rtvarience + "',ActualRt='" + actualRate1 + "',slmid=@slmid,expmnth=@expmnth,chlno=@chlno,chldt=@chldt where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                cmd4.Parameters.AddWithValue("@stkgrpid", BatchID);
                                cmd4.Parameters.AddWithValue("@hsncode", HsnCode);
                                cmd4.Parameters.AddWithValue("@remarks", remarks2);
                                cmd4.Parameters.AddWithValue("@batchno", BatchCode);
                                cmd4.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? "");
                                cmd4.Parameters.AddWithValue("@expmnth", ExpDate);
                                cmd4.Parameters.AddWithValue("@chlno", referenceno);
                                cmd4.Parameters.AddWithValue("@chldt", referencedate ?? "");
                                cmd4.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[a].Cells["ColSysrec"].Value);
                                cmd4.ExecuteNonQuery();


                            }
                            else
                            {
                                // When stock is short, the paid quantity is cut to the stock when it
                                // exceeds it and free is dropped to 0. With AllowNegStk set, the
                                // entered quantity is kept but free is still zeroed. For example,
                                // with stock 5, qty 4 and free 3, the result is qty 4 and free 0.
                                if (DGVSaleInv.Rows[a].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[a].Cells["ColQnty"].Value.ToString() != "0")
                                {
                                    // Here qty is compared on its own. With AllowNegStk off, qty 8
                                    // against stock 5 makes the cell 5, while qty 4 against stock
                                    // 5 stays 4. Qty is then re-read from the cell so that the
                                    // grid and the SQL carry the same value.
                                    if (!GlobalClass.AllowNegStk && Qty > stock)
                                    {
                                        DGVSaleInv.Rows[a].Cells["ColQnty"].Value = stock.ToString();
                                    }
                                    Qty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColQnty"].Value);
                                    DGVSaleInv.Rows[a].Cells["ColFree"].Value = (0).ToString();
                                    Freeqty = 0;
                                }
                                else if (DGVSaleInv.Rows[a].Cells["ColFree"].Value != null && DGVSaleInv.Rows[a].Cells["ColFree"].Value.ToString() != "0")
                                {
                                    // This branch is reached when ColQnty is empty or "0" but free
                                    // is set. The whole stock is given as free and paid qty
                                    // becomes 0, so stock 2, qty 0 and free 5 gives free 2.
                                    DGVSaleInv.Rows[a].Cells["ColFree"].Value = stock.ToString();
                                    Freeqty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColFree"].Value);
                                    DGVSaleInv.Rows[a].Cells["ColQnty"].Value = (0).ToString();
                                    Qty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[a].Cells["ColQnty"].Value = stock.ToString();
                                    Qty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColQnty"].Value);
                                    DGVSaleInv.Rows[a].Cells["ColFree"].Value = (0).ToString();
                                    Freeqty = 0;
                                }



                                // This short-stock update passes qty and free through dbo.l2q with
                                // the unit and the QntyDecPp length, and it leaves chlno and chldt
                                // as they are, unlike the full update above.
                                SqlCommand cmd4 = new SqlCommand("Update invtran set  stkgrpid=@stkgrpid, hsncode=@hsncode,unitid='" + Ounts + "',remarks=@remarks,rq='" + ColRqG + "',stype='" + StypeG + "', batchno=@batchno,qty= dbo.l2q(" + Qty + "," + Ounts + "," + GlobalClass.QntyDecPp.Length + "),free= dbo.l2q(" + Freeqty + "," + Ounts + "," + GlobalClass.QntyDecPp.Length + "),retrate=" + Rates + ",mrp=" + MRPRate + ",disamnt =" + Discamt + ",disper=" + DiscamtPer + ",amt=" + ColAmount + " ,batchid=" + BatchIDCode + ",taxid='" + TaxIdG3 + "',fn_sysid='" + fngSl2 + "',usrdt=getdate(),sqper='" + cashDiscPer + "',sqamt='" + Addamt + "',spldisamt='" + tdamt + "',saltax='" + saltax + "',RateVar='" + rtvarience + "',ActualRt='" + actualRate1 + "',slmid=@slmid,expmnth=@expmnth where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                cmd4.Parameters.AddWithValue("@stkgrpid", BatchID);
                                cmd4.Parameters.AddWithValue("@hsncode", HsnCode);
                                cmd4.Parameters.AddWithValue("@remarks", remarks2);
                                cmd4.Parameters.AddWithValue("@batchno", BatchCode);
                                cmd4.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? "");
                                cmd4.Parameters.AddWithValue("@expmnth", ExpDate);
                                cmd4.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[a].Cells["ColSysrec"].Value);
                                cmd4.ExecuteNonQuery();

                            }

                        }
                        else if (Qty + Freeqty == 0)
                        {
                            // A row whose paid and free quantities are both 0 only gets its stock
                            // group, HSN code and zero quantities written. Rates, amounts and
                            // discounts already stored in invtran stay as they were.
                            SqlCommand cmd4 = new SqlCommand("Update invtran set stkgrpid=@stkgrpid, hsncode=@hsncode, qty='" + Qty + "',free='" + Freeqty + "' where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                            cmd4.Parameters.AddWithValue("@stkgrpid", BatchID);
                            cmd4.Parameters.AddWithValue("@hsncode", HsnCode);
                            cmd4.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[a].Cells["ColSysrec"].Value);
                            cmd4.ExecuteNonQuery();
                        }

                    }

                }
                else if (DGVSaleInv.Rows[a].Cells["ColSysrec"].Value == null || DGVSaleInv.Rows[a].Cells["ColSysrec"].Value.ToString() == "")
                {
                    // New rows of stock type 1 are checked against batch stock, and type 8 rows
                    // are inserted without any stock check. Any other StypeG inserts nothing.
                    if (StypeG == 1)
                    {

                        // Unlike the update path, clstk is read here as stored, without dbo.q2l.
                        SqlDataAdapter sda10 = new SqlDataAdapter("select  clstk from batchinfo where batchid = '" + BatchIDCode + "'", GlobalClassSqlSev.Sqlcon);
                        DataTable dt10 = new DataTable();
                        sda10.Fill(dt10);
                        if (dt10.Rows.Count > 0)
                        {
                            if (Qty + Freeqty > 0)
                            {
                                decimal stock = Convert.ToDecimal(dt10.Rows[0]["clstk"].ToString().Trim());
                                // While sysnoGlobal is still "0", InvMastSysnoGenerate is called
                                // first. @sysno is bound from sysnoGlobal afterwards, so the
                                // insert takes whatever value that call leaves there.
                                if (sysnoGlobal == "0")
                                {
                                    InvMastSysnoGenerate();
                                }


                                string CmdText = "";
                                // Qty is compared with stock here. When qty fits but qty + free
                                // does not, free is dropped to 0 as in the update path.
                                if (stock >= Qty)
                                {
                                    // For stock 10, qty 8 and free 4, qty fits but the total of 12
                                    // does not, so free becomes 0 in the grid and in the insert.
                                    if (stock < Qty + Freeqty)
                                    {
                                        DGVSaleInv.Rows[a].Cells["ColFree"].Value = (0).ToString();
                                        Freeqty = 0;
                                    }
                                    // The insert ends with SCOPE_IDENTITY, which hands the new
                                    // invtran id to ExecuteScalar below. godwnid is written as an
                                    // empty string, and prdbarcd comes from ColPrdCode.
                                    CmdText = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsncode,@batchno,'" + Qty + "','" + Rates + "'," + GlobalClass.GlobalUserID + "," + MRPRate + "," + Discamt + "," + ColAmount + ",@sysno,'" + StypeG + "'," + TaxIdG3 + "," + slnosl + "," + BatchIDCode + "," + DiscamtPer + ",'" + Freeqty + "','" + ColRqG + "','" + fngSl2 + "'," + GlobalClass.GlobalBrID + ",'" + cashDiscPer + "','" + Addamt + "','" + tdamt + "',getdate(),'" + saltax + "',@remarks,'" + rtvarience + "','" + (actualRate1).ToString() + "',@slmid,'" + Ounts + "',@expmnth,'',@prdbarcd,@stkgrpid);select SCOPE_IDENTITY() as astId";

                                }
                                else
                                {
                                    // When qty alone is above stock, ColQnty is set to the stock
                                    // while free is kept as entered, with no AllowNegStk check.
                                    // For stock 3, qty 5 and free 2, the row is saved as qty 3 and
                                    // free 2.
                                    if (DGVSaleInv.Rows[a].Cells["ColQnty"].Value != null)
                                    {
                                        DGVSaleInv.Rows[a].Cells["ColQnty"].Value = stock.ToString();
                                        Qty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColQnty"].Value);
                                    }
                                    else if (DGVSaleInv.Rows[a].Cells["ColFree"].Value != null)
                                    {
                                        DGVSaleInv.Rows[a].Cells["ColFree"].Value = stock.ToString();
                                        Freeqty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColFree"].Value);
                                    }
                                    else
                                    {
                                        DGVSaleInv.Rows[a].Cells["ColQnty"].Value = stock.ToString();
                                        Qty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColQnty"].Value);
                                    }


                                    // qty is taken from stock rather than Qty, so the inserted
                                    // paid quantity equals the closing stock whichever grid cell
                                    // was changed above.
                                    CmdText = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,godwnid,prdbarcd,stkgrpid) values (@hsncode,@batchno,'" + stock + "','" + Rates + "'," + GlobalClass.GlobalUserID + "," + MRPRate + "," + Discamt + "," + ColAmount + ",@sysno,'" + StypeG + "'," + TaxIdG3 + "," + slnosl + "," + BatchIDCode + "," + DiscamtPer + "," + Freeqty + ",'" + ColRqG + "','" + fngSl2 + "'," + GlobalClass.GlobalBrID + ",'" + cashDiscPer + "','" + Addamt + "','" + tdamt + "',getdate(),'" + saltax + "',@remarks,'" + rtvarience + "','" + (actualRate1).ToString() + "',@slmid,'" + Ounts + "',@expmnth,'',@prdbarcd,@stkgrpid);select SCOPE_IDENTITY() as astId"; ;

                                }



                                // Grid text is bound as parameters, and a null sysnoGlobal or
                                // slmidGlobal is bound as an empty string.
                                SqlCommand cmd4 = new SqlCommand(CmdText, GlobalClassSqlSev.Sqlcon);
                                cmd4.Parameters.AddWithValue("@hsncode", HsnCode);
                                cmd4.Parameters.AddWithValue("@batchno", BatchCode);
                                cmd4.Parameters.AddWithValue("@sysno", (object)sysnoGlobal ?? "");
                                cmd4.Parameters.AddWithValue("@remarks", remarks2);
                                cmd4.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? "");
                                cmd4.Parameters.AddWithValue("@expmnth", ExpDate);
                                cmd4.Parameters.AddWithValue("@prdbarcd", ProductCode);
                                cmd4.Parameters.AddWithValue("@stkgrpid", BatchID);
                                // Writing the new identity back into ColSysrec makes the next save
                                // of this grid update the row instead of inserting it again.
                                DGVSaleInv.Rows[a].Cells["ColSysrec"].Value = cmd4.ExecuteScalar().ToString();



                            }

                        }



                    }
                    else if (StypeG == 8)
                    {

                        // grp is the one-based grid position, so the fourth row gives 4, and it
                        // replaces ColSlno as slno for type 8 rows.
                        grp = a + 1;
                        if (sysnoGlobal == "0")
                        {
                            InvMastSysnoGenerate();
                        }

                        // This insert has no godwnid or prdbarcd column, and qty and free are
                        // written as entered because no stock check is made.
                        string CmdText = "insert into invtran (hsncode,batchno,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,saltax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,stkgrpid) values (@hsncode,@batchno,'" + Qty + "','" + Rates + "'," + GlobalClass.GlobalUserID + "," + MRPRate + "," + Discamt + "," + ColAmount + ",@sysno,'" + StypeG + "'," + TaxIdG3 + "," + grp + "," + BatchIDCode + "," + DiscamtPer + "," + Freeqty + ",'" + ColRqG + "','" + fngSl2 + "'," + GlobalClass.GlobalBrID + ",'" + cashDiscPer + "','" + Addamt + "','" + tdamt + "',getdate(),'" + saltax + "',@remarks,'" + rtvarience + "','" + (actualRate1).ToString() + "',@slmid,'" + Ounts + "',@expmnth,@stkgrpid);select SCOPE_IDENTITY() as astId";

                        SqlCommand cmd4 = new SqlCommand(CmdText, GlobalClassSqlSev.Sqlcon);
                        cmd4.Parameters.AddWithValue("@hsncode", HsnCode);
                        cmd4.Parameters.AddWithValue("@batchno", BatchCode);
                        cmd4.Parameters.AddWithValue("@sysno", (object)sysnoGlobal ?? "");
                        cmd4.Parameters.AddWithValue("@remarks", remarks2);
                        cmd4.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? "");
                        cmd4.Parameters.AddWithValue("@expmnth", ExpDate);
                        cmd4.Parameters.AddWithValue("@stkgrpid", BatchID);
                        // As with the type 1 insert, the new identity goes back into ColSysrec so
                        // a later save takes the update path for this row.
                        DGVSaleInv.Rows[a].Cells["ColSysrec"].Value = cmd4.ExecuteScalar().ToString();

                    }


                }
            }
        }

    }
}
