/*
 * Fills one row of the sale-invoice grid from the previous accounting year's batch records for a
 * product. The query reads batchinfo for the current branch, the year before
 * GlobalClass.GlobalAcYear and the given product id, newest batch first. It stores the result in
 * the shared BatchInfoDt field, binds it to DgvBatch, and opens the batch picker when that grid
 * shows more than one row. The first row is then copied into row RwIndx of DGVSaleInv: discount,
 * rates, batch number, MRP, size, closing stock and expiry. Next comes a selling rate chosen by
 * GlobalClass.POSON with a fallback chain, then the batch id, product code and sale type. Callers
 * must already have row RwIndx in DGVSaleInv and StypeG set, because both are read here without
 * checks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        // Loads the previous year's batches of the given product into BatchInfoDt and copies
        // the first batch's rates, codes and stock into the given sale-invoice row.
        private void GetDataFromBatchInfoPevYear(string SysprdRow, int RwIndx)
        {
            // The year before the global accounting year, sent to SQL as text; for example, a
            // GlobalAcYear of 2024 queries acyear '2023'.
            int lastYear = GlobalClass.GlobalAcYear - 1;

            // Rates come back rounded to 2 decimals and stock quantities to as many decimals as
            // GlobalClass.QntyDecPp has characters; a four-character QntyDecPp gives
            // round(ClStk,4). Sorting by batchid descending puts the highest batch id in row 0,
            // which is the only row copied into the invoice below. The query selects ClStk and
            // cldfstk twice under different aliases, and returns saldis both as SDisc and as
            // itself.
            SqlDataAdapter backupAdap = new SqlDataAdapter(
                "select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP," +
                "round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate," +
                "sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2," +
                "round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk," +
                "SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk," +
                "round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size," +
                "LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid,saldis " +
                "from batchinfo where  Brnid=@Brnid and acyear=@AcYear and sysprd=@Sysprd " +
                "order by batchid desc", GlobalClassSqlSev.Sqlcon);
            // Branch, year and product are bound as parameters instead of being joined into the
            // SQL text, so their values cannot change the query's shape.
            backupAdap.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            backupAdap.SelectCommand.Parameters.AddWithValue("@AcYear", lastYear.ToString());
            // A null product id is sent as an empty string, so the parameter always carries a
            // value.
            backupAdap.SelectCommand.Parameters.AddWithValue("@Sysprd", SysprdRow ?? "");
            // A new table replaces BatchInfoDt on every call, so whatever earlier code left in
            // that field is dropped once this method runs.
            BatchInfoDt = new DataTable();
            // The command text, with its @ placeholders rather than the bound values, is also
            // saved in the shared GlobalClass.GlobalQry field.
            GlobalClass.GlobalQry = backupAdap.SelectCommand.CommandText;
            // Fill opens and closes the shared connection on its own if it is closed, and leaves
            // it open if it was already open.
            backupAdap.Fill(BatchInfoDt);
            // Binding the table to DgvBatch makes the batch grid show exactly the rows just
            // loaded, so its row count below reflects this query.
            DgvBatch.DataSource = BatchInfoDt;

            // The picker opens only when the batch grid reports more than one row. A single batch
            // opens no picker and is used directly.
            if (DgvBatch.Rows.Count > 1)
            {
                txtProduct.Text = "";
                // The picker is shown, but the method does not wait for a choice: the steps below
                // still fill the invoice row from batch row 0, whether or not the picker opened.
                showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                txtProduct.Focus();
            }
            // When the product has no batch in the previous year, nothing below runs and the
            // invoice row keeps whatever values it already had.
            if (BatchInfoDt.Rows.Count > 0)
            {
                // The discount comes from the saldis column, not from the SDisc alias. Both hold
                // the same source value.
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = BatchInfoDt.Rows[0]["saldis"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                // ColPrate is filled from stkrate, the same value as ColStkRate, and not from the
                // prate column.
                DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                // The batch number is stored in the ColType cell.
                DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = BatchInfoDt.Rows[0]["batchno"].ToString();

                // The query aliases the column as MRP. Reading it as mrp works because a DataTable
                // falls back to a case-insensitive column lookup when the name matches only one
                // column. The same applies to prate and barcode further down.
                DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColSize"].Value = BatchInfoDt.Rows[0]["size"].ToString();

                // A database null in ClStk becomes DBNull, whose ToString is empty, so a batch
                // with no closing stock is shown as 0.
                if (BatchInfoDt.Rows[0]["ClStk"].ToString() == "")
                {
                    // The stock is written as the text 0, matching the other cells, which all hold
                    // strings.
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = BatchInfoDt.Rows[0]["ClStk"].ToString();
                }

                // The expiry value is trimmed, so padding from a fixed-width column does not reach
                // the cell.
                DGVSaleInv.Rows[RwIndx].Cells["ColExDt"].Value = BatchInfoDt.Rows[0]["expmnth"].ToString().Trim();

                // CheckExpiry runs only when the AllowExpiry setting is on. It runs after ColExDt
                // already holds this batch's value, so moving it above that line would call it
                // before the row has the new expiry.
                if (GlobalClass.AllowExpiry)
                {
                    CheckExpiry(RwIndx);
                }

                // Each POSON branch writes ColRate, ColRateVar and ColActualRt from a preferred
                // rate column. When that column is zero, it overwrites all three with the next
                // column in the chain. ColRateVar records which column won, using a fixed code for
                // each column: prate 1, retrate 2, mrp 3, stkrate 4, transrate 5, rate1 6, rate2
                // 7. If POSON matches none of the six texts, the three rate cells are left
                // unchanged.
                if (GlobalClass.POSON == "MRP")
                {
                    // In the MRP chain, the order is mrp, retrate, stkrate, transrate, rate1,
                    // rate2, prate. For example, mrp 0 with retrate 45.50 ends with ColRate 45.50
                    // and ColRateVar 2.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            // Some comparisons convert the cell value directly and others convert
                            // its ToString. For numeric values, both give the same number.
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            // prate is the last fallback in every chain. It is
                                            // written even when it is zero too, so the row then
                                            // ends with ColRate 0 and ColRateVar 1.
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
                else if (GlobalClass.POSON == "Retail Rate")
                {
                    // In the Retail Rate chain, the order is retrate, mrp, stkrate, transrate,
                    // rate1, rate2, prate. It matches the MRP chain with the first two columns
                    // swapped.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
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
                else if (GlobalClass.POSON == "Transfer Rate")
                {
                    // In the Transfer Rate chain, the order is transrate, retrate, mrp, stkrate,
                    // rate1, rate2, prate. For example, transrate 0, retrate 0 and mrp 12.00 end
                    // with ColRate 12.00 and ColRateVar 3.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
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
                else if (GlobalClass.POSON == "Stock Rate")
                {
                    // In the Stock Rate chain, the order is stkrate, retrate, mrp, transrate,
                    // rate1, rate2, prate.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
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
                else if (GlobalClass.POSON == "Rate 1")
                {
                    // In the Rate 1 chain, the order is rate1, retrate, mrp, transrate, stkrate,
                    // rate2, prate. Here stkrate comes after transrate, unlike in the MRP and
                    // Retail Rate chains.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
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
                else if (GlobalClass.POSON == "Rate 2")
                {
                    // In the Rate 2 chain, the order is rate2, retrate, mrp, transrate, stkrate,
                    // rate1, prate. It mirrors the Rate 1 chain with rate1 and rate2 swapped.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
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

                // The batch id is copied from the same row 0 as all the other values, so the row's
                // rates, stock and batch id always belong to one batch.
                DGVSaleInv.Rows[RwIndx].Cells["ColBatchid"].Value = BatchInfoDt.Rows[0]["batchid"].ToString();
                // The RemoveRoundoffSaleInvamt setting decides whether the batch barcode is shown
                // as the product code. When the setting is on, the cell is set to empty instead of
                // keeping an older value.
                if (!GlobalClass.RemoveRoundoffSaleInvamt)
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = BatchInfoDt.Rows[0]["barcode"].ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = "";
                }

                // The sale type comes from the form's StypeG field as it stands when this method
                // runs, not from the batch data.
                DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();
                // The three checks are separate ifs, so at most one colour applies. A StypeG other
                // than 1, 8 or 11 leaves the row's existing back colour as it was.
                if (StypeG == 1)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
                }
                // A StypeG of 8 paints the whole row pink through its default cell style.
                if (StypeG == 8)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
                }
                // A StypeG of 11 paints the row light goldenrod yellow.
                if (StypeG == 11)
                {
                    DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
            }
        }
    }
}
