/*
 * Handles part of the order-entry form: switching to the find view of saved orders, picking a
 * party or product from lookup grids, passing key presses along fixed control sequences, deriving
 * product rates from percentages, and closing the per-line remarks panel. btnFind_Click first
 * settles unsaved rows in dtOrder by saving them or discarding them with their backup text files,
 * then resets the date pickers to the global period and calls Display before switching panels.
 * Picking a product sets SysprdL and LocSysprdL and, when sale notes are allowed, opens
 * PanelRemarks. btnOK_Click and btnCancelRemark_Click close that panel and return focus to a
 * DGVOrdInv cell chosen from the line's rate and type. Fields such as gbstr, flag, colindx and
 * GlobalClass.SetRowIndex are shared with the rest of the class.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        /// <summary>
        /// Switches the form to the order find view, but only after any pending order lines have
        /// been saved or discarded.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {

            // Unsaved rows trigger a prompt. Yes runs btnsave_Click. No clears the rows and
            // deletes the three backup files, each named prefix + branch id + accounting year +
            // SaleTypeV + ".txt", for the prefixes Order, OrderLog and OrderLogReport.
            if (dtOrder.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btnsave_Click(sender, e);
                }
                else
                {
                    dtOrder.Rows.Clear();
                    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                    System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLogReport".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                }
            }
            // Both pickers get values and limits from the global period strings, parsed with
            // GlobalClass.Formats in the invariant culture. A string that does not match the
            // format throws out of this handler.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // When the period ends after today, the To date is pulled back to the current time so
            // the search never runs past now.
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
            // The trimmed search text goes to Display. The panel layout changes only when Display
            // returns true; otherwise the current view stays as it is.
            bool f = Display(txtfind.Text.Trim());
            if (f == true)
            {
                // flag is 1 only while this block rebuilds the view and goes back to 0 at its end.
                flag = 1;
                PanelPrd.Visible = false;
                PanelParty.Visible = false;
                DGVOrdInv.Rows.Clear();
                panelgrid.Visible = false;
                paneltop.Visible = false;
                panelend.Visible = false;
                PanelFind.Dock = DockStyle.Fill;
                PanelFind.Visible = true;
                DGVOrdInv.Enabled = true;
                PanelStkDtlB.Visible = true;
                btnOrder2Sale.Visible = false;
                txtfind.Focus();
                // The button is hidden and then shown again within one block, so its final state
                // is visible.
                btnOrder2Sale.Visible = true;
                showDgvOrdFind();
                // Row colouring runs after showDgvOrdFind has been called for the find grid.
                FindGridRowColour();
                flag = 0;
            }
            // Runs whether or not Display succeeded, so the status line always matches whichever
            // panel is now visible.
            BtnVisible();
            MskFDt.Focus();
        }

        /// <summary>
        /// Fills the status label only while the find panel is showing. For example, 3 grid rows
        /// with TotAmtSum 1500 give "Total Row(s) : 3, Total Amount : 1500"; otherwise the label is
        /// cleared.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + DgvOrdFind.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum.ToString();
                PanelGrpSbil.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// Copies the double-clicked party into the header fields. Any exception is swallowed, for
        /// example a null cell, an empty id or a lookup with no match. After that, gbstr is cleared
        /// and focus moves to txtSalesMan.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected == true)
                {
                    int rowindx = e.RowIndex;
                    txtPartyName.Text = DgvParty.Rows[rowindx].Cells["Name"].Value.ToString();
                    // An empty id cell leaves Fn_sysid at its previous value, so the master lookup
                    // below then uses that older id.
                    if (DgvParty.Rows[rowindx].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindx].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    txtadd.Text = "";
                    txttown.Text = "";
                    txtpan.Text = "";

                    // txtPartyName was just set from the Name cell, so this branch runs unless
                    // that name is empty. The full record is then read from
                    // GlobalDataTable.FMastersale, and sel[0] throws into the catch when no row
                    // matches.
                    if (txtPartyName.Text != "")
                    {
                        // The id is quoted in the filter expression, so it is compared as a string
                        // against the fn_sysid column.
                        DataRow[] sel = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        Fn_sysid = Convert.ToInt32(sel[0]["fn_sysid"].ToString());
                        txtPartyName.Text = sel[0]["Name"].ToString();
                        txtadd.Text = sel[0]["Address1"].ToString() + "/" + sel[0]["Address2"].ToString();
                        txttown.Text = sel[0]["Town"].ToString();
                        mobile = sel[0]["Mobile"].ToString();
                        txtpan.Text = sel[0]["Tin"].ToString() + "/" + sel[0]["Pan"].ToString() + "/" + sel[0]["Lic"].ToString();
                    }
                    else
                    {
                        // Reached only when the Name cell is empty. All values come straight from
                        // the grid row, and an empty id makes Convert.ToInt32 throw into the
                        // catch.
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindx].Cells["fn_sysid"].Value.ToString());
                        txtPartyName.Text = DgvParty.Rows[rowindx].Cells["Name"].Value.ToString();
                        txtadd.Text = DgvParty.Rows[rowindx].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[rowindx].Cells["Address2"].Value.ToString();
                        txttown.Text = DgvParty.Rows[rowindx].Cells["Town"].Value.ToString();
                        txtpan.Text = DgvParty.Rows[rowindx].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[rowindx].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[rowindx].Cells["Lic"].Value.ToString();
                    }
                    // The selection length is taken from GlobStr, not from the party name just
                    // written.
                    txtPartyName.SelectionStart = 0; txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }
            gbstr = "";
            txtSalesMan.Focus();
        }

        /// <summary>
        /// Acts only when the product box has been emptied while the product grid is visible. It
        /// resets the grid to every product of the current branch, because an empty gbstr gives the
        /// pattern like '%'.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            if (txtProduct.Text.ToString() == "" && DgvPrd.Visible == true)
            {
                gbstr = "";
                DataView dt = new DataView(GlobalDataTable.stkprddt);
                dt.RowFilter = ("prdname like '" + gbstr + "%' and brnid='" + GlobalClass.GlobalBrID + "'");

                // gbstr has just been cleared, so the length test is false and the grid is rebound
                // every time this block runs.
                if (dt.Count == 0 && gbstr.Length > 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                {
                    // Binds the filtered view, lets GlobalClass.showPrdTableSales lay out the
                    // product and batch grids, and moves the shared row pointer back to the first
                    // row.
                    DgvPrd.DataSource = dt;
                    GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                    GlobalClass.SetRowIndex = 0;
                }
                // With the box empty, both start and length come to 0.
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
            }
        }

        /// <summary>
        /// Takes the product from DgvPrd.CurrentRow rather than e.RowIndex. It records the row in
        /// GlobalClass.SetRowIndex before dataclick runs, so dataclick sees the chosen row.
        /// </summary>
        private void DgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvPrd.CurrentRow.Cells["LocSysprd"].Value.ToString();
            gbstr = "";
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
            dataclick();
            // The remarks panel opens only when sale notes are allowed and dataclick has left both
            // the product and batch grids hidden.
            if (GlobalClass.AllowSaleAddNote)
            {
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {
                    PanelRemarks.Visible = true;
                    PanelRemarks.BringToFront();
                    PanelRemarks.Dock = DockStyle.Right;
                    // Docked to the right, so the 400 width is kept and the height follows the
                    // docking.
                    PanelRemarks.Size = new System.Drawing.Size(400, 291);
                    txtRemks.Focus();
                    try
                    {
                        // With flg at 0, the current DGVOrdInv line's existing remark is loaded
                        // for editing. Any other flg value starts blank, and a missing row or null
                        // cell also gives a blank box.
                        if (flg == 0)
                        {
                            txtRemks.Text = DGVOrdInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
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
        /// A single click previews the product: it fills the box, ids, rack, maker, tax group,
        /// remark and stock labels without calling dataclick.
        /// </summary>
        private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvPrd.CurrentRow.Cells["LocSysprd"].Value.ToString();
            lblRack.Text = DgvPrd.CurrentRow.Cells["SRack"].Value.ToString();
            lblMfg.Text = DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString();
            lblTaxP.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            txtPrdRemrk.Text = DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString();
            lblStock.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();
            lblTaxPB.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            lblStockB.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();
            // prevPrd is taken from the grid's first row, not from the clicked row.
            prevPrd = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
        }
        /// <summary>
        /// numPRate, numSaleRate, numMrp, numTrRate, numStkRate and numOpStk form one chain. Each
        /// handler passes the key to GlobalClass.navi with the next control, ending at btnSavePrd.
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
        /// A second chain runs through each rate basis combo and its percentage box in turn, from
        /// cmbSRt to txtR2Rt. The last box has its own handler below.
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
        /// On character 13 the formula panel collapses and the rates are derived. Each combo picks
        /// a base: index 0 adds the percentage to the purchase rate, index 2 adds it to the sale
        /// rate, and index 1 takes it off the MRP. A zero base or a zero percentage leaves the
        /// target rate unchanged.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = false;
                double tradeprc1 = 0;
                double hsnrt1 = 0;
                double pcsrt1 = 0;
                //it will be purchase rate            
                if (numPRate.Value != 0)
                {
                    // Purchase-based rates are worked out first. For example, numPRate 100 with
                    // cmbStkRt at 0 and txtStkrt 10 gives numStkRate 100 + 100 × 0.10 = 110.
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        tradeprc1 = (double)(numPRate.Value);
                    }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(tradeprc1 + (tradeprc1 * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(tradeprc1 + (tradeprc1 * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(tradeprc1 + (tradeprc1 * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(tradeprc1 + (tradeprc1 * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(tradeprc1 + (tradeprc1 * (txtR2Rt.Value / 100)));
                    }
                }
                //it will be sales rate            
                if (numSaleRate.Value != 0)
                {
                    // This block reads numSaleRate after the purchase block, so a sale rate just
                    // derived from the purchase rate feeds the stock, transfer and two extra
                    // rates. The sale rate itself is never based on itself.
                    if (numSaleRate.Value != 0)
                    {
                        hsnrt1 = (double)numSaleRate.Value;
                    }
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(hsnrt1 + (hsnrt1 * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(hsnrt1 + (hsnrt1 * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(hsnrt1 + (hsnrt1 * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(hsnrt1 + (hsnrt1 * (txtR2Rt.Value / 100)));
                    }
                }
                // The MRP block runs last, so it overwrites any rate already set above whose combo
                // is at index 1. For example, MRP 200 with cmbSRt at 1 and txtSlrt 5 gives
                // numSaleRate 200 − 10 = 190.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        pcsrt1 = (double)numMrp.Value;
                    }
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(pcsrt1 - (pcsrt1 * (txtSlrt.Value / 100)));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(pcsrt1 - (pcsrt1 * (txtStkrt.Value / 100)));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(pcsrt1 - (pcsrt1 * (txtTrnRt.Value / 100)));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(pcsrt1 - (pcsrt1 * (txtR1Rt.Value / 100)));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(pcsrt1 - (pcsrt1 * (txtR2Rt.Value / 100)));
                    }
                }
                // After the rates are filled in, the key is handed to navi with numOpStk,
                // continuing the chain at opening stock.
                GlobalClass.navi(e, numOpStk);
            }
        }

        /// <summary>
        /// Saves the trimmed remark to the current order line, recolours its rate cell, hides the
        /// panel and moves focus to the next cell to fill.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DGVOrdInv.CurrentRow.Cells["ColRemarks"].Value = txtRemks.Text.Trim();
            decimal actualrate = 0;
            decimal priorrate = 0;
            int ratevar = 0;
           
             if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value) != 0)
            {
                priorrate = Convert.ToDecimal(DGVOrdInv.CurrentRow.Cells["ColRate"].Value);
            }
                 if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColActualRt"].Value) != 0)
            {
                actualrate = Convert.ToDecimal(DGVOrdInv.CurrentRow.Cells["ColActualRt"].Value);
            }
              // ColRateVar selects the colour only when the rate equals ColActualRt. Values 1 to 7
              // each map to one colour, for example 3 gives LightGoldenrodYellow, and 0 or
              // anything above 7 leaves the existing colour.
              if (DGVOrdInv.CurrentRow.Cells["ColRateVar"].Value != null)
            {
                ratevar = Convert.ToInt32(DGVOrdInv.CurrentRow.Cells["ColRateVar"].Value);
            }
            if (priorrate == actualrate)
            {
                if (ratevar == 1)
                {
                    DGVOrdInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightCoral;
                }
                else if (ratevar == 2)
                {
                    DGVOrdInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightCyan;
                }
                else if (ratevar == 3)
                {
                    DGVOrdInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                }
                else if (ratevar == 4)
                {
                    DGVOrdInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGray;
                }
                else if (ratevar == 5)
                {
                    DGVOrdInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightGreen;
                }
                else if (ratevar == 6)
                {
                    DGVOrdInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSalmon;
                }
                else if (ratevar == 7)
                {
                    DGVOrdInv.CurrentRow.Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                }
            }
            else
            {
                // Any difference from the actual rate marks the cell LightSteelBlue, whatever
                // ColRateVar holds. For example, rate 55 against actual 50 takes this path.
                DGVOrdInv.CurrentRow.Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
            }
            PanelRemarks.Visible = false;
            // The next cell is chosen by what is still missing. With no rate and no type, focus
            // goes to ColType; with a type but no rate, to ColRate; otherwise to ColQnty. colindx
            // records the chosen column's index for the rest of the class.
            if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value) == 0 && Convert.ToString(DGVOrdInv.CurrentRow.Cells["ColType"].Value) == "")
            {
                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColType"];
                colindx = DGVOrdInv.Columns["ColType"].Index;

            }
            else if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value) == 0 && Convert.ToString(DGVOrdInv.CurrentRow.Cells["ColType"].Value) != "")
            {
                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                colindx = DGVOrdInv.Columns["ColRate"].Index;

            }
            else
            {
                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColQnty"];
                colindx = DGVOrdInv.Columns["ColQnty"].Index;
            }
            DGVOrdInv.Focus();
        }

        /// <summary>
        /// Closes the remarks panel without storing the text, then picks the same next cell as
        /// btnOK_Click does.
        /// </summary>
        private void btnCancelRemark_Click(object sender, EventArgs e)
        {
            PanelRemarks.Visible = false;
            if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value) == 0 && Convert.ToString(DGVOrdInv.CurrentRow.Cells["ColType"].Value) == "")
            {
                // Unlike btnOK_Click, column visibility is checked here: ColType is used only if
                // visible, then ColRate. If both are hidden, the current cell stays where it was.
                if (DGVOrdInv.Columns["ColType"].Visible == true)
                {
                    DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColType"];
                    colindx = DGVOrdInv.Columns["ColType"].Index;
                }
                else if (DGVOrdInv.Columns["ColRate"].Visible == true)
                {
                    DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                    colindx = DGVOrdInv.Columns["ColRate"].Index;
                }
            }
            else if (Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value) == 0 && Convert.ToString(DGVOrdInv.CurrentRow.Cells["ColType"].Value) != "")
            {
                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                colindx = DGVOrdInv.Columns["ColRate"].Index;

            }
            else
            {
                DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColQnty"];
                colindx = DGVOrdInv.Columns["ColQnty"].Index;
            }
            DGVOrdInv.Focus();

        }

        /// <summary>
        /// Enter (13), or the key with character code 11, confirms through btnOK_Click only while
        /// the remark box is empty. Once the box has text, neither key confirms here.
        /// </summary>
        private void txtRemks_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(13))
            {
                if (txtRemks.Text == "")
                {
                    btnOK_Click(sender, e);
                }
            }
            if (e.KeyChar == (char)(11))
            {
                if (txtRemks.Text == "")
                {
                    btnOK_Click(sender, e);
                }
            }
        }
    }
}
