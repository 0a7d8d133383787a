/*
 * Fills one row of the sale grid DGV_Sale from a batch record in the in-memory table
 * GlobalDataTable.ProductSale, found by batch id. Descriptive columns are copied as text and the
 * quantity starts at 1. A selling rate is then chosen by the mode string in GlobalClass.POSON,
 * falling back through the other rate columns whenever the chosen one is zero. A label may be
 * filled from GlobalDataTable.BatchInfoDt, and tax details are copied from GlobalDataTable.TaxDt
 * for whatever tax id the row holds after ChangingSTaxId runs. The row at RwIndx must already
 * exist, because the method only writes cells and never adds rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel=Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Linq;
using JioMoneyWinSDK;
namespace Fenlevio.Entry
{
    public partial class pos : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes only into DGV_Sale row RwIndx, so RwIndx must be a valid row index or the Rows
        /// indexer throws. When batchid matches no ProductSale row, the method returns without
        /// touching the grid, labelPrate or gbstr. When several rows share the batch id, only the
        /// first row returned by Select is used, and any others are ignored.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, int RwIndx)
        {
            // An empty batch id skips all work. A null batchid also passes this test, and string
            // concatenation turns it into an empty literal in the filter below, so it searches for
            // an empty batch id.
            if (batchid != "")
            {
                // The filter is a DataTable expression with the id inside single quotes, so the
                // batchid column is compared with the argument as a string literal.
                DataRow[] dr = GlobalDataTable.ProductSale.Select("batchid ='" + batchid + "'");
                
                if (dr.Length > 0)
                {
                    #region Fill

                    #region Column wise Fill Data

                    // The serial number is one-based: row index 0 shows 1 and row index 4 shows 5.
                    // The salesman cells come from form state (SMCode, slmidGlobal) rather than
                    // from the batch row, so the line takes whatever those hold at call time.
                    DGV_Sale.Rows[RwIndx].Cells["ColSlNo"].Value = RwIndx + 1;
                    DGV_Sale.Rows[RwIndx].Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.Rows[RwIndx].Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBarcd"].Value = dr[0]["barcode"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBrnId"].Value = dr[0]["brnid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPrd"].Value = dr[0]["prdname"].ToString();
                    // A new line always starts with quantity 1, whatever the ClStk figure copied
                    // below says. ColSlNo, ColQnty and ColSType receive integers, while most other
                    // cells receive strings produced by ToString.
                    DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value = 1;
                    DGV_Sale.Rows[RwIndx].Cells["ColMRP"].Value = dr[0]["MRP"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColDisc"].Value = dr[0]["saldis"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSType"].Value = 1;
                    DGV_Sale.Rows[RwIndx].Cells["ColBatchID"].Value = dr[0]["batchid"].ToString();

                    DGV_Sale.Rows[RwIndx].Cells["ColSysPrd"].Value = dr[0]["sysprd"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColMfgID"].Value = dr[0]["mfgid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColStkGrpId"].Value = dr[0]["stkgrpid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColHsncode"].Value = dr[0]["hsncode"].ToString();
                   
                    // ColBatchNo and ColType both receive the batchno value.
                    DGV_Sale.Rows[RwIndx].Cells["ColBatchNo"].Value = dr[0]["batchno"].ToString();  
                    DGV_Sale.Rows[RwIndx].Cells["colSsysid"].Value = dr[0]["ssysid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColType"].Value = dr[0]["batchno"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColStkRate"].Value = dr[0]["stkrate"].ToString();

                    DGV_Sale.Rows[RwIndx].Cells["ColTrnRate"].Value = dr[0]["transrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPrate"].Value = dr[0]["prate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColRate1"].Value = dr[0]["rate1"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColRate2"].Value = dr[0]["rate2"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColClStk"].Value = dr[0]["ClStk"].ToString();
                    // Expiry and form6 are trimmed so that leading or trailing spaces in the
                    // source do not reach the cell; the other text columns are copied as they are.
                    DGV_Sale.Rows[RwIndx].Cells["ColExDt"].Value = dr[0]["expmnth"].ToString().Trim();

                    if (dr[0]["unitid"]==null || dr[0]["unitid"]==DBNull.Value || Convert.ToDouble(dr[0]["unitid"].ToString())==0)
                    {
                        // Stored as the string "1" so that the cell has the same text form as the
                        // else branch.
                        DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = 1.ToString();
                    }
                    else
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = dr[0]["unitid"].ToString(); 
                    }

                    DGV_Sale.Rows[RwIndx].Cells["ColH1"].Value = dr[0]["h1"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColForm6"].Value = dr[0]["form6"].ToString().Trim();

                    #endregion

                    #region Rate fill
                    // Called after the descriptive columns are written and before any rate or tax
                    // cell is set.
                    PrdAndDiscCellBackColor(RwIndx);       
                    // Each POSON mode below is a fallback chain. It writes a rate into ColRate and
                    // ColActualRt, with a code in ColRateVar, and if that rate parses to zero it
                    // overwrites all three with the next rate. The codes are the same in every
                    // chain: 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5 transrate, 6 rate1, 7 rate2.
                    // The MRP order is mrp, retrate, stkrate, transrate, rate1, rate2, prate.
                    if (GlobalClass.POSON == "MRP")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                        

                        // Example: with mrp 0 and retrate 120, the next step writes "120" with
                        // code "2". The retrate test below then sees 120, and the chain stops
                        // there.
                        if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                        {

                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {

                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();

                                if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                {

                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {

                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();

                                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                        {

                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();

                                            // When all six earlier rates are zero, prate is
                                            // written without a further test, so the chain ends on
                                            // prate even if prate is also zero.
                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }


                    // The Retail Rate order is retrate, mrp, stkrate, transrate, rate1, rate2,
                    // prate. The modes are separate ifs rather than else-if, but POSON can equal
                    // at most one of these strings, so at most one chain runs. If POSON matches
                    // none of them, ColRate, ColRateVar and ColActualRt keep whatever they held
                    // before this call.
                    if (GlobalClass.POSON == "Retail Rate")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();

                        // Example: with retrate 0 and mrp 45.5, the row ends with ColRate "45.5"
                        // and ColRateVar "3", because the mrp test below sees a non-zero value.
                        if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();

                            if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();

                                if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();

                                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();

                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The Transfer order is transrate, retrate, mrp, stkrate, rate1, rate2, prate.
                    if (GlobalClass.POSON == "Transfer" )
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();

                        // Example: with transrate, retrate and mrp all 0 and stkrate 80, the row
                        // ends with ColRate "80" and ColRateVar "4".
                        if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();

                                if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();

                                    if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();

                                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();

                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The Stock order is stkrate, retrate, mrp, transrate, rate1, rate2, prate.
                    // Unlike the MRP and Retail Rate chains, transrate is tried after mrp here,
                    // not after stkrate.
                    if (GlobalClass.POSON == "Stock")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();

                        if (Convert.ToDouble(dr[0]["stkrate"])== 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();

                                if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();

                                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();

                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The Rate1 order is rate1, retrate, mrp, transrate, stkrate, rate2, prate.
                    // Here stkrate is tried after transrate, and rate2 is the last non-prate
                    // fallback.
                    if (GlobalClass.POSON == "Rate1")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();

                        if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();

                                if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();

                                        if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();

                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The Rate2 order is rate2, retrate, mrp, transrate, stkrate, rate1, prate. It
                    // mirrors the Rate1 chain with rate1 and rate2 swapped.
                    if (GlobalClass.POSON == "Rate2")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate2"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate2"].ToString();

                        if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();

                            if (Convert.ToDouble(dr[0]["retrate"].ToString()) == 0)
                            {
                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();

                                if (Convert.ToDouble(dr[0]["MRP"].ToString()) == 0)
                                {
                                    DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                    DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();

                                    if (Convert.ToDouble(dr[0]["transrate"]) == 0)
                                    {
                                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();

                                        if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
                                        {
                                            DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["rate1"].ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                            DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["rate1"].ToString();

                                            if (Convert.ToDouble(dr[0]["rate1"]) == 0)
                                            {
                                                DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["prate"].ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 1.ToString();
                                                DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["prate"].ToString();
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                    DataRow[] dr1;
                    // When DisplayPRateInSales is set, labelPrate shows the batch's prate, binvno
                    // and binvdt, read from BatchInfoDt rather than ProductSale. If the flag is
                    // off or the batch is not found there, the label keeps its previous text.
                    if (GlobalClass.DisplayPRateInSales)
                    {
                        // Uses the same quoted-literal filter as the ProductSale lookup; only the
                        // first match is shown.
                        dr1 = GlobalDataTable.BatchInfoDt.Select("batchid='" + batchid + "'");
                        if (dr1.Length > 0)
                        {
                            // binvno and binvdt are concatenated as objects, so a DBNull shows as
                            // empty text and a date shows in its type's default string form.
                            labelPrate.Text = "PR : " + dr1[0]["prate"].ToString() + ", Invno : " + dr1[0]["binvno"] + ", InvnDt : " + dr1[0]["binvdt"];
                        }
                    }
                    #endregion

                    // Box and sales tax id are copied only after the rate block; no rate chain
                    // reads them.
                    DGV_Sale.Rows[RwIndx].Cells["ColBox"].Value = dr[0]["box"].ToString();
                    // The tax id is written to the cell first because ChangingSTaxId receives only
                    // the row index. The TaxDt lookup below then reads the tax id back from this
                    // cell rather than from the batch row, so it uses whatever the cell holds
                    // after that call.
                    DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = dr[0]["staxid"].ToString();
                  
                    ChangingSTaxId(RwIndx);
                    // If the cell's tax id has no TaxDt match, ColTxRt, ColTxOnQty, ColTxOnRt,
                    // ColTxAftDis and ColTxBfDis keep whatever the row held before this call.
                    DataRow[] taxDr = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value.ToString() + "'");
                    if (taxDr.Length > 0)
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColTxRt"].Value = taxDr[0]["taxrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColTxOnQty"].Value = taxDr[0]["txonqty"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColTxOnRt"].Value = taxDr[0]["txonrt"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColTxAftDis"].Value = taxDr[0]["txaftdisc"].ToString();
                        // ColTxBfDis is set as the opposite of txaftdisc, compared as text.
                        // Example: "1" gives "0", and any other text, including "0", gives "1".
                        if (taxDr[0]["txaftdisc"].ToString() == 1.ToString())
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
                        }
                        else
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
                        }
                    }
                    // gbstr is cleared only on this path, after a batch was found and the row
                    // filled. An empty or unmatched batch id leaves it as it was.
                    gbstr = "";

                    #endregion
                }
                
            }
        }
    }
}
