/*
 * Moves data between the purchase-order grid and a size grid, and keeps the price fields of a
 * product entry consistent. Confirming the size grid copies its first row onto the order grid's
 * current row and appends each later row as a new order line with the same product identity, then
 * puts the cursor on the last line. Editing a size-grid cell recomputes that row's gross,
 * discount, tax and total, with taxcal supplying the tax. Save dispatches on the flg field to
 * either SaveData or SaveUpdateOrder. The key-press handlers chain the entry controls, and the
 * last one derives sale, stock, transfer and two extra rates from purchase rate, sale rate or MRP
 * by percentage.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Fenlevio;
using System.Data.SQLite;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        #region For multy size dgv
        /// <summary>
        /// Confirms the size grid. Row 0 of DGV_SizeD overwrites the order line the user is on, so
        /// the line that opened the size panel becomes the first size, and each further row becomes
        /// a new order line. With three sizes, the current line gets size one and two lines are
        /// appended after whatever the grid already holds. An empty size grid adds nothing and only
        /// closes the panel.
        /// </summary>
        private void btnOk_Click_1(object sender, EventArgs e)
        {
            // These hold the product identity of the current line. They are captured while
            // handling row 0 and stamped onto every appended line, because the copied size columns
            // don't include these fields.
            string sysprd = "";
            string pnameco = "";
            string pcode = "";
            string ppack = "";
            for (int i  = 0; i < DGV_SizeD.Rows.Count; i++)
            {
                if (i == 0)
                {
                    DGV_PurOrd.CurrentRow.Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColOrdId"].Value = DGV_SizeD.Rows[i].Cells["ColOrdId3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_PurOrd.CurrentRow.Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    // These cells are read only after row 0 has been written, and this relies on
                    // the current row already holding a product, since ToString is called directly
                    // on each cell.
                    sysprd = DGV_PurOrd.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    pnameco = DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    pcode = DGV_PurOrd.CurrentRow.Cells["ColumnPrdCode"].Value.ToString();
                    ppack = DGV_PurOrd.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                }

                else
                {
                    // Appends one line and addresses it through the new row count, so j - 1 is the
                    // line just added.
                    DGV_PurOrd.Rows.Add(1);
                    int j = DGV_PurOrd.Rows.Count;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColOrdId"].Value = DGV_SizeD.Rows[i].Cells["ColOrdId3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_PurOrd.Rows[j-1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    // The serial number is the grid's row count after the add, so lines are
                    // numbered from one in grid order. With two existing lines, the first appended
                    // size gets 3.
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnSlNo"].Value = j;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnSysprd"].Value = sysprd;
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnPrdName"].Value = pnameco; 
                    DGV_PurOrd.Rows[j - 1].Cells["ColumnPrdCode"].Value = pcode; 
                    DGV_PurOrd.Rows[j - 1].Cells["ColPrdPack"].Value = ppack;
                }
            }

            // Hides the size panel and returns focus to the order grid before picking the cell to
            // edit next.
            PanelSize.Visible = false;
            DGV_PurOrd.Focus();
            // Lands on the mark column of the last line when that column is shown, otherwise on
            // quantity. CIndex keeps the chosen column's index alongside the current cell.
            if (DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnMark"].Visible == true)
            {
                DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnMark"];
                CIndex = DGV_PurOrd.Columns["ColumnMark"].Index;
            }
            else
            {
                DGV_PurOrd.CurrentCell = DGV_PurOrd.Rows[DGV_PurOrd.Rows.Count - 1].Cells["ColumnQnty"];
                CIndex = DGV_PurOrd.Columns["ColumnQnty"].Index;
            }
        }
        #endregion

        #region For Color Combined DGV
        /// <summary>
        /// Recalculates one size row after an edit. Gross is purchase rate times quantity, and the
        /// discount is a percentage of gross. Example: rate 50, quantity 4 and discount 5 give
        /// gross 200, discount 10, and a total of 190 plus the tax amount from taxcal.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                // Turns off the blank new-row line once editing starts, so the rows that
                // btnOk_Click_1 later walks through are only the filled size rows.
                DGV_SizeD.AllowUserToAddRows = false;

                if (e.ColumnIndex >= 7 || e.ColumnIndex <= 13)
                {
                    // Transfer rate and the two extra rates stay at zero, taxtype stays 0 and
                    // ptype stays 1. They go to taxcal as these fixed values.
                    decimal iPrate = 0, pMrp = 0, pSrate = 0, pStrate = 0, pTrnsRate = 0, pRe1Rate = 0, pRe2Rate = 0, pQty = 0, pFree = 0, pTotQty = 0, pDiscp = 0, pDiscAmt = 0, tAmt;
                    int ptaxid = 0, saletype = 0, taxtype = 0, ptype = 1;
                    int dStype = 0;

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        ptaxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    {
                        dStype = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    }

                    // Sale type is the combo's zero-based index plus one, so the first entry maps
                    // to 1.
                    saletype = cmbSaletype.SelectedIndex + 1;

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                        iPrate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                        pMrp = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                        pSrate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                        pStrate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);

                    // Quantity, free and discount cells are only checked for null. Free adds to
                    // quantity for the total passed to taxcal, while gross uses quantity alone;
                    // quantity 4 with 1 free passes 5.
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                        pQty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                        pFree = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);

                    pTotQty = pQty + pFree;

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                        pDiscp = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                        pDiscAmt = Convert.ToDecimal(DGV_SizeD.CurrentRow.Cells["ColumnDiscAmt3"].Value);



                    // The tax id is read again here with the same null check as above. An empty
                    // cell leaves it at 0.
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                        ptaxid = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());


                    // Gross is computed fresh, and the discount amount read from the cell is
                    // replaced by the percentage-based one, so a typed discount amount doesn't
                    // affect the result here.
                    decimal tAmount = new decimal(0);
                    tAmount = iPrate * pQty;
                    pDiscAmt = tAmount * (pDiscp / 100m);


                    // Tax is computed from the rates, the quantities and the percentage discount,
                    // and is written back to the row as text.
                    tAmt = taxcal(pSrate, pMrp, iPrate, pStrate, pTrnsRate, pRe1Rate, pRe2Rate, pQty, pTotQty, pDiscAmt, ptaxid, taxtype, ptype, dStype, saletype);

                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxAmt3"].Value = tAmt.ToString();



                    decimal dd = new decimal(0);

                    // With no discount percentage, pDiscAmt is zero, so the total is gross plus
                    // tax.
                    if (pDiscp == 0)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = (tAmount + tAmt - pDiscAmt);
                    }
                    else
                    {
                        // This is the discounted gross. Because dd is zero, the second reduction
                        // leaves it unchanged and the total is discounted gross plus tax. The
                        // recomputed discount amount is then written back to the grid.
                        decimal AAmt1 = tAmount - (tAmount * (pDiscp / 100m));

                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = (AAmt1 - (AAmt1 * (dd / 100m))) + tAmt;
                        pDiscAmt = (tAmount * (pDiscp / 100m));
                        DGV_SizeD.CurrentRow.Cells["ColumnDiscAmt3"].Value = pDiscAmt;
                    }


                }
            }
        }
        #endregion


        /// <summary>
        /// Saves only when both bill number and party name are filled. flg 1 runs SaveData, flg 0
        /// runs SaveUpdateOrder, and any other value does nothing.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            if (txtBillNo.Text == "" || txtPartyName.Text == "")
            {

            }
            else
            {
                if (flg == 1)
                {
                    SaveData();
                }
                if (flg == 0)
                {

                    SaveUpdateOrder();
                }

            }
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the check-list grid panel by hiding it.
            this.PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Each handler passes its key press to GlobalClass.navi with the next control in the entry
        /// order: purchase rate, sale rate, MRP, transfer rate, stock rate, opening stock, then the
        /// save button.
        /// </summary>
        private void numPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRate);
        }

        private void numSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            GlobalClass.navi(e, numMrp);
        }

        private void numMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRate);
        }

        private void numTrRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRate);
        }

        private void numStkRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStk);
        }

        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }

        /// <summary>
        /// The formula controls chain pairwise, each basis combo followed by its percentage box:
        /// sale, stock, transfer, rate 1 and rate 2.
        /// </summary>
        private void cmbSRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            GlobalClass.navi(e, txtSlrt);
        }

        private void txtSlrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            

            GlobalClass.navi(e, cmbStkRt);
        }

        private void cmbStkRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            GlobalClass.navi(e, txtStkrt);
        }

        private void txtStkrt_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            GlobalClass.navi(e, cmbTrRt);
        }

        private void cmbTrRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            GlobalClass.navi(e, txtTrnRt);
        }

        private void txtTrnRt_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            GlobalClass.navi(e, cmbR1Rt);
        }

        private void cmbR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
          
            GlobalClass.navi(e, txtR1Rt);
        }

        private void txtR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            GlobalClass.navi(e, cmbR2Rt);
        }

        private void cmbR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);
        }

        /// <summary>
        /// Only Enter runs the formula; other keys do nothing here and aren't passed to navi. Combo
        /// index 0 adds the percentage to purchase rate, index 2 adds it to sale rate, and index 1
        /// subtracts it from MRP. A zero base or a zero percentage skips the rule and keeps the
        /// current value.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                
                // Collapses the formula panel before applying the rates.
                this.exPanFormula.Expanded = false;
                double l4 = 0, l5 = 0, l6 = 0;
                // Purchase-based rules run first, so a sale rate set here is picked up by the
                // sale-rate rules below. Example: purchase 100 with sale percentage 20 gives a
                // sale rate of 120.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        l4 = numPRate.Value;
                    }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(l4 + (l4 * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(l4 + (l4 * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(l4 + (l4 * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(l4 + (l4 * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(l4 + (l4 * (txtR2Rt.Value / 100)));
                    }

                }

                // l5 is taken after the purchase block. With sale rate 120 and stock percentage 10
                // on index 2, the stock rate becomes 132.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        l5 = numSaleRate.Value;
                    }

                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(l5 + (l5 * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(l5 + (l5 * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(l5 + (l5 * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(l5 + (l5 * (txtR2Rt.Value / 100)));
                    }


                }

                // MRP rules run last and overwrite any earlier value for the same field. The
                // sale-based rules above have already used the sale rate, so a sale rate set from
                // MRP here doesn't feed them. Example: MRP 200 less 10 gives 180.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        l6 = numMrp.Value;
                    }
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(l6 - (l6 * (txtSlrt.Value / 100)));
                    }
                    if (this.cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(l6 - (l6 * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(l6 - (l6 * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(l6 - (l6 * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(l6 - (l6 * (txtR2Rt.Value / 100)));
                    }

                }
                // Passes the Enter press on with opening stock as the next control.
                GlobalClass.navi(e, numOpStk);
            }

        }
    }
}
