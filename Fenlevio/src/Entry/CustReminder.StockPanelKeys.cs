/*
 * Moves per-size lines into the purchase-order grid, keeps each size line's tax, discount and
 * total current after an edit, starts a save, and derives sale, stock, transfer and two extra
 * rates from percentage formulas. The user edits DGV_SizeD first. Its end-edit handler
 * recalculates that row, and btnOk_Click_1 then copies every size row into DGV_PurOrd, reusing the
 * current order row for the first size. Key-press handlers hand each key event and the next
 * control to GlobalClass.navi, so focus moves through the rate fields in a fixed order, and the
 * last formula field applies the formulas.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using MySql.Data.MySqlClient;
using System.Data.SQLite;
using System.ServiceProcess;
using System.Web.Script.Serialization;


namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {

        /// <summary>
        /// Spreads the size breakdown across the order grid: size row 0 overwrites the order row
        /// the user is on, and each later size row becomes a new order row that repeats that first
        /// row's product identity.
        /// </summary>
        private void btnOk_Click_1(object sender, EventArgs e)
        {
            // These hold the product identity read from the current order row while handling size
            // row 0, so the rows added for later sizes can repeat it. If DGV_SizeD has no rows,
            // the loop does nothing and these stay empty.
            string SysPrd = "";
            string PrdName = "";
            string PrdCode = "";
            string PrdPack = "";
            for (int i = 0; i < DGV_SizeD.Rows.Count; i++)
            {
                if (i == 0)
                {
                    //Set Value DGV_PurOrd Grid for Size DGV Grid Values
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


                    // This runs only in the i == 0 pass, so the product fields are captured before
                    // any new row is appended and CurrentRow can move.
                    SysPrd = DGV_PurOrd.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    PrdName = DGV_PurOrd.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    PrdCode = DGV_PurOrd.CurrentRow.Cells["ColumnPrdCode"].Value.ToString();
                    PrdPack = DGV_PurOrd.CurrentRow.Cells["ColPrdPack"].Value.ToString();

                }
                else
                {
                    // Adds one row and then addresses it as Rows[c - 1], the last row. Every size
                    // after the first therefore lands in its own new row. For example, three sizes
                    // give the current row plus two appended rows.
                    DGV_PurOrd.Rows.Add(1);
                    int c = DGV_PurOrd.Rows.Count;

                    //Set Value DGV_PurOrd Grid for Size DGV Grid Values
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;

                    DGV_PurOrd.Rows[c - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColOrdId"].Value = DGV_SizeD.Rows[i].Cells["ColOrdId3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;


                    // The serial number is the grid's row count at the time the row is added, so
                    // appended rows are numbered 5, 6, and so on when the grid already held four
                    // rows.
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnSlNo"].Value = c;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnSysprd"].Value = SysPrd;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnPrdName"].Value = PrdName;
                    DGV_PurOrd.Rows[c - 1].Cells["ColumnPrdCode"].Value = PrdCode;
                    DGV_PurOrd.Rows[c - 1].Cells["ColPrdPack"].Value = PrdPack;
                }
            }
            // Closes the size panel, then puts the cursor on the last order row. It goes to the
            // mark column when that column is shown and to quantity otherwise, and the chosen
            // column index is also kept in CIndex.
            PanelSize.Visible = false;
            DGV_PurOrd.Focus();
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

        /// <summary>
        /// Recomputes the edited size row's tax, total and discount amount from its rates,
        /// quantity, free quantity and discount percentage, calling taxcal for the tax.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                // Once the size grid holds rows, the blank new-row line is turned off so the user
                // can only edit the rows already loaded.
                DGV_SizeD.AllowUserToAddRows = false;

                if (e.ColumnIndex >= 7 || e.ColumnIndex <= 13)
                {
                    decimal PurRt = 0;
                    decimal ReRate = 0;
                    decimal StkRte = 0;
                    decimal SaleRate = 0;
                    decimal TrRate = 0;
                    decimal MRP = 0;
                    decimal SrtPrice1 = 0;
                    decimal Qnty = 0;
                    decimal DiscAmt = 0;
                    decimal TotQty = 0; ;
                    decimal Free = 0;
                    decimal Discp = 0;
                    int TaxType = 0;
                    int IncExc = 1;
                    int CashBillDis = 0;
                    int sType = 0;
                    // Sale type is the combo's zero-based index plus one, so the first entry gives
                    // 1 and no selection (-1) gives 0.
                    int saleraId = cmbSaletype.SelectedIndex + 1;

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        TaxType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    {
                        sType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    }

                    saleraId = cmbSaletype.SelectedIndex + 1;

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        PurRt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        MRP = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        ReRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                    {
                        StkRte = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);
                    }
                    // Quantity, free quantity and discount cells are read only when not null.
                    // Blank cells count as 0, and TotQty below is the paid plus free quantity
                    // handed to taxcal.
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                    {
                        Qnty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                    {
                        Free = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    }
                    TotQty = Qnty + Free;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                    {
                        Discp = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                    {
                        DiscAmt = Convert.ToDecimal(DGV_SizeD.CurrentRow.Cells["ColumnDiscAmt3"].Value);
                    }
                    // TaxType is read again here, with the same null check as above.
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        TaxType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }
                    decimal Amt = new decimal(0);
                    // The line amount is purchase rate times paid quantity only, and the discount
                    // amount is recomputed from the percentage, replacing the value read from the
                    // cell above. For example, rate 50, quantity 4 and 10 percent give Amt 200 and
                    // DiscAmt 20.
                    Amt = PurRt * Qnty;
                    DiscAmt = Amt * (Discp / 100);
                    // SaleRate, TrRate, SrtPrice1 and CashBillDis are still 0 at this point, and
                    // IncExc is 1 when taxcal is called.
                    decimal TaxAmt = taxcal(ReRate, MRP, PurRt, StkRte, SaleRate, TrRate, SrtPrice1, Qnty, TotQty, DiscAmt, TaxType, CashBillDis, IncExc, sType, saleraId);

                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxAmt3"].Value = TaxAmt.ToString();
                    Decimal Tot = new decimal(0);
                    // With no discount percentage, DiscAmt is already 0 from the line above, so
                    // the total is Amt plus tax.
                    if (Discp == 0)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = Convert.ToDecimal(Amt + TaxAmt - DiscAmt);
                    }
                    else
                    {
                        // Tot is still 0 here, so its term adds nothing and the total is the
                        // discounted amount plus tax. For example, Amt 200, 10 percent and tax 9
                        // give DAmt 180 and a total of 189.
                        decimal DAmt = Amt - (Amt * (Discp / 100));
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = Convert.ToDecimal(DAmt - (DAmt * (Tot / 100)) + TaxAmt);
                        DiscAmt = Amt * (Discp / 100);
                        // The recomputed discount amount is written to the grid's current row,
                        // next to the total written for the edited row.
                        DGV_SizeD.CurrentRow.Cells["ColumnDiscAmt3"].Value = DiscAmt;
                    }
                }
            }
        }

        /// <summary>
        /// Saving needs both a bill number and a party name; if either is blank the click does
        /// nothing, with no message. flg then chooses the path: 1 calls SaveData, 0 calls
        /// SaveUpdateOrder, and any other value saves nothing.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            if (txtBillNo.Text == "")
            {
                return;
            }
            if (txtPartyName.Text == "")
            {
                return;
            }
            if (flg == 1)
            {
                SaveData();
            }
            if (flg == 0)
            {
                SaveUpdateOrder();
            }
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides the checklist panel without changing anything else.
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Each of these handlers passes the key event and the next control to GlobalClass.navi.
        /// This sets the entry order purchase rate, sale rate, MRP, transfer rate, stock rate,
        /// opening stock, then the save-product button.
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
        /// The formula fields are chained in pairs of basis combo and percentage box: sale, stock,
        /// transfer, rate 1, rate 2, ending at txtR2Rt.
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
        /// Only Enter (character 13) does anything here. It collapses the formula panel and fills
        /// the rate fields from each basis combo and its percentage. Any other key falls through
        /// with no effect.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = false;
                double PRate = 0;
                double SaleRate = 0;
                double MRP = 0;
                // Pass one works from the purchase rate. Each field whose combo is at index 0 with
                // a non-zero percentage becomes the purchase rate plus that percent, so purchase
                // 100 with 20 percent gives 120.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        PRate = numPRate.Value;
                    }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble((PRate + (PRate * (txtSlrt.Value / 100))));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble((PRate + (PRate * (txtStkrt.Value / 100))));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble((PRate + (PRate * (txtTrnRt.Value / 100))));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble((PRate + (PRate * (txtR1Rt.Value / 100))));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble((PRate + (PRate * (txtR2Rt.Value / 100))));
                    }
                }
                // Pass two uses the sale rate, which pass one may have just set, for fields whose
                // combo is at index 2. For example, a sale rate of 120 with 10 percent gives 132.
                // The sale rate itself has no index 2 case.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        SaleRate = numSaleRate.Value;
                    }
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble((SaleRate + (SaleRate * (txtStkrt.Value / 100))));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble((SaleRate + (SaleRate * (txtTrnRt.Value / 100))));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble((SaleRate + (SaleRate * (txtR1Rt.Value / 100))));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble((SaleRate + (SaleRate * (txtR2Rt.Value / 100))));
                    }
                }

                // Pass three runs last and takes a percentage off MRP for combos at index 1, so
                // MRP 200 with 15 percent gives 170. A sale rate set here comes after pass two has
                // already read the earlier sale rate.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        MRP = numMrp.Value;
                    }
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble((MRP - (MRP * (txtSlrt.Value / 100))));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble((MRP - (MRP * (txtStkrt.Value / 100))));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble((MRP - (MRP * (txtTrnRt.Value / 100))));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble((MRP - (MRP * (txtR1Rt.Value / 100))));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble((MRP - (MRP * (txtR2Rt.Value / 100))));
                    }
                }
                // After the formulas are applied, the Enter key is passed on with opening stock as
                // the next field.
                GlobalClass.navi(e, numOpStk);

            }
        }




    }

}
