/*
 * Copies one chosen batch from the cached batch table into a sale-grid row, picks its selling rate
 * and loads its tax settings. GetDataFromBatchInfo looks the batch id up in DtFilterBatchs and
 * writes product, stock, scheme, unit and rate fields into DGV_Sale row RwIndx. It then queries
 * the tax master for that row's tax id. The rate it chooses follows a fallback order set by
 * GlobalClass.POSON. The tax cells it fills (rate, on-quantity, on-rate and the before-discount
 * flag) are the inputs that TaxCalculation reads when the line is recalculated.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing;
using System.Reflection.Emit;
using DevComponents.DotNetBar.Rendering;
using Fenlevio;
using System.Drawing.Printing;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        /// <summary>
        /// Fills sale row RwIndx from the batch whose id is batchid. RwIndx must already be a row
        /// of DGV_Sale, because the method writes into it and never adds rows. An id with no match
        /// in DtFilterBatchs leaves the product and rate cells untouched. It still sets the
        /// before-discount tax flag and clears the search state at the end.
        /// </summary>
        private void GetDataFromBatchInfo(string batchid, int RwIndx)
        {

            // An empty id skips everything, including the tax lookup and the reset of gbstr and
            // BarSearch at the end.
            if (batchid != "")
            {

                // The filter is built by joining the id into a DataTable expression, so the match
                // is on text. Several rows may match. Only the first, dr[0], is used in every step
                // below.
                DataRow[] dr = DtFilterBatchs.Select("batchid ='" + batchid + "'");
                

                // With no matching row, all product, unit and rate cells are skipped. Only the
                // tax-flag step and the search reset after this block still run.
                if (dr.Length > 0)
                {
                    // The product search panel is hidden only once a batch is found. When the id
                    // matches nothing, its visibility is left as it is.
                    panelPrdSrch.Visible = false;

                   
                   
                        // Serial numbers are one-based: row index 0 shows 1 and row index 4 shows
                        // 5.
                        DGV_Sale.Rows[RwIndx].Cells["ColSlNo"].Value =RwIndx+1;
                   
                    // The salesman code and id come from form fields, not from the batch row, so
                    // every line added in one session carries the same salesman.
                    DGV_Sale.Rows[RwIndx].Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.Rows[RwIndx].Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    // Product code, barcode, branch, name and pack are copied as text. Each column
                    // named on dr[0] must exist in DtFilterBatchs, or the DataRow name lookup
                    // throws.
                    DGV_Sale.Rows[RwIndx].Cells["ColPrdCode"].Value = dr[0]["prdbarcd"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBarcd"].Value = dr[0]["barcode"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBrnId"].Value = dr[0]["brnid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPrd"].Value = dr[0]["PrdName"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPacking"].Value = dr[0]["Prdpack"].ToString();


                    // With addnextbatch false, the quantity starts as the batch's unitid value, so
                    // a unitid of 10 starts the line at 10. With it true, whatever quantity the
                    // row already holds is kept.
                    if(addnextbatch==false)
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value = dr[0]["unitid"].ToString();
                    }

                   

                    // MRP and the line discount percentage come from the batch. ColDisc is the
                    // percentage that TaxCalculation reads as pDiscV.
                    DGV_Sale.Rows[RwIndx].Cells["ColMRP"].Value = dr[0]["MRP"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColDisc"].Value = dr[0]["SalDis"].ToString();
                    // The sale type comes from the form-level stypeG, which TaxCalculation also
                    // compares against the row's type. A value of 8 colours the row pink further
                    // down.
                    DGV_Sale.Rows[RwIndx].Cells["ColSType"].Value = stypeG;
                    DGV_Sale.Rows[RwIndx].Cells["ColBatchID"].Value = dr[0]["batchid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSysPrd"].Value = dr[0]["sysprd"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColMfgID"].Value = dr[0]["mfgid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColStkGrpId"].Value = dr[0]["stkgrpid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColBatchNo"].Value = dr[0]["batchno"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["Colhsncode"].Value = dr[0]["HSNCode"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["colSsysid"].Value = dr[0]["ssysid"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = dr[0]["staxid"].ToString();
                    // ColTax shows the stock group name, while the tax id sits in ColTaxid. An
                    // edit of ColTax is one of the cell changes that makes TaxCalculation
                    // recalculate.
                    DGV_Sale.Rows[RwIndx].Cells["ColTax"].Value = dr[0]["StkGrpName"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSchQty"].Value = dr[0]["SchQty"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSchFree"].Value = dr[0]["SchFree"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSRack"].Value = dr[0]["Srack"].ToString();
                    // The bill date and the prate value of the batch are shown in header controls,
                    // not stored in the row, so they reflect only the most recently chosen batch.
                    lblInvdt.Text = dr[0]["BillDate"].ToString();
                    panelPrate.Text = dr[0]["prate"].ToString();
                    // The scheme is appended only when the text of SchFree is not exactly "0".
                    // Example: prate 45, SchQty 10 and SchFree 1 give "45 : 10 + 1".
                    if (dr[0]["SchFree"].ToString() != "0")
                    {
                       panelPrate.Text = panelPrate.Text + " : " + dr[0]["SchQty"].ToString() + " + " + dr[0]["SchFree"].ToString();
                    }
                    // When TaxesOn is 2, the batch's own tax id is replaced. DispStaxId is called
                    // with the stock group id, and row 0 of dtSTaxId is read right after. That
                    // table must hold a row by then, or the index fails.
                    if (GlobalClass.TaxesOn == 2)
                    {

                        DispStaxId(dr[0]["stkgrpid"].ToString());
                       
                       DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = dtSTaxId.Rows[0]["staxid"].ToString();
                    }
                    

                    // ColType and ColBatchNo both receive batchno. batchshow heads that same grid
                    // column "Type" or "Batch", depending on the expiry setting.
                    DGV_Sale.Rows[RwIndx].Cells["ColType"].Value = dr[0]["batchno"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColSize"].Value = dr[0]["Size"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColStkRate"].Value = dr[0]["stkrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTrnRate"].Value = dr[0]["transrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColPrate"].Value = dr[0]["prate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColRate1"].Value = dr[0]["rate1"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColRate2"].Value = dr[0]["rate2"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColClStk"].Value = dr[0]["ClStk"].ToString();
                    // The expiry month is trimmed, so padding from the source column does not
                    // reach the cell.
                    DGV_Sale.Rows[RwIndx].Cells["ColExDt"].Value = dr[0]["expmnth"].ToString().Trim();



                    // Sale type 8 is marked pink, and every other type resets the row to white.
                    // The reset also clears pink left by an earlier batch in a reused row.
                    if (stypeG == 8)
                    {
                         DGV_Sale.Rows[RwIndx].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    else
                    {
                         DGV_Sale.Rows[RwIndx].DefaultCellStyle.BackColor = Color.White;
                    }





                    // The unit written to ColUnit feeds TaxCalculation, which uses it to turn
                    // quantity and free quantity into loose units. A UnitIdGlobal of 0 forces a
                    // unit of 1, whatever the batch holds.
                    if (Convert.ToDouble(UnitIdGlobal) == 0)
                    {

                        DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = (1).ToString();
                    }
                    else
                    {
                        // This repeats the quantity default set earlier from the same unitid, so
                        // the value in the cell does not change.
                        if(addnextbatch==false)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value = dr[0]["unitid"].ToString();
                        }
                        // With decimal POS quantities on, the unit is fixed at 1, so
                        // TaxCalculation's loose-unit conversion runs with a unit of 1. Otherwise
                        // ColUnit takes the batch's unitid.
                        if (GlobalClass.PosQntyDecial == false)
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = dr[0]["unitid"].ToString();
                        }
                        else
                        {
                            DGV_Sale.Rows[RwIndx].Cells["ColUnit"].Value = "1";
                        }
                    }

                    // ColBox is filled from the batch's box column, whichever unit branch ran.
                    DGV_Sale.Rows[RwIndx].Cells["ColBox"].Value = dr[0]["box"].ToString();


                    // Each POSON setting tries a preferred rate first and moves to the next while
                    // the value is zero. Every step writes ColRate, ColActualRt and a ColRateVar
                    // code for the rate's source: 1 prate, 2 retrate, 3 mrp, 4 stkrate, 5
                    // transrate, 6 rate1, 7 rate2. For MRP the order is mrp, retrate, stkrate,
                    // transrate, rate1, rate2, then prate.
                    if (GlobalClass.POSON == "MRP")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["mrp"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["mrp"].ToString();
                        // Example: mrp 0 and retrate 85 leave ColRate at 85 with code "2", and
                        // stkrate is never looked at.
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

                                            if (Convert.ToDouble(dr[0]["rate2"]) == 0)
                                            {
                                                // prate ends every chain and is written even when it
                                                // is also 0. A batch with all rates at zero
                                                // therefore gets ColRate 0 and code "1", which
                                                // btnchangeQty_Click in multi-rate mode treats as a
                                                // rate still to be entered.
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





                    // The six POSON blocks are separate if statements, but POSON holds one value,
                    // so at most one of them runs. With any other value, ColRate, ColRateVar and
                    // ColActualRt are not written here. Retail Rate tries retrate, mrp, stkrate,
                    // transrate, rate1, rate2, then prate.
                    if (GlobalClass.POSON == "Retail Rate")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["retrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["retrate"].ToString();
                        // Example: retrate 0 and mrp 120 give ColRate 120 and code "3". With mrp
                        // also 0, the chain moves on to stkrate.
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


                    // Transfer tries transrate, retrate, mrp, stkrate, rate1, rate2, then prate.
                    if (GlobalClass.POSON == "Transfer")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["transrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["transrate"].ToString();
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


                    // Stock tries stkrate, retrate, mrp, transrate, rate1, rate2, then prate.
                    if (GlobalClass.POSON == "Stock")
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value = dr[0]["stkrate"].ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                        DGV_Sale.Rows[RwIndx].Cells["ColActualRt"].Value = dr[0]["stkrate"].ToString();
                        if (Convert.ToDouble(dr[0]["stkrate"]) == 0)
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


                    // Rate1 tries rate1, retrate, mrp, transrate, stkrate, rate2, then prate. Here
                    // transrate comes before stkrate, the reverse of the Stock order.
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



                    // Rate2 tries rate2, retrate, mrp, transrate, stkrate, rate1, then prate.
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

                }


                //********tax
                DataTable dt1 = new DataTable();
                SqlDataAdapter sda;

                // The tax lookup runs only when a batch was found. With no match, dt1 stays empty
                // and the tax cells keep their old values, except ColTxBfDis below.
                if (dr.Length > 0)
                {
                    // taxmast and taxinfo are joined on taxid and filtered to this row's tax id,
                    // which is passed as a parameter. SqlDataAdapter.Fill opens the shared
                    // connection if it is closed and closes it again afterwards.
                    sda = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxinfo.taxrt,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.taxid = @taxid", GlobalClassSqlSev.Sqlcon);
                    // The tax id is read from the cell after any TaxesOn 2 replacement above, so
                    // that replacement decides which tax is loaded.
                    sda.SelectCommand.Parameters.AddWithValue("@taxid", DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value.ToString());
                   
                    sda.Fill(dt1);
                }

                if (dt1.Rows.Count > 0)
                {
                    // Only the first tax row is used. ColTxRt takes taxmast.taxrate, not the
                    // selected taxinfo.taxrt. These cells, together with ColTxBfDis, are the tax
                    // inputs that TaxCalculation reads.
                    DGV_Sale.Rows[RwIndx].Cells["ColTxRt"].Value = dt1.Rows[0]["taxrate"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTxOnQty"].Value = dt1.Rows[0]["txonqty"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTxOnRt"].Value = dt1.Rows[0]["txonrt"].ToString();
                    DGV_Sale.Rows[RwIndx].Cells["ColTxAftDis"].Value = dt1.Rows[0]["txaftdisc"].ToString();


                }

                // ColTxBfDis is the inverse of txaftdisc: the text "1" gives "0", and any other
                // value gives "1". This step runs even when no batch matched, so a missing tax row
                // or a missing batch both leave the row at "1".
                if (dt1.Rows.Count > 0 && dt1.Rows[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGV_Sale.Rows[RwIndx].Cells["ColTxBfDis"].Value = 1.ToString();
                }

                //********tax

                gbstr = "";
                // gbstr and BarSearch are cleared whenever a non-empty id was passed, whether it
                // matched or not, so neither keeps its value into the next lookup.
                BarSearch = 0;

                




            }


        }




    }
}
