/*
 * Fills a sale-invoice grid from product batches and keeps each row's amounts in step. AddPrdBatch
 * reads batches of the product in sysprdInput that still hold closing stock for the current branch
 * and accounting year. If the user agrees, it places the outstanding quantity (InputQty minus
 * CloseQty) batch by batch, adding at most five rows per call. Each added row is loaded through
 * GetDataFromStockInfo and GetDataFromBatchInfo, then passed to UpdateInvtranSingleRow. RowCalc
 * recomputes gross, discount and net amounts for the row at rowindx. Both methods share rowindx,
 * CurRowIndex, colindx and the grid's current cell, which RowCalc's guard depends on.
 */
#pragma warning disable CS0168
#pragma warning disable CS0219
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Does nothing when no batch qualifies. Otherwise it asks once: on Yes it splits the
        /// outstanding quantity over up to five batch rows, and on No it hands over to
        /// AddNewSaleRow. The outstanding quantity is a local, so any amount still above zero after
        /// the last block is not carried anywhere.
        /// </summary>
        private void AddPrdBatch()
        {
            // Rates are rounded to 2 decimals, while stock figures are rounded to as many places
            // as GlobalClass.QntyDecPp has characters. The filter uses the same rounding, so with
            // a three-character pattern a closing stock of 0.0004 rounds to 0 and that batch is
            // left out. Style 103 returns binvdt as dd/mm/yyyy text. The query has no ORDER BY, so
            // the code takes whichever row SQL Server returns first.
            SqlDataAdapter adOV = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0;", GlobalClassSqlSev.Sqlcon);
            // @sysprd appears twice in the query text, and this one named parameter supplies both.
            // All three values are sent as strings.
            adOV.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdInput));
            adOV.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adOV.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            DataTable dtabl = new DataTable();
            adOV.Fill(dtabl);
            // With no qualifying batch, the user is not prompted and the grid is left untouched.
            if (dtabl.Rows.Count > 0)
            {
                if (MessageBox.Show("Do you want to add from next batch ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Quantity still to place: InputQty 10 with CloseQty 4 leaves 6. A zero or
                    // negative result means no row is added here and every later block is skipped.
                    decimal Qnty = InputQty - CloseQty;
                    decimal StkQty = Convert.ToDecimal(dtabl.Rows[0]["ClStk"].ToString());
                    // Qnty can be zero or negative from the subtraction above, while StkQty is
                    // positive for any row the filter lets through.
                    if (StkQty > 0 && Qnty > 0)
                    {
                        // The new row is appended at the end, so its index is Count - 1 and its
                        // serial number is the 1-based row count; the third row gets "3".
                        DGVSaleInv.Rows.Add(1);
                        rowindx = DGVSaleInv.Rows.Count - 1;
                        CurRowIndex = rowindx;
                        DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = DGVSaleInv.Rows.Count.ToString();
                        // Takes the smaller of need and stock. With 6 needed and 5 in the batch,
                        // the row gets 5 and 1 stays outstanding; with 6 needed and 8 in stock,
                        // the row gets 6 and nothing remains.
                        if (Qnty <= StkQty)
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Qnty;
                            Qnty = 0;
                        }
                        else
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = StkQty;
                            Qnty -= StkQty;
                        }
                        // Pointing CurrentCell at this row's quantity cell, with rowindx already
                        // set, matches the condition RowCalc checks before recalculating.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        // Stock and batch details are loaded after the quantity is written, then
                        // UpdateInvtranSingleRow runs on the filled row.
                        GetDataFromStockInfo(sysprdInput);
                        GetDataFromBatchInfo(dtabl.Rows[0]["batchid"].ToString());
                        UpdateInvtranSingleRow();
                        // Leaves colindx on the quantity column, matching the CurrentCell set
                        // above.
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;
                    }
                    // Second of five matching placement blocks. Each re-runs the batch query,
                    // takes row 0 again and repeats the placement, so a change to the query or to
                    // the placement steps has to be made in all five copies alike.
                    if (Qnty > 0)
                    {

                        // Same statement and parameters as the first query. A new DataTable is
                        // filled so rows from the earlier result do not mix in.
                        adOV = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0;", GlobalClassSqlSev.Sqlcon);
                        adOV.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdInput));
                        adOV.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        adOV.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        dtabl = new DataTable();
                        adOV.Fill(dtabl);
                        if (dtabl.Rows.Count > 0)
                        {
                            // Stock comes from the first returned row, whichever batch that is at
                            // this point.
                            StkQty = Convert.ToDecimal(dtabl.Rows[0]["ClStk"].ToString());
                            if (StkQty > 0 && Qnty > 0 && dtabl.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add(1);
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = DGVSaleInv.Rows.Count.ToString();
                                // In this block and the later ones, details are loaded before the
                                // quantity cell is set and again after it.
                                GetDataFromStockInfo(sysprdInput);
                                GetDataFromBatchInfo(dtabl.Rows[0]["batchid"].ToString());
                                if (Qnty <= StkQty)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Qnty;
                                    Qnty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = StkQty;
                                    Qnty -= StkQty;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput);
                                GetDataFromBatchInfo(dtabl.Rows[0]["batchid"].ToString());
                                UpdateInvtranSingleRow();
                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            }
                        }
                    }
                    // Third placement attempt, reached only while the rows added so far have not
                    // covered the outstanding quantity.
                    if (Qnty > 0)
                    {

                        adOV = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0;", GlobalClassSqlSev.Sqlcon);
                        adOV.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdInput));
                        adOV.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        adOV.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        dtabl = new DataTable();
                        adOV.Fill(dtabl);
                        if (dtabl.Rows.Count > 0)
                        {
                            StkQty = Convert.ToDecimal(dtabl.Rows[0]["ClStk"].ToString());
                            if (StkQty > 0 && Qnty > 0 && dtabl.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add(1);
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = DGVSaleInv.Rows.Count.ToString();
                                GetDataFromStockInfo(sysprdInput);
                                GetDataFromBatchInfo(dtabl.Rows[0]["batchid"].ToString());
                                if (Qnty <= StkQty)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Qnty;
                                    Qnty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = StkQty;
                                    Qnty -= StkQty;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput);
                                GetDataFromBatchInfo(dtabl.Rows[0]["batchid"].ToString());
                                UpdateInvtranSingleRow();
                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            }
                        }
                    }
                    // Fourth placement attempt, with the same steps and the same first-row rule.
                    if (Qnty > 0)
                    {

                        adOV = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0;", GlobalClassSqlSev.Sqlcon);
                        adOV.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdInput));
                        adOV.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        adOV.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        dtabl = new DataTable();
                        adOV.Fill(dtabl);
                        if (dtabl.Rows.Count > 0)
                        {
                            StkQty = Convert.ToDecimal(dtabl.Rows[0]["ClStk"].ToString());
                            if (StkQty > 0 && Qnty > 0 && dtabl.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add(1);
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = DGVSaleInv.Rows.Count.ToString();
                                GetDataFromStockInfo(sysprdInput);
                                GetDataFromBatchInfo(dtabl.Rows[0]["batchid"].ToString());
                                if (Qnty <= StkQty)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Qnty;
                                    Qnty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = StkQty;
                                    Qnty -= StkQty;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput);
                                GetDataFromBatchInfo(dtabl.Rows[0]["batchid"].ToString());
                                UpdateInvtranSingleRow();
                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            }
                        }
                    }
                    // Fifth and last placement attempt. No further block follows, so Qnty still
                    // above zero after it is dropped when the method returns.
                    if (Qnty > 0)
                    {

                        adOV = new SqlDataAdapter("select  stockinfo.unitid,batchinfo.Barcode,batchid,round(batchinfo.prate,2) as PRate,round(batchinfo.mrp,2) as MRP,round(batchinfo.retrate,2) as retrate,round(batchinfo.stkrate,2) as stkrate,round(batchinfo.transrate,2) as transrate,batchinfo.sysprd,batchno,round(batchinfo.rate1,2) as rate1,round(batchinfo.rate2,2) as rate2,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,batchinfo.SalDis as SDisc,batchinfo.expmnth,round(batchinfo.opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,batchinfo.purdis,batchinfo.cldfstk,round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,batchinfo.cldfstk as cldfstk1,batchinfo.size,batchinfo.LocBatchid,batchinfo.LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo,stockinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.sysprd=@sysprd and   batchinfo.Brnid=@brnid and batchinfo.acyear=@acyear and batchinfo.sysprd=@sysprd and round(batchinfo.ClStk," + GlobalClass.QntyDecPp.Length + ") > 0;", GlobalClassSqlSev.Sqlcon);
                        adOV.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdInput));
                        adOV.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        adOV.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        dtabl = new DataTable();
                        adOV.Fill(dtabl);
                        if (dtabl.Rows.Count > 0)
                        {
                            StkQty = Convert.ToDecimal(dtabl.Rows[0]["ClStk"].ToString());
                            if (StkQty > 0 && Qnty > 0 && dtabl.Rows.Count > 0)
                            {
                                DGVSaleInv.Rows.Add(1);
                                rowindx = DGVSaleInv.Rows.Count - 1;
                                CurRowIndex = rowindx;
                                DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value = DGVSaleInv.Rows.Count.ToString();
                                GetDataFromStockInfo(sysprdInput);
                                GetDataFromBatchInfo(dtabl.Rows[0]["batchid"].ToString());
                                if (Qnty <= StkQty)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Qnty;
                                    Qnty = 0;
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = StkQty;
                                    Qnty -= StkQty;
                                }
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                GetDataFromStockInfo(sysprdInput);
                                GetDataFromBatchInfo(dtabl.Rows[0]["batchid"].ToString());
                                UpdateInvtranSingleRow();
                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            }
                        }
                    }
                }
                else
                {
                    // Choosing No clears addnextbatch before AddNewSaleRow is called.
                    addnextbatch = false;
                    AddNewSaleRow();
                }
            }
        }
        /// <summary>
        /// Recomputes the row at rowindx only when the grid's current cell is that row's ColQnty,
        /// ColFree, ColDisc, ColSDisc, ColDiscAmt or ColSdamt cell; any other cell leaves the row
        /// unchanged. The order is gross amount, net amount, both discount amounts, then
        /// SplDiscAmtSet.
        /// </summary>
        private void RowCalc()
        {
            // Cells are compared by reference, so if rowindx points at a row other than the one
            // being edited, nothing is recalculated.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSdamt"])
            {
                double DiscAmt = 0;
                double SDiscAmt = 0;
                double RowQAmt = 0;
                double Disc = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                double SDisc = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value);
                double Rate = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                double Qnty = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);

                // AllowSchemeDiscFirst decides where ColSplDisAmt applies: when off, it joins the
                // deductions below; when on, it comes off the gross first. With Rate 50, Qnty 4
                // and ColSplDisAmt 15, RowQAmt is 200 when off and 185 when on.
                if (!GlobalClass.AllowSchemeDiscFirst)
                {
                    RowQAmt = (Rate) * Qnty;
                }
                else if (GlobalClass.AllowSchemeDiscFirst)
                {
                    RowQAmt = (Rate) * Qnty - Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value);
                }
                DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = RowQAmt.ToString();
                double DAmt = 0;
                // When the flag is off, all three amount cells are subtracted. When it is on, only
                // ColDiscAmt is, because ColSplDisAmt is already out of RowQAmt and ColSdamt is
                // not deducted. With ColDiscAmt 20 and ColSdamt 10: off gives 200 - (20 + 10 + 15)
                // = 155; on gives 185 - 20 = 165.
                if (!GlobalClass.AllowSchemeDiscFirst)
                {
                    DAmt = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value);
                }
                else if (GlobalClass.AllowSchemeDiscFirst)
                {
                    DAmt = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value);
                }
                // The net uses the discount-amount cells as they stand at this point; the
                // percent-based amounts below are written afterwards.
                DGVSaleInv.Rows[rowindx].Cells["ColNetAmt"].Value = ((RowQAmt - DAmt)).ToString();
                // Setting ColDisc to 0 while on that cell clears ColDiscAmt, so a typed amount
                // survives only while the user is on another cell.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                }
                // Any nonzero ColDisc, negative included, overwrites ColDiscAmt with that percent
                // of RowQAmt; 10 on 200 gives 20.
                if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) != 0)
                {
                    DiscAmt = RowQAmt * (Disc / 100);
                    DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = DiscAmt.ToString();
                }
                else if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) == 0 && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                }
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"] && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = 0;
                }
                // Unlike ColDisc, only a positive ColSDisc is applied; 5 on 200 gives 10. A
                // negative value matches neither branch and leaves ColSdamt as it was.
                if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value) > 0)
                {
                    SDiscAmt = RowQAmt * (SDisc / 100);
                    DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = SDiscAmt.ToString();
                }
                else if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value) == 0 && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = 0;
                }
                // SplDiscAmtSet runs last, after both discount-amount cells have been written.
                SplDiscAmtSet();
            }
        }
    }
}
