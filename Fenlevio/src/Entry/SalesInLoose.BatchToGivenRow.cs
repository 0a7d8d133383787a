/*
 * Fills one row of the sales grid from a single batch record. It queries batchinfo for the given
 * batch id within the current branch and accounting year, keeps the result in the form field
 * BatchInfoDt, and copies the first row's tax code, discount, rates, stock, expiry, batch id and
 * product code into the row's cells. GlobalClass.SALEON chooses which of seven rate columns is
 * tried first for the selling rate; the others follow in a fixed order until a nonzero one is
 * found. Shared GlobalClass flags switch on the optional steps: the CheckExpiry call, the message
 * in lblMsg, and clearing the product code. The row's StypeG value is written into the row and
 * also picks its background color.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        #region GetDataFromBatchInfo

        /// <summary>
        /// Loads batch batchid and writes it into grid row RwIndx. The caller must pass the index
        /// of an existing DGVSaleInv row, because every cell write indexes that row directly. If no
        /// batch matches, the grid row and lblMsg keep their values and BatchInfoDt is left as an
        /// empty table.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, int RwIndx)
        {
            // Money columns are rounded to two places. The stock columns are rounded to as many
            // places as GlobalClass.QntyDecPp has characters: a length of 3 gives round(ClStk,3),
            // so a stored 12.34567 reads back as 12.346. Style 103 turns binvdt into
            // day/month/year text, which fits the nvarchar(10). ClStk is selected twice, as ClStk
            // and ClStk1, and cldfstk appears as both cldfstk and cldfstk1, so each value is
            // available under both names.
            var da = new SqlDataAdapter("select hsncode,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP," +
                                        "round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno," +
                                        "round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc," +
                                        "expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size," +
                                        "LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid,saldis,schqty,schfree from batchinfo where " +
                                        " Brnid=@brnid and acyear=@acyear and batchid=@batchid order by batchid desc",
                GlobalClassSqlSev.Sqlcon);
            // Each parameter sends DBNull.Value when its source is null. Branch and year are
            // matched as well as batch id, so a row with the same batch id under another branch or
            // year is never returned.
            da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            da.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
            // With a null batchid the filter becomes batchid = NULL. Under standard SQL null
            // comparison that matches no row, so the table stays empty and nothing below runs.
            da.SelectCommand.Parameters.AddWithValue("@batchid", (object)batchid ?? DBNull.Value);
            // A new table is made on every call, so BatchInfoDt never holds rows from an earlier
            // batch. It still holds this lookup's result after the method returns.
            BatchInfoDt = new DataTable();
            // The query text is stored in the shared GlobalClass slot before Fill runs, so it is
            // already in place if Fill throws.
            GlobalClass.GlobalQry = da.SelectCommand.CommandText;
            // SqlDataAdapter.Fill opens the shared connection itself when it is closed and closes
            // it again afterwards. If the connection was already open, it leaves it open.
            da.Fill(BatchInfoDt);
            // Everything below reads Rows[0] only; any further matching rows are ignored.
            if (BatchInfoDt.Rows.Count > 0)
            {
                // A blank hsncode keeps whatever the cell already holds instead of clearing it. A
                // null hsncode behaves the same way, because DBNull prints as an empty string.
                if (BatchInfoDt.Rows[0]["hsncode"].ToString() != "")
                {
                    DGVSaleInv["Colhsncode", RwIndx].Value = BatchInfoDt.Rows[0]["hsncode"].ToString();
                }
                // These cells are copied as text with no checks, so a null column leaves an empty
                // string in its cell. ColStkRate and ColTrnRate keep the raw stkrate and transrate
                // whichever rate later ends up in ColRate.
                DGVSaleInv["ColDisc", RwIndx].Value = BatchInfoDt.Rows[0]["saldis"].ToString();
                DGVSaleInv["ColStkRate", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGVSaleInv["ColTrnRate", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                DGVSaleInv["ColPrate", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGVSaleInv["ColRate1", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                DGVSaleInv["ColRate2", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                DGVSaleInv["ColType", RwIndx].Value = BatchInfoDt.Rows[0]["batchno"].ToString();
                // DataTable column lookup falls back to a case-insensitive match, which is why
                // "mrp" finds the column selected as MRP. The same fallback resolves "prate" to
                // PRate and "SchFree" to schfree further down.
                DGVSaleInv["ColMRP", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                DGVSaleInv["ColSize", RwIndx].Value = BatchInfoDt.Rows[0]["size"].ToString();
                // A null or blank closing stock is shown as 0 rather than as an empty cell.
                if (BatchInfoDt.Rows[0]["ClStk"].ToString() == "")
                {
                    DGVSaleInv["ColClStk", RwIndx].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv["ColClStk", RwIndx].Value = BatchInfoDt.Rows[0]["ClStk"].ToString();
                }
                // The expiry text is trimmed so that padding from the column does not reach the
                // cell.
                DGVSaleInv["ColExDt", RwIndx].Value = BatchInfoDt.Rows[0]["expmnth"].ToString().Trim();
                // CheckExpiry runs only when GlobalClass.AllowExpiry is set. It comes after the
                // ColExDt assignment, so the row already carries this batch's expiry when it runs;
                // keep that order.
                if (GlobalClass.AllowExpiry) CheckExpiry(RwIndx);
                // When GlobalClass.DisplayPRateInSales is set, lblMsg is made visible and shows
                // binvdt, stkrate and prate separated by runs of spaces. With the flag off, the
                // label's visibility and text are not touched here.
                if (BatchInfoDt.Rows.Count > 0 && GlobalClass.DisplayPRateInSales)
                {
                    lblMsg.Visible = true;
                    // The scheme suffix is added whenever SchFree's text is anything but exactly
                    // "0". For example, stkrate 12.5, prate 11, SchQty 10 and SchFree 1 give the
                    // date, then "12.5   11, 10 + 1". A null SchFree prints as an empty string,
                    // which also differs from "0", so the suffix then appears with blank numbers.
                    if (BatchInfoDt.Rows[0]["SchFree"].ToString() != "0")
                    {
                        lblMsg.Text = BatchInfoDt.Rows[0]["binvdt"] + "    " + BatchInfoDt.Rows[0]["stkrate"] + "   " + BatchInfoDt.Rows[0]["prate"] + ", " + BatchInfoDt.Rows[0]["SchQty"] + " + " + BatchInfoDt.Rows[0]["SchFree"];
                    }
                    else
                    {
                        // Without a scheme, the label shows only the three values: binvdt, stkrate
                        // and prate.
                        lblMsg.Text = BatchInfoDt.Rows[0]["binvdt"] + "    " + BatchInfoDt.Rows[0]["stkrate"] + "   " + BatchInfoDt.Rows[0]["prate"];
                    }
                }
                // Each SALEON branch starts with its preferred rate. While the current rate is
                // zero, it moves on to the next one, each time overwriting ColRate, ColActualRt
                // and ColRateVar together, so the first nonzero rate in that branch's order wins.
                // In every branch the codes pair with the same columns: prate 1, retrate 2, mrp 3,
                // stkrate 4, transrate 5, rate1 6, rate2 7. SALEON is compared as an exact,
                // case-sensitive string; any value other than the six listed leaves these three
                // cells unchanged.
                if (GlobalClass.SALEON == "MRP")
                {
                    // The rate code is stored as a string, like the rates themselves, so code that
                    // reads ColRateVar gets text rather than a number.
                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                    DGVSaleInv["ColRateVar", RwIndx].Value = 3.ToString();
                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                    {
                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv["ColRateVar", RwIndx].Value = 2.ToString();
                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv["ColRateVar", RwIndx].Value = 4.ToString();
                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv["ColRateVar", RwIndx].Value = 5.ToString();
                                DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv["ColRateVar", RwIndx].Value = 6.ToString();
                                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv["ColRateVar", RwIndx].Value = 7.ToString();
                                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            // This point is reached only when all six earlier
                                            // rates are zero. prate is then used as it is, zero or
                                            // not, and gets code 1.
                                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv["ColRateVar", RwIndx].Value = 1.ToString();
                                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.SALEON == "Retail Rate")
                {
                    // Retail Rate tries rates in this order: retrate, mrp, stkrate, transrate,
                    // rate1, rate2, then prate.
                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                    DGVSaleInv["ColRateVar", RwIndx].Value = 2.ToString();
                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                    {
                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                        DGVSaleInv["ColRateVar", RwIndx].Value = 3.ToString();
                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                        {
                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv["ColRateVar", RwIndx].Value = 4.ToString();
                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                            {
                                DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv["ColRateVar", RwIndx].Value = 5.ToString();
                                DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv["ColRateVar", RwIndx].Value = 6.ToString();
                                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv["ColRateVar", RwIndx].Value = 7.ToString();
                                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            // As in every branch, prate is the final fallback and
                                            // is used without a zero test.
                                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv["ColRateVar", RwIndx].Value = 1.ToString();
                                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
		else if (GlobalClass.SALEON == "Transfer Rate")
                {
                    // Transfer Rate tries rates in this order: transrate, retrate, mrp, stkrate,
                    // rate1, rate2, then prate.
                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                    DGVSaleInv["ColRateVar", RwIndx].Value = 5.ToString();
                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                    {
                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv["ColRateVar", RwIndx].Value = 2.ToString();
                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv["ColRateVar", RwIndx].Value = 3.ToString();
                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                DGVSaleInv["ColRateVar", RwIndx].Value = 4.ToString();
                                DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                                {
                                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv["ColRateVar", RwIndx].Value = 6.ToString();
                                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv["ColRateVar", RwIndx].Value = 7.ToString();
                                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv["ColRateVar", RwIndx].Value = 1.ToString();
                                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
		else if (GlobalClass.SALEON == "Stock Rate")
                {
                    // Stock Rate tries rates in this order: stkrate, retrate, mrp, transrate,
                    // rate1, rate2, then prate.
                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                    DGVSaleInv["ColRateVar", RwIndx].Value = 4.ToString();
                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                    {
                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv["ColRateVar", RwIndx].Value = 2.ToString();
                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv["ColRateVar", RwIndx].Value = 3.ToString();
                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv["ColRateVar", RwIndx].Value = 5.ToString();
                                DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv["ColRateVar", RwIndx].Value = 6.ToString();
                                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                    {
                                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv["ColRateVar", RwIndx].Value = 7.ToString();
                                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv["ColRateVar", RwIndx].Value = 1.ToString();
                                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
		else if (GlobalClass.SALEON == "Rate 1")
                {
                    // Rate 1 tries rates in this order: rate1, retrate, mrp, transrate, stkrate,
                    // rate2, then prate. Unlike the Stock Rate branch, transrate comes before
                    // stkrate here.
                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                    DGVSaleInv["ColRateVar", RwIndx].Value = 6.ToString();
                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                    {
                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv["ColRateVar", RwIndx].Value = 2.ToString();
                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv["ColRateVar", RwIndx].Value = 3.ToString();
                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv["ColRateVar", RwIndx].Value = 5.ToString();
                                DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv["ColRateVar", RwIndx].Value = 4.ToString();
                                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                                    {
                                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv["ColRateVar", RwIndx].Value = 7.ToString();
                                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                                        {
                                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv["ColRateVar", RwIndx].Value = 1.ToString();
                                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
		else if (GlobalClass.SALEON == "Rate 2")
                {
                    // Rate 2 tries rates in this order: rate2, retrate, mrp, transrate, stkrate,
                    // rate1, then prate. It mirrors Rate 1 with rate1 and rate2 swapped.
                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                    DGVSaleInv["ColRateVar", RwIndx].Value = 7.ToString();
                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"]) == 0)
                    {
                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv["ColRateVar", RwIndx].Value = 2.ToString();
                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString()) == 0)
                        {
                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv["ColRateVar", RwIndx].Value = 3.ToString();
                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString()) == 0)
                            {
                                DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv["ColRateVar", RwIndx].Value = 5.ToString();
                                DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"]) == 0)
                                {
                                    DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    DGVSaleInv["ColRateVar", RwIndx].Value = 4.ToString();
                                    DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"]) == 0)
                                    {
                                        DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                        DGVSaleInv["ColRateVar", RwIndx].Value = 6.ToString();
                                        DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"]) == 0)
                                        {
                                            DGVSaleInv["ColRate", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                            DGVSaleInv["ColRateVar", RwIndx].Value = 1.ToString();
                                            DGVSaleInv["ColActualRt", RwIndx].Value = BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The batch id written back comes from the query result, so it always equals the
                // batchid that matched the filter.
                DGVSaleInv["ColBatchid", RwIndx].Value = BatchInfoDt.Rows[0]["batchid"].ToString();
                // When GlobalClass.RemoveRoundoffSaleInvamt is set, ColPrdCode is set to an empty
                // string; otherwise it gets the batch's barcode.
                if (!GlobalClass.RemoveRoundoffSaleInvamt) 
                {
                     DGVSaleInv["ColPrdCode", RwIndx].Value = BatchInfoDt.Rows[0]["barcode"].ToString();
                }
                else
                {
                    DGVSaleInv["ColPrdCode", RwIndx].Value = "";
                }
                // StypeG is written into ColStype as text. The three checks below are separate
                // ifs, but a value can match only one of them: 1 gives white, 8 pink and 11 light
                // goldenrod yellow. Any other value leaves the row's existing background color in
                // place.
                DGVSaleInv["ColStype", RwIndx].Value = StypeG.ToString();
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
            }
        }

        #endregion
    }
}
