/*
 * Handles the end of an edit in the sale invoice grid DGVSaleInv: it checks the row's batch stock
 * against the quantity entered, colors the rate and amount cells, saves and prices the row,
 * recomputes totals and moves the current cell on. DGVSaleInv_CellEndEdit reads the edited row,
 * queries batchinfo for its batch, and then calls UpdateInvtranSingleRow, GetTax, TotalRowsAmt,
 * AddPrdBatch and SelectItemValue. It shares form fields such as rowindx, colindx, batchidGlobal,
 * BatchInfoDt, addnextbatch, InputQty, CloseQty, FlgEdit and SetEnter with those methods.
 * DisplayDetails loads earlier invoice lines for one product and passes them to DGVDetailData,
 * which binds and formats the detail grid and hides its headers when nothing is found.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Runs after each committed cell edit. rowindx and colindx end up as the cell the grid
        /// moves to, and each branch below may change them before the final move.
        /// </summary>
        private void DGVSaleInv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An edit in the row-check column skips all recalculation and navigation.
            if (DGVSaleInv.CurrentCell.ColumnIndex == DGVSaleInv.Rows[e.RowIndex].Cells["ColChkRow"].ColumnIndex)
                return;

            // A row index of -1 means no data row, so there is nothing to process.
            if (e.RowIndex == -1)
                return;

            if (DGVSaleInv.Rows.Count > 0)
            {
                // Once the expiry date has been entered, the cell is locked so it cannot be edited
                // again.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"])
                    DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = true;

                // Turning off the new-row placeholder keeps Rows.Count - 1 on the last real row
                // for the last-row checks below. It is turned back on only after a finished amount
                // edit or when moving past the last row.
                DGVSaleInv.AllowUserToAddRows = false;

                rowindx = e.RowIndex;
                colindx = e.ColumnIndex;

                // Finishing the amount with no quantity sends the user back to the quantity cell.
                // Finishing it with both quantity and product set clears gbstr, SelRowIndex and
                // the remarks, shows PanelPrd and DgvPrd, and disables the grid, so the next input
                // goes to that panel.
                if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
                {
                    if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;
                    }

                    if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
                    {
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

                // After an amount edit with a product present, the target column becomes product
                // name, and the row is advanced further down.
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
                    // After a quantity edit, ColAmount is white when POSON is "MRP" and orange
                    // otherwise. ColRate is then colored by comparing the rate with the actual
                    // rate.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"])
                    {
                        if (GlobalClass.POSON == "MRP")
                            DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Style.BackColor = Color.White;
                        else
                            DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Style.BackColor = Color.Orange;

                        var ffff = Convert.ToDecimal(0);
                        var gggg = Convert.ToDecimal(0);
                        var vvv = 0;

                        if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value) != 0)
                            gggg = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                        else
                            gggg = Convert.ToDecimal(0);

                        if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value) != 0)
                            ffff = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
                        else
                            ffff = Convert.ToDecimal(0);

                        // ColRateVar picks the color below. A null cell gives 0, which matches no
                        // color.
                        if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
                            vvv = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
                        else
                            vvv = 0;

                        // Equal rates take a color from ColRateVar values 1 to 7, and any other
                        // value leaves the color as it was. Example: rate 12.50, actual rate 12.50
                        // and ColRateVar 3 give LightGoldenrodYellow. Any difference between the
                        // two rates gives LightSteelBlue.
                        if (gggg == ffff)
                        {
                            if (vvv == 1)
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                            else if (vvv == 2)
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                            else if (vvv == 3)
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                            else if (vvv == 4)
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGray;
                            else if (vvv == 5)
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                            else if (vvv == 6)
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                            else if (vvv == 7)
                                DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                        }
                        else
                        {
                            DGVSaleInv.Rows[rowindx].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                        }
                    }

                    decimal QtyV = 0;
                    decimal FreeV = 0;
                    decimal Qtysum = 0;
                    // batchcr comes from ColUnit and defaults to 1. It is passed to Qnty2Lose and
                    // used as the divisor in the loose-supply check.
                    var batchcr = Convert.ToDecimal(1);

                    // Only edits to these columns trigger the batch lookup, stock check and row
                    // save. GetTax still runs for every other non-amount edit.
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdCode"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSdamt"])
                    {
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                            batchcr = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);

                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                            QtyV = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value));

                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                            FreeV = Convert.ToDecimal(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value));

                        // batchidGlobal is shared form state, and the batch query below reads it.
                        // It is reset to empty whenever the row has no batch id.
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "")
                        {
                            batchidGlobal = "";
                        }
                        else if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() != "")
                        {
                            batchidGlobal = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                        }

                        double TdiscP = 0;
                        double TSdiscP = 0;

                        // A discount percent that is blank or zero forces the matching discount
                        // amount to 0. ColSDisc and ColSdamt follow the same rule.
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value) != 0)
                            TdiscP = Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value);

                        if (TdiscP == 0)
                            DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value = 0;

                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value) != 0)
                            TSdiscP = Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value);

                        if (TSdiscP == 0)
                            DGVSaleInv.Rows[e.RowIndex].Cells["ColSdamt"].Value = 0;

                        // A missing batch id or a batch id of "0" marks the row red, zeroes the
                        // quantity and shows a message. The code still goes on to the query and
                        // the stock check.
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value == null || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "" || DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString() == "0")
                        {
                            DGVSaleInv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                            DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = Convert.ToDouble(0);
                            MessageBox.Show("No batch found", "Message");
                        }

                        // Fetches the batch for the current branch, accounting year and batch id.
                        // ClStk is rounded to as many decimals as GlobalClass.QntyDecPp has
                        // characters. BatchInfoDt is replaced on each run.
                        var dr = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                        dr.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                        dr.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                        dr.SelectCommand.Parameters.AddWithValue("@batchid", batchidGlobal ?? "");
                        BatchInfoDt = new DataTable();
                        dr.Fill(BatchInfoDt);

                        // Qtysum is the available stock, taken from the grid's ColClStk through
                        // Qnty2Lose with batchcr.
                        if (DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value != null)
                            Qtysum = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColClStk"].Value), batchcr));

                        // The stock from the database is used only when the grid gave zero and the
                        // query returned a row with a ClStk value.
                        if (BatchInfoDt.Rows.Count > 0 && BatchInfoDt.Rows[0]["ClStk"].ToString() != "" && Qtysum == 0)
                            Qtysum = Convert.ToDecimal(GlobalClass.Qnty2Lose(Convert.ToDecimal(BatchInfoDt.Rows[0]["ClStk"].ToString()), batchcr));

                        // Quantity plus free is checked against stock. Example: quantity 8, free 2
                        // and stock 10 give 10 <= 10, so the row is saved unchanged.
                        var Tqty = QtyV + FreeV;
                        if (Tqty <= Qtysum)
                        {
                            UpdateInvtranSingleRow();
                        }
                        else
                        {
                            // Over stock, the quantity is capped only for ColStype "1" when
                            // negative stock is not allowed and the discount columns were not the
                            // ones edited. Example: quantity 12 against stock 10 sets ColQnty to
                            // 10, InputQty to 12 and, on the last row, addnextbatch with CloseQty
                            // 10.
                            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString() == "1")
                            {
                                if (GlobalClass.AllowNegStk == false)
                                {
                                    if (DGVSaleInv.CurrentCell.ColumnIndex != DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].ColumnIndex && DGVSaleInv.CurrentCell.ColumnIndex != DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscamt"].ColumnIndex)
                                    {
                                        if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"])
                                        {
                                            DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value = Qtysum;
                                        }
                                        InputQty = Tqty;
                                        // sysprdInput and InputQty keep the product and the
                                        // requested total, for use once the quantity has been cut
                                        // to the stock level.
                                        sysprdInput = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();

                                        if (Tqty > Qtysum)
                                            if (e.RowIndex == DGVSaleInv.Rows.Count - 1)
                                            {
                                                addnextbatch = true;
                                                // Convert.ToInt32 rounds any fractional stock to a
                                                // whole number for CloseQty.
                                                CloseQty = Convert.ToInt32(Qtysum);
                                            }
                                    }
                                }
                            }

                            // The row is saved in every over-stock case, with the capped quantity
                            // when the cap was applied.
                            UpdateInvtranSingleRow();
                        }

                        // When LooseSaleAlert is on, a quantity or free edit whose total is not a
                        // multiple of the unit shows a warning. Example: total 15 with unit 10
                        // leaves 5, so "Loose Supply" appears.
                        if (GlobalClass.LooseSaleAlert)
                        {
                            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"])
                            {
                                var yyyy = Tqty % batchcr;

                                if ((Tqty % batchcr) != 0)
                                    MessageBox.Show("Loose Supply", "Message");
                            }
                        }
                    }

                    // Tax is recomputed for the edited row on every non-amount edit.
                    GetTax(rowindx);
                }

                // Totals are recomputed on every edit that reaches this point, amount edits
                // included.
                TotalRowsAmt();

                // With Qnty2AddRow and SetEnter both set, finishing the quantity jumps to the
                // product name cell of the next row. AddPrdBatch runs first when a batch split is
                // pending. On the last row, the placeholder row is re-enabled so that rowindx + 1
                // exists.
                if (GlobalClass.Qnty2AddRow && SetEnter)
                {
                    if (DGVSaleInv.Columns["ColQnty"].Index == colindx)
                    {
                        if (addnextbatch)
                        {
                            AddPrdBatch();
                            addnextbatch = false;
                        }

                        if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
                            DGVSaleInv.AllowUserToAddRows = true;

                        rowindx += 1;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];

                        // Returning here skips the other navigation, the pending-batch check and
                        // SelectItemValue, which is why the pending batch is handled above.
                        return;
                    }
                }

                // After an amount edit, the cursor moves to the next row's product name. On the
                // last row it stays on the same row.
                if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
                {
                    if (rowindx < DGVSaleInv.Rows.Count - 1)
                        rowindx += 1;
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                }

                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];

                // On the first Enter edit (FlgEdit 0), the code looks for the next visible column,
                // stopping at ColAmount. Example: editing column 3 with column 4 hidden gives
                // CIndex 4, so the cell moves to column 5, but only on the last row.
                if (FlgEdit == 0 && SetEnter)
                {
                    FlgEdit = 1;
                    CIndex = e.ColumnIndex;
                    RIndex = e.RowIndex;

                    while (!DGVSaleInv.Columns[CIndex + 1].Visible && CIndex < DGVSaleInv.Columns["ColAmount"].Index)
                    {
                        CIndex += 1;
                    }

                    if (RIndex == DGVSaleInv.Rows.Count - 1)
                    {
                        if (DGVSaleInv.CurrentCell != DGVSaleInv.Rows[RIndex].Cells["ColChkRow"])
                            try
                            {
                                // Any exception from moving to that cell is ignored, and the
                                // current cell stays where it was.
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
                            }
                            catch
                            {
                                // ignored
                            }
                    }
                }
            }

            // A pending batch split is added here when the Enter path did not handle it, even when
            // the grid had no rows.
            if (addnextbatch)
            {
                AddPrdBatch();
                addnextbatch = false;
            }

            // SelectItemValue runs after each edit only while the row-check column is shown.
            if (DGVSaleInv.Columns["colChkRow"].Visible)
            {
                SelectItemValue();
            }
        }

        /// <summary>
        /// Opens the detail panel for a product. sysprd is passed as a parameter, and null becomes
        /// an empty string.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            var dt = new DataTable();
            // Returns the product's invoice lines, joined through batchid and sysno, for masters
            // with vctype 5 only. The newest invoice date comes first, and the date is formatted
            // as dd/mm/yyyy (style 103).
            var strsql =
                "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd" +
                " AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";

            var startqry = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
            startqry.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
            startqry.Fill(dt);
            DGVDetailData(dt);
            panelDetails.BringToFront();
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
        }

        private void DGVDetailData(DataTable dt)
        {
            // Detaching the old source before binding the new view stops columns from the previous
            // result carrying over.
            DGV_Detail.DataSource = null;

            var dv = new DataView(dt);
            DGV_Detail.DataSource = dv;
            panelDetails.BringToFront();
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;

            // Columns are formatted only when rows exist. The names used must match the aliases in
            // the query in DisplayDetails. An empty result hides the headers instead.
            if (dv.Count > 0)
            {
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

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
                DGV_Detail.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // The money columns show two decimals. Disc%, Qty and Free show whole numbers.
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                // Column headers use bold Arial 9.
                var fnt = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = fnt;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
                DGV_Detail.ColumnHeadersVisible = false;
        }
    }
}
