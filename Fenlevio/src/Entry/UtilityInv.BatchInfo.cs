/*
 * Looks up one batch row by id for the current branch and accounting year, and copies its values
 * into one row of the sale grid DGVSaleInv. GetDataFromBatchInfo runs a parameterised query and
 * keeps the result in the form field BatchInfoDt. When a row is found, it writes the HSN code, the
 * rates, the closing stock and the expiry into named cells. It then picks the selling rate:
 * GlobalClass.SALEON names the rate to try first, and a fixed fallback order moves on whenever
 * that rate is zero, recording the winner's code in ColRateVar. Last, it stamps the batch id,
 * barcode and StypeG on the row, colours the row by StypeG and appends the purchase rate to
 * lblInvDiry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        #region Utility Functions
        /// <summary>
        /// batchid is matched exactly against batchinfo.batchid. RwIndx must be an existing row
        /// index of DGVSaleInv, because every write goes through Rows[RwIndx], and the grid must
        /// have every named column written below. When no batch row matches, the grid and the label
        /// stay as they were and BatchInfoDt is left as an empty table.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, int RwIndx)
        {
            // ClStk and opstk are rounded to as many decimal places as GlobalClass.QntyDecPp has
            // characters, so a three-character value gives round(ClStk,3). Money columns are
            // rounded to two places on the server, so a stored rate of 0.004 comes back as 0 and
            // counts as zero in the fallback checks below. binvdt is converted with style 103,
            // which gives dd/mm/yyyy text.
            var sBatchInfo = 
                    new SqlDataAdapter(
                        string.Concat(
                            new object[]
                                {
                                    "select hsncode,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk,", 
                                    GlobalClass.QntyDecPp.Length, 
                                    ") as ClStk,SalDis as SDisc,expmnth,round(opstk,", 
                                    GlobalClass.QntyDecPp.Length, 
                                    ") as opstk,purdis,cldfstk,round(ClStk,", 
                                    GlobalClass.QntyDecPp.Length, 
                                    ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid=@batchid order by batchid desc"
                                }), GlobalClassSqlSev.Sqlcon);
            // Branch and year are bound as string parameters, so the batch is looked up only
            // within the branch and accounting year held in GlobalClass.
            sBatchInfo.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sBatchInfo.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // A null batchid is sent as an empty string, so the query still runs and matches only
            // a row whose id is empty, if there is one.
            sBatchInfo.SelectCommand.Parameters.AddWithValue("@batchid", batchid ?? "");
            // A new table is created on every call, so rows from an earlier lookup never carry
            // over. The result stays in the field BatchInfoDt after this method returns.
            BatchInfoDt = new DataTable();
            // Fill opens the shared connection GlobalClassSqlSev.Sqlcon if it is closed, and
            // leaves it in the state it found it.
            sBatchInfo.Fill(BatchInfoDt);
            // Only the first row is read below. Because of the equality filter on batchid, every
            // returned row carries the same id.
            if (BatchInfoDt.Rows.Count > 0)
            {
                // An empty HSN code leaves whatever ColHsn already holds. The cells set in the
                // following lines are overwritten even when the value is empty.
                if (BatchInfoDt.Rows[0]["hsncode"].ToString() != "")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColHsn"].Value = BatchInfoDt.Rows[0]["hsncode"].ToString();
                }
                // Rates are copied into the cells as text, not as numbers. The rate selection
                // below copies the same strings into ColRate and ColActualRt.
                DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                // A DataRow lookup by name falls back to a case-insensitive match, so "prate"
                // finds the column aliased PRate. The same holds for mrp/MRP and barcode/Barcode
                // further down.
                DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                // ColType is filled from batchno, and ColSize takes size as it stands.
                DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = BatchInfoDt.Rows[0]["batchno"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColSize"].Value = BatchInfoDt.Rows[0]["size"].ToString();
                // A NULL closing stock reads back as DBNull, whose text is empty, so the cell
                // shows 0 instead of a blank.
                if (BatchInfoDt.Rows[0]["ClStk"].ToString() == "")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = BatchInfoDt.Rows[0]["ClStk"].ToString();
                }
                // Surrounding spaces are trimmed from the expiry text before it reaches the cell.
                DGVSaleInv.Rows[RwIndx].Cells["ColExDt"].Value = BatchInfoDt.Rows[0]["expmnth"].ToString().Trim();
                // Picks the selling rate. Each branch starts from the rate named by
                // GlobalClass.SALEON and walks a fixed list, moving on only when the current rate
                // parses to 0. ColRate and ColActualRt always get the same value, and ColRateVar
                // gets the code of its source: 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5 transrate,
                // 6 rate1, 7 rate2. The comparison is exact and case-sensitive. A SALEON value
                // other than the six handled strings leaves all three cells untouched.
                if (GlobalClass.SALEON == "MRP")
                {
                    // MRP order: mrp, retrate, stkrate, transrate, rate1, rate2, prate. Example:
                    // mrp 0 and retrate 45.5 give ColRate 45.5 and ColRateVar 2, and the deeper
                    // checks are never reached.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                    // The code is stored as text, so ColRateVar holds "3" rather than the number
                    // 3.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                    // Each nested check tests the value just written. An assignment is replaced
                    // only when it proved to be zero, so the last assignment reached is the one
                    // that stays in all three cells.
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            // Here the raw field object is converted directly instead of its text.
                            // For a numeric column, both forms give the same double.
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            // prate is the last resort and is never tested itself,
                                            // in this branch and in every other. When every rate
                                            // is zero, the row ends with prate, even if that is 0
                                            // too, and ColRateVar 1.
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Retail Rate")
                {
                    // Retail Rate order: retrate, mrp, stkrate, transrate, rate1, rate2, prate. It
                    // differs from the MRP branch only in swapping the first two.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                    // Example: retrate 0 and mrp 120 stop the walk at mrp, so ColRate becomes 120
                    // and ColRateVar 3.
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Transfer Rate")
                {
                    // Transfer Rate order: transrate, retrate, mrp, stkrate, rate1, rate2, prate.
                    // Example: transrate 0, retrate 0 and mrp 99 give ColRate 99 with ColRateVar
                    // 3.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Stock Rate")
                {
                    // Stock Rate order: stkrate, retrate, mrp, transrate, rate1, rate2, prate.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Rate 1")
                {
                    // Rate 1 order: rate1, retrate, mrp, transrate, stkrate, rate2, prate. Here
                    // stkrate is tried after transrate.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                                    {
                                        // rate2 is reached only after rate1 and the four standard
                                        // rates are all zero. A nonzero rate2 then ends the walk
                                        // with ColRateVar 7.
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Rate 2")
                {
                    // Rate 2 order: rate2, retrate, mrp, transrate, stkrate, rate1, prate. It
                    // mirrors the Rate 1 branch with rate1 and rate2 swapped.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                                    {
                                        // rate1 comes second to last in this branch, just before
                                        // the untested prate.
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                        {
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // This runs for every found batch whatever SALEON holds, and ties the grid row
                // back to the batch id and barcode of the row that was read.
                DGVSaleInv.Rows[RwIndx].Cells["ColBatchid"].Value = BatchInfoDt.Rows[0]["batchid"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = BatchInfoDt.Rows[0]["barcode"].ToString();
                // StypeG comes from the form, not from the batch row, so the grid row takes
                // whatever value it holds when the call is made.
                DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();
                // Only 1, 8 and 11 set a colour, each in its own if. Any other StypeG leaves the
                // row's current background, which may be a colour set by an earlier call for the
                // same row.
                if (StypeG == 1)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
                }
                if (StypeG == 8)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
                }
                if (StypeG == 11)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                // The label text is extended, not replaced, so each call that finds a batch adds
                // another PRate segment. The value comes from ColPrate, which was filled from
                // prate above.
                lblInvDiry.Text = lblInvDiry.Text + " : PRate. :-" + DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value;
            }
        }
        #endregion
    }
}
