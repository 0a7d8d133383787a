/*
 * Handles the end of a cell edit in the sale invoice grid, and shows a product's past sale bills
 * in a detail panel. After an edit, DGVSaleInv_CellEndEdit chooses the next cell and recolours the
 * rate cell. It reloads the row's batch from batchinfo and checks the sale plus free quantity
 * against closing stock. It then calls UpdateInvtranSingleRow, GetTax and TotalRowsAmt. Form
 * fields such as rowindx, colindx, batchidGlobal, BatchInfoDt, addnextbatch, InputQty, sysprdInput
 * and CloseQty carry state between this handler and AddPrdBatch. DisplayDetails queries a
 * product's invoice lines and passes the table to DGVDetailData, which binds and formats
 * DGV_Detail.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

#endregion

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        #region ::::::::::  DataGrid Events ::::::::::
        /// <summary>
        /// Decides which branch runs by comparing DGVSaleInv.CurrentCell with named cells of the
        /// edited row. It does not use e.ColumnIndex for this, so the checks depend on the current
        /// cell still being the edited one when the event fires.
        /// </summary>
        private void DGVSaleInv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An edit to the row check column leaves at once, so no stock, tax, total or caret
            // logic runs for it.
            if (DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Rows[e.RowIndex].Cells["ColChkRow"].ColumnIndex)
            {
                return;
            }
            if (e.RowIndex != -1)
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"])
                    {
                        // Once an expiry date cell has been edited it becomes read-only, so it
                        // cannot be typed into again.
                        DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = true;
                    }
                    // Row adding is switched off while the row is processed. It is switched back
                    // on only where the product panel opens, or where the caret is about to move
                    // past the last row and needs the new-row placeholder to land on.
                    DGVSaleInv.AllowUserToAddRows = false;
                    // rowindx and colindx hold the target cell. The steps below may change them,
                    // and the handler finally moves CurrentCell to that cell.
                    rowindx = e.RowIndex;
                    colindx = e.ColumnIndex;
                    if (DGVSaleInv.Rows.Count > 0)
                    {
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                        {
                            // Leaving Amount with an empty quantity sends the target back to this
                            // row's Qty column.
                            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            }
                            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                            {
                                // With both quantity and product filled, the product panel
                                // (PanelPrd, DgvPrd) opens and the sale grid is disabled. gbstr,
                                // SelRowIndex and the remarks box are cleared first, and the stock
                                // detail panel is hidden.
                                if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                                {
                                    DGVSaleInv.AllowUserToAddRows = true;
                                    gbstr = "";
                                    SelRowIndex = 0;
                                    txtRemks.Text = "";
                                    PanelPrd.Visible = true;
                                    DgvPrd.Visible = true;
                                    this.DGVSaleInv.Focus();
                                    this.DGVSaleInv.Enabled = false;
                                    PanelStkDtlB.Visible = false;
                                }
                            }
                        }
                        // When Amount was edited and a product is set, the target becomes this
                        // row's product name cell. Because colindx then no longer holds the Amount
                        // column, the later step that advances to the next row does not fire, and
                        // the caret stays on this row.
                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                        {
                            if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
                            {
                                txtRemks.Text = "";
                                this.DGVSaleInv.Focus();
                                colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                            }
                        }
                        else
                        {
                            #region Multi Colour
                            // The rate colouring runs only after a Qty edit. The Amount cell turns
                            // white when GlobalClass.POSON is "MRP" and orange otherwise.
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

                                decimal Actualrate = 0;
                                decimal rate = 0;
                                int t = 0;

                                if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) != 0)
                                {
                                    rate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                                }

                                if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value) != 0)
                                {
                                    Actualrate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
                                }
                                if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
                                {
                                    t = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
                                }
                                // When the entered rate equals the actual rate, ColRateVar values
                                // 1 to 7 each pick a colour, and any other value keeps the cell's
                                // existing colour. For example, rate 12.50, actual 12.50 and t = 3
                                // give LightGoldenrodYellow, while rate 12.00 against an actual
                                // 12.50 gives LightSteelBlue whatever t holds.
                                if (rate == Actualrate)
                                {
                                    if (t == 1)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                                    }
                                    else if (t == 2)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                                    }
                                    else if (t == 3)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                                    }
                                    else if (t == 4)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGray;
                                    }
                                    else if (t == 5)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                                    }
                                    else if (t == 6)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                                    }
                                    else if (t == 7)
                                    {
                                        DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                                    }
                                }
                                else
                                {
                                    DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                                }
                            }
                            #endregion

                            decimal SaleQty = 0;
                            decimal CloseQty1 = 0;
                            decimal Freeqty = 0;
                            decimal CloseQty2 = 0;
                            // Sunit stays 1 when ColUnit is null, so the loose-supply remainder
                            // below has a nonzero divisor in that case.
                            decimal Sunit = 1;
                            // The batch reload, stock check and row update run only for edits to
                            // these columns. Other non-Amount edits skip straight to GetTax.
                            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdCode"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSdamt"])
                            {

                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                                {
                                    Sunit = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                                }

                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                                {
                                    SaleQty = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value));
                                }

                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                                {
                                    Freeqty = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value));
                                }
                                // A null or empty batch id clears batchidGlobal.
                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "")
                                {
                                    batchidGlobal = "";
                                }
                                else if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() != "")
                                {
                                    batchidGlobal = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                                }


                                // Disper only decides whether to clear the discount amount. An
                                // empty or zero discount percent forces ColDiscAmt to 0, and
                                // ColSDisc clears ColSdamt in the same way below.
                                double Disper = 0;
                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value) != 0)
                                {
                                    Disper = Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value);
                                }
                                if (Disper == 0)
                                {
                                    DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value = 0;
                                }

                                double SDisper = 0;
                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value) != 0)
                                {
                                    SDisper = Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                                }
                                if (SDisper == 0)
                                {
                                    DGVSaleInv.Rows[e.RowIndex].Cells["ColSdamt"].Value = 0;
                                }

                                // A missing batch id, or one of "0", paints the row red, zeroes
                                // Qty and shows a message. SaleQty was read before this reset, so
                                // the stock comparison below still uses the typed quantity.
                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "" || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "0")
                                {
                                    DGVSaleInv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                                    DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = Convert.ToDouble(0);
                                    MessageBox.Show("No batch found", "Message");
                                }

                                // Loads this row's batch by branch, accounting year and batch id.
                                // ClStk and opstk are rounded to as many places as
                                // GlobalClass.QntyDecPp has characters; a three-character value
                                // gives round(ClStk,3). BatchInfoDt is a form field and is
                                // replaced on every pass.
                                SqlDataAdapter dr = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo " +
                                                                      "where  Brnid=@Brnid " +
                                                                      "and acyear=@AcYear and batchid = @Batchid", GlobalClassSqlSev.Sqlcon);
                                dr.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
                                dr.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear));
                                dr.SelectCommand.Parameters.AddWithValue("@Batchid", batchidGlobal ?? "");
                                BatchInfoDt = new DataTable();
                                dr.Fill(BatchInfoDt);

                                // Closing stock comes first from the grid's ColClStk, passed
                                // through Qnty2Lose with Sunit. Only when that yields 0 and
                                // batchinfo returned a non-empty ClStk is the batch table used
                                // instead.
                                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value != null)
                                {
                                    CloseQty1 = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value), Sunit));
                                }
                                if (BatchInfoDt.Rows.Count > 0 && BatchInfoDt.Rows[0]["ClStk"].ToString() != "" && CloseQty1 == 0)
                                {
                                    CloseQty1 = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(BatchInfoDt.Rows[0]["ClStk"].ToString()), Sunit));
                                }

                                // For example, Qty 8 and Free 2 give a requested total of 10.
                                // Against a closing stock of 12 the row is updated as typed;
                                // against 6 it goes to the capping branch.
                                CloseQty2 = SaleQty + Freeqty;
                                if (CloseQty2 <= CloseQty1)
                                {
                                    UpdateInvtranSingleRow();
                                }
                                else
                                {
                                    // The cap applies only to rows whose ColStype is "1", when
                                    // GlobalClass.AllowNegStk is false, and when the edited column
                                    // is not one of the discount columns.
                                    if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString() == "1")
                                    {
                                        if (!GlobalClass.AllowNegStk)
                                        {
                                            if (DGVSaleInv.CurrentCell.ColumnIndex != DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].ColumnIndex && DGVSaleInv.CurrentCell.ColumnIndex != DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscamt"].ColumnIndex)
                                            {
                                                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"])
                                                {
                                                    // Only a Qty or Free edit rewrites Qty, setting it
                                                    // to the available closing stock. InputQty keeps the
                                                    // full requested total and sysprdInput keeps the
                                                    // product id.
                                                    DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = CloseQty1;
                                                }
                                                InputQty = CloseQty2;
                                                sysprdInput = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();

                                                if (CloseQty2 > CloseQty1)
                                                {
                                                    // On the last grid row a follow-up batch is
                                                    // requested. Convert.ToInt32 rounds the closing
                                                    // stock to the nearest whole number, so 6.5 gives
                                                    // CloseQty 6 and 7.5 gives 8.
                                                    if (e.RowIndex == DGVSaleInv.Rows.Count - 1)
                                                    {
                                                        addnextbatch = true;
                                                        CloseQty = Convert.ToInt32(CloseQty1);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // The row is updated in both branches; the capping branch only
                                    // changes the Qty value before the update.
                                    UpdateInvtranSingleRow();
                                }


                                #region Alert LooseSale

                                // Warns when the total is not a whole number of units. With Sunit
                                // 10, a total of 15 leaves 5 and shows "Loose Supply", while 20
                                // leaves 0 and shows nothing.
                                if (GlobalClass.LooseSaleAlert)
                                {
                                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"])
                                    {
                                        decimal C3 = Convert.ToDecimal(CloseQty2 % Sunit);
                                        if (CloseQty2 % Sunit != 0)
                                        {
                                            MessageBox.Show("Loose Supply", "Message");
                                        }
                                    }
                                }
                                #endregion
                            }

                            // GetTax runs for every edit except Amount. TotalRowsAmt below runs
                            // after every branch, Amount included.
                            GetTax(rowindx);
                        }
                        TotalRowsAmt();

                        #region AddRow
                        // With Qnty2AddRow and SetEnter set, finishing Qty jumps to the next row's
                        // product name. A pending next-batch request is handled first by
                        // AddPrdBatch, and the flag is cleared so it is not added twice.
                        if (GlobalClass.Qnty2AddRow && SetEnter)
                        {
                            if (DGVSaleInv.Columns["ColQnty"].Index == colindx)
                            {
                                if (addnextbatch)
                                {
                                    AddPrdBatch();
                                    addnextbatch = false;
                                }
                                // On the last row, row adding is re-enabled so that the new-row
                                // placeholder exists at rowindx + 1 before CurrentCell moves
                                // there. The return then skips the FlgEdit step and the
                                // check-column step.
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
                        #endregion
                        // After an Amount edit that kept colindx on Amount, the target moves to
                        // the next row's product name, re-enabling the placeholder row when this
                        // is the last row.
                        if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                        {
                            if (rowindx == DGVSaleInv.Rows.Count - 1)
                            {
                                DGVSaleInv.AllowUserToAddRows = true;
                            }
                            rowindx++;
                            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        }


                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];



                        // FlgEdit is set to 1 here and is not cleared in this handler, so this
                        // block runs once until that flag is reset. Starting from the edited
                        // column, it skips hidden columns up to the Amount column; on the last row
                        // it then moves to the next column to the right. Any exception from
                        // setting that cell is discarded.
                        if (FlgEdit == 0 && SetEnter)
                        {
                            FlgEdit = 1;
                            CIndex = e.ColumnIndex;
                            RIndex = e.RowIndex;
                            while (!DGVSaleInv.Columns[CIndex + 1].Visible && CIndex < DGVSaleInv.Columns["ColAmount"].Index)
                            {
                                CIndex = CIndex + 1;
                            }
                            if (RIndex == DGVSaleInv.Rows.Count - 1)
                            {
                                if (!(DGVSaleInv.CurrentCell == DGVSaleInv.Rows[RIndex].Cells["ColChkRow"]))
                                {
                                    try { DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1]; }
                                    catch { }
                                }

                            }
                        }
                    }
                    // A next-batch request left pending, because the Qty add-row path did not run,
                    // is handled here and then cleared.
                    if (addnextbatch)
                    {
                        AddPrdBatch();
                        addnextbatch = false;
                    }

                }
                // SelectItemValue runs after every edit with a valid row index while the check
                // column is visible, including when the grid has no rows.
                if (DGVSaleInv.Columns["colChkRow"].Visible == true)
                {
                    SelectItemValue();
                }
            }

        }



        /// <summary>
        /// Lists every invoice line whose batch belongs to sysprd, for masters with vctype 5,
        /// newest bill date first. Style 103 formats the date as dd/mm/yyyy. A null sysprd is sent
        /// as DBNull; under SQL Server's default null handling, "= NULL" matches no rows.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dt = new DataTable();
            string colStr;
            colStr = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @Sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";
            SqlDataAdapter da = new SqlDataAdapter(colStr, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@Sysprd", (object)sysprd ?? DBNull.Value);
            da.Fill(dt);
            DGVDetailData(dt);
            panelDetails.BringToFront();
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;


        }

        /// <summary>
        /// Setting DataSource to null before binding the new view makes the grid rebuild its
        /// columns from this table. The column lookups below rely on the aliases in the
        /// DisplayDetails query, so renaming an alias there breaks them.
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            DGV_Detail.DataSource = null;
            DataView dv = new DataView(dt);
            DGV_Detail.DataSource = (dv);
            panelDetails.BringToFront();
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
            // Columns are hidden, aligned, sized and formatted only when rows came back. An empty
            // result just hides the header row.
            if (dv.Count > 0)
            {
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



                DGV_Detail.Columns["Batchno"].Width = 100;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 55;
                DGV_Detail.Columns["BillNo"].Width = 100;
                DGV_Detail.Columns["Bill Date"].Width = 100;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 50;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;
                // Name fills the width left after the fixed widths above, so it grows and shrinks
                // with the panel.
                DGV_Detail.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // The "###########.00" format always shows two decimals but no leading zero, so
                // 0.5 displays as ".50". Disc% is shown with no decimals.
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";

                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                Font fo = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = fo;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }

        }

        #endregion


    }

}
