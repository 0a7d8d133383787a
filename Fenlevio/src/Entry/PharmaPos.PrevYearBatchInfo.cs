/*
 * Loads one product's batch rows for the accounting year before the current one and copies the
 * newest batch into a chosen row of the sale invoice grid. GetDataFromBatchInfoPevYear replaces
 * the shared BatchInfoDt field and binds it to DgvBatch, so any later form code reading either one
 * sees this previous-year data. When the batch grid shows more than one row, it passes the product
 * grid, batch grid and panel to showPrdTableBatch and returns focus to txtProduct. The invoice
 * rate depends on GlobalClass.POSON: it starts from the configured column and moves to the next
 * rate column while the current one is zero.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Media;
using System.Linq;
using System.ServiceProcess;
using System.Dynamic;
using System.Security.Cryptography;
using System.Web;
using CrystalDecisions.CrystalReports.Engine;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Imaging;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {

        /// <summary>
        /// SysprdRow is matched against batchinfo.sysprd, and RwIndx is the DGVSaleInv row that
        /// gets filled. RwIndx must be a valid row index whenever the query returns a batch,
        /// because every write below indexes Rows[RwIndx] directly. Nothing is returned; the
        /// results end up in BatchInfoDt, DgvBatch and that invoice row.
        /// </summary>
        private void GetDataFromBatchInfoPevYear(string SysprdRow,int RwIndx)
        {
            // The year is one less than the global one, e.g. GlobalAcYear 5 queries acyear 4.
            int Acyear = GlobalClass.GlobalAcYear-1;
            // Rates come back rounded to 2 places, and stock figures to as many places as
            // QntyDecPp has characters. For example, a three-character QntyDecPp rounds a ClStk of
            // 12.34567 to 12.346. Only that integer length is spliced into the SQL; branch, year
            // and product go in as parameters. Sorting by batchid descending makes row 0 the batch
            // with the highest batchid, and that row is the one copied below. Later lookups such
            // as "prate", "mrp" and "barcode" still find the aliased columns, because DataTable
            // matches column names case-insensitively when no exact match exists.
            SqlDataAdapter sqlda_Batch = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid,saldis from batchinfo where  Brnid=@Brnid and acyear=@Acyear and sysprd=@Sysprd order by batchid desc", GlobalClassSqlSev.Sqlcon);
            // All three parameters are passed as strings, so SQL Server converts them to the
            // column types when it compares.
            sqlda_Batch.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sqlda_Batch.SelectCommand.Parameters.AddWithValue("@Acyear", Acyear.ToString());
            // A null product key is sent as an empty string instead of a null parameter, so the
            // query then matches only batches whose sysprd is empty.
            sqlda_Batch.SelectCommand.Parameters.AddWithValue("@Sysprd", (object)SysprdRow ?? "");
            // A fresh table replaces the one in the shared field, so no rows from an earlier
            // lookup carry over.
            BatchInfoDt = new DataTable();
            // The command text, holding parameter names rather than their values, is copied into
            // GlobalClass.GlobalQry before the query runs.
            GlobalClass.GlobalQry = sqlda_Batch.SelectCommand.CommandText;
            // Fill opens the shared connection if it is closed and returns it to that state. A
            // database error thrown here leaves both grids as they were, because the binding
            // happens only afterwards.
            sqlda_Batch.Fill(BatchInfoDt);
            // Rebinding replaces whatever batches the grid showed before. The check below counts
            // this grid's rows, not BatchInfoDt's.
            this.DgvBatch.DataSource = BatchInfoDt;

            // More than one row in the batch grid starts the batch-selection path, and the invoice
            // row is still filled from the first batch below either way.
            if (DgvBatch.Rows.Count > 1)
            {
                // The product text box is cleared before showPrdTableBatch receives the product
                // grid, this batch grid and their panel, and focus then goes back to it.
                txtProduct.Text = "";
                showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                txtProduct.Focus();
            }

            // If the product has no batch in the previous year, the invoice row keeps its current
            // values.
            if (BatchInfoDt.Rows.Count > 0)
            {
                // The discount comes from the saldis column, which is also selected under the
                // alias SDisc; the exact name is read here.
                DGVSaleInv.Rows[RwIndx].Cells["ColDisc"].Value = BatchInfoDt.Rows[0]["saldis"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColStkRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColTrnRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                // ColPrate is filled from stkrate. The prate column is used only as the last
                // fallback of the rate chains below.
                DGVSaleInv.Rows[RwIndx].Cells["ColPrate"].Value =BatchInfoDt.Rows[0]["stkrate"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate1"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColRate2"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();

                // The batch number is stored in ColType, next to MRP and size from the same row.
                DGVSaleInv.Rows[RwIndx].Cells["ColType"].Value = BatchInfoDt.Rows[0]["batchno"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColMRP"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                DGVSaleInv.Rows[RwIndx].Cells["ColSize"].Value = BatchInfoDt.Rows[0]["size"].ToString();

                // A NULL closing stock reads as an empty string through ToString, so the cell
                // shows 0 instead of a blank. Any other value is copied as the query already
                // rounded it.
                if (BatchInfoDt.Rows[0]["ClStk"].ToString() == "")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = 0.ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColClStk"].Value = BatchInfoDt.Rows[0]["ClStk"].ToString();
                }
                // Trim removes surrounding spaces from the stored expiry month before it goes into
                // the cell.
                DGVSaleInv.Rows[RwIndx].Cells["ColExDt"].Value = BatchInfoDt.Rows[0]["expmnth"].ToString().Trim();


                #region For Expriy Control
                // The expiry check runs only when GlobalClass.AllowExpiry is set. By then ColExDt
                // already holds this batch's expiry month, but the rate cells have not yet been
                // written.
                if (GlobalClass.AllowExpiry)
                {
                    CheckExpiry(RwIndx);
                }
                #endregion


                #region Sale On
                // Rate
                if (GlobalClass.POSON == "MRP")
                {
                    // Each POSON block writes the same three cells. ColRate and ColActualRt get
                    // the chosen rate, and ColRateVar gets a code for its source column: 1 prate,
                    // 2 retrate, 3 mrp, 4 stkrate, 5 transrate, 6 rate1, 7 rate2. A zero value
                    // moves on to the next column, which overwrites all three cells. The MRP chain
                    // runs mrp, retrate, stkrate, transrate, rate1, rate2, prate.
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                 
                    // Worked case: mrp 0 and retrate 45.5 leave ColRate and ColActualRt at 45.5
                    // and ColRateVar at 2. The stkrate test is never reached because retrate is
                    // not zero.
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
                         
                            // Each test is exact equality with 0, so even a small non-zero rate
                            // such as 0.01 is accepted and ends the chain.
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
                                            // prate is the last step of every chain and is kept
                                            // even when it is zero. If all seven rates are zero,
                                            // the row carries rate 0 with code 1.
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

                // Retail Rate chain: retrate, mrp, stkrate, transrate, rate1, rate2, prate. The
                // six blocks are separate if statements, but POSON holds one value, so at most one
                // of them runs. A POSON that matches none of the six strings leaves ColRate,
                // ColRateVar and ColActualRt as they were.
                if (GlobalClass.POSON == "Retail Rate")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                  
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString())==0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                      
                        // "mrp" and "MRP" resolve to the same column, so the value tested here is
                        // the one just written into the cells.
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString())==0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                       
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"])==0)
                            {
                                // From stkrate onward, this chain follows the same order as the
                                // MRP chain: stkrate, transrate, rate1, rate2, prate.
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

                // Transfer Rate chain: transrate, retrate, mrp, stkrate, rate1, rate2, prate.
                if (GlobalClass.POSON == "Transfer Rate")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();

                    // For example, transrate 0, retrate 0 and mrp 120 give ColRate and ColActualRt
                    // 120 with ColRateVar 3, and the stkrate test is skipped.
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
                                        // rate2 is second-to-last before prate in every chain
                                        // except Rate 2, where rate1 takes that place.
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

                // Stock Rate chain: stkrate, retrate, mrp, transrate, rate1, rate2, prate.
                if (GlobalClass.POSON == "Stock Rate")
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 4.ToString();
                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["stkrate"].ToString();
                
                    // A stock rate of zero falls back to retrate first, not to transrate.
                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["stkrate"])==0)
                    {
                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 2.ToString();
                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["retrate"].ToString();
                     
                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["retrate"].ToString())==0)
                        {
                            DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 3.ToString();
                            DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["mrp"].ToString();
                       
                            if (Convert.ToDouble(BatchInfoDt.Rows[0]["MRP"].ToString())==0)
                            {
                                DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 5.ToString();
                                DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["transrate"].ToString();
                              
                                if (Convert.ToDouble(BatchInfoDt.Rows[0]["transrate"])==0)
                                {
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 6.ToString();
                                    DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate1"].ToString();
                                   
                                    if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate1"])==0)
                                    {
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRate"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColRateVar"].Value = 7.ToString();
                                        DGVSaleInv.Rows[RwIndx].Cells["ColActualRt"].Value = BatchInfoDt.Rows[0]["rate2"].ToString();
                                       
                                        if (Convert.ToDouble(BatchInfoDt.Rows[0]["rate2"])==0)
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

                // Rate 1 chain: rate1, retrate, mrp, transrate, stkrate, rate2, prate. Unlike the
                // first four chains, transrate is tried before stkrate here.
                if (GlobalClass.POSON == "Rate 1")
                {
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
                                    // For example, rate1, retrate, mrp and transrate all 0 with
                                    // stkrate 30 end at ColRate 30 and ColRateVar 4.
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

                // Rate 2 chain: rate2, retrate, mrp, transrate, stkrate, rate1, prate.
                if (GlobalClass.POSON == "Rate 2")
                {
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
                                      
                                        // When rate1 is non-zero this chain stops at code 6, so
                                        // prate is reached only after all six other columns are
                                        // zero.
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

                #endregion
                // The batch id is taken from the same row as the rates, so the invoice line refers
                // to the batch its prices came from.
                DGVSaleInv.Rows[RwIndx].Cells["ColBatchid"].Value = BatchInfoDt.Rows[0]["batchid"].ToString();
                
                // The product code cell gets the batch barcode unless
                // GlobalClass.RemoveRoundoffSaleInvamt is set, in which case it is cleared.
                if(!GlobalClass.RemoveRoundoffSaleInvamt)
                { 
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = BatchInfoDt.Rows[0]["barcode"].ToString();
                }
                else
                {
                    DGVSaleInv.Rows[RwIndx].Cells["ColPrdCode"].Value = "";
                }
                // StypeG is a form-level value. It is stored in the row as text and also picks the
                // row colour below.
                DGVSaleInv.Rows[RwIndx].Cells["ColStype"].Value = StypeG.ToString();

                #region StypeColor

                // Only StypeG values 1, 8 and 11 set a background: white, pink and light goldenrod
                // yellow. Any other value leaves the row's current colour unchanged, including one
                // set by an earlier fill of the same row.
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
                #endregion

               

            }
          
        }
    }
}
