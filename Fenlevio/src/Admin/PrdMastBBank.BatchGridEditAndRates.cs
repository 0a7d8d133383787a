/*
 * Handles batch-level product editing and rate formulas on this form. Editing purchase rate, MRP
 * or sale rate in the batch grid DGV_Prd recomputes the stock, transfer and two extra rates from
 * per-rate base combos and percentages, tints inconsistent MRP and sale cells pink, and moves the
 * cursor to the next visible cell. In the product list DGV_Prd1, a click stores sysprdGlobal. A
 * double-click then either fills the tax panel from the stockinfo table or opens that product for
 * editing, read-only when it belongs to another branch. Key handlers chain focus through the
 * formula controls, and Enter on the last percentage recomputes the single-product rate fields.
 * Ctrl+N and Ctrl+E open a stock-info panel, prefilled from the current list row and saved
 * settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;

using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using Ionic.Zip;
using System.ServiceProcess;
using System.Net.Mail;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using RtnPrice;



namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        /// <summary>
        /// Runs after any cell edit in the batch grid. Rates are recomputed only when the edited
        /// cell is one of the three base columns. The cursor then moves on. With no rows, focus
        /// goes to the save button instead.
        /// </summary>
        private void DGV_Prd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {


            if (DGV_Prd.Rows.Count > 0)
            {
                if (DGV_Prd.CurrentCell.Selected == true)
                {
                    // col is the grid's column count, currcell is the current cell's position
                    // within its row, and currentrow is the row index. All three are captured
                    // before any value or cursor changes below.
                    int col = DGV_Prd.Columns.Count;
                    int currcell = DGV_Prd.CurrentRow.Cells.IndexOf(DGV_Prd.CurrentCell);
                    int currentrow = DGV_Prd.CurrentRow.Index;

                    if (DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["colPurRt"] || DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"] || DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"])
                    {
                        double b = 0, z = 0, k = 0;
                        // Each base combo's SelectedIndex is shifted up by one. As the blocks
                        // below use them, 1 means the rate is based on purchase rate, 2 on MRP and
                        // 3 on sale rate. Each percentage box pairs with the combo on the same
                        // position.
                        int sr = cmbSRt.SelectedIndex + 1, stkr = cmbStkRt.SelectedIndex + 1, tr = cmbTrRt.SelectedIndex + 1, r1 = cmbR1Rt.SelectedIndex + 1, r2 = cmbR2Rt.SelectedIndex + 1;
                        double save = txtSlrt.Value, val = txtStkrt.Value, val2 = txtTrnRt.Value, val3 = txtR1Rt.Value, val4 = txtR2Rt.Value;

                        // Null cells convert to 0, so b (purchase), k (MRP) and z (sale) stay 0
                        // when empty. These values are read once, before any rate is rewritten,
                        // and the highlighting below uses them.
                        if (Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["colPurRt"].Value) != 0) { b = Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["colPurRt"].Value); }
                        if (Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"].Value) != 0) { k = Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"].Value); }
                        if (Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value) != 0) { z = Convert.ToDouble(DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value); }

                        if (DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["colPurRt"])
                        {
                            // Purchase-based rates are marked up. For example, purchase 100 with
                            // 20 percent gives 120. A rate is written only when its base is
                            // purchase rate and its percentage is nonzero, so other rates keep
                            // their current cell values.
                            if (sr == 1 && save != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value = Convert.ToDouble(b + b * (save / 100)); }
                            if (stkr == 1 && val != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColStkRt"].Value = Convert.ToDouble(b + b * (val / 100)); }
                            if (tr == 1 && val2 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColTrnRt"].Value = Convert.ToDouble(b + b * (val2 / 100)); }
                            if (r1 == 1 && val3 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt1"].Value = Convert.ToDouble(b + b * (val3 / 100)); }
                            if (r2 == 1 && val4 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt2"].Value = Convert.ToDouble(b + b * (val4 / 100)); }
                        }
                        if (DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"])
                        {
                            // MRP-based rates are discounted. For example, MRP 200 with 10 percent
                            // gives 200 - 20 = 180.
                            if (sr == 2 && save != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value = Convert.ToDouble(k - k * (save / 100)); }
                            if (stkr == 2 && val != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColStkRt"].Value = Convert.ToDouble(k - k * (val / 100)); }
                            if (tr == 2 && val2 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColTrnRt"].Value = Convert.ToDouble(k - k * (val2 / 100)); }
                            if (r1 == 2 && val3 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt1"].Value = Convert.ToDouble(k - k * (val3 / 100)); }
                            if (r2 == 2 && val4 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt2"].Value = Convert.ToDouble(k - k * (val4 / 100)); }
                        }
                        if (DGV_Prd.CurrentCell == DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"])
                        {
                            // Sale-rate-based rates are discounted from the sale rate just
                            // entered. For example, sale 150 with a stock percentage of 4 gives a
                            // stock rate of 144.
                            if (sr == 3 && save != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Value = Convert.ToDouble(z - z * (save / 100)); }
                            if (stkr == 3 && val != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColStkRt"].Value = Convert.ToDouble(z - z * (val / 100)); }
                            if (tr == 3 && val2 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColTrnRt"].Value = Convert.ToDouble(z - z * (val2 / 100)); }
                            if (r1 == 3 && val3 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt1"].Value = Convert.ToDouble(z - z * (val3 / 100)); }
                            if (r2 == 3 && val4 != 0) { DGV_Prd.Rows[e.RowIndex].Cells["ColRt2"].Value = Convert.ToDouble(z - z * (val4 / 100)); }
                        }

                        // MRP turns pink when it is below the purchase rate. For example, purchase
                        // 100 and MRP 90 gives a pink MRP.
                        if (k < b)
                        {
                            DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_Prd.Rows[e.RowIndex].Cells["ColMRP"].Style.BackColor = Color.White;
                        }
                        // Sale rate turns pink when it is under purchase rate, or above MRP while
                        // MRP is set. An MRP of 0 counts as not set and skips the second test. For
                        // example, purchase 100, MRP 120 and sale 130 gives a pink sale rate.
                        if (z < b || (k < z && k != 0))
                        {
                            DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_Prd.Rows[e.RowIndex].Cells["ColSalRt"].Style.BackColor = Color.White;
                        }

                    }

                    if (currcell < col)
                    {
                        // Leaving opening stock ends the row. If purchase rate is still 0, the
                        // cursor goes back to it. Otherwise row adding is switched on and the
                        // cursor jumps to the batch number of the next row.
                        if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColOpStk"])
                        {
                            if (Convert.ToDouble(DGV_Prd.CurrentRow.Cells["colPurRt"].Value) == 0)
                            {
                                DGV_Prd.CurrentCell = DGV_Prd.Rows[currentrow].Cells["colPurRt"];
                            }

                            else
                            {
                                DGV_Prd.AllowUserToAddRows = true;
                                DGV_Prd.CurrentCell = DGV_Prd.Rows[currentrow + 1].Cells["ColBatNo"];
                                DGV_Prd.Focus();
                            }
                        }

                        else
                        {
                            DGV_Prd.AllowUserToAddRows = false;
                            // Hidden columns are skipped. For example, from cell 3 with cells 4
                            // and 5 hidden, the loop stops at currcell 5, and the cursor lands on
                            // cell 6.
                            while (!DGV_Prd.CurrentRow.Cells[currcell + 1].Visible)
                            {
                                currcell = currcell + 1;
                            }
                            DGV_Prd.CurrentCell = DGV_Prd.Rows[currentrow].Cells[currcell + 1];


                        }

                    }
                }


            }
            else
            {
                BtnSaveNew.Focus();
            }


        }
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only a Yes answer resets the form through Clear(). A No answer leaves all entered
            // data in place.
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Clear();
            }
        }
        /// <summary>
        /// A click stores the product id and its LocSysprd value for later use. A double-click on
        /// the same row relies on this sysprdGlobal. Any failure, such as a header click with row
        /// -1 or a null cell, is swallowed and leaves the previous values unchanged.
        /// </summary>
        private void DGV_Prd1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowIndex = e.RowIndex;
                sysprdGlobal = Convert.ToInt32(DGV_Prd1.Rows[rowIndex].Cells["sysprd"].Value);
                LocSysprdG = DGV_Prd1.Rows[rowIndex].Cells["LocSysprd"].Value.ToString();
            }
            catch { }
        }
        /// <summary>
        /// Fills the tax and formula panel for the current list row. It reads the row's Sysprd,
        /// queries stockinfo joined to mfgmast and stkgroup, limited to the logged-in branch or
        /// company id, and then sets the group, sale-rate base, percentage, h1 choice and form6
        /// flag. When the query returns no row, the panel controls are left untouched.
        /// </summary>
        private void RowTaxAndFormula()
        {
            if (DGV_Prd1.CurrentRow.Cells["Sysprd"].Value != null)
            {
                sysprdGlobal = Convert.ToInt32(DGV_Prd1.CurrentRow.Cells["Sysprd"].Value.ToString());

                string sql = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode," +
            "stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp," +
            "stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight," +
            "stockinfo.keepstk,stockinfo.altprd,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn," +
            "stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,h1,form6 " +
            "from stockinfo,mfgmast,stkgroup " +
            "where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and " +
            "stockinfo.brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "') " +
            "and stockinfo.sysprd='" + sysprdGlobal + "'";
                SqlDataAdapter da = new SqlDataAdapter(sql, GlobalClassSqlSev.Sqlcon);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // The combo is rebound to the shared stock-group table on every call. Its
                    // value is then set to the product's stkgrpid, so the group name shown comes
                    // from that table.
                    cmbTax.DataSource = GlobalDataTable.StockGroupDt;
                    cmbTax.DisplayMember = "StkGrpName";
                    cmbTax.ValueMember = "StkGrpId";
                    int StkGrpId = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("stkgrpid")].ToString());
                    cmbTax.SelectedValue = StkGrpId;
                    string slrt = dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRtOn")].ToString();
                    // SlRtOn "1" selects the first sale-base choice and "2" the second. Any other
                    // stored value leaves the combo where it was.
                    if (slrt == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (slrt == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }
                    // An empty SlRt shows as 0.00. Otherwise the stored text is converted to a
                    // number, so non-numeric text would throw here.
                    if (dt.Rows[0]["SlRt"].ToString() != "")
                    {
                        txtGridSlrt.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("SlRt")].ToString());
                    }
                    else
                    {
                        txtGridSlrt.Value = 0.00;
                    }

                    // h1 values "0" to "3" map to the combo index of the same number. Other values
                    // keep the current selection.
                    if (dt.Rows[0]["h1"].ToString() == "0")
                    {
                        cmbH1Prds.SelectedIndex = 0;
                    }
                    else if (dt.Rows[0]["h1"].ToString() == "1")
                    {
                        cmbH1Prds.SelectedIndex = 1;
                    }
                    else if (dt.Rows[0]["h1"].ToString() == "2")
                    {
                        cmbH1Prds.SelectedIndex = 2;
                    }
                    else if (dt.Rows[0]["h1"].ToString() == "3")
                    {
                        cmbH1Prds.SelectedIndex = 3;
                    }
                    // Only "0" and "1" change the checkbox. Any other form6 value leaves its state
                    // as it was.
                    if (dt.Rows[0]["form6"].ToString() == "0") { chkForm6.Checked = false; }
                    else if (dt.Rows[0]["form6"].ToString() == "1") { chkForm6.Checked = true; }

                }
            }


        }
        private void DGV_Prd1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header double-clicks (row -1) and a missing current row stop here, before any panel
            // is touched.
            if (e.RowIndex < 0 || DGV_Prd1.CurrentRow == null)
            {
                return;
            }
            if (DGV_Prd1.Rows.Count > 0)
            {
                CurRowsIndex = e.RowIndex;


                // A double-click on the tax description column only opens the tax panel. It does
                // not load the product into the edit area.
                if (DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["taxdesc"])
                {
                    RowTaxAndFormula();
                    panelTax.Visible = true;
                    return;
                }


            }

            // Header and empty-list double-clicks return above, so CurrentRow is set here.
            prdBrnid = DGV_Prd1.CurrentRow.Cells["brnid"].Value.ToString();
            panelEx3.Visible = false;

            Btn_Cancel.Visible = true;
            // The product is loaded by the sysprdGlobal stored when this row was clicked, and the
            // photo is loaded only when product photos are allowed.
            disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
            if (GlobalClass.AllowProductPhoto == true)
            {
                DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString());
            }
            // Products whose branch differs from the logged-in branch are shown with both edit
            // panels disabled. Only a product from the current branch re-enables the panels and
            // the save button.
            if (GlobalClass.GlobalBrID.ToString() != prdBrnid)
            {
                panelEx2.Enabled = false;
                panelLT.Enabled = false;
            }
            else
            {
                panelEx2.Enabled = true;
                panelLT.Enabled = true;
                BtnSaveNew.Enabled = true;
            }
            BtnVisible();
        }


        private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyCode converts to its character code, so Keys.N (78) becomes 'N'. Ctrl+N therefore
            // opens the add-company path.
            if (e.Modifiers == Keys.Control && System.Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddCompany_Click(sender, e);

            }
            else if (e.KeyData == (Keys.E | Keys.Control))
            {
                // Ctrl+E only acts when a manufacturer is selected. It disables panelEx1, shows
                // the company panel on top with the selected id and name, and puts focus in the
                // name box.
                if (CmbMFName.SelectedValue == null)
                {
                    return;
                }
                panelEx1.Enabled = false;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                // A manufacturer is selected here, so SelectedValue is not null.
                mfgidG = CmbMFName.SelectedValue.ToString();
                txtCompany.Text = CmbMFName.Text;
                txtCompany.Focus();
                flgCom = 0;

            }

        }
        private void BtnSaveNew_Enter(object sender, EventArgs e)
        {
            // The save button shows as checked while it has focus and unchecked once focus leaves
            // it, so the keyboard position is visible.
            BtnSaveNew.Checked = true;
        }

        private void BtnSaveNew_Leave(object sender, EventArgs e)
        {
            BtnSaveNew.Checked = false;
        }

        /// <summary>
        /// The formula controls form one chain. Each key press passes the key and the next control
        /// to GlobalClass.navi in this order: sale base, sale percent, stock base, stock percent,
        /// transfer base, transfer percent, rate-1 base, rate-1 percent, rate-2 base, rate-2
        /// percent.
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
        /// Enter on the last percentage collapses the formula panel, recomputes the single-product
        /// rate boxes, and passes on to opening stock. Combo indexes here are zero-based: 0 is
        /// purchase base, 1 is MRP base and 2 is sale-rate base.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The three passes run in a fixed order: purchase rate, then sale rate, then MRP. A
            // sale rate made from purchase rate or from MRP therefore feeds the sale-rate-based
            // rates. A rate based on MRP, if MRP is set, overwrites anything the earlier passes wrote.
            if (e.KeyChar == (char)13)
            {
                exPanFormula.Expanded = false;
                double pr = 0, slr = 0, mr = 0;
                // The purchase pass runs only with a nonzero purchase rate. For example, purchase
                // 80 with a stock percent of 25 gives a stock rate of 100.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0) { pr = numPRate.Value; }
                    if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(pr + pr * (txtSlrt.Value / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(pr + pr * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(pr + pr * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(pr + pr * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(pr + pr * (txtR2Rt.Value / 100));
                    }
                }
                // MRP 200 with a sale percent of 10 gives a sale rate of 180. A stock rate on sale
                // base at 5 percent then becomes 180 - 9 = 171 in the next pass.
                if (numMrp.Value != 0 && cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                {
                    numSaleRate.Value = Convert.ToDouble(numMrp.Value - numMrp.Value * (txtSlrt.Value / 100));
                }
                // Sale-based rates use the sale rate as it stands after the purchase and MRP steps
                // above. This may be a value typed earlier when neither step applied.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0) { slr = numSaleRate.Value; }
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(slr - slr * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(slr - slr * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(slr - slr * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(slr - slr * (txtR2Rt.Value / 100));
                    }
                }
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0) { mr = numMrp.Value; }
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                    {
                        numSaleRate.Value = Convert.ToDouble(mr - mr * (txtSlrt.Value / 100));
                    }
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                    {
                        numStkRate.Value = Convert.ToDouble(mr - mr * (txtStkrt.Value / 100));
                    }
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                    {
                        numTrRate.Value = Convert.ToDouble(mr - mr * (txtTrnRt.Value / 100));
                    }
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                    {
                        numRate1.Value = Convert.ToDouble(mr - mr * (txtR1Rt.Value / 100));
                    }
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                    {
                        numRate2.Value = Convert.ToDouble(mr - mr * (txtR2Rt.Value / 100));
                    }
                }

                GlobalClass.navi(e, numOpStk);
            }
        }
        /// <summary>
        /// The status bar shows a hint when the group combo gets focus. Sending F4 opens the
        /// combo's drop-down list.
        /// </summary>
        private void CmbGrpName_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select Group Name";
            SendKeys.Send("{F4}");
        }

        private void DisplayProductInfoPanel()
        {
            // The panel position comes from the form size. For example, width 1000 and height 700
            // give a location of 350, 200.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 510, 300, (this.Width - 300) / 2, (this.Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
            Panel_StockInfo.Visible = true;
        }

        /// <summary>
        /// Resets the stock-info panel to new-product defaults. Text boxes are emptied and numbers
        /// set to 0. Discount and tax-before-discount are checked, and keep-stock and alternate are
        /// unchecked. The four grid rate bases go to index 2, the formula panel collapses, focus
        /// moves to the product name, and flgPrd is set to 1.
        /// </summary>
        public void ClearStockInfo()
        {
            txtUBarcodeGrid.Text = ""; txtPackGrid.Text = "";
            txtHSNCodeGrid.Text = "";txtPrdGrid.Text = "";
            txtRemarkGrid.Text = "";
            txtSRackGrid.Text = "";
            txtUnitGrid.Value = 0; txtBoxGrid.Value = 0;
            chkAlwDiscGrid.Checked = true;
            chkKeepStkGrid.Checked = false; chkAlterPrd.Checked = false;
            chkTaxBDiscGrid.Checked = true; cmbStkRtGrid.SelectedIndex = 2; cmbTrRtGrid.SelectedIndex = 2;
            cmbR1RtGrid.SelectedIndex = 2; cmbR2RtGrid.SelectedIndex = 2;
            txtStkrtGrid.Value = 0; txtTrnRtGrid.Value = 0;
            txtR1RtGrid.Value = 0; txtR2RtGrid.Value = 0;
            numMrpGrid.Value = 0;
            numOpStkGrid.Value = 0;numPRateGrid.Value = 0;numSaleRateGrid.Value = 0;
            numStkRateGrid.Value = 0;
            numTrRateGrid.Value = 0;
            numRate1Grid.Value = 0;numRate2Grid.Value = 0;
            numTrRateGrid.Value = 0;
            exPanFormulaGrid.Expanded = false;
            txtSRackGrid.Text = "";
            txtBoxGrid.Value = 0; txtUnitGrid.Value = 0;
            txtPrdGrid.Focus();
            flgPrd = 1;
        }

        /// <summary>
        /// Ctrl+N prepares a new product, prefilled from the current list row when its ColMatch
        /// cell is not empty. Ctrl+E opens the same panel with the branch's groups for an update.
        /// Both show the panel first so the cleared or loaded values are visible.
        /// </summary>
        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                DisplayProductInfoPanel();
                ClearStockInfo();
                
                dvGrp = new DataView(GlobalDataTable.StockGroupDt);
                // The group view is filtered, sorted and bound to the combo only when the list has
                // rows. An empty list leaves the combo's previous binding in place.
                if (DGV_Prd1.Rows.Count > 0)
                {
                    dvGrp.Sort = "StkGrpName";
                    try
                    {
                        if (DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColMatch"].Value.ToString() != "")
                        {                            
                            txtPackGrid.Text = DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColPrdPack"].Value.ToString();
                            txtHSNCodeGrid.Text = DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColHSNCode"].Value.ToString();
                            txtPrdGrid.Text = DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColumnPrdName"].Value.ToString();

                            try 
                            {
                                // The manufacturer is matched by name prefix within the branch,
                                // and the first match wins. No match throws on rmf[0], which the
                                // catch turns into a blank name and id 0.
                                DataRow[] rmf = dtLoginCompMfg.Select("MfgName like '" + DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColMfg"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'");
                                mfgid = Convert.ToInt32(rmf[0]["mfgid"].ToString());
                                txtMfgName.Text = rmf[0]["mfgname"].ToString();
                            }
                            catch
                            {
                                txtMfgName.Text = "";
                                mfgid = 0;
                            }

                            // Groups are filtered by the prefix of the row's ColVat value within
                            // the branch. An empty ColMatch or any exception falls back to every
                            // group of the branch.
                            dvGrp.RowFilter = "StkGrpName like '" + DGV_Prd1.Rows[DGV_Prd1.CurrentRow.Index].Cells["ColVat"].Value.ToString() + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        else
                        {
                            dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                    }
                    catch
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    // If the prefix filter leaves no group, the full branch list is restored so
                    // the combo is never empty for a branch that has groups.
                    if (dvGrp.Count == 0)
                    {
                        dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                    }
                    CmbGrpNameGrid.DataSource = dvGrp;
                    CmbGrpNameGrid.ValueMember = "StkGrpId";
                    CmbGrpNameGrid.DisplayMember = "StkGrpName";
                }
                cmNewPrd_Click(sender, e);
                // The saved default group and manufacturer are applied after cmNewPrd_Click, with
                // "0" when no setting exists. The manufacturer found from the row is replaced here
                // by the saved default, or cleared to a blank name and 0 when that lookup finds
                // nothing.
                CmbGrpNameGrid.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
                try
                {
                    DataRow[] rmf = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
                    mfgid = Convert.ToInt32(rmf[0]["mfgid"].ToString());
                    txtMfgName.Text = rmf[0]["mfgname"].ToString();
                }
                catch
                {
                    txtMfgName.Text = "";
                    mfgid = 0;
                }
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                DisplayProductInfoPanel();
                // Editing always lists every group of the branch, sorted by name, with no prefix
                // filter, before btnUpdatePrd_Click loads the product.
                DataView dvEditGrp = new DataView(GlobalDataTable.StockGroupDt);
                dvEditGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
                dvEditGrp.Sort = "StkGrpName";
                CmbGrpNameGrid.DataSource = dvEditGrp;
                CmbGrpNameGrid.ValueMember = "StkGrpId";
                CmbGrpNameGrid.DisplayMember = "StkGrpName";
                btnUpdatePrd_Click(sender, e);
                 
            }



        }



    }
}
