/*
 * Handles product editing and product or batch picking on the order form. AddGroupsMfgName binds
 * the manufacturer, stock-group and tax combos to branch-filtered views of shared global tables.
 * btnUpdatePrd_Click uses those bindings when it loads the product chosen in DgvPrd from SQL
 * Server into Panel_StockInfo. DgvBatch_CellDoubleClick records the chosen batch, calls dataclick,
 * then moves the order grid to the next cell needing input. txtProduct_KeyDown moves the shared
 * GlobalClass.SetRowIndex through whichever lookup grid is visible and copies that row into form
 * fields. The handlers share gbstr, SetRowIndex and the sysprd and batch id fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {        
        /// <summary>
        /// Rebuilds the data sources each call, so the combos always reflect the current
        /// GlobalBrID; btnUpdatePrd_Click calls it before setting SelectedValue so the lookups find
        /// their rows.
        /// </summary>
        private void AddGroupsMfgName()
        {
            // The view only filters and sorts the shared Manufacture table; the filter text is
            // built by quoting GlobalBrID inside the expression.
            DataView stkmfrDv = new DataView(GlobalDataTable.Manufacture);
            stkmfrDv.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            stkmfrDv.Sort = "MfgName";
            CmbMFName.DataSource = stkmfrDv;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";

            // The stock-group view uses a lower-case brnid column name in its filter, while the
            // manufacturer view uses BRNID.
            DataView dv = new DataView(GlobalDataTable.StockGroupDt);
            dv.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dv.Sort = "StkGrpName";
            CmbGrpName.DataSource = dv;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";

            // cmbTax is bound to the same DataView object as CmbGrpName, so both combos get one
            // CurrencyManager from the form's BindingContext and move together: choosing a group
            // also puts cmbTax on that row, whose value is staxid.
            cmbTax.DataSource = dv;
            cmbTax.ValueMember = "staxid";
            cmbTax.DisplayMember = "StkGrpName";
        }

        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            // Rebinding comes first so the SelectedValue assignments for group and manufacturer
            // below match rows in the fresh views.
            AddGroupsMfgName();
            // Fields are cleared before the query, so if no row matches, the panel still opens,
            // showing the cleared values.
            ClearStockInfo();
            flgPrd = 0;

            // Needs a current row in DgvPrd whose sysprd cell holds integer text; the id is kept
            // in sysprdGlobal for use outside this method.
            sysprdGlobal = Convert.ToInt32(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString());
            // The WHERE clause joins stockinfo to mfgmast and stkgroup, so a product whose
            // manufacturer or group row is absent returns nothing. brnid may equal either the
            // branch or the company id, so company-level products are found too.
            string blstr = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate," +
            "stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis," +
            "stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn," +
            "stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid" +
            " and stkgroup.StkGrpId=stockinfo.stkgrpid " +
            " and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";

            // Fill opens the shared connection when it is closed and closes it again afterwards;
            // all three parameters are passed as strings.
            var dac = new SqlDataAdapter(blstr,  GlobalClassSqlSev.Sqlcon);
            dac.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            dac.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            dac.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable dtb = new DataTable();
            dac.Fill(dtb);
            // Only the first row is read, even if both the branch and the company id match.
            if (dtb.Rows.Count > 0)
            {

                // Every value is read through ItemArray by the column's index in the result, so
                // the names used here must match the select list.
                txtUBarcode.Text = dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("unqbarcd")].ToString();
                // A stored 0 sets the control directly; any other unit value is parsed from its
                // text with Convert.ToInt32.
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("unitid")].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("unitid")].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                // Box follows the same rule as unit: 0 is set directly, anything else is parsed as
                // an integer.
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("box")].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("box")].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                // Pack, name and remark pass through GlobalClass.RetriveText before display, while
                // SRack and unqbarcd are shown as stored.
                txtPack.Text = GlobalClass.RetriveText(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("prdpack")].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("prdname")].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("prdremark")].ToString());
                txtSRack.Text = dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("SRack")].ToString();

                // A NULL column arrives as DBNull.Value, which is not null but turns into an empty
                // string, so the empty-text test is what catches NULLs; for example, a NULL mrp
                // gives "" and numMrp is set to 0.
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("mrp")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("mrp")].ToString() != "")
                    numMrp.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("mrp")].ToString());
                else
                    numMrp.Value = Convert.ToDouble(0);
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("opstk")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("opstk")].ToString() != "")
                    numOpStk.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("opstk")].ToString());
                else
                    numOpStk.Value = Convert.ToDouble(0);
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("prate")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("prate")].ToString() != "")
                    numPRate.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("prate")].ToString());
                else
                    numPRate.Value = Convert.ToDouble(0);
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("retrate")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("retrate")].ToString() != "")
                    numSaleRate.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("retrate")].ToString());
                else
                    numSaleRate.Value = Convert.ToDouble(0);
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("stkrate")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("stkrate")].ToString() != "")
                    numStkRate.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("stkrate")].ToString());
                else
                    numStkRate.Value = Convert.ToDouble(0);
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("trnrate")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("trnrate")].ToString() != "")
                    numTrRate.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("trnrate")].ToString());
                else
                    numTrRate.Value = Convert.ToDouble(0);
                // Group and manufacturer are chosen by id through the ValueMember set in
                // AddGroupsMfgName; because cmbTax shares the group view, it moves to the same
                // row.
                CmbGrpName.SelectedValue = dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("stkgrpid")].ToString();
                CmbMFName.SelectedValue = dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("mfgid")].ToString();
                // The three flags are checked only when stored as 1; 0, NULL or any other value
                // leaves them unchecked.
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("aldis")].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("keepstk")].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("txbfdis")].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                // The RtOn columns are stored 1-based while combo indexes are 0-based, so a stored
                // 1 selects index 0 and a stored 3 selects index 2.
                cmbSRt.SelectedIndex = Convert.ToInt32(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("SlRtOn")].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("StkRtOn")].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("TrnRtOn")].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("Rt1RtOn")].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("Rt2RtOn")].ToString()) - 1;
                // The five rate amounts use the same NULL-to-zero rule as mrp above.
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("SlRt")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("SlRt")].ToString() != "")
                    txtSlrt.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("SlRt")].ToString());
                else
                    txtSlrt.Value = Convert.ToDouble(0);
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("StkRt")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("StkRt")].ToString() != "")
                    txtStkrt.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("StkRt")].ToString());
                else
                    txtStkrt.Value = Convert.ToDouble(0);
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("TrnRt")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("TrnRt")].ToString() != "")
                    txtTrnRt.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("TrnRt")].ToString());
                else
                    txtTrnRt.Value = Convert.ToDouble(0);
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("Rt1Rt")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("Rt1Rt")].ToString() != "")
                    txtR1Rt.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("Rt1Rt")].ToString());
                else
                    txtR1Rt.Value = Convert.ToDouble(0);
                if (dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("Rt2Rt")] != null && dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("Rt2Rt")].ToString() != "")
                    txtR2Rt.Value = Convert.ToDouble(dtb.Rows[0].ItemArray[dtb.Columns.IndexOf("Rt2Rt")].ToString());
                else
                    txtR2Rt.Value = Convert.ToDouble(0);

            }
            // Disabling the other four panels leaves Panel_StockInfo as the only part of the form
            // that takes input.
            paneltop.Enabled = false;
            panelgrid.Enabled = false;
            panelend.Enabled = false;
            panelbutn.Enabled = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            // The panel is placed relative to paneltop's width; for example, a width of 1200 puts
            // its left edge at 690.
            Panel_StockInfo.Left = paneltop.Width - 510;
            txtPrd.Focus();
        }

        /// <summary>
        /// Runs only when the order grid has rows; every branch then ends by giving DGVOrdInv focus
        /// on a chosen cell, provided dataclick leaves both lookup grids hidden.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVOrdInv.Rows.Count > 0)
            {
                // Batch ids are captured, and flgBat set to 1, only while the batch grid and the
                // product panel are both showing.
                if (DgvBatch.Visible && PanelPrd.Visible)
                {
                    batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                    LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
                    flgBat = 1;
                }
                // gbstr is emptied before dataclick runs.
                gbstr = "";
                dataclick();

                // The next cell is picked from the current order row: a zero rate with no type
                // goes to ColType if it is visible, else to ColRate if that is visible; a zero
                // rate with a type goes to ColRate; a nonzero rate goes to ColQnty, or to ColRate
                // when AllowMultiRate is set. colindx records the chosen column index.
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {
                    // ColRate is parsed as a double from its text, so the cell must hold numeric
                    // text.
                    if ((Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0) && (DGVOrdInv.CurrentRow.Cells["ColType"].Value.ToString() == ""))
                    {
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
                    else if ((Convert.ToDouble(DGVOrdInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0) && (DGVOrdInv.CurrentRow.Cells["ColType"].Value.ToString() != ""))
                    {
                        DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVOrdInv.Columns["ColRate"].Index;
                    }
                    else
                        if (GlobalClass.AllowMultiRate == false)
                        {
                            DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColQnty"];
                            colindx = DGVOrdInv.Columns["ColQnty"].Index;
                        }

                        else
                        {
                            DGVOrdInv.CurrentCell = DGVOrdInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVOrdInv.Columns["ColRate"].Index;
                        }
                    DGVOrdInv.Focus();
                }
            }
        }


        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {            
            // Product and batch grids share one cursor, GlobalClass.SetRowIndex, which each
            // navigation key moves and clamps to the grid's row range; each such key also empties
            // gbstr.
            if (DgvPrd.Visible)
            {
                // Up stops at row 0 rather than going negative.
                if (e.KeyCode == Keys.Up)
                {
                    gbstr = "";
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex--;
                    }
                    else
                        GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    gbstr = "";
                    // Down stops at the last row, Rows.Count - 1.
                    if (GlobalClass.SetRowIndex != (DgvPrd.Rows.Count - 1))
                    {
                        GlobalClass.SetRowIndex++;
                    }
                    else
                        GlobalClass.SetRowIndex = (DgvPrd.Rows.Count - 1);
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    gbstr = "";
                    // PageUp steps back 10 and clamps at 0; for example, index 7 becomes -3 and is
                    // then set to 0.
                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex > 0)
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex;
                    else
                        GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    gbstr = "";
                    // PageDown steps forward 10 and clamps to the last row; for example, with 15
                    // rows, index 8 becomes 18 and is then set to 14.
                    GlobalClass.SetRowIndex += 10;
                    if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count)
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                }
                // Return with blank text leaves before the row is synced; any other key, including
                // plain typing, falls through and re-syncs the row at SetRowIndex.
                if (e.KeyCode == Keys.Return)
                {
                    if (txtProduct.Text.Trim() == "")
                        return;
                }
                // The row guard keeps an empty grid from being indexed; the selected row's fields
                // are copied into both label sets (lblTaxP/lblTaxPB and lblStock/lblStockB), and
                // prevPrd keeps the shown name.
                if (DgvPrd.Rows.Count > 0)
                {
                    DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Selected = true;
                    DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];

                    txtProduct.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Value.ToString();
                    SysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                    LocSysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["LocSysprd"].Value.ToString();
                    lblRack.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["SRack"].Value.ToString();
                    lblMfg.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                    lblTaxP.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                    txtPrdRemrk.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdRemark"].Value.ToString();
                    lblStock.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
                    lblTaxPB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                    lblStockB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
                    prevPrd = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Value.ToString();
                }
            }
            // The batch grid uses the same shared index and the same key rules as the product grid
            // above.
            if (DgvBatch.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    gbstr = "";
                    if (GlobalClass.SetRowIndex != 0)
                    {
                        GlobalClass.SetRowIndex--;
                    }
                    else
                        GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    gbstr = "";
                    if (GlobalClass.SetRowIndex != (DgvBatch.Rows.Count - 1))
                    {
                        GlobalClass.SetRowIndex++;
                    }
                    else
                        GlobalClass.SetRowIndex = (DgvBatch.Rows.Count - 1);
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    gbstr = "";
                    GlobalClass.SetRowIndex -= 10;
                    if (GlobalClass.SetRowIndex > 0)
                        GlobalClass.SetRowIndex = GlobalClass.SetRowIndex;
                    else
                        GlobalClass.SetRowIndex = 0;
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    gbstr = "";
                    GlobalClass.SetRowIndex += 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                }
                // Even in the batch grid, the Return guard tests txtProduct's text.
                if (e.KeyCode == Keys.Return)
                {
                    if (txtProduct.Text.Trim() == "")
                        return;
                }
                // Selecting the mrp cell marks the batch row; its batch and product ids replace
                // the globals used by the order row, and ClStk fills both stock labels.
                if (DgvBatch.Rows.Count > 0)
                {
                    DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                    DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                    batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                    LocBatchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["LocBatchid"].Value.ToString();
                    SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                    LocSysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["LocSysprd"].Value.ToString();
                    lblStock.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString();
                    lblStockB.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString();
                }
            }
        }       
    }
}
