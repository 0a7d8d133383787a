/*
 * Copies one product's stock record into one line of the sales grid DGVSaleInv, then picks that
 * line's selling rate, tax details and discounts. GetDataFromStockInfo queries viewprdlst for the
 * product in the global branch, takes the first returned row, and writes its codes, packing, unit,
 * stock and price columns into row rowindx. The sale rate starts from the column named by
 * GlobalClass.SALEON and falls through a fixed chain of other price columns while the chosen one
 * reads as zero. Tax text and flags come from GlobalDataTable.TaxDt. Discounts are layered from
 * GlobalDataTable.Manufacture, then the product's own saldis, then GlobalDataTable.DistranDt, each
 * later source overriding the earlier one. Finally the earlier-invoice pane is refreshed from
 * InvrecDt, and DisplayDetails runs for the product selected in DgvPrd.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Callers must set rowindx to the grid row to fill before calling; the method reads it but
        /// never changes it. It also relies on StypeG, Fn_sysid, txtdsc and the GlobalDataTable
        /// tables already holding the current bill's values, because each is copied or matched into
        /// the row. sysprd is used twice: bound as a SQL parameter for the stock query, and placed
        /// as text into the InvrecDt filter near the end.
        /// </summary>
        private void GetDataFromStockInfo(string sysprd)
        {
            // A fresh table is created on every call, so no row or column from an earlier product
            // can mix into this one. Because dtstkPrd is a field, this lookup's result stays
            // readable on the form after the method returns.
            this.dtstkPrd = new DataTable();

            // Only the first returned row is used below, so the TOP limit from
            // GlobalClass.RowFilterRange only bounds how much is read. Prices are rounded to two
            // places in SQL, and that rounding decides the text the zero tests below compare
            // against. Aliases such as MRP and PRate are later read as "mrp" and "prate". That
            // works because DataRow column lookup falls back to a case-insensitive match when no
            // exact name exists.
            string cmdstr = "select top " + GlobalClass.RowFilterRange + " HsnCode,prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid=@brnid and sysprd=@sysprd ";
            // SqlDataAdapter.Fill opens the shared GlobalClassSqlSev.Sqlcon if it is closed and
            // closes it again afterwards. If the connection is already open, Fill leaves it open.
            SqlDataAdapter adapter6 = new SqlDataAdapter(cmdstr, GlobalClassSqlSev.Sqlcon);
            adapter6.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            adapter6.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            adapter6.Fill(dtstkPrd);
            DataView dv = new DataView(dtstkPrd);
            // The view applies the branch test again, this time to the rows already returned. If
            // nothing survives the filter, the method returns at once.
            dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";

            // This early return skips both the grid writes and the DisplayDetails call at the end,
            // so the product pane is not refreshed either.
            if (dv.Count == 0)
                return;

            // Both tests guard the row index. When rowindx is at or beyond the grid's row count,
            // the whole fill is skipped, but the DisplayDetails call below still runs.
            if (dtstkPrd.Rows.Count > 0 && rowindx < DGVSaleInv.Rows.Count)
            {
                // Identifying cells are copied as trimmed text: ColPrdCode receives the unique
                // barcode and ColPrdid the product id.
                DGVSaleInv.Rows[rowindx].Cells["Colhsncode"].Value = dtstkPrd.Rows[0]["hsncode"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value = dtstkPrd.Rows[0]["prdname"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value = dtstkPrd.Rows[0]["unqbarcd"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColPrdid"].Value = dtstkPrd.Rows[0]["sysprd"].ToString().Trim();
                // sysprdGlobal holds the product id as an int. Convert.ToInt32 throws if the
                // sysprd text is not a whole number, which stops the method after the cells above
                // are already written.
                this.sysprdGlobal = Convert.ToInt32(this.dtstkPrd.Rows[0]["sysprd"].ToString().Trim());
                DGVSaleInv.Rows[rowindx].Cells["ColPacking"].Value = dtstkPrd.Rows[0]["prdpack"].ToString().Trim();

                if (dtstkPrd.Rows[0]["unitid"] == null || dtstkPrd.Rows[0]["unitid"] == DBNull.Value || Convert.ToDouble(dtstkPrd.Rows[0]["unitid"].ToString()) == 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value = 1.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value = dtstkPrd.Rows[0]["unitid"].ToString().Trim();
                }

                DGVSaleInv.Rows[rowindx].Cells["ColBox"].Value = dtstkPrd.Rows[0]["box"].ToString().Trim();
                // colSsysid, ColStkGrpid and Coltaxid carry ids from the stock record. Coltaxid is
                // read back further down to look up the tax row, so it must be written before that
                // lookup.
                DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value = dtstkPrd.Rows[0]["ssysid"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColStkGrpid"].Value = dtstkPrd.Rows[0]["StkGrpid"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["Coltaxid"].Value = dtstkPrd.Rows[0]["staxid"].ToString().Trim();
                // ColTax first gets the stock group name. It is overwritten with the tax
                // description further down only when TaxDt has a matching taxid.
                DGVSaleInv.Rows[rowindx].Cells["ColTax"].Value = dtstkPrd.Rows[0]["stkgrpName"].ToString().Trim();
                // Every price cell stores the text exactly as SQL rounded it. Code that needs
                // numbers from these cells has to parse them.
                DGVSaleInv.Rows[rowindx].Cells["ColStkRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColTrnRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColPrate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRate1"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                DGVSaleInv.Rows[rowindx].Cells["ColRate2"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();

                // An empty closing stock becomes "0" so the cell always holds numeric text; DBNull
                // renders as "" and takes this branch.
                if(dtstkPrd.Rows[0]["clstk"].ToString() == "")
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColClStk"].Value = dtstkPrd.Rows[0]["clstk"].ToString().Trim();
                }

                // ColMRP is filled whatever SALEON says, while ColRate and ColActualRt receive
                // whichever rate the switch settles on.
                DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();

                // Each case starts from the rate SALEON names and moves to the next column in its
                // chain while that value's text is exactly "0" or "0.00". Every chain ends with
                // prate, which is used even when it is zero too. ColRateVar records the column
                // used: 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5 trnrate, 6 rate1, 7 rate2. An
                // empty value is neither zero text, so it ends the chain. A SALEON text matching
                // no case leaves these three cells unchanged.
                switch (GlobalClass.SALEON)
                {

                    // MRP chain: mrp, retrate, stkrate, trnrate, rate1, rate2, prate.
                    case "MRP":
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();

                        // Example: mrp "0.00" and retrate "45.50". The mrp test fails, so the
                        // retrate step runs and breaks, leaving ColRate and ColActualRt at "45.50"
                        // and ColRateVar at "2".
                        if (dtstkPrd.Rows[0]["mrp"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["mrp"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["retrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["retrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["stkrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["stkrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["trnrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["trnrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate1"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate1"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate2"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate2"].ToString() != "0.00")
                        {
                            break;
                        }

                        // Last resort: prate is written without a zero test. A product whose other
                        // six rates are all zero therefore ends with ColRateVar "1" and the prate
                        // text in both rate cells.
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        break;

                    // Retail Rate chain: retrate, mrp, stkrate, trnrate, rate1, rate2, prate. Only
                    // the first two steps are swapped compared with the MRP case.
                    case "Retail Rate":
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["retrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["retrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["mrp"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["mrp"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["stkrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["stkrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["trnrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["trnrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate1"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate1"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate2"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate2"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        break;

                    // Transfer chain: trnrate, retrate, mrp, stkrate, rate1, rate2, prate.
                    case "Transfer":
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["trnrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["trnrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["retrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["retrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["mrp"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["mrp"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["stkrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["stkrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate1"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate1"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate2"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate2"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        break;

                    // Stock chain: stkrate, retrate, mrp, trnrate, rate1, rate2, prate.
                    case "Stock":
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["stkrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["stkrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["retrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["retrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["mrp"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["mrp"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["trnrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["trnrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate1"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate1"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate2"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate2"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        break;

                    // The "Rate 1" label has a space, and SALEON must match it exactly. Chain:
                    // rate1, retrate, mrp, trnrate, stkrate, rate2, prate.
                    case "Rate 1":
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate1"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate1"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["retrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["retrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["mrp"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["mrp"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["trnrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["trnrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["stkrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["stkrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate2"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate2"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        break;

                    // The "Rate2" label has no space, and SALEON must match it exactly. Chain:
                    // rate2, retrate, mrp, trnrate, stkrate, rate1, prate.
                    case "Rate2":
                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 7.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate2"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate2"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate2"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["retrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["retrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["retrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["mrp"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["mrp"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["mrp"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 5.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["trnrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["trnrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["trnrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 4.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["stkrate"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["stkrate"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["stkrate"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 6.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["rate1"].ToString().Trim();

                        if (dtstkPrd.Rows[0]["rate1"].ToString() != 0.ToString() && dtstkPrd.Rows[0]["rate1"].ToString() != "0.00")
                        {
                            break;
                        }

                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value = 1.ToString();
                        DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value = dtstkPrd.Rows[0]["prate"].ToString().Trim();
                        break;
                }

                // The line's sale type is stored from StypeG, the same value that picks the row
                // colour below.
                DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value = StypeG.ToString();

                // The taxid match is on text, so the value copied into Coltaxid must equal taxid
                // as it appears in TaxDt.
                DataRow[] ttx = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[rowindx].Cells["Coltaxid"].Value + "'");
                if (ttx.Length > 0)
                {
                    // With a matching tax row, its description, rate and the txonqty, txonrt and
                    // txaftdisc flags are copied as trimmed text. Without a match, these cells
                    // keep whatever they held before.
                    DGVSaleInv.Rows[rowindx].Cells["ColTax"].Value = ttx[0]["taxdesc"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColTxRt"].Value = ttx[0]["taxrt"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColTxOnQty"].Value = ttx[0]["txonqty"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColTxOnRt"].Value = ttx[0]["txonrt"].ToString().Trim();
                    DGVSaleInv.Rows[rowindx].Cells["ColTxAftDis"].Value = ttx[0]["txaftdisc"].ToString().Trim();
                }
                // ColTxBfDis is the reverse of the tax's txaftdisc flag. It is "0" only when
                // txaftdisc is the text "1"; any other flag value, or no matching tax row, gives
                // "1".
                if (ttx.Length > 0 && ttx[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColTxBfDis"].Value = 1.ToString();
                }

                // Only StypeG values 1, 8 and 11 set a row background. For any other value the row
                // keeps its existing colour.
                if (this.StypeG == 1)
                {
                    this.DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.White;
                }
                if (this.StypeG == 8)
                {
                    this.DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
                }
                if (this.StypeG == 11)
                {
                    this.DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.Pink;
                }

                // All amount and quantity cells are reset to 0, so figures from a product
                // previously on this row do not carry over. ColSDisc starts from the txtdsc
                // control and is replaced only if a DistranDt rule matches below.
                DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value = this.txtdsc.Value;
                DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value = 0;
                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value = 0;

                // Discount precedence runs in order: the manufacturer's disper from Manufacture,
                // then a nonzero saldis, then a DistranDt rule for this Fn_sysid. Among DistranDt
                // rules, a product rule (distyp 2) beats a manufacturer rule (distyp 1). Example:
                // manufacturer 5 and saldis 8 with no rule gives ColDisc 8; adding a distyp 1 rule
                // of 10 gives 10.
                DataRow[] drmffdis = GlobalDataTable.Manufacture.Select("mfgid = '" + dtstkPrd.Rows[0]["mfgid"].ToString() + "'");
                if (drmffdis.Length > 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = Convert.ToDouble(drmffdis[0]["disper"].ToString().Trim());
                }

                if (dtstkPrd.Rows[0]["saldis"].ToString() != "" && Convert.ToDouble(dtstkPrd.Rows[0]["saldis"].ToString()) != 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = dtstkPrd.Rows[0]["saldis"].ToString().Trim();
                }

                // The distyp 2 lookup matches disid against the product id. The else branch runs
                // only when no product rule exists, so a product rule hides any manufacturer rule
                // even if its percentages are zero.
                DataRow[] prdsd = GlobalDataTable.DistranDt.Select("fn_sysid = '" + this.Fn_sysid + "' and disid = '" + dtstkPrd.Rows[0]["sysprd"].ToString() + "' and distyp = '2'");
                if (prdsd.Length > 0)
                {
                    DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = Convert.ToDouble(prdsd[0]["disper"].ToString().Trim());
                    DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value = Convert.ToDouble(prdsd[0]["sqdisper"].ToString().Trim());
                }
                else
                {
                    // The manufacturer-level rule matches disid against the product's mfgid
                    // instead, and sets both ColDisc and ColSDisc when found.
                    DataRow[] drmffsd = GlobalDataTable.DistranDt.Select("fn_sysid = '" + this.Fn_sysid + "' and disid = '" + dtstkPrd.Rows[0]["mfgid"].ToString() + "' and distyp = '1'");

                    if (drmffsd.Length > 0)
                    {
                        DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value = Convert.ToDouble(drmffsd[0]["disper"].ToString().Trim());
                        DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value = Convert.ToDouble(drmffsd[0]["sqdisper"].ToString().Trim());
                    }
                }

                // Only the first matching record is shown, so which earlier invoice appears
                // depends on the row order of InvrecDt. When nothing matches, PaneOldInv is
                // cleared.
                DataRow[] drinv = GlobalDataTable.InvrecDt.Select("fn_sysid = '" + this.Fn_sysid + "' and sysprd = '" + sysprd + "'");
                if (drinv.Length > 0)
                {
                    // The pane shows nine fields of that record in fixed order, each written as
                    // "label :- value" and separated by commas. Only the last field, bdisper, is
                    // trimmed.
                    this.PaneOldInv.Text = ("Bill No :- " + drinv[0]["invno"].ToString() + ", Date :- " + drinv[0]["invdt"].ToString() + ", Rate :- " + drinv[0]["rate"].ToString() + ", Qnty :- " + drinv[0]["qty"].ToString() + ", Free :- " + drinv[0]["free"].ToString() + ", Disc% :- " + drinv[0]["disper"].ToString() + ", SDisc% :- " + drinv[0]["sqper"].ToString() + ", DiscAmt. :- " + drinv[0]["disamt"].ToString() + ", BDisc% :- " + drinv[0]["bdisper"].ToString().Trim());
                }
                else
                {
                    this.PaneOldInv.Text = "";
                }

            }

            // This runs even when the fill above was skipped because rowindx was out of range. It
            // reads the sysprd cell of DgvPrd's current row, not the sysprd argument, so the
            // details shown follow the product list's selection.
            if (this.DgvPrd.Rows.Count > 0)
            {
                this.DisplayDetails(this.DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
            }
        }
    }
}
