/*
 * Loads one batch row for the current branch and accounting year and copies its tax code,
 * discount, rates, batch number, MRP, size, closing stock and expiry into one row of the sales
 * grid. A selling rate is then picked according to GlobalClass.POSON. Each of the six modes starts
 * with its own preferred rate column and moves through the other rate columns while the value is
 * zero, writing the chosen value and a numeric code for the column it came from. The fetched table
 * is kept in BatchInfoDt, the query text in GlobalClass.GlobalQry, and optional purchase details
 * go to lblMsg. The row's sale type is written last and sets the row colour for a few type values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Fills grid row RwIndx from the batch whose id is batchid, so RwIndx must be a valid row
        /// index of DGVSaleInv. The adapter uses the shared connection in GlobalClassSqlSev.Sqlcon,
        /// and Fill opens and closes that connection itself if it is closed. If no batch matches,
        /// the method returns without touching the grid, lblMsg or the row colour.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, int RwIndx)
        {
            // Rate columns are rounded to two decimals. Closing and opening stock are rounded to
            // as many decimals as GlobalClass.QntyDecPp has characters, so a setting three
            // characters long gives round(ClStk,3). Style 103 turns binvdt into dd/mm/yyyy text.
            // Branch, year and batch id are bound as parameters, but the digit count is written
            // into the SQL text as a number.
            var sqlDataAdapter = new SqlDataAdapter(
                "select hsncode,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate," +
                "round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2," +
                "round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth," +
                "round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk," +
                "round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1," +
                "cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid," +
                "saldis,schqty,schfree from batchinfo where  Brnid=@brnid and acyear=@acyear" +
                " and batchid=@batchid order by batchid desc", GlobalClassSqlSev.Sqlcon);
            // Joining with an empty string turns the globals into strings, so branch and year are
            // always sent as text parameters whatever type the globals hold, and a null global
            // becomes an empty string.
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            // A null batchid is replaced by an empty string. AddWithValue with null leaves the
            // parameter with no value, and SQL Server then rejects the command because the
            // parameter was not supplied.
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@batchid", batchid ?? "");
            // Each call replaces BatchInfoDt with a fresh table. Any code that reads the field
            // afterwards sees only this batch's row, or an empty table when nothing matched.
            this.BatchInfoDt = new DataTable();
            // Only the parameterised command text is stored in the global. The bound branch, year
            // and batch values are not part of it.
            GlobalClass.GlobalQry = sqlDataAdapter.SelectCommand.CommandText;
            ((SqlDataAdapter)sqlDataAdapter).Fill(this.BatchInfoDt);
            // Every later read uses Rows[0]. With no match the whole block is skipped, so the grid
            // row keeps whatever values it already had.
            if (this.BatchInfoDt.Rows.Count > 0)
            {
                // An empty HSN code leaves the cell as it was instead of blanking it. A NULL in
                // the database also becomes an empty string through ToString, so it is skipped the
                // same way.
                if (this.BatchInfoDt.Rows[0]["hsncode"].ToString() != "")
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColHsn"].Value = this.BatchInfoDt.Rows[0]["hsncode"].ToString();
                // Lookups such as saldis, mrp, prate and barcode find the aliased columns
                // SDisc/saldis, MRP, PRate and Barcode. DataRow name lookup falls back to a
                // case-insensitive match when no exact name exists.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = this.BatchInfoDt.Rows[0]["saldis"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = this.BatchInfoDt.Rows[0]["batchno"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                this.DGVSaleInv.Rows[RwIndx].Cells["ColSize"].Value = this.BatchInfoDt.Rows[0]["size"].ToString();
                // A NULL closing stock becomes the text "0", so the stock cell never holds empty
                // text. For example, a batch with no ClStk value shows 0 in ColClStk.
                if (this.BatchInfoDt.Rows[0]["ClStk"].ToString() == "")
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = (object)0.ToString();
                else
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = this.BatchInfoDt.Rows[0]["ClStk"].ToString();
                // The expiry text is trimmed so that padding from the column does not reach the
                // cell.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColExDt"].Value = this.BatchInfoDt.Rows[0]["expmnth"].ToString().Trim();
                // The expiry cell is written before the optional CheckExpiry call on the same row.
                // That call is therefore made after the cell holds this batch's expiry text.
                if (GlobalClass.AllowExpiry)
                    this.CheckExpiry(RwIndx);
                // Purchase details are shown only when the setting asks for them. This method
                // makes lblMsg visible but never hides it, so otherwise the label keeps whatever
                // visibility and text it had.
                if (this.BatchInfoDt.Rows.Count > 0 && GlobalClass.DisplayPRateInSales)
                {
                    this.lblMsg.Visible = true;
                    // The scheme part is added whenever the free-quantity text is not exactly "0".
                    // With stock rate 12.50, purchase rate 11.80, scheme quantity 10 and free 1,
                    // the label ends "12.50   11.80, 10 + 1". A NULL SchFree gives empty text,
                    // which also differs from "0" and so adds the scheme part.
                    if (this.BatchInfoDt.Rows[0]["SchFree"].ToString() != "0")
                        this.lblMsg.Text = this.BatchInfoDt.Rows[0]["binvdt"].ToString() + "    " + this.BatchInfoDt.Rows[0]["stkrate"].ToString() + "   " + this.BatchInfoDt.Rows[0]["prate"].ToString() + ", " + this.BatchInfoDt.Rows[0]["SchQty"].ToString() + " + " + this.BatchInfoDt.Rows[0]["SchFree"].ToString();
                    else
                        this.lblMsg.Text = this.BatchInfoDt.Rows[0]["binvdt"].ToString() + "    " + this.BatchInfoDt.Rows[0]["stkrate"].ToString() + "   " + this.BatchInfoDt.Rows[0]["prate"].ToString();
                }
                // Each POSON mode writes three cells together. ColRate and ColActualRt get the
                // same value, and ColRateVar gets the code of the source column: 1 prate, 2
                // retrate, 3 mrp, 4 stkrate, 5 transrate, 6 rate1, 7 rate2. A zero value moves on
                // to the next column in that mode's order. prate is the last fallback in every
                // mode. A POSON value matching none of the six strings leaves all three cells
                // unchanged.
                if (GlobalClass.POSON == "MRP")
                {
                    // The MRP mode tries mrp, retrate, stkrate, transrate, rate1, rate2 and then
                    // prate. For example, with mrp 0 and retrate 45.50 it stops at the second
                    // step, leaving ColRate 45.50 and ColRateVar 2.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                    // The code is stored as text, like every other value this method puts in the
                    // grid.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)3.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                    {
                        // This branch runs only when MRP is exactly zero after the SQL rounding to
                        // two decimals. An MRP of 0.004 rounds to 0 and also falls through to the
                        // retail rate.
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)4.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                            // Here the raw field value is converted rather than its text. A NULL
                            // would raise an InvalidCastException instead of a FormatException, so
                            // both forms of the check fail on missing rates.
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)6.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            // prate is written with no zero check after it. A
                                            // batch whose rates are all zero therefore ends with
                                            // ColRateVar 1 and a zero rate.
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Retail Rate")
                {
                    // The Retail Rate mode tries retrate, mrp, stkrate, transrate, rate1, rate2
                    // and then prate. It differs from the MRP chain only in swapping the first two
                    // steps.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)2.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                    // If retrate is zero the mode falls back to mrp with code 3. For example,
                    // retrate 0 and mrp 60 leave ColRate 60 and ColRateVar 3.
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)3.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)4.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)6.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Transfer Rate")
                {
                    // The Transfer Rate mode tries transrate, retrate, mrp, stkrate, rate1, rate2
                    // and then prate.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)5.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                    // A zero transfer rate falls to the retail rate first, so stkrate is reached
                    // only after both retrate and mrp are also zero.
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)3.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)4.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)6.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Stock Rate")
                {
                    // The Stock Rate mode tries stkrate, retrate, mrp, transrate, rate1, rate2 and
                    // then prate.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)4.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                    // A zero stock rate moves to retrate with code 2. transrate is tried only
                    // after mrp is also zero.
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)3.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)6.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Rate 1")
                {
                    // The Rate 1 mode tries rate1, retrate, mrp, transrate, stkrate, rate2 and
                    // then prate. In this chain transrate comes before stkrate, the reverse of the
                    // MRP and Retail Rate chains.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)6.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                    // When rate1 is zero the retail rate is tried next. For example, rate1 0 and
                    // retrate 30 leave ColRate 30 and ColRateVar 2.
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)3.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)4.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)7.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (GlobalClass.POSON == "Rate 2")
                {
                    // The Rate 2 mode tries rate2, retrate, mrp, transrate, stkrate, rate1 and
                    // then prate. It follows the Rate 1 chain with rate1 and rate2 swapped.
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)7.ToString();
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate2"].ToString();
                    // When rate2 is zero the chain moves to retrate with code 2, as in the Rate 1
                    // chain.
                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate2"]) == 0.0)
                    {
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)2.ToString();
                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["retrate"].ToString();
                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["retrate"].ToString()) == 0.0)
                        {
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)3.ToString();
                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["mrp"].ToString();
                            if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["MRP"].ToString()) == 0.0)
                            {
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)5.ToString();
                                this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["transrate"].ToString();
                                if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["transrate"]) == 0.0)
                                {
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)4.ToString();
                                    this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["stkrate"].ToString();
                                    if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["stkrate"]) == 0.0)
                                    {
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)6.ToString();
                                        this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["rate1"].ToString();
                                        if (Convert.ToDouble(this.BatchInfoDt.Rows[0]["rate1"]) == 0.0)
                                        {
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = (object)1.ToString();
                                            this.DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = this.BatchInfoDt.Rows[0]["prate"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The batch id comes from the fetched row, not from the argument, so the cell
                // holds the id exactly as the database stores it.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColBatchid"].Value = this.BatchInfoDt.Rows[0]["batchid"].ToString();
                // When RemoveRoundoffSaleInvamt is false, the batch barcode fills ColPrdCode. When
                // it is true, the cell is set to an empty string.
                if (!GlobalClass.RemoveRoundoffSaleInvamt)
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = this.BatchInfoDt.Rows[0]["barcode"].ToString();
                else
                    this.DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = (object)"";
                // The current StypeG value is copied into the row as text when the batch is
                // fetched. Changing StypeG later does not change rows that were already filled.
                this.DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = (object)this.StypeG.ToString();
                // The row colour depends on StypeG: 1 gives white, 8 pink and 11 light goldenrod
                // yellow. Any other value leaves the row's previous background, so a reused row
                // can keep an older colour.
                if (this.StypeG == (byte)1)
                    this.DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                if (this.StypeG == (byte)8)
                    this.DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                // This early return skips only the yellow colouring, because every cell value has
                // already been written by this point.
                if (this.StypeG != (byte)11)
                    return;
                this.DGVSaleInv.Rows[RwIndx].DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            }
        }
    }
}
