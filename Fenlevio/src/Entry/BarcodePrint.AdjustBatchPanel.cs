/*
 * Handles the barcode-adjustment side of the barcode print form, where a user picks a product,
 * chooses batches in a floating panel and prints or previews labels. Rows entered in the
 * adjustment grid are copied into the "BarcodePrint" table of QblDs, passed to printing, and then
 * both grid and table are emptied, so that table starts each print run with no rows. Showing the
 * batch panel disables panelEx3 and sets focpos to 1, and hiding it restores both, so every close
 * button only needs to hide the panel. Batch rows are filtered live through DvFilterBatchs, and
 * stock values typed into the batch grid are normalised by ValidateClstk.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// When the grid has rows and BarSearch is 0, shows only the product name column. Every
        /// named column must exist in the grid, because a missing name returns null from the
        /// Columns indexer and setting Visible then throws.
        /// </summary>
        private void PrdposShow()
        {
            if (itemgrd.Rows.Count > 0)
            {
                if (BarSearch == 0)
                {
                    itemgrd.Columns["prdname"].Visible = true;
                    itemgrd.Columns["retrate"].Visible = false;
                    itemgrd.Columns["saldis"].Visible = false;
                    itemgrd.Columns["batchno"].Visible = false;
                    itemgrd.Columns["batchno1"].Visible = false;
                    itemgrd.Columns["barcode"].Visible = false;
                    itemgrd.Columns["batchid"].Visible = false;
                    itemgrd.Columns["sysprd"].Visible = false;
                    itemgrd.Columns["brnid"].Visible = false;
                    itemgrd.Columns["acyear"].Visible = false;
                    itemgrd.Columns["mfgid"].Visible = false;
                    itemgrd.Columns["stkgrpid"].Visible = false;
                    itemgrd.Columns["ssysid"].Visible = false;
                    itemgrd.Columns["staxid"].Visible = false;
                    itemgrd.Columns["PRate"].Visible = false;
                    itemgrd.Columns["MRP"].Visible = false;
                    itemgrd.Columns["clstk"].Visible = false;
                    itemgrd.Columns["stkrate"].Visible = false;
                    itemgrd.Columns["transrate"].Visible = false;
                    itemgrd.Columns["rate1"].Visible = false;
                    itemgrd.Columns["rate2"].Visible = false;
                    itemgrd.Columns["expmnth"].Visible = false;
                    itemgrd.Columns["opstk"].Visible = false;
                    itemgrd.Columns["purdis"].Visible = false;
                    itemgrd.Columns["cldfstk"].Visible = false;
                    itemgrd.Columns["box"].Visible = false;
                    itemgrd.Columns["unitid"].Visible = false;
                    itemgrd.Columns["delflg"].Visible = false;


                }
            }
        }
        /// <summary>
        /// Sets headers, widths and visibility for the product list. Only name, pack, stock and
        /// optionally MRP stay visible, and every named column must exist in the grid.
        /// </summary>
        private void ViewPrdListShow()
        {
            if (itemgrd.Rows.Count > 0)
           {
                itemgrd.Columns["prdname"].HeaderText = "Products";
                itemgrd.Columns["prdpack"].HeaderText = "Pack";
                itemgrd.Columns["mrp"].HeaderText = "MRP";
                itemgrd.Columns["clstk"].HeaderText = "Stock";
                itemgrd.Columns["prdpack"].Visible = true;
                itemgrd.Columns["prdname"].Width = 80;
                itemgrd.Columns["prdpack"].Width = 20;
                itemgrd.Columns["mrp"].Width = 30;
                itemgrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                itemgrd.Columns["unqbarcd"].Visible = false;
                itemgrd.Columns["staxid"].Visible = false;
                itemgrd.Columns["mfgname"].Visible = false;
                itemgrd.Columns["sysprd"].Visible = false;
                itemgrd.Columns["txbfdis"].Visible = false;
                itemgrd.Columns["saldis"].Visible = false;
                itemgrd.Columns["Brnid"].Visible = false;
                itemgrd.Columns["ssysid"].Visible = false;
                itemgrd.Columns["delflg"].Visible = false;
                // MRP visibility follows the global setting each time this runs, so a column
                // hidden earlier is shown again when the setting is on.
                if (!GlobalClass.ShowMrpPrdSrchInPos)
                {
                    itemgrd.Columns["mrp"].Visible = false;
                }
                else
                {
                    itemgrd.Columns["mrp"].Visible = true;
                }
                itemgrd.Columns["retrate"].Visible = false;
                itemgrd.Columns["stkrate"].Visible = false;
                itemgrd.Columns["trnrate"].Visible = false;
                itemgrd.Columns["rate1"].Visible = false;
                itemgrd.Columns["rate2"].Visible = false;
                itemgrd.Columns["prate"].Visible = false;
                itemgrd.Columns["stkgrpName"].Visible = false;
                itemgrd.Columns["Altprd"].Visible = false;
                itemgrd.Columns["SRack"].Visible = false;
                itemgrd.Columns["prdRemark"].Visible = false;
                itemgrd.Columns["clstk"].Visible = true;
                itemgrd.Columns["clstk"].Width = 50;
                if (GlobalClass.AlowFarma)
                {
                  // Shows stock with three decimals, e.g. 12.5 displays as "12.500".
                  itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######.000";
                }
                itemgrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                itemgrd.Columns["mfgid"].Visible = false;
                itemgrd.Columns["box"].Visible = false;
                itemgrd.Columns["unitid"].Visible = false;
                itemgrd.Columns["stkgrpid"].Visible = false;
                itemgrd.Columns["PrdSumry"].Visible = false;
            }
        }
        private void txtPrdNameAdj_TextChanged(object sender, EventArgs e)
        {
            // Only marks that the search text changed; no search runs here.
            SrchRows = true;
        }

        /// <summary>
        /// Discards all adjustment rows without printing and returns focus to the product box.
        /// </summary>
        private void btnAdjCancel_Click(object sender, EventArgs e)
        {
            DGV_InvDetailsAdj.Rows.Clear();
            txtPrdNameAdj.Focus();
            panelPrdDisp.Visible = false;
        }

        private void btnBatchClose_Click(object sender, EventArgs e)
        {
            // Hiding the panel fires panelBat_VisibleChanged, which re-enables panelEx3 and
            // refocuses the product box.
            panelBat.Visible = false;
        }

        private void panelBatchTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            // Stores the cursor in screen coordinates so MouseMove can apply the movement since
            // this point.
            this.dragposition = Cursor.Position;
        }

        private void panelBatchTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Dragging)
            {
                // Moves the panel by the cursor change since the last event, e.g. panel at
                // (100,50) with the cursor going from (300,200) to (310,195) ends at (110,45).
                this.panelBat.Location = new Point(this.panelBat.Location.X - this.dragposition.X + Cursor.Position.X, this.panelBat.Location.Y - this.dragposition.Y + Cursor.Position.Y);
                // Resetting the reference point makes each move relative to the last one rather
                // than the first, so offsets do not add up.
                this.dragposition = Cursor.Position;
            }
        }

        private void panelBatchTop_MouseUp(object sender, MouseEventArgs e)
        {
            this.Dragging = false;
        }

        private void panelBat_VisibleChanged(object sender, EventArgs e)
        {
            if (panelBat.Visible)
            {
                // While the batch panel is open the rest of the form is disabled, so input stays
                // in the panel until it is hidden.
                panelEx3.Enabled = false;
                focpos = 1;
                // The panel height grows by 22 pixels per batch row up to 14 rows, e.g. 5 rows
                // gives 100 + 110 = 210; from 15 rows on it is fixed at 400.
                if (DGV_Batch.Rows.Count > 0 && DGV_Batch.Rows.Count < 15)
                {
                    // The X position follows the adjustment grid width, e.g. a width of 1000 gives
                    // 1000 / 5 - 130 = 70. With zero batch rows neither branch runs and the panel
                    // keeps its last size and place.
                    GlobalClass.CtrlSizeLocation(panelBat, 800, 100 + 22 * DGV_Batch.Rows.Count, DGV_InvDetailsAdj.Width / 5 - 130, 50);
                }
                if (DGV_Batch.Rows.Count >= 15)
                {

                    GlobalClass.CtrlSizeLocation(panelBat, 800, 400, DGV_InvDetailsAdj.Width / 5 - 130, 50);
                }

            }
            else
            {
                // The hide branch undoes the show branch, so any code that hides the panel gets
                // the form back into its normal state.
                panelEx3.Enabled = true;
                txtPrdNameAdj.Focus();
                focpos = 0;
            }
        }

        private void BarcodePrint_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+R toggles between tab 2 in rate change mode and tab 1 in transfer mode. From
            // any tab other than 2, including tab 0, it goes to tab 2.
            if (e.Control == true && e.KeyCode == Keys.R)
            {
                if (tabControl1.SelectedTabIndex != 2)
                {
                    // The same tab page is relabelled, and the two buttons swap visibility so only
                    // the action for the current mode can be clicked.
                    tabTransfer.Text = "Barcode Rate Change";
                    btnSavePr.Visible = false;
                    tabControl1.SelectedTabIndex = 2;
                    txtBarCD.Focus();
                    btnBarRateChan.Visible = true;
                }
                else
                {
                    tabTransfer.Text = "Transfer";
                    btnSavePr.Visible = true;
                    tabControl1.SelectedTabIndex = 1;
                    btnBarRateChan.Visible = false;
                }
            }
        }
        private void txtBatch_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses in the batch search box are passed to UpDown together with the batch
            // grid.
            UpDown(DGV_Batch, e);
        }

        private void txtBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which hands the current product id in SysprdGlobal to
            // Enterfnc.
            if (e.KeyChar == 13)
            {
                if (e.KeyChar == 13)
                {
                    Enterfnc(SysprdGlobal);
                }
            }
        }

        private void txtBatch_TextChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the typed text inside the quoted literals of the
            // RowFilter expression.
            string batchText = txtBatch.Text.Replace("'", "''");
            // A row matches when barcode or batch number starts with the text, or MRP as a string
            // contains it anywhere, e.g. "12" matches barcode "1234", batch "12A" and MRP
            // "312.00". Only the MRP clause trims the text.
            DvFilterBatchs.RowFilter = " barcode like '" + batchText + "%' or  batchno like '" + batchText + "%' or Convert([mrp],System.String) like '%" + batchText.Trim() + "%'";
            DGV_Batch.DataSource = DvFilterBatchs;
            // Set again after each rebind so the barcode column stays read-only.
            DGV_Batch.Columns["barcode"].ReadOnly = true;
        }

        private void btnAdjPrint_Click(object sender, EventArgs e)
        {
            // The button caption selects the mode; "&Print" is the caption with an Alt-key
            // mnemonic, and any other caption does nothing.
            if (btnAdjPrint.Text == "&Print")
            {
                // The table must be filled before printing, and ClearGridAdj runs last because it
                // empties both the grid and the table.
                Grid2BarcodeDs();
                SaveDetailsAdj();
                ClearGridAdj();
            }
            else if (btnAdjPrint.Text == "Preview")
            {
                AddRePrintAdjustment();
                // The preview is built from dtPrint with the BarcodePrint.rpt report, not from the
                // adjustment grid.
                GlobalClass.PrintPreview(dtPrint, "BarcodePrint.rpt");
            }
        }

        /// <summary>
        /// Copies each adjustment grid row into the BarcodePrint table at the same index.
        /// </summary>
        private void Grid2BarcodeDs()
        {
            // Row i of the table is written right after being added, which is only correct if the
            // table had no rows before the loop; ClearGridAdj keeps it so between runs.
            for (int i = 0; i < DGV_InvDetailsAdj.Rows.Count; i++)
            {
                // Rows.Add(1) puts 1 into the first column; every field set below is then
                // overwritten by name.
                QblDs.Tables["BarcodePrint"].Rows.Add(1);
                // Serial number, barcode, MRP, name, product id, type, packing, quantity and batch
                // id are required: a null in any of these cells throws when ToString is called.
                QblDs.Tables["BarcodePrint"].Rows[i]["slno"] = DGV_InvDetailsAdj.Rows[i].Cells["ColSlNoAdj"].Value.ToString();
                QblDs.Tables["BarcodePrint"].Rows[i]["barcode"] = DGV_InvDetailsAdj.Rows[i].Cells["ColBarcdAdj"].Value.ToString();
                QblDs.Tables["BarcodePrint"].Rows[i]["mfgname"] = "";
                QblDs.Tables["BarcodePrint"].Rows[i]["mrp"] = DGV_InvDetailsAdj.Rows[i].Cells["ColMRPAdj"].Value.ToString();
                QblDs.Tables["BarcodePrint"].Rows[i]["prdname"] = DGV_InvDetailsAdj.Rows[i].Cells["ColPrdAdj"].Value.ToString();
                QblDs.Tables["BarcodePrint"].Rows[i]["sysprd"] = DGV_InvDetailsAdj.Rows[i].Cells["ColSysPrdAdj"].Value.ToString();
                QblDs.Tables["BarcodePrint"].Rows[i]["mfgid"] = "0";
                // Optional cells get fallbacks instead: "0" for rate, discount, sysno and sysrec,
                // and an empty string for size and mark.
                if (DGV_InvDetailsAdj.Rows[i].Cells["ColumnReRateAdj"].Value != null)
                    QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = DGV_InvDetailsAdj.Rows[i].Cells["ColumnReRateAdj"].Value.ToString();
                else
                    QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = "0";
                
                QblDs.Tables["BarcodePrint"].Rows[i]["batchno"] = DGV_InvDetailsAdj.Rows[i].Cells["ColTypeAdj"].Value.ToString();
                QblDs.Tables["BarcodePrint"].Rows[i]["sys"] = "";
                if (DGV_InvDetailsAdj.Rows[i].Cells["ColDiscAdj"].Value != null)
                    QblDs.Tables["BarcodePrint"].Rows[i]["discount"] = DGV_InvDetailsAdj.Rows[i].Cells["ColDiscAdj"].Value.ToString();
                else
                    QblDs.Tables["BarcodePrint"].Rows[i]["discount"] = "0";
                if (DGV_InvDetailsAdj.Rows[i].Cells["ColumnSizeAdj"].Value != null)
                    QblDs.Tables["BarcodePrint"].Rows[i]["size"] = DGV_InvDetailsAdj.Rows[i].Cells["ColumnSizeAdj"].Value.ToString();
                else
                    QblDs.Tables["BarcodePrint"].Rows[i]["size"] = "";
                QblDs.Tables["BarcodePrint"].Rows[i]["company"] = GlobalClass.CompanyName;
                QblDs.Tables["BarcodePrint"].Rows[i]["prdpack"] = DGV_InvDetailsAdj.Rows[i].Cells["ColPackingAdj"].Value.ToString();
                QblDs.Tables["BarcodePrint"].Rows[i]["qty"] = DGV_InvDetailsAdj.Rows[i].Cells["ColQntyAdj"].Value.ToString();
                QblDs.Tables["BarcodePrint"].Rows[i]["batchid"] = DGV_InvDetailsAdj.Rows[i].Cells["ColBatchIDAdj"].Value.ToString();
                QblDs.Tables["BarcodePrint"].Rows[i]["unqbarcd"] = "";
                QblDs.Tables["BarcodePrint"].Rows[i]["prate"] = "0";
                if (DGV_InvDetailsAdj.Rows[i].Cells["ColSysnoAdj"].Value != null)
                {
                    QblDs.Tables["BarcodePrint"].Rows[i]["sysno"] = DGV_InvDetailsAdj.Rows[i].Cells["ColSysnoAdj"].Value.ToString();
                }
                else
                {
                    // A missing sysno is also written back into the grid as "0", so later reads of
                    // the grid see the same value as the table.
                    DGV_InvDetailsAdj.Rows[i].Cells["ColSysnoAdj"].Value = "0";
                    QblDs.Tables["BarcodePrint"].Rows[i]["sysno"] = "0";
                }
                if (DGV_InvDetailsAdj.Rows[i].Cells["ColSysrecAdj"].Value != null)
                    QblDs.Tables["BarcodePrint"].Rows[i]["sysrec"] = DGV_InvDetailsAdj.Rows[i].Cells["ColSysrecAdj"].Value.ToString();
                else
                    QblDs.Tables["BarcodePrint"].Rows[i]["sysrec"] = "0";
                if (DGV_InvDetailsAdj.Rows[i].Cells["ColMarkAdj"].Value != null)
                    QblDs.Tables["BarcodePrint"].Rows[i]["mark"] = DGV_InvDetailsAdj.Rows[i].Cells["ColMarkAdj"].Value.ToString();
                else
                    QblDs.Tables["BarcodePrint"].Rows[i]["mark"] = "";
                QblDs.Tables["BarcodePrint"].Rows[i]["NB"] = "";
                // Fields with no grid source get fixed values, e.g. stype "1" and bfn_sysid "0".
                QblDs.Tables["BarcodePrint"].Rows[i]["stype"] = "1";
                QblDs.Tables["BarcodePrint"].Rows[i]["bfn_sysid"] = "0";
            }

        }
        private void ClearGridAdj()
        {
            // Resets the reprint quantity flag along with the grid, search box and print table, so
            // the next run starts empty.
            RePritQnt = false;
            DGV_InvDetailsAdj.Rows.Clear();
            txtPrdNameAdj.Text = "";
            txtPrdNameAdj.Focus();
            QblDs.Tables["BarcodePrint"].Rows.Clear();
        }
        private void SaveDetailsAdj()
        {
            // Turning off the new-row placeholder makes Rows.Count count only real rows before
            // printing.
            DGV_InvDetailsAdj.AllowUserToAddRows = false;
            if (DGV_InvDetailsAdj.Rows.Count > 0)
            {
                // The column name passed to PrintBarcodeAdj is "ColumnReQntyAdj".
                PrintBarcodeAdj("ColumnReQntyAdj");
            }
        }
        private void btnBatchClose_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void btnAdjbathCancel_Click(object sender, EventArgs e)
        {
            // Hiding the panel runs the same restore path as the close button.
            panelBat.Visible = false;
        }

        private void DGV_Batch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // Only the two stock columns are checked; other edited cells skip straight to the key
            // moves below.
            if (DGV_Batch.CurrentCell == DGV_Batch.Rows[e.RowIndex].Cells["Clstk"])
            {
                if (DGV_Batch.Rows[e.RowIndex].Cells["Clstk"].Value != null && DGV_Batch.Rows[e.RowIndex].Cells["Clstk"].Value.ToString() != "")
                {
                    // Text that is not a number makes Convert.ToDecimal throw. The decimal count
                    // passed on is the length of GlobalClass.QntyDecPp, and UnitId comes from the
                    // current row.
                    DGV_Batch.Rows[e.RowIndex].Cells["Clstk"].Value = ValidateClstk(Convert.ToDecimal(DGV_Batch.Rows[e.RowIndex].Cells["Clstk"].Value), Convert.ToInt32(DGV_Batch.CurrentRow.Cells["UnitId"].Value), Convert.ToInt32(GlobalClass.QntyDecPp.Length)).ToString();




                }
                else
                {
                    // An empty stock cell becomes "0" instead of staying blank.
                    DGV_Batch.Rows[e.RowIndex].Cells["Clstk"].Value = "0";
                }
            }
            else if (DGV_Batch.CurrentCell == DGV_Batch.Rows[e.RowIndex].Cells["Cldfstk"])
            {
                if (DGV_Batch.Rows[e.RowIndex].Cells["Cldfstk"].Value != null && DGV_Batch.Rows[e.RowIndex].Cells["Cldfstk"].Value.ToString() != "")
                {
                    DGV_Batch.Rows[e.RowIndex].Cells["Cldfstk"].Value = ValidateClstk(Convert.ToDecimal(DGV_Batch.Rows[e.RowIndex].Cells["Cldfstk"].Value), Convert.ToInt32(DGV_Batch.CurrentRow.Cells["UnitId"].Value), Convert.ToInt32(GlobalClass.QntyDecPp.Length)).ToString();



                }
                else
                {
                    DGV_Batch.Rows[e.RowIndex].Cells["Cldfstk"].Value = "0";
                }
            }

            if (DGV_Batch.Rows.Count > 0)
            {
                // Ending an edit with Enter moves the grid down a row; sending Up undoes that
                // except on the last row, where the grid has no row to move to.
                if (DGV_Batch.CurrentCell.RowIndex < DGV_Batch.RowCount - 1)
                {
                    SendKeys.Send("{up}");
                }
            }
            // Right then moves to the next column, so entry continues along the same row.
            SendKeys.Send("{right}");

        }

         
        /// <summary>
        /// Drops the fractional part of a stock value when that part, read as a count of the
        /// smallest units, reaches Unitid. Decimal counts 2 to 6 scale by a power of ten, and any
        /// other count scales by 1.
        /// </summary>
        decimal ValidateClstk(decimal clvalue, int Unitid, int CompNDecimal)
        {
            decimal sumst = 0;
            decimal decimalpoint = 0;
            int prc = 1;
            if (CompNDecimal == 2)
               prc=100;
                else if (CompNDecimal == 3)
                prc = 1000;
            else if (CompNDecimal == 4)
                prc = 10000;
            else if (CompNDecimal == 5)
                prc = 100000;
            else if (CompNDecimal == 6)
                prc = 1000000;

            
            // E.g. 3.012 with 3 decimals gives 0.012 × 1000 = 12; Unitid 12 returns 3 and Unitid
            // 20 returns 3.012. For zero or negative values the scaled part stays 0, so they are
            // truncated only when Unitid is 0 or less.
            if (clvalue > 0)
                decimalpoint = (clvalue - Math.Truncate(clvalue))*prc;
            if (decimalpoint >= Unitid)
            {
                sumst = Math.Truncate(clvalue);
            }
            else
            {
                sumst = clvalue;
            }
            return sumst;
        }

        private void btnAdjbathAddSave_Click(object sender, EventArgs e)
        {
            // The flag is set before SaveGridData and BatchBarPrint run on the batch grid.
            UpdateBatchStock = true;
            SaveGridData(DGV_Batch);
            BatchBarPrint();
        }
    }
}
