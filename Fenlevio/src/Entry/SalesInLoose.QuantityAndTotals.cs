/*
 * Keeps the quantity, stock and total figures of the sale grid DGVSaleInv up to date as cells are
 * edited. CalcQnty folds a row's loose count into whole cases and rebuilds ColQnty from the two.
 * DGVSaleInv_CellEndEdit runs after each edit. It recolours rate cells, reloads the row's batch
 * from the batchinfo table, checks quantity plus free against closing stock, saves the row through
 * UpdateInvtranSingleRow, recomputes tax and the invoice total, and then moves the current cell
 * on. It shares form fields such as rowindx, colindx, batchidGlobal, BatchInfoDt, addnextbatch and
 * CloseQty with the rest of the form, so their values carry from one edit to the next.
 * SelectItemValue sums the amounts of ticked rows into a label.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using DevComponents.Editors;
using System.Linq;
using DevComponents.DotNetBar;
namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        private void CalcQnty(int rinxd)
        {
            double Unit = 1;
            double qty = 0;
            double loose = 0;
            double Box = 1;

          double Output = 0;
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) != 0)
            {
                loose = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value);
            }

            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value) != 0)
            {
                Unit = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value);
            }

            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) != 0)
            {
                qty = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value);
            }

            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value) != 0)
            {
                Box = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value);
            }

            // A loose count of the unit size or more is carried into cases, so 12 loose with Unit
            // 12 becomes 1 case and 0 loose.
            if (loose >= Unit)
            {
                // Example: Unit 12, ColCase 2, loose 30 gives 30 % 12 = 6 loose and 2 + 30/12 = 4
                // cases. Math.Floor truncates loose / Unit, so only full cases are counted:
                // 20/12 gives 1 case and 8 loose.
                DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value = Convert.ToInt32(loose % Unit);

                DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value = qty + Convert.ToInt32(Math.Floor(loose / Unit));

                // ColCase and ColLoose are read back from the cells just written, so Output uses
                // the normalised values. With 4 cases and 6 loose it is 4 + 6 /
                // GlobalClass.DecDvdr: the loose part is scaled by that divisor, not by Unit.
                Output = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr);
              
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(Output);
            }
            else if (loose != 0)
            {
                // A loose count below the unit size is kept as entered. Only ColQnty is rewritten,
                // using the same case + loose / DecDvdr formula on the current cells.
                Output = Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDouble(GlobalClass.DecDvdr);

                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(Output);
           }
        }

        /// <summary>
        /// Runs after any cell of the sale grid leaves edit mode and drives the per-row
        /// recalculation. It works through the shared fields rowindx and colindx, and sets
        /// DGVSaleInv.CurrentCell itself from them. Where the cursor lands therefore depends on the
        /// edited column and on settings such as GlobalClass.Qnty2AddRow and SetEnter.
        /// </summary>
        private void DGVSaleInv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, which holds no line data.
            if (e.RowIndex != -1)
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"])
                    {
                        // Once an edit in ColExDt ends, the cell is locked again and stays
                        // read-only until other code clears ReadOnly.
                        DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = true;
                    }

                    // Adding new rows is switched off while the row is processed. In this method,
                    // only the complete-line ColAmount path and the Qnty2AddRow path switch it
                    // back on.
                    DGVSaleInv.AllowUserToAddRows = false;
                    rowindx = e.RowIndex;
                    colindx = e.ColumnIndex;

                    if (DGVSaleInv.Rows.Count > 0)
                    {
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                        {
                            // Leaving the amount cell with no quantity sends the cursor back to
                            // ColQnty, and colindx follows it. The block below still replaces
                            // colindx with ColPrdName when the row has a product name.
                            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            }
                            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                            {
                                // With both quantity and product set, the line counts as complete.
                                // Adding rows is allowed again, gbstr, SelRowIndex and the remarks
                                // are reset, and the product panel is shown while the invoice grid
                                // is disabled, so the next input goes to product selection.
                                if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                                {
                                    DGVSaleInv.AllowUserToAddRows = true;
                                    gbstr = "";
                                    SelRowIndex = 0;
                                    txtRemks.Text = "";
                                    PanelPrd.Visible = true;
                                    DgvPrd.Visible = true;
                                    DGVSaleInv.Focus();
                                    DGVSaleInv.Enabled = false;
                                    PanelStkDtlB.Visible = false;
                                }
                            }
                        }
                    }

                    // When the row has a product, colindx is pointed at ColPrdName, so the later
                    // CurrentCell assignment lands on the product column of the same row. Neither
                    // the stock check nor GetTax runs on this path.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                    {
                        if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                        {
                            txtRemks.Text = "";
                            DGVSaleInv.Focus();
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        }

                    }
                    else
                    {


                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])
                        {
                            if (GlobalClass.POSON == "MRP")
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Style.BackColor = Color.White;
                            }
                            else
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Style.BackColor = Color.Orange;
                            }


                            // After a quantity edit, ColRate is compared with ColActualRt. Only
                            // when the two are equal does the ColRateVar flag pick one of seven
                            // light colours; a flag outside 1 to 7 leaves the colour as it was,
                            // and unequal rates always give LightSteelBlue.
                            decimal retrate = 0, saleRate = 0;
                            int flg2 = 0;
                            if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) != 0)
                            {

                                retrate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                            }
                            if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value) != 0)
                            {

                                saleRate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
                            }
                            if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
                            {
                                flg2 = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
                            }
                            if (retrate == saleRate)
                            {
                                if (flg2 == 1)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                                }
                                else if (flg2 == 2)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                                }
                                else if (flg2 == 3)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                                }
                                else if (flg2 == 4)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGray;
                                }
                                else if (flg2 == 5)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                                }
                                else if (flg2 == 6)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                                }
                                else if (flg2 == 7)
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                                }
                                
                            }
                            else
                            {
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                            }
                        }
                        // Cr is the unit size, PrdActqty and PrdFreeqty are the sold and free
                        // quantities, BqClstock is the converted closing stock, and x is the
                        // sold-plus-free total checked against it.
                        decimal PrdActqty = 0, x = 0, Cr = 1, BqClstock = 0, PrdFreeqty = 0;
                        // The stock and batch work runs only for edits in these quantity, free,
                        // product, MRP, rate, discount and product-code columns. Edits in any
                        // other column go straight on to GetTax.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdCode"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSdamt"])
                        {
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null && Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value) != 0)
                            {
                                // Cr is the unit size used to turn stocks into loose terms. It
                                // defaults to 1 when ColUnit is empty or zero.
                                Cr = Convert.ToDecimal((DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value));
                            }

                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                            {
                                PrdActqty = Convert.ToDecimal((Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value)));
                            }

                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                            {
                                PrdFreeqty = Convert.ToDecimal((Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value)));
                            }

                            // batchidGlobal is a shared field, so it is set to an empty string for
                            // an empty cell rather than keeping the id from an earlier edit.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "")
                            {
                                batchidGlobal = "";
                            }
                            else if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() != "")
                            {
                                batchidGlobal = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();

                            }

                            double PrdDisc = 0;
                            // A zero, empty or missing discount percentage forces its amount cell
                            // to 0. The same holds for ColSDisc and ColSdamt below, so an old
                            // amount does not remain after its rate is cleared.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value) != 0)
                            {
                                PrdDisc = Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value);
                            }
                            if (PrdDisc == 0)
                            {
                                DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value = 0;
                            }
                            double PrdCashDisc = 0;
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value) != 0)
                            {
                                PrdCashDisc = Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                            }
                            if (PrdCashDisc == 0)
                            {
                                DGVSaleInv.Rows[e.RowIndex].Cells["ColSdamt"].Value = 0;
                            }
                            // A missing batch, or a batch id of "0", turns the whole row red,
                            // zeroes ColQnty and shows a message. Processing then carries on, and
                            // because PrdActqty was read before this reset, x below still holds
                            // the entered quantity.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "" || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "0")
                            {
                                DGVSaleInv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                                DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = Convert.ToDouble(0);
                                MessageBox.Show("No batch found", "Message");

                            }

                            // Loads the row's batch into the shared BatchInfoDt. Branch, year and
                            // batch id are passed as parameters. The number of decimals used to
                            // round ClStk and opstk is the length of GlobalClass.QntyDecPp, joined
                            // into the SQL text.
                            SqlDataAdapter dr = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@Brnid and acyear=@AcYear and batchid = @Batchid", GlobalClassSqlSev.Sqlcon);
                            dr.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            dr.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                            dr.SelectCommand.Parameters.AddWithValue("@Batchid", batchidGlobal ?? "");


                            BatchInfoDt = new DataTable();
                            dr.Fill(BatchInfoDt);
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value != null)
                            {

                                // The grid's ColClStk takes priority and is converted with
                                // Qnty2Lose and Cr. The ClStk column from the query is used only
                                // when the cell is null or the converted value is 0.
                                BqClstock = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value), Cr));
                            }

                            if (BatchInfoDt.Rows.Count > 0)
                            {
                                if (BatchInfoDt.Rows[0]["ClStk"].ToString() != "")
                                {
                                    if (BqClstock == 0)
                                    {
                                        BqClstock = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(BatchInfoDt.Rows[0]["ClStk"].ToString()), Cr));
                                    }

                                }
                            }

                            // Worked case: a stock of 10, a quantity of 8 and a free quantity of 4
                            // give x = 12. That exceeds 10, so the else branch is taken.
                            x = PrdActqty + PrdFreeqty;

                            if (x <= BqClstock)
                            {
                                UpdateInvtranSingleRow();
                            }
                            else
                            {
                                // ColStype is read with ToString() directly, so it must hold a
                                // value whenever x exceeds the stock. Only rows with ColStype "1"
                                // and GlobalClass.AllowNegStk off are limited, and not while
                                // ColDisc or ColDiscamt is the current cell.
                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString() == "1")
                                {
                                    if (!GlobalClass.AllowNegStk)
                                    {
                                        if (DGVSaleInv.CurrentCell.ColumnIndex != DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].ColumnIndex && DGVSaleInv.CurrentCell.ColumnIndex != DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscamt"].ColumnIndex)
                                        {
                                            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"])
                                            {
                                                // Continuing the example, ColQnty is cut to the
                                                // stock of 10. InputQty keeps the requested 12, and
                                                // sysprdInput takes the ColPrdid value, which must
                                                // therefore be non-null here.
                                                DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = BqClstock;
                                            }


                                            InputQty = x;
                                            sysprdInput = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                                            if (x > BqClstock)
                                            {
                                                // The shortfall is passed to another batch only when
                                                // the edited row is the last grid row. addnextbatch
                                                // is raised and CloseQty takes the stock (10 in the
                                                // example), rounded to a whole number by
                                                // Convert.ToInt32. AddPrdBatch runs later in this
                                                // method.
                                                if (e.RowIndex == DGVSaleInv.Rows.Count - 1)
                                                {
                                                    addnextbatch = true;
                                                    CloseQty = Convert.ToInt32(BqClstock);
                                                }

                                            }


                                        }
                                    }
                                }


                                // The row is saved through UpdateInvtranSingleRow in both
                                // branches, whether or not the quantity was cut.
                                UpdateInvtranSingleRow();
                            }
                            if (GlobalClass.LooseSaleAlert)
                            {
                                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"])
                                {
                                    // With LooseSaleAlert on, a quantity plus free that is not a
                                    // whole multiple of Cr warns of a loose supply. For example, x
                                    // = 30 with Cr = 12 leaves 6 and shows the message, while x =
                                    // 24 does not.
                                    decimal loose1 = x % Cr;
                                    if (x % Cr != 0)
                                    {
                                       MessageBox.Show("Loose Supply", "Message");

                                    }

                                }
                            }
                        }
                        // Tax is recalculated for every edit outside ColAmount, even when the
                        // stock block above was skipped.
                        GetTax(rowindx);
                    }
                    // The invoice total is refreshed after every edit, ColAmount included.
                    TotalRowsAmt();
                    // With Qnty2AddRow and SetEnter, finishing a quantity jumps to the next row's
                    // product name. On the last row, AllowUserToAddRows supplies the new row that
                    // rowindx + 1 points at. The early return also skips the pending-batch check
                    // further down.
                    if (GlobalClass.Qnty2AddRow)
                    {
                        if (SetEnter)
                        {
                            if (DGVSaleInv.Columns["ColQnty"].Index == colindx)
                            {
                                if (addnextbatch)
                                {
                                    AddPrdBatch();
                                    addnextbatch = false;
                                }
                                if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                                {
                                    DGVSaleInv.AllowUserToAddRows = true;
                                }
                                rowindx++;
                                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                                return;
                            }
                        }
                    }
                    // Otherwise, a finished ColAmount moves the cursor to the next row's product
                    // column; for any other column, the cursor goes to whatever cell rowindx and
                    // colindx now name.
                    if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                    {
                        rowindx++;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    }
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    // The first Enter-driven edit records FlgEdit, CIndex and RIndex. CIndex then
                    // advances while the column to its right is hidden, stopping at ColAmount. For
                    // example, an edit in column 3 with column 4 hidden and column 5 visible
                    // leaves CIndex at 4.
                    if (FlgEdit == 0 && SetEnter)
                    {
                        FlgEdit = 1;
                        CIndex = e.ColumnIndex;
                        RIndex = e.RowIndex;
                        while (!DGVSaleInv.Columns[CIndex + 1].Visible && CIndex < DGVSaleInv.Columns["ColAmount"].Index)
                        {
                            CIndex++;
                        }
                    }
                }

                // Runs the pending batch split on paths that did not return early above.
                if (addnextbatch)
                {
                    AddPrdBatch();
                    addnextbatch = false;
                }
            }
            // This block sits outside the header check and gives the last grid row extra
            // navigation. Leaving ColAmount there is passed to DGVSaleInv_KeyDown as a synthetic
            // Enter key. Leaving any other column sends an Up key when the current cell is above
            // the last row, then a Right key. SendKeys queues these keystrokes to the active
            // window, so they are handled after this handler returns.
            if (e.RowIndex == DGVSaleInv.Rows.Count - 1)
            {
                if (e.ColumnIndex == DGVSaleInv.Columns["ColAmount"].Index)
                {
                    KeyEventArgs K = new KeyEventArgs(Keys.Enter);
                    DGVSaleInv_KeyDown(DGVSaleInv, K);
                }
                else
                {
                    if (DGVSaleInv.Rows.Count > 0)
                    {
                        if (DGVSaleInv.CurrentCell.RowIndex < DGVSaleInv.RowCount - 1)
                        {
                            SendKeys.Send("{up}");
                        }

                    }
                    SendKeys.Send("{right}");
                }
            }
        }
        /// <summary>
        /// Sums ColAmount over all rows, skipping null cells, subtracts the txtDisAmt discount once
        /// from that sum, and writes the result to txttot.
        /// </summary>
        private void TotalRowsAmt()
        {
            decimal total = 0;
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                {
                    total += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                }
            }
            total = total - Convert.ToDecimal(txtDisAmt.Value);
            if (!GlobalClass.RemoveRoundoffSaleInvamt)
            {
                // Unless RemoveRoundoffSaleInvamt is set, the total is rounded to a whole number.
                // Math.Round on a decimal rounds halves to even, so 150.65 - 5 = 145.65 gives 146,
                // while 10.5 would give 10.
                txttot.Value = Convert.ToDouble(Math.Round(total, 0));
            }
            else
            {
                txttot.Value = Convert.ToDouble(total);
            }

        }


        /// <summary>
        /// Shows the sum of ticked rows in lblSelectItemAmnts, but only while the ColChkRow column
        /// is visible; when it is hidden, the label is left untouched. A row counts when its
        /// ColChkRow value prints as "1".
        /// </summary>
        private void SelectItemValue()
        {
            decimal amount = 0;
            if (DGVSaleInv.Columns["ColChkRow"].Visible)
            {
                for (int i = 0; i < this.DGVSaleInv.Rows.Count; i++)
                {
                    if (DGVSaleInv.Columns["ColChkRow"].Visible)
                    {
                        if (DGVSaleInv.Rows[i].Cells["ColChkRow"].Value != null && DGVSaleInv.Rows[i].Cells["ColChkRow"].Value.ToString() == "1")
                        {
                            // Each amount goes through a "0.00" format and back to decimal, so it
                            // is rounded to two places before being added. For example, ticked
                            // rows of 12.50 and 7.25 show 19.75.
                            amount = amount + Convert.ToDecimal(string.Format("{0:0.00}", DGVSaleInv.Rows[i].Cells["ColAmount"].Value));
                        }
                    }
                }
                // A sum of 0, which includes the case of no ticked rows, clears the label instead
                // of showing 0.
                if (DGVSaleInv.Columns["ColChkRow"].Visible && amount != 0)
                {
                    lblSelectItemAmnts.ForeColor = Color.Purple;
                    lblSelectItemAmnts.Text = amount.ToString();
                }
                else
                {
                    lblSelectItemAmnts.Text = "";
                }

            }
        }

    }
}
