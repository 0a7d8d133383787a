/*
 * Code-behind for a sales form. It covers picking a product from the product grid, saving the
 * default choices of three combo boxes as settings, and moving focus with the keyboard through the
 * product and rate-formula fields. It also works out derived rates from purchase rate, sale rate
 * or MRP, and handles the remarks panel for the current invoice row. Grid handlers copy the chosen
 * row into shared fields (SysprdL, LocSysprdL, GlobalClass.SetRowIndex) and labels. The remarks
 * handlers write back to DGVSaleInv and then choose which invoice cell gets focus next, recording
 * its column in colindx.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Takes the product from the clicked row and hands off to dataclick(). It copies the name
        /// into txtProduct, keeps the two product keys in SysprdL and LocSysprdL, and records the
        /// row index. The remarks panel opens only when notes are allowed and both the product and
        /// batch grids are hidden once dataclick() has run.
        /// </summary>
        private void DgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();

            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();

            LocSysprdL = DgvPrd.CurrentRow.Cells["Locsysprd"].Value.ToString();

            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;

            dataclick();

            if (GlobalClass.AllowSaleAddNote)
            {
                if (!DgvPrd.Visible && !DgvBatch.Visible)
                {
                    // Docks the panel on the right at a fixed 400 x 291 and brings it to the
                    // front, so it sits over the invoice grid while the note is typed.
                    PanelRemarks.Visible = true;
                    PanelRemarks.BringToFront();
                    PanelRemarks.Dock = DockStyle.Right;
                    PanelRemarks.Size = new Size(400, 291);
                    txtRemks.Focus();
                    try
                    {
                        // When flg is 0, the existing ColRemarks text of the current invoice row
                        // is loaded for editing. Any other flg value starts with an empty box.
                        if (flg == 0)
                        {
                            txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
                        }
                        else
                        {
                            txtRemks.Text = "";
                        }
                    }
                    catch
                    {
                        txtRemks.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// A single click only previews the row: it fills the detail labels and remark box without
        /// calling dataclick(). It reads every cell by column name, so each of these columns must
        /// exist in the grid's data.
        /// </summary>
        private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();

            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();

            LocSysprdL = DgvPrd.CurrentRow.Cells["Locsysprd"].Value.ToString();

            lblRack.Text = DgvPrd.CurrentRow.Cells["SRack"].Value.ToString();

            lblMfg.Text = DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString();

            lblTaxP.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();

            txtPrdRemrk.Text = DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString();

            lblStock.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();

            // The tax group and closing stock are each written to two labels, so both sets of
            // labels show the same product.
            lblTaxPB.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            lblStockB.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();


            // Saves gbstr as the previous product before focus returns to the product text box.
            prevPrd = gbstr;

            txtProduct.Focus();

            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
        }

        /// <summary>
        /// Saves the text of the selected item of three combo boxes as defaults under SaleSection:
        /// cmbcrd under Key, cmbstype under Key1 and cmbsale under Key2. Each combo maps index 0
        /// and 1 to its own fixed item. Any other index, including -1 for no selection, saves
        /// nothing for that key, so the earlier setting stays.
        /// </summary>
        private void contxMnuStrpDefault1_Click(object sender, EventArgs e)
        {
            if (cmbcrd.SelectedIndex == 0)
            {
                GlobalClass.SaveSetting("SaleSection", "Key", comboItem9.Text.ToString());
            }
            else if (cmbcrd.SelectedIndex == 1)
            {
                GlobalClass.SaveSetting("SaleSection", "Key", comboItem10.Text.ToString());
            }

            if (cmbstype.SelectedIndex == 0)
            {
                GlobalClass.SaveSetting("SaleSection", "Key1", comboItem5.Text.ToString());
            }
            else if (cmbstype.SelectedIndex == 1)
            {
                GlobalClass.SaveSetting("SaleSection", "Key1", comboItem6.Text.ToString());
            }

            if (cmbsale.SelectedIndex == 0)
            {
                GlobalClass.SaveSetting("SaleSection", "Key2", comboItem1.Text.ToString());
            }
            else if (cmbsale.SelectedIndex == 1)
            {
                GlobalClass.SaveSetting("SaleSection", "Key2", comboItem2.Text.ToString());
            }
        }

        /// <summary>
        /// The handlers below form an Enter-key chain through GlobalClass.navi, each naming the
        /// next control. The product fields run purchase rate, sale rate, MRP, transfer rate, stock
        /// rate, opening stock and then the save button.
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
        /// The formula fields alternate each rate's base-type combo with its percentage box: sale,
        /// stock, transfer, rate 1, then rate 2. The last box does the calculation instead of only
        /// moving on.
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
        /// On Enter, collapses the formula panel and fills the rate fields from each combo's base
        /// and percentage. Index 0 adds the percentage to the purchase rate, index 1 takes it off
        /// the MRP, and index 2 adds it to the sale rate. A percentage of 0 leaves that field as it
        /// was. Other keys are ignored here.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = false;
                double pprice = 0.0;
                double sprice = 0.0;
                double mrp = 0.0;
                // Purchase-based rates come first. For example, with a purchase rate of 100 and
                // txtSlrt at 20 on index 0, the sale rate becomes 100 + 100 * 0.20 = 120.
                if (numPRate.Value != 0.0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0.0)
                    {
                        pprice = numPRate.Value;
                    }

                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0.0)
                    {
                        numSaleRate.Value = Convert.ToDouble(pprice + pprice * (txtSlrt.Value / 100.0));
                    }

                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0.0)
                    {
                        numStkRate.Value = Convert.ToDouble(pprice + pprice * (txtStkrt.Value / 100.0));
                    }

                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0.0)
                    {
                        numTrRate.Value = Convert.ToDouble(pprice + pprice * (txtTrnRt.Value / 100.0));
                    }

                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0.0)
                    {
                        numRate1.Value = Convert.ToDouble(pprice + pprice * (txtR1Rt.Value / 100.0));
                    }

                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0.0)
                    {
                        numRate2.Value = Convert.ToDouble(pprice + pprice * (txtR2Rt.Value / 100.0));
                    }
                }

                // Sets an MRP-discounted sale rate before the sale-based block below, so those
                // rates start from it. For example, MRP 200 with txtSlrt at 10 on index 1 gives
                // 200 - 20 = 180.
                if (numMrp.Value != 0.0 && cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0.0)
                {
                    numSaleRate.Value = Convert.ToDouble(numMrp.Value - numMrp.Value * (txtSlrt.Value / 100.0));
                }

                // Rates on index 2 use whatever the sale rate is now, whether typed or just worked
                // out. For example, a sale rate of 120 with txtStkrt at 10 gives a stock rate of
                // 120 + 12 = 132.
                if (numSaleRate.Value != 0.0)
                {
                    if (numSaleRate.Value != 0.0)
                    {
                        sprice = numSaleRate.Value;
                    }

                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0.0)
                    {
                        numStkRate.Value = Convert.ToDouble(sprice + sprice * (txtStkrt.Value / 100.0));
                    }

                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0.0)
                    {
                        numTrRate.Value = Convert.ToDouble(sprice + sprice * (txtTrnRt.Value / 100.0));
                    }

                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0.0)
                    {
                        numRate1.Value = Convert.ToDouble(sprice + sprice * (txtR1Rt.Value / 100.0));
                    }

                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0.0)
                    {
                        numRate2.Value = Convert.ToDouble(sprice + sprice * (txtR2Rt.Value / 100.0));
                    }
                }

                // MRP-based rates last. A rate field is only written when its combo index matches
                // this block, so the blocks never overwrite each other's results.
                if (numMrp.Value != 0.0)
                {
                    if (numMrp.Value != 0.0)
                    {
                        mrp = numMrp.Value;
                    }

                    // Only the index-1 sale rate is rewritten here. It was also set before the
                    // sale-rate block above, so rates based on the sale rate use this value.
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0.0)
                    {
                        numSaleRate.Value = Convert.ToDouble(mrp - mrp * (txtSlrt.Value / 100.0));
                    }

                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0.0)
                    {
                        numStkRate.Value = Convert.ToDouble(mrp - mrp * (txtStkrt.Value / 100.0));
                    }

                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0.0)
                    {
                        numTrRate.Value = Convert.ToDouble(mrp - mrp * (txtTrnRt.Value / 100.0));
                    }

                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0.0)
                    {
                        numRate1.Value = Convert.ToDouble(mrp - mrp * (txtR1Rt.Value / 100.0));
                    }

                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0.0)
                    {
                        numRate2.Value = Convert.ToDouble(mrp - mrp * (txtR2Rt.Value / 100.0));
                    }
                }

                // Focus moves on to opening stock only after all rates are filled.
                GlobalClass.navi(e, numOpStk);
            }
        }

        /// <summary>
        /// Saves the trimmed remark into the current invoice row, then colours the rate cell. If
        /// the rate equals the actual rate, the colour comes from ColRateVar codes 1 to 7. If they
        /// differ, the cell is light steel blue. A rate or actual rate of 0 stays decimal 0, and a
        /// null ColRateVar counts as 0.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value = txtRemks.Text.Trim();
            decimal actRate = new decimal(0);
            decimal currate = new decimal(0);
            int variance = 0;

            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0.0)
            {
                currate = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
            }

            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColActualRt"].Value) != 0.0)
            {
                actRate = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColActualRt"].Value);
            }

            if (DGVSaleInv.CurrentRow.Cells["ColRateVar"].Value != null)
            {
                variance = Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColRateVar"].Value);
            }

            // Only variance codes 1 to 7 pick a colour. Any other code leaves the cell's earlier
            // background as it was.
            if (currate == actRate)
            {
                if (variance == 1)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCoral;
                }
                else if (variance == 2)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightCyan;
                }
                else if (variance == 3)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                }
                else if (variance == 4)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGray;
                }
                else if (variance == 5)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGreen;
                }
                else if (variance == 6)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSalmon;
                }
                else if (variance == 7)
                {
                    DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                }
            }
            else
            {
                DGVSaleInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSteelBlue;
            }

            // Hides the panel and picks the next cell to edit, recording its column in colindx. A
            // zero rate with no type goes to ColType if that column is visible, otherwise to
            // ColRate if visible, and otherwise the current cell stays put. A zero rate with a
            // type goes to ColRate. Any other rate goes to ColQnty.
            PanelRemarks.Visible = false;
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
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
            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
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
        /// Closes the remarks panel without saving the text or recolouring the rate cell. It then
        /// uses the same next-cell rules as btnOK_Click, so cancelling and confirming leave focus
        /// in the same place.
        /// </summary>
        private void btnCancelRemark_Click(object sender, EventArgs e)
        {
            PanelRemarks.Visible = false;
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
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
            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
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
        /// GlobalClass.LockCharacter(e) runs first. Then Enter (key char 13), or key char 11,
        /// confirms through btnOK_Click, but only while the box is empty. With text in the box
        /// these keys do not confirm here.
        /// </summary>
        private void txtRemks_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                if (txtRemks.Text == "")
                {
                    btnOK_Click(sender, e);
                }
            }

            if (e.KeyChar == 11)
            {
                if (this.txtRemks.Text == "")
                {
                    btnOK_Click(sender, e);
                }
            }
        }
    }
}
