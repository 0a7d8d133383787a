/*
 * Handles keyboard flow and the remarks panel for the ChallanFarma form. A chain of KeyPress
 * handlers passes each key, with the next control in entry order, to GlobalClass.navi. On Enter,
 * the last rate box derives sale, stock, transfer and two extra rates from the purchase rate, the
 * sale rate or MRP by percentage. The remarks handlers store the remark in the current grid row
 * and colour its rate cell by comparing it with the actual rate. They then hide the panel and put
 * the grid's current cell on type, rate or quantity, recording that column's index in colindx.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using MySql.Data.MySqlClient;
using Ionic.Zip;
using System.Security.Cryptography;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SQLite;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        #region Methods
        
        /// <summary>
        /// Rate box chain: transfer rate, then stock rate, then opening stock, then the save
        /// button. Each handler gives GlobalClass.navi the key event and the control that follows
        /// it.
        /// </summary>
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
        /// The formula chain pairs each combo with its percentage box: cmbSRt/txtSlrt,
        /// cmbStkRt/txtStkrt, cmbTrRt/txtTrnRt, cmbR1Rt/txtR1Rt, cmbR2Rt/txtR2Rt. The chain ends in
        /// txtR2Rt_KeyPress below.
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
        /// Only Enter is acted on here; unlike the other handlers, other keys never reach
        /// GlobalClass.navi. Each combo picks the base for its rate: index 0 adds the percentage to
        /// the purchase rate, index 2 adds it to the sale rate, and index 1 subtracts it from MRP.
        /// A zero base or a zero percentage leaves that rate as it was.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                exPanFormula.Expanded = false;
                Double PurRt = 0;
                Double SaleRt = 0;
                Double MRP = 0;

                

                // The purchase block runs first, so a sale rate set here through cmbSRt index 0
                // becomes the base for index-2 rates in the next block. Example: purchase 100 with
                // txtSlrt 10 gives a sale rate of 100 + 100 * 0.10 = 110.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        PurRt = numPRate.Value;
                    }
                   

                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(PurRt + (PurRt * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(PurRt + (PurRt * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(PurRt + (PurRt * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(PurRt + (PurRt * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(PurRt + (PurRt * (txtR2Rt.Value / 100)));
                    }
                }
                // The sale rate is read after the purchase block has run. Example: sale 110,
                // cmbStkRt index 2 and txtStkrt 5 give a stock rate of 110 + 5.5 = 115.5. A sale
                // rate set from MRP further down is not used as a base until Enter is pressed
                // again.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        SaleRt = numSaleRate.Value;
                    }

                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(SaleRt + (SaleRt * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(SaleRt + (SaleRt * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(SaleRt + (SaleRt * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(SaleRt + (SaleRt * (txtR2Rt.Value / 100)));
                    }
                }
                // MRP-based rates are discounts. Example: MRP 200, cmbTrRt index 1 and txtTrnRt 20
                // give a transfer rate of 200 - 40 = 160.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        MRP = numMrp.Value;
                    }
                   

                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(MRP - (MRP * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(MRP - (MRP * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(MRP - (MRP * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(MRP - (MRP * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(MRP - (MRP * (txtR2Rt.Value / 100)));
                    }
                }
                // The Enter event reaches navi only after every rate has been recalculated, naming
                // opening stock as the next control.
                GlobalClass.navi(e, numOpStk);
            }
        }

        /// <summary>
        /// Runs from the OK button, and from txtRemks on Enter or key code 11 when the remark box
        /// is empty. It expects DGVSaleInv to have a current row.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The trimmed remark replaces whatever ColRemarks held, so an empty remark clears it.
            DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value = txtRemks.Text.Trim();

            decimal Actlrt = 0;
            decimal Saleprc = 0;
            int rtvar = 0;
           
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
            {
                Saleprc = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
            }

            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColActualRt"].Value) != 0)
            {
                Actlrt = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColActualRt"].Value);
            }
           

            // A null ColRateVar keeps rtvar at 0, and 0 matches no colour below.
            if (DGVSaleInv.CurrentRow.Cells["ColRateVar"].Value != null)
            {
                rtvar = Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColRateVar"].Value);
            }

            // When the rate equals the actual rate, ColRateVar 1 to 7 picks one of seven colours,
            // and any other value leaves the back colour unchanged. A rate that differs from the
            // actual rate is always marked LightSteelBlue, whatever ColRateVar holds.
            if (Saleprc == Actlrt)
            {
                if (rtvar == 1)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightCoral;
                }
                else if (rtvar == 2)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightCyan;
                }
                else if (rtvar == 3)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                }
                else if (rtvar == 4)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGray;
                }
                else if (rtvar == 5)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGreen;
                }
                else if (rtvar == 6)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                }
                else if (rtvar == 7)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                }
            }
            else
            {
                DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
            }
           
            PanelRemarks.Visible = false;

            // Cursor rule: with no rate and no type, go to the type column if shown, else the rate
            // column. With a type but no rate, go to rate. Otherwise go to quantity. An empty rate
            // cell counts as 0 and an empty type cell as "".
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) == 0 &&
                Convert.ToString(DGVSaleInv.CurrentRow.Cells["ColType"].Value) == "")
            {
                // If ColType and ColRate are both hidden, the current cell stays where it was and
                // colindx is not updated, but the grid still takes focus.
                if (DGVSaleInv.Columns["ColType"].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                    // Every branch that moves the current cell also sets colindx to that column's
                    // index, so the two stay in step.
                    colindx = DGVSaleInv.Columns["ColType"].Index;
                }
                else if (DGVSaleInv.Columns["ColRate"].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
            }
            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) == 0 &&
                Convert.ToString(DGVSaleInv.CurrentRow.Cells["ColType"].Value) != "")
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                colindx = DGVSaleInv.Columns["ColRate"].Index;
            }
            else
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                colindx = DGVSaleInv.Columns["ColQnty"].Index;
            }
            DGVSaleInv.Focus();

        }

        /// <summary>
        /// Closes the remarks panel without storing the remark or recolouring the rate cell. It
        /// then applies the same cursor rule as btnOK_Click, including leaving the cell alone when
        /// ColType and ColRate are both hidden.
        /// </summary>
        private void btnCancelRemark_Click(object sender, EventArgs e)
        {
            PanelRemarks.Visible = false;

            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) == 0 &&
                Convert.ToString(DGVSaleInv.CurrentRow.Cells["ColType"].Value) == "")
            {
                if (DGVSaleInv.Columns["ColType"].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                    colindx = DGVSaleInv.Columns["ColType"].Index;
                }
                else if (DGVSaleInv.Columns["ColRate"].Visible)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                }
            }
            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) == 0 &&
                Convert.ToString(DGVSaleInv.CurrentRow.Cells["ColType"].Value) != "")
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                colindx = DGVSaleInv.Columns["ColRate"].Index;
            }
            else
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColQnty"];
                colindx = DGVSaleInv.Columns["ColQnty"].Index;
            }
            DGVSaleInv.Focus();
        }

        #endregion


        #region Events

        /// <summary>
        /// GlobalClass.LockCharacter sees every key before the Enter and code-11 checks. Either key
        /// closes the panel through btnOK_Click only while the box is empty; this handler does
        /// nothing more for them once text is typed. The KeyPressEventArgs is passed on as
        /// btnOK_Click's EventArgs.
        /// </summary>
        private void txtRemks_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (txtRemks.Text == "")
                {
                    btnOK_Click(sender, e);
                }
            }
            if (e.KeyChar == (char)11)
            {
                if (txtRemks.Text == "")
                {
                    btnOK_Click(sender, e);
                }
            }
        }
        #endregion

    }
}
