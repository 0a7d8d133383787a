/*
 * Saves one line of the DGVSaleInv sales grid to the invtran table, either updating the line's
 * existing record or inserting a new one. UpdateInvtranSingleRow reads each column of the row at
 * CurRowIndex into locals, using defaults for empty cells. When CopyToSaleReturn is set it negates
 * the money, discount and rq fields. It then updates when the row carries a positive ColSysrec and
 * inserts when it carries none. Closing stock read from batchinfo through dbo.q2l decides whether
 * the quantity is stored as entered or limited to that stock, depending on
 * GlobalClass.AllowNegStk. AddInvtranTextParams supplies the six text parameters that the full
 * UPDATE and INSERT statements share, while the numeric values are written into the command text.
 * A new line's SCOPE_IDENTITY is written back into ColSysrec, so the next call for that row
 * updates instead of inserting.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Net.Sockets;
using System.Security.Cryptography;
using Ionic.Zip;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {

        private void AddInvtranTextParams(SqlCommand cmd, string stkgrpid, string remarks, string batchno1, string hsncode, string expdt, string prdbarcd)
        {
            // AddWithValue infers the SQL type from the .NET value, so all six go in as strings,
            // including stkgrpid, which the caller defaults to the text "0".
            cmd.Parameters.AddWithValue("@stkgrpid", stkgrpid);
            cmd.Parameters.AddWithValue("@remarks", remarks);
            // The parameter named @batchno receives batchno1, which the caller reads from the
            // ColType grid column.
            cmd.Parameters.AddWithValue("@batchno", batchno1);
            cmd.Parameters.AddWithValue("@hsncode", hsncode);
            // @expmnth carries the ColExDt cell's text unchanged; no date parsing happens here.
            cmd.Parameters.AddWithValue("@expmnth", expdt);
            cmd.Parameters.AddWithValue("@prdbarcd", prdbarcd);
        }

        /// <summary>
        /// Needs GlobalClassSqlSev.Sqlcon already open. SqlDataAdapter.Fill opens a closed
        /// connection and closes it again, but ExecuteNonQuery and ExecuteScalar throw on a closed
        /// connection. The method returns without writing when the batch id cell holds 0. It also
        /// writes nothing when no branch below matches, for example when batchinfo has no row for
        /// the batch.
        /// </summary>
        private void UpdateInvtranSingleRow()
        {
            int slno = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value == null)
            {
                slno = 0;
            }
            else
            {
                slno = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColSlno"].Value);
            }
            // unid defaults to 1. It is passed as the unit argument to dbo.l2q and dbo.q2l and is
            // also stored in unitid, so an empty ColUnit cell behaves as unit 1 everywhere.
            decimal unid = 1;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColUnit"].Value == null)
            {
                unid = 1;
            }
            else
            {
                unid = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColUnit"].Value);
            }
            // A null batch id cell keeps batchid12 at 0 and carries on. Only a cell holding 0
            // stops the method, and it does so before any SQL runs. Example: CurRowIndex 2 with
            // ColBatchid 0 shows "Check Row 3" and returns.
            int batchid12 = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColBatchid"].Value != null)
            {
                batchid12 = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColBatchid"].Value.ToString());
                if (batchid12 == 0)
                {
                    MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (CurRowIndex + 1));
                    return;
                }
            }
            // The text columns default to an empty string, except stkgrpid, which defaults to "0".
            // All of them reach SQL through AddInvtranTextParams.
            string hsncode = "";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColHsn"].Value == null)
            {
                hsncode = "";
            }
            else
            {
                hsncode = DGVSaleInv.Rows[CurRowIndex].Cells["ColHsn"].Value.ToString();
            }

            string stkgrpid = "0";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColStkgrpid"].Value == null)
            {
                stkgrpid = "0";
            }
            else
            {
                stkgrpid = DGVSaleInv.Rows[CurRowIndex].Cells["ColStkgrpid"].Value.ToString();
            }

            // batchno1 is taken from the ColType column and stored in the batchno column.
            string batchno1 = "";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColType"].Value == null)
            {
                batchno1 = "";
            }
            else
            {
                batchno1 = DGVSaleInv.Rows[CurRowIndex].Cells["ColType"].Value.ToString();
            }

            string expdt = "";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColExDt"].Value == null)
            {
                expdt = "";
            }
            else
            {
                expdt = DGVSaleInv.Rows[CurRowIndex].Cells["ColExDt"].Value.ToString();
            }
            string prdbarcd = "";
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColPrdCode"].Value == null)
            {
                prdbarcd = "";
            }
            else
            {
                prdbarcd = DGVSaleInv.Rows[CurRowIndex].Cells["ColPrdCode"].Value.ToString();
            }
            // The numeric cells below default to 0 when null. A non-null cell that does not
            // convert, such as an empty string, makes Convert.ToDecimal throw FormatException.
            // ColDisc and ColSDisc are the exceptions: they also treat an empty string as 0.
            decimal rate = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRate"].Value == null)
            {
                rate = 0;
            }
            else
            {
                rate = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColRate"].Value);
            }
            // qty1 is never negated, even with CopyToSaleReturn set; only the money, discount and
            // rq values change sign.
            decimal qty1 = 0; ;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColQnty"].Value == null)
            {
                qty1 = 0;
            }
            else
            {
                qty1 = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColQnty"].Value);
            }
            // type1 picks the insert path later: 1 takes the stock-checked insert, 8 the unchecked
            // one, and any other value inserts nothing. With CopyToSaleReturn set, a non-null
            // ColStype is forced to 8, while a null one leaves type1 at 0.
            int type1 = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColStype"].Value == null)
            {
                type1 = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    type1 = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColStype"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    type1 = 8;
                }
            }
            decimal mrp = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColMRP"].Value == null)
            {
                mrp = 0;
            }
            else
            {
                mrp = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColMRP"].Value);

            }
            // In normal mode TaxCalculation(CurRowIndex) runs before ColAmount is read, so amt and
            // the later ColTaxamt read see whatever that call leaves in the row. In return mode it
            // is skipped and the stored amount is negated, e.g. 120.50 becomes -120.50. With a
            // null ColAmount, TaxCalculation does not run at all.
            decimal amt = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColAmount"].Value == null)
            {

                amt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    TaxCalculation(CurRowIndex);

                    amt = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColAmount"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    amt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColAmount"].Value);
                }
            }
            // Prate holds the ColTaxamt value and is written to the othtax column.
            decimal Prate = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColTaxamt"].Value == null)
            {

                Prate = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    Prate = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTaxamt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    Prate = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTaxamt"].Value);
                }
            }
            // For the ColDisc percentage, a cell holding an empty string counts as 0, the same as
            // a null cell.
            decimal disPer = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value.ToString() == "")
            {
                disPer = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    disPer = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    disPer = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDisc"].Value);
                }
            }
            decimal disAmt = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColDiscAmt"].Value == null)
            {
                disAmt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    disAmt = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDiscAmt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    disAmt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColDiscAmt"].Value);
                }
            }
            // sqamt goes to the sqamt column and TdAmt to spldisamt. Both flip sign in return mode
            // like the other amounts.
            decimal sqamt = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColSdamt"].Value == null)
            {
                sqamt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    sqamt = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSdamt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    sqamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSdamt"].Value);
                }
            }
            decimal TdAmt = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColTdAmt"].Value == null)
            {
                TdAmt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    TdAmt = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTdAmt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    TdAmt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColTdAmt"].Value);
                }
            }
            // The ColSDisc percentage goes to sqper and, like ColDisc, treats an empty string as
            // 0.
            decimal sqper = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value == null || DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value.ToString() == "")
            {
                sqper = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    sqper = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    sqper = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColSDisc"].Value);
                }
            }
            // free is never negated. Its sum with qty1 later decides between writing the line,
            // zeroing it, or doing nothing.
            decimal free = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColFree"].Value == null)
            {
                free = 0;
            }
            else
            {
                free = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColFree"].Value);
            }
            // Remarks are read only when GlobalClass.AllowSaleAddNote is set. Otherwise an empty
            // string is what the full UPDATE and INSERT statements write to remarks.
            string remarks = "";
            if (GlobalClass.AllowSaleAddNote == true)
            {
                if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRemarks"].Value == null)
                {
                    remarks = "";
                }
                else
                {
                    remarks = DGVSaleInv.Rows[CurRowIndex].Cells["ColRemarks"].Value.ToString();
                }
            }
            // ssysid goes into fn_sysid; a null or empty cell gives 0.
            int ssysid = 0;
            if ((DGVSaleInv.Rows[CurRowIndex].Cells["colSsysid"].Value != null) && (DGVSaleInv.Rows[CurRowIndex].Cells["colSsysid"].Value.ToString() != ""))
            {
                ssysid = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["colSsysid"].Value);
            }
            // actualrate and ratevar go to ActualRt and RateVar; both default to 0 when their
            // cells are null.
            decimal actualrate = 0;
            int ratevar = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColActualRt"].Value != null)
            {
                actualrate = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColActualRt"].Value);
            }
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRateVar"].Value != null)
            {
                ratevar = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["ColRateVar"].Value);
            }

            // Convert.ToInt32 returns 0 for a null cell, so a missing tax id is stored as 0, while
            // a non-numeric string would throw.
            int taxid = Convert.ToInt32(DGVSaleInv.Rows[CurRowIndex].Cells["Coltaxid"].Value);

            // rqly goes to the rq column and is negated in return mode like the amounts.
            decimal rqly = 0;
            if (DGVSaleInv.Rows[CurRowIndex].Cells["ColRQ"].Value != null)
            {
                if (CopyToSaleReturn == false)
                {
                    rqly = Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColRQ"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    rqly = 0 - Convert.ToDecimal(DGVSaleInv.Rows[CurRowIndex].Cells["ColRQ"].Value);
                }
            }
            // A positive ColSysrec on the grid's current row means the line is already in invtran,
            // and it is updated by that id. A null or empty ColSysrec leads to an insert. A value
            // such as "0" matches neither branch, so nothing is written.
            if (DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value) > 0)
            {
                // Closing stock for the batch is read through dbo.q2l with the same unid the
                // quantity uses, so newclstk and qty1 are compared on the same unit argument. If
                // batchinfo has no row for the batch, no update happens.
                SqlDataAdapter daddebwed = new SqlDataAdapter("select dbo.q2l(clstk," + unid + ",3)  clstk from batchinfo where batchid = '" + batchid12 + "'", GlobalClassSqlSev.Sqlcon);
                DataTable dtdebwed = new DataTable();
                daddebwed.Fill(dtdebwed);
                if (dtdebwed.Rows.Count > 0)
                {
                    // qty1 + free has three outcomes: a positive sum writes the line, zero clears
                    // only qty and free, and a negative sum writes nothing.
                    if ((qty1 + free) > 0)
                    {
                        // The clstk text must parse as a whole number for Convert.ToInt32; text
                        // with a decimal point would throw FormatException.
                        int newclstk = Convert.ToInt32(dtdebwed.Rows[0]["clstk"].ToString());
                        // Only qty1 is compared with stock, not qty1 + free, and equality goes to
                        // the else branch. Example: stock 10 with qty 4 takes this full update;
                        // stock 4 with qty 4 does not.
                        if (newclstk > qty1)
                        {
                            // This is the only update that also rewrites free. It passes both qty
                            // and free through dbo.l2q with unid.
                            SqlCommand cmdupdateitem = new SqlCommand("Update invtran set stkgrpid=@stkgrpid, sessnid='" + SessnId + "', unitid='" + unid + "',remarks=@remarks,rq='" + rqly + "',stype='" + type1 + "', batchno=@batchno,hsncode=@hsncode,qty= dbo.l2q(" + qty1 + "," + unid + ",3),free= dbo.l2q(" + free + "," + unid + ",3),retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + disAmt + ",disper=" + disPer + ",amt=" + amt + " ,batchid=" + batchid12 + ",taxid='" + taxid + "',fn_sysid='" + ssysid + "',usrdt=getdate(),sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + TdAmt + "',othtax='" + Prate + "',RateVar='" + ratevar + "',ActualRt='" + actualrate + "',slmid='" + slmidGlobal + "',expmnth=@expmnth,prdbarcd=@prdbarcd,moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
                            AddInvtranTextParams(cmdupdateitem, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                            cmdupdateitem.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                            // CommandTimeout is in seconds, so each statement may run for up to
                            // 6000 seconds before timing out.
                            cmdupdateitem.CommandTimeout = 6000;
                            cmdupdateitem.ExecuteNonQuery();
                           

                        }
                        else
                        {

                            // With negative stock disallowed, the write depends on which cell of
                            // the current row has focus. If it is none of ColQnty, ColFree,
                            // ColRate, ColDisc, ColSDisc, ColDiscAmt or ColSdamt, nothing is
                            // written.
                            if (GlobalClass.AllowNegStk == false)
                            {
                                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColFree"])
                                {
                                    // When stypeG is 8 and the batch stock is already below zero,
                                    // the entered qty1 is kept instead of being capped; free is
                                    // not touched.
                                    if (stypeG == 8 && newclstk < 0)
                                    {
                                        SqlCommand cmdupdateitem = new SqlCommand("Update invtran set stkgrpid=@stkgrpid, sessnid='" + SessnId + "', unitid='" + unid + "',remarks=@remarks,rq='" + rqly + "',stype='" + type1 + "', batchno=@batchno,hsncode=@hsncode,qty= dbo.l2q(" + qty1 + "," + unid + ",3),retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + disAmt + ",disper=" + disPer + ",amt=" + amt + " ,batchid=" + batchid12 + ",taxid='" + taxid + "',fn_sysid='" + ssysid + "',usrdt=getdate(),sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + TdAmt + "',othtax='" + Prate + "',RateVar='" + ratevar + "',ActualRt='" + actualrate + "',slmid='" + slmidGlobal + "',expmnth=@expmnth,prdbarcd=@prdbarcd,moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                        AddInvtranTextParams(cmdupdateitem, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                                        cmdupdateitem.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                                        cmdupdateitem.CommandTimeout = 6000;
                                        cmdupdateitem.ExecuteNonQuery();
                                      
                                    }
                                    else
                                    {

                                        // Otherwise qty is capped at the available stock. Example:
                                        // stock 3 with qty 5 stores dbo.l2q(3, unid, 3). The
                                        // record's free column keeps its previous value.
                                        SqlCommand cmdupdateitem = new SqlCommand("Update invtran set stkgrpid=@stkgrpid, sessnid='" + SessnId + "', unitid='" + unid + "',remarks=@remarks,rq='" + rqly + "',stype='" + type1 + "', batchno=@batchno,hsncode=@hsncode,qty= dbo.l2q(" + newclstk + "," + unid + ",3),retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + disAmt + ",disper=" + disPer + ",amt=" + amt + " ,batchid=" + batchid12 + ",taxid='" + taxid + "',fn_sysid='" + ssysid + "',usrdt=getdate(),sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + TdAmt + "',othtax='" + Prate + "',RateVar='" + ratevar + "',ActualRt='" + actualrate + "',slmid='" + slmidGlobal + "',expmnth=@expmnth,prdbarcd=@prdbarcd,moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                        AddInvtranTextParams(cmdupdateitem, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                                        cmdupdateitem.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                                        cmdupdateitem.CommandTimeout = 6000;
                                        cmdupdateitem.ExecuteNonQuery();
                                       
                                    }

                                }
                                else if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColDisc"] ||
                                 DGVSaleInv.CurrentCell == DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSDisc"] ||
                                 DGVSaleInv.CurrentCell == DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColDiscAmt"] ||
                                 DGVSaleInv.CurrentCell == DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSdamt"])
                                {
                                    // Editing a rate or discount cell rewrites prices and amounts
                                    // but leaves qty and free untouched, so a short-stock line
                                    // keeps its stored quantity.
                                    SqlCommand cmdupdateitem = new SqlCommand("Update invtran set  stkgrpid=@stkgrpid, sessnid='" + SessnId + "', unitid='" + unid + "',remarks=@remarks,rq='" + rqly + "',stype='" + type1 + "', batchno=@batchno,hsncode=@hsncode,retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + disAmt + ",disper=" + disPer + ",amt=" + amt + " ,batchid=" + batchid12 + ",taxid='" + taxid + "',fn_sysid='" + ssysid + "',usrdt=getdate(),sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + TdAmt + "',othtax='" + Prate + "',RateVar='" + ratevar + "',ActualRt='" + actualrate + "',slmid='" + slmidGlobal + "',expmnth=@expmnth,prdbarcd=@prdbarcd,moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                    AddInvtranTextParams(cmdupdateitem, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                                    cmdupdateitem.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                                    cmdupdateitem.CommandTimeout = 6000;
                                    cmdupdateitem.ExecuteNonQuery();
                                  
                                }

                            }
                            else
                            {
                                // With negative stock allowed, qty1 is written as entered even
                                // beyond the stock; free is not part of this statement.
                                SqlCommand cmdupdateitem = new SqlCommand("Update invtran set  stkgrpid=@stkgrpid, sessnid='" + SessnId + "', unitid='" + unid + "',remarks=@remarks,rq='" + rqly + "',stype='" + type1 + "', batchno=@batchno,hsncode=@hsncode,qty= dbo.l2q(" + qty1 + "," + unid + ",3),retrate=" + rate + ",mrp=" + mrp + ",disamnt =" + disAmt + ",disper=" + disPer + ",amt=" + amt + " ,batchid=" + batchid12 + ",taxid='" + taxid + "',fn_sysid='" + ssysid + "',usrdt=getdate(),sqper='" + sqper + "',sqamt='" + sqamt + "',spldisamt='" + TdAmt + "',othtax='" + Prate + "',RateVar='" + ratevar + "',ActualRt='" + actualrate + "',slmid='" + slmidGlobal + "',expmnth=@expmnth,prdbarcd=@prdbarcd,moddt=getdate(),macaddr='" + GlobalClass.MacAddrLocal + "' where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                AddInvtranTextParams(cmdupdateitem, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                                cmdupdateitem.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                                cmdupdateitem.CommandTimeout = 6000;
                                cmdupdateitem.ExecuteNonQuery();
                               
                            }

                        }
                    }
                    else if ((qty1 + free) == 0)
                    {
                        // A line whose qty and free sum to zero stays in invtran with both columns
                        // set to 0; no other column changes.
                        SqlCommand cmdupdateitem = new SqlCommand("update invtran set qty=0,free=0 where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
                        cmdupdateitem.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value));
                        cmdupdateitem.CommandTimeout = 6000;
                        cmdupdateitem.ExecuteNonQuery();
                       
                    }

                }

            }
            else if (DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value == null || DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value.ToString() == "")
            {

                // The invoice date from txtInvDt, formatted by GlobalClass.MM_DD_YYYY, is stored
                // as chldt on every insert below.
                string vdt = GlobalClass.MM_DD_YYYY(txtInvDt);

                // A type 1 line is inserted only after a stock lookup. A missing batchinfo row, or
                // a qty1 + free that is not positive, leaves the row without a ColSysrec.
                if (type1 == 1)
                {
                    SqlDataAdapter daddebwed = new SqlDataAdapter("select dbo.q2l(clstk," + unid + ",3)  clstk from batchinfo where batchid = '" + batchid12 + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable dtdebwed = new DataTable();
                    daddebwed.Fill(dtdebwed);
                    if (dtdebwed.Rows.Count > 0)
                    {
                        if ((qty1 + free) > 0)
                        {
                            // slno is the one-based grid position: row index 0 is stored as slno
                            // 1.
                            slno = CurRowIndex + 1;
                            int newclstk = Convert.ToInt32(dtdebwed.Rows[0]["clstk"].ToString());
                            // InvMastSysnoGenerate is called only while sysnoGlobal is still "0".
                            // Whatever sysnoGlobal holds after that call is written as this line's
                            // sysno.
                            if (sysnoGlobal == "0")
                            {
                                InvMastSysnoGenerate();
                            }
                            // chladjsysid takes sysnoGlobal only when SaleTypeV is 2, and "0"
                            // otherwise.
                            string chlsysid = "0";
                            if (SaleTypeV == 2)
                            {
                                chlsysid = sysnoGlobal;
                            }
                            // This is the same test as in the update path: stock strictly above
                            // qty1 inserts the entered quantity.
                            if (newclstk > qty1)
                            {
                                // qty goes through dbo.l2q but free is inserted as entered. The
                                // trailing SELECT SCOPE_IDENTITY() returns the new record's
                                // identity as a single value.
                                string Qry = "insert into invtran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,sessnid,prdbarcd,moddt,macaddr) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(" + qty1 + "," + unid + ",3),'" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + disAmt + "," + amt + ",'" + sysnoGlobal + "','" + type1 + "'," + taxid + "," + slno + "," + batchid12 + "," + disPer + "," + free + ",'" + rqly + "','" + ssysid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + sqamt + "','" + TdAmt + "',getdate(),'" + Prate + "',@remarks,'" + ratevar + "','" + actualrate + "','" + slmidGlobal + "','" + unid + "',@expmnth,'" + vdt + "','" + chlsysid + "','" + SessnId + "',@prdbarcd,getdate(),'" + GlobalClass.MacAddrLocal + "');select SCOPE_IDENTITY() as astId";
                                SqlCommand cmd2b = new SqlCommand(Qry, GlobalClassSqlSev.Sqlcon);
                                AddInvtranTextParams(cmd2b, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                                // GlobalClass.GlobalQry keeps the text of the insert just built
                                // here.
                                GlobalClass.GlobalQry = Qry;
                                // Writing the new identity into ColSysrec is what sends the next
                                // call for this row down the update path instead of inserting
                                // another record.
                                DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmd2b.ExecuteScalar().ToString();
                            }
                            else
                            {
                                if (GlobalClass.AllowNegStk == false)
                                {
                                    // When qty1 + free is at or above the stock, the stored qty is
                                    // capped at newclstk. Example: stock 5, qty 5, free 1 gives 6
                                    // >= 5, so qty is stored from 5.
                                    if ((qty1 + free) >= newclstk)
                                    {
                                        string Qry = "insert into invtran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,sessnid,prdbarcd,moddt,macaddr) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(" + newclstk + "," + unid + ",3),'" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + disAmt + "," + amt + ",'" + sysnoGlobal + "','" + type1 + "'," + taxid + "," + slno + "," + batchid12 + "," + disPer + "," + free + ",'" + rqly + "','" + ssysid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + sqamt + "','" + TdAmt + "',getdate(),'" + Prate + "',@remarks,'" + ratevar + "','" + actualrate + "','" + slmidGlobal + "','" + unid + "',@expmnth,'" + vdt + "','" + chlsysid + "','" + SessnId + "',@prdbarcd,getdate(),'" + GlobalClass.MacAddrLocal + "');select SCOPE_IDENTITY() as astId";
                                        SqlCommand cmd2b = new SqlCommand(Qry, GlobalClassSqlSev.Sqlcon);
                                        AddInvtranTextParams(cmd2b, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                                        GlobalClass.GlobalQry = Qry;
                                        DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmd2b.ExecuteScalar().ToString();
                                    }
                                    else
                                    {
                                        // This branch is reached only when free is negative,
                                        // because newclstk <= qty1 here. Example: stock 5, qty 5,
                                        // free -1 gives 4 < 5 and stores the entered qty.
                                        string Qry = "insert into invtran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,sessnid,prdbarcd,moddt,macaddr) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(" + qty1 + "," + unid + ",3),'" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + disAmt + "," + amt + ",'" + sysnoGlobal + "','" + type1 + "'," + taxid + "," + slno + "," + batchid12 + "," + disPer + "," + free + ",'" + rqly + "','" + ssysid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + sqamt + "','" + TdAmt + "',getdate(),'" + Prate + "',@remarks,'" + ratevar + "','" + actualrate + "','" + slmidGlobal + "','" + unid + "',@expmnth,'" + vdt + "','" + chlsysid + "','" + SessnId + "',@prdbarcd,getdate(),'" + GlobalClass.MacAddrLocal + "');select SCOPE_IDENTITY() as astId";
                                        SqlCommand cmd2b = new SqlCommand(Qry, GlobalClassSqlSev.Sqlcon);
                                        AddInvtranTextParams(cmd2b, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                                        GlobalClass.GlobalQry = Qry;
                                        DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmd2b.ExecuteScalar().ToString();
                                    }
                                }
                                else
                                {
                                    
                                    // With negative stock allowed, the entered qty1 is inserted
                                    // whatever the stock.
                                    string Qry = "insert into invtran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,sessnid,prdbarcd,moddt,macaddr) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(" + qty1 + "," + unid + ",3),'" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + disAmt + "," + amt + ",'" + sysnoGlobal + "','" + type1 + "'," + taxid + "," + slno + "," + batchid12 + "," + disPer + "," + free + ",'" + rqly + "','" + ssysid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + sqamt + "','" + TdAmt + "',getdate(),'" + Prate + "',@remarks,'" + ratevar + "','" + actualrate + "','" + slmidGlobal + "','" + unid + "',@expmnth,'" + vdt + "','" + chlsysid + "','" + SessnId + "',@prdbarcd,getdate(),'" + GlobalClass.MacAddrLocal + "');select SCOPE_IDENTITY() as astId";
                                    SqlCommand cmd2b = new SqlCommand(Qry, GlobalClassSqlSev.Sqlcon);
                                    AddInvtranTextParams(cmd2b, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                                    GlobalClass.GlobalQry = Qry;
                                    DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmd2b.ExecuteScalar().ToString();
                                   
                                }
                            }
                        }
                    }

                }
                else if (type1 == 8)
                {
                    // Type 8 lines skip the stock lookup and are inserted whatever qty1 + free is,
                    // including zero or a negative sum.
                    slno = CurRowIndex + 1;
                    if (sysnoGlobal == "0")
                    {
                        InvMastSysnoGenerate();

                    }
                    string chlsysid = "0";
                    if (SaleTypeV == 2)
                    {
                        chlsysid = sysnoGlobal;
                    }

                    // The batch counts as present only when batchid, brnid and acyear all match
                    // the current branch and GlobalClass.GlobalAcYear.
                    SqlDataAdapter davwtjid = new SqlDataAdapter("select batchid from batchinfo where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and batchid='" + batchid12 + "'", GlobalClassSqlSev.Sqlcon);
                    DataTable dtvwtjid = new DataTable();
                    davwtjid.Fill(dtvwtjid);
                    if (dtvwtjid.Rows.Count == 0)
                    {
                        // When it is not present, the previous year's batchinfo row with the same
                        // batchid is copied into the current year, and the copy's identity
                        // replaces batchid12. Example: GlobalAcYear 12 copies from acyear 11.
                        int pyear = GlobalClass.GlobalAcYear - 1;
                        SqlCommand cmd = new SqlCommand("insert into batchinfo(stkgrpid,hsncode,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) select stkgrpid,hsncode,sysprd,brnid,'" + GlobalClass.GlobalAcYear + @"' acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt from batchinfo where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + pyear + "' and batchid='" + batchid12 + "';select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        // If no previous-year row exists, nothing is inserted and scope_identity()
                        // returns NULL. Convert.ToInt32 on the resulting DBNull then throws
                        // InvalidCastException.
                        object astid = cmd.ExecuteScalar();
                        batchid12 = Convert.ToInt32(astid);
                        // The new batch id is written to the ColBatchid cell of
                        // DGVSaleInv.CurrentRow, so later reads of that row pick it up.
                        DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value = batchid12.ToString();
                    }

                    // Unlike the type 1 inserts, this statement has no sessnid column and does not
                    // set GlobalClass.GlobalQry. qty still goes through dbo.l2q and free is stored
                    // as entered.
                    string Qry = "insert into invtran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,prdbarcd,moddt,macaddr) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(" + qty1 + "," + unid + ",3),'" + rate + "'," + GlobalClass.GlobalUserID + "," + mrp + "," + disAmt + "," + amt + ",'" + sysnoGlobal + "','" + type1 + "'," + taxid + "," + slno + "," + batchid12 + "," + disPer + "," + free + ",'" + rqly + "','" + ssysid + "'," + GlobalClass.GlobalBrID + ",'" + sqper + "','" + sqamt + "','" + TdAmt + "',getdate(),'" + Prate + "',@remarks,'" + ratevar + "','" + actualrate + "','" + slmidGlobal + "','" + unid + "',@expmnth,'" + vdt + "','" + chlsysid + "',@prdbarcd,getdate(),'" + GlobalClass.MacAddrLocal + "');select SCOPE_IDENTITY() as astId";
                    SqlCommand cmd2b = new SqlCommand(Qry, GlobalClassSqlSev.Sqlcon);
                    AddInvtranTextParams(cmd2b, stkgrpid, remarks, batchno1, hsncode, expdt, prdbarcd);
                    cmd2b.CommandTimeout = 6000;
                    // As with type 1, the returned identity lands in ColSysrec, so the next save
                    // of this row updates the record.
                    DGVSaleInv.Rows[CurRowIndex].Cells["ColSysrec"].Value = cmd2b.ExecuteScalar().ToString();

                }
            }
        }
    }
}
