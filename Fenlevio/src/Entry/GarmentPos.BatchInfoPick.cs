/*
 * Fills one row of the sale invoice grid from a batch record held in the shared batch table. The
 * method finds the batch by id and copies its stock, rate, batch number, MRP, size, closing stock
 * and expiry fields into the row's cells as text. It then picks the selling rate. The global
 * SALEON setting decides which rate column is tried first; if that rate is zero, the code walks a
 * fixed fallback order until it finds a non-zero rate, ending at prate. Finally it records the
 * batch ids and the form's StypeG value on the row and tints the row for three StypeG values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Writes into DGVSaleInv.Rows[RwIndx], so the caller must pass the index of an existing
        /// row; nothing is returned and the grid row is the only output. The batchid text is pasted
        /// into a DataTable filter expression, so it must be in a form the filter parser accepts as
        /// a value for the batchid column, such as a bare number like 1024.
        /// </summary>
        void GetDataFromBatchInfo(string batchid, string LocBatchIdG, int RwIndx)
        {
            // Only the first matching row is used. If the filter matches nothing, the array is
            // empty and the [0] index below throws IndexOutOfRangeException before any cell is
            // written.
            DataRow [] BatchInfoDataRow = GlobalDataTable.BatchInfoDt.Select("batchid =" + batchid );

            // Every cell gets the ToString() form of its column, so the grid holds text. In these
            // plain copies a DBNull column becomes an empty string rather than an error.
            DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = BatchInfoDataRow[0]["transrate"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = BatchInfoDataRow[0]["prate"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = BatchInfoDataRow[0]["rate1"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = BatchInfoDataRow[0]["rate2"].ToString();
            // ColType receives the batchno column, not a field named type.
            DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = BatchInfoDataRow[0]["batchno"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = BatchInfoDataRow[0]["mrp"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColSize"].Value = BatchInfoDataRow[0]["size"].ToString();
            // A null ClStk turns into an empty string through ToString(). This check writes "0" in
            // that case, so the closing stock cell never stays blank; any other text is copied as
            // it stands.
            if (BatchInfoDataRow[0]["ClStk"].ToString() == "")
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = (0).ToString();

            }
            else
            {
                DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = BatchInfoDataRow[0]["ClStk"].ToString();
            }
            // Trim drops leading and trailing spaces from the expiry text before it is shown, such
            // as the padding a fixed-width character column carries.
            DGVSaleInv.Rows[RwIndx].Cells["ColExDt"].Value = BatchInfoDataRow[0]["expmnth"].ToString().Trim();

            // In every branch the same value goes to ColRate and ColActualRt, and ColRateVar gets
            // a code naming the source column. The codes are the same in all six branches: prate
            // 1, retrate 2, mrp 3, stkrate 4, transrate 5, rate1 6, rate2 7. If SALEON matches
            // none of the six texts, these three cells keep whatever they held before.
            if (GlobalClass.SALEON == "MRP")
            {
                // MRP order: mrp, retrate, stkrate, transrate, rate1, rate2, then prate.
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (3).ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                if (Convert.ToDouble(BatchInfoDataRow[0]["MRP"].ToString()) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (2).ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    // Each nested test runs only when the rate just written was zero, so later
                    // steps overwrite earlier ones only in that case. A non-zero rate ends the
                    // chain and stays in the cells.
                    if (Convert.ToDouble(BatchInfoDataRow[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (4).ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDataRow[0]["stkrate"]) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (5).ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDataRow[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (6).ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                if (Convert.ToDouble(BatchInfoDataRow[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (7).ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    if (Convert.ToDouble(BatchInfoDataRow[0]["rate2"]) == 0)
                                    {
                                        // prate is the last resort and is not tested. When every
                                        // other rate is zero, the row takes prate even if it is
                                        // also zero, with ColRateVar 1.
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (1).ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (GlobalClass.SALEON == "Retail Rate")
            {
                // Retail Rate order: retrate, mrp, stkrate, transrate, rate1, rate2, prate.
                // Example: retrate 0 and mrp 450 leave ColRate and ColActualRt at 450 and
                // ColRateVar at "3", because the stkrate step runs only when MRP is also zero.
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (2).ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                if (Convert.ToDouble(BatchInfoDataRow[0]["retrate"].ToString()) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (3).ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                    if (Convert.ToDouble(BatchInfoDataRow[0]["MRP"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (4).ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDataRow[0]["stkrate"]) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (5).ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDataRow[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (6).ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                if (Convert.ToDouble(BatchInfoDataRow[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (7).ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    if (Convert.ToDouble(BatchInfoDataRow[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (1).ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["prate"].ToString();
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
                // After the first choice, this order matches the Retail Rate chain with transrate
                // removed.
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (5).ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                if (Convert.ToDouble(BatchInfoDataRow[0]["transrate"]) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (2).ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDataRow[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (3).ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                        if (Convert.ToDouble(BatchInfoDataRow[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (4).ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDataRow[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (6).ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                if (Convert.ToDouble(BatchInfoDataRow[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (7).ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    if (Convert.ToDouble(BatchInfoDataRow[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (1).ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (GlobalClass.SALEON == "Stock Rate")
            {
                // Stock Rate order: stkrate, retrate, mrp, transrate, rate1, rate2, prate. Here
                // transrate is the step tried after mrp, where the MRP and Retail Rate chains try
                // stkrate.
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (4).ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                if (Convert.ToDouble(BatchInfoDataRow[0]["stkrate"]) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (2).ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDataRow[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (3).ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                        if (Convert.ToDouble(BatchInfoDataRow[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (5).ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDataRow[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (6).ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                if (Convert.ToDouble(BatchInfoDataRow[0]["rate1"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (7).ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    if (Convert.ToDouble(BatchInfoDataRow[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (1).ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (GlobalClass.SALEON == "Rate 1")
            {
                // Rate 1 order: rate1, retrate, mrp, transrate, stkrate, rate2, prate. Example:
                // rate1 0, retrate 0, mrp 0 and transrate 120 end with 120 in ColRate and
                // ColActualRt and "5" in ColRateVar.
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (6).ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                if (Convert.ToDouble(BatchInfoDataRow[0]["rate1"]) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (2).ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDataRow[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (3).ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                        if (Convert.ToDouble(BatchInfoDataRow[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (5).ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDataRow[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (4).ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDataRow[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (7).ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                                    if (Convert.ToDouble(BatchInfoDataRow[0]["rate2"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (1).ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (GlobalClass.SALEON == "Rate 2")
            {
                // Rate 2 order: rate2, retrate, mrp, transrate, stkrate, rate1, prate. This is the
                // Rate 1 chain with rate1 and rate2 swapped.
                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (7).ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate2"].ToString();
                if (Convert.ToDouble(BatchInfoDataRow[0]["rate2"]) == 0)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (2).ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["retrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDataRow[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (3).ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["mrp"].ToString();
                        if (Convert.ToDouble(BatchInfoDataRow[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (5).ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["transrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDataRow[0]["transrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (4).ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["stkrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDataRow[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (6).ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDataRow[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (1).ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDataRow[0]["prate"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Both batch ids come from the looked-up record, not from the method's arguments.
            DGVSaleInv.Rows[RwIndx].Cells["ColBatchid"].Value = BatchInfoDataRow[0]["batchid"].ToString();
            DGVSaleInv.Rows[RwIndx].Cells["ColLocBatchid"].Value = BatchInfoDataRow[0]["LocBatchid"].ToString();
            // StypeG is a member of the form set outside this method. Its current value is copied
            // onto the row as text, so it must already hold the intended value when this method is
            // called.
            DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();
            // Only the values 1, 8 and 11 change the row colour, and these independent tests
            // cannot both match. For any other value the row keeps the back colour it already had,
            // which may be one set by an earlier call for the same row.
            if (StypeG == 1)
            {
                DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;

            }
            if (StypeG == 8)
            {
                // With StypeG 8 the whole row is painted pink through its default cell style,
                // which covers every cell that has no style of its own.
                DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;

            }
            if (StypeG == 11)
            {
                // With StypeG 11 the row is painted light goldenrod yellow in the same way.
                DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;

            }
        }
    }
}
