/*
 * Loads one stock item into the product-info panel for editing, sends selected invoices to another
 * branch, and handles keyboard and editing behaviour for the purchase grids and the tax picker.
 * Editing starts from the purchase grid's context menu, which sets sysprdGlobal from the current
 * row before PrdEditData reads the stockinfo record and fills the panel's controls.
 * Double-clicking the message label shows or hides the branch-transfer controls and loads the
 * branch list on first use. Each click of the transfer button then sends one selected invoice. The
 * tax picker shares GlobalClass.SetRowIndex between its arrow-key navigation and the Enter key
 * that copies the highlighted tax into the purchase row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Finisar.SQLite;

using System.Data.Common;

using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        #region prd edit
        /// <summary>
        /// Fills the stock-info panel from the stockinfo row whose sysprd equals sysprdGlobal, so
        /// sysprdGlobal must be set before the call. Only the first returned row is used. When no
        /// row matches, the controls keep whatever ClearStockInfo left in them, but the panel is
        /// still shown.
        /// </summary>
        void PrdEditData()
        {
            // Clears the panel first so values from a previously edited product cannot survive
            // into this one.
            ClearStockInfo();
            flgPrd = 0;
            // The inner joins to mfgmast and stkgroup drop the product if either its manufacturer
            // or its group row is missing. Rows are accepted from either the current branch id or
            // the company id.
            string sqlPrddata = "select stockinfo.HsnCode,stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in ('" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalCompID + "') and stockinfo.sysprd='" + sysprdGlobal + "'";
            SQLiteDataAdapter daPrd = new SQLiteDataAdapter(sqlPrddata, con);
            DataTable dtPrd = new DataTable();
            daPrd.Fill(dtPrd);
            if (dtPrd.Rows.Count > 0)
            {
                txtHsncode.Text = dtPrd.Rows[0]["Hsncode"].ToString();
                txtUBarcode.Text = dtPrd.Rows[0]["unqbarcd"].ToString();

                // Unit and box are read as integers, and a stored "0" maps straight to 0.
                if (dtPrd.Rows[0]["unitid"].ToString() != "0")
                    txtUnit.Value = Convert.ToInt32(dtPrd.Rows[0]["unitid"].ToString());
                else
                    txtUnit.Value = 0;

                if (dtPrd.Rows[0]["box"].ToString() != "0")
                    txtBox.Value = Convert.ToInt32(dtPrd.Rows[0]["box"].ToString());
                else
                    txtBox.Value = 0;

                // Pack, name and remark are passed through GlobalClass.RetriveText before display,
                // unlike the other text fields.
                txtPack.Text = GlobalClass.RetriveText(dtPrd.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dtPrd.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dtPrd.Rows[0]["prdremark"].ToString());
                txtSRack.Text = dtPrd.Rows[0]["SRack"].ToString();

                if (dtPrd.Rows[0]["mrp"] != null && dtPrd.Rows[0]["mrp"].ToString() != "")
                    numMrp.Value = Convert.ToDouble(dtPrd.Rows[0]["mrp"].ToString());
                else
                    numMrp.Value = 0;

                if (dtPrd.Rows[0]["opstk"] != null && dtPrd.Rows[0]["opstk"].ToString() != "")
                    numOpStk.Value = Convert.ToDouble(dtPrd.Rows[0]["opstk"].ToString());
                else
                    numOpStk.Value = 0;

                if (dtPrd.Rows[0]["prate"] != null && dtPrd.Rows[0]["prate"].ToString() != "")
                    numPRate.Value = Convert.ToDouble(dtPrd.Rows[0]["prate"].ToString());
                else
                    numPRate.Value = 0;

                if (dtPrd.Rows[0]["retrate"] != null && dtPrd.Rows[0]["retrate"].ToString() != "")
                    numSaleRate.Value = Convert.ToDouble(dtPrd.Rows[0]["retrate"].ToString());
                else
                    numSaleRate.Value = 0;

                if (dtPrd.Rows[0]["stkrate"] != null && dtPrd.Rows[0]["stkrate"].ToString() != "")
                    numStkRate.Value = Convert.ToDouble(dtPrd.Rows[0]["stkrate"].ToString());
                else
                    numStkRate.Value = 0;

                if (dtPrd.Rows[0]["trnrate"] != null && dtPrd.Rows[0]["trnrate"].ToString() != "")
                    numTrRate.Value = Convert.ToDouble(dtPrd.Rows[0]["trnrate"].ToString());
                else
                    numTrRate.Value = 0;

                if (dtPrd.Rows[0]["rate1"] != null && dtPrd.Rows[0]["rate1"].ToString() != "")
                    numRate1.Value = Convert.ToDouble(dtPrd.Rows[0]["rate1"].ToString());
                else
                    numRate1.Value = 0;

                if (dtPrd.Rows[0]["rate2"] != null && dtPrd.Rows[0]["rate2"].ToString() != "")
                    numRate2.Value = Convert.ToDouble(dtPrd.Rows[0]["rate2"].ToString());
                else
                    numRate2.Value = 0;

                // The group combo is matched by the stored stkgrpid value, not by position.
                CmbGrpName.SelectedValue = dtPrd.Rows[0]["stkgrpid"].ToString();
                try
                {
                    // The manufacturer name is looked up in the in-memory dtLoginCompMfg table
                    // rather than from the joined MfgName column. If no row matches, indexing
                    // drMfg[0] throws and the empty catch leaves txtMfgName and mfgid as they
                    // were.
                    DataRow[] drMfg = dtLoginCompMfg.Select("mfgid = '" + dtPrd.Rows[0]["mfgid"].ToString() + "'");
                    txtMfgName.Text = drMfg[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(drMfg[0]["mfgid"].ToString());
                }
                catch
                {
                }
                // Each flag column counts as set only when it holds exactly "1". Any other value,
                // including empty, unchecks the box.
                if (dtPrd.Rows[0]["aldis"].ToString() == "1")
                    chkAlwDisc.Checked = true;
                else
                    chkAlwDisc.Checked = false;

                if (dtPrd.Rows[0]["keepstk"].ToString() == "1")
                    chkKeepStk.Checked = true;
                else
                    chkKeepStk.Checked = false;

                if (dtPrd.Rows[0]["txbfdis"].ToString() == "1")
                    chkTaxBDisc.Checked = true;
                else
                    chkTaxBDisc.Checked = false;

                // The stored "rate on" codes are 1-based, while combo indexes are 0-based. For
                // example, SlRtOn = 1 selects index 0 and SlRtOn = 3 selects index 2.
                cmbSRt.SelectedIndex = Convert.ToInt32(dtPrd.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dtPrd.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dtPrd.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dtPrd.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dtPrd.Rows[0]["Rt2RtOn"].ToString()) - 1;

                if (dtPrd.Rows[0]["SlRt"] != null && dtPrd.Rows[0]["SlRt"].ToString() != "")
                    txtSlrt.Value = Convert.ToDouble(dtPrd.Rows[0]["SlRt"].ToString());
                else
                    txtSlrt.Value = 0;

                if (dtPrd.Rows[0]["StkRt"] != null && dtPrd.Rows[0]["StkRt"].ToString() != "")
                    txtStkrt.Value = Convert.ToDouble(dtPrd.Rows[0]["StkRt"].ToString());
                else
                    txtStkrt.Value = 0;

                if (dtPrd.Rows[0]["TrnRt"] != null && dtPrd.Rows[0]["TrnRt"].ToString() != "")
                    txtTrnRt.Value = Convert.ToDouble(dtPrd.Rows[0]["TrnRt"].ToString());
                else
                    txtTrnRt.Value = 0;

                if (dtPrd.Rows[0]["Rt1Rt"] != null && dtPrd.Rows[0]["Rt1Rt"].ToString() != "")
                    txtR1Rt.Value = Convert.ToDouble(dtPrd.Rows[0]["Rt1Rt"].ToString());
                else
                    txtR1Rt.Value = 0;

                if (dtPrd.Rows[0]["Rt2Rt"] != null && dtPrd.Rows[0]["Rt2Rt"].ToString() != "")
                    txtR2Rt.Value = Convert.ToDouble(dtPrd.Rows[0]["Rt2Rt"].ToString());
                else
                    txtR2Rt.Value = 0;
            }
            // Disables the rest of the form while the stock-info panel is open, so the panel is
            // the only editable area.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            // Puts the caret after the product name so typing appends to it instead of replacing
            // it.
            txtPrd.SelectionStart = txtPrd.Text.Length;
        }
        /// <summary>
        /// Shows the panel, takes the product id from the ColumnSysprd cell of the purchase grid's
        /// current row, then loads that product. The id must be assigned before PrdEditData runs
        /// because its query reads sysprdGlobal.
        /// </summary>
        void editProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayProductInfoPanel();
            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());

            PrdEditData();
        }
        /// <summary>
        /// Enter in the MRP box collapses the formula panel and moves focus on to the
        /// unique-barcode box.
        /// </summary>
        private void txtMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                exPanFormula.Expanded = false;
                GlobalClass.navi(e, txtUBarcode);
            }
        }
        /// <summary>
        /// Enter in the MRP rate-on combo moves focus to the MRP box, chaining into the handler
        /// above.
        /// </summary>
        private void cmbMRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtMrp);
            }
        }
        #endregion

        #region Transfer to Other Branch(Office)
        /// <summary>
        /// Toggles the branch-transfer combo and button together. The branch list is queried only
        /// while the combo has no items, so later toggles reuse the first load.
        /// </summary>
        private void lblMsg_DoubleClick(object sender, EventArgs e)
        {
            if (cmbTransferBrnch.Visible == false)
            {
                cmbTransferBrnch.Visible = true;
                btnBrnTransfer.Visible = true;

                if (cmbTransferBrnch.Items.Count == 0)
                {
                    DataTable dtBrn = new DataTable();
                    // Lists every company row except the current branch. Display shows the company
                    // name and SelectedValue yields brnid.
                    SQLiteDataAdapter daBrn = new SQLiteDataAdapter("select brnid,company from company where brnid not in (" + GlobalClass.GlobalBrID + ")", con);
                    daBrn.Fill(dtBrn);
                    cmbTransferBrnch.DataSource = dtBrn;
                    cmbTransferBrnch.DisplayMember = "company";
                    cmbTransferBrnch.ValueMember = "brnid";
                }
            }
            else
            {
                btnBrnTransfer.Visible = false;
                cmbTransferBrnch.Visible = false;

            }
        }

        /// <summary>
        /// Transfers at most one invoice per click. It takes the first row whose ColSelect cell is
        /// "1", runs the purtrns call with that row's sysno, the current branch and the chosen
        /// branch, removes the row, refreshes the count label and returns. Removing the row inside
        /// the loop is only possible because the return follows immediately.
        /// </summary>
        private void btnBrnTransfer_Click(object sender, EventArgs e)
        {
            string strsql = "";
            for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
            {
                if (DGV_Invoice.Rows[i].Cells["ColSelect"].Value != null && DGV_Invoice.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                {
                    // For example, sysno 57 from branch 1 to branch 3 builds "exec purtrns
                    // 57,1,3;".
                    strsql = "exec purtrns " + DGV_Invoice.Rows[i].Cells["sysno"].Value.ToString() + "," + GlobalClass.GlobalBrID.ToString() + "," + cmbTransferBrnch.SelectedValue.ToString() + ";";

                    // The statement goes through GlobalClass.QueryExec together with two text-file
                    // names.
                    GlobalClass.QueryExec(strsql, "TraninvLoc.txt", "TraninvSrv.txt");
                    DGV_Invoice.Rows.Remove(DGV_Invoice.Rows[i]);
                    // The label shows the remaining row count, so it also serves as the progress
                    // display for repeated transfers.
                    lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString();
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Forces upper-case typing in the HSN, product code, type, size and mark columns of the
        /// purchase grid. Other columns keep their normal casing.
        /// </summary>
        private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnHsncode"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnPrdCode"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnType"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnSize"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnMark"].Index)
            {
                TextBox tbx = e.Control as TextBox;
                tbx.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Does the same for the type, size, mark and barcode columns of the size-detail grid.
        /// </summary>
        private void DGV_SizeD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnType3"].Index || DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnSize3"].Index || DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnMark3"].Index || DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnPrdBarcd3"].Index)
            {
                TextBox tbx = e.Control as TextBox;
                tbx.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void txtTaxesOnSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling for the tax search box is delegated to
            // GlobalClass.keypressSearchTextBox, which works on the taxdesc column of the tax
            // grid.
            GlobalClass.keypressSearchTextBox(txtTaxesOnSrch, dgvTaxesOn, dgvTaxesOn.Columns["taxdesc"].Index, e);
        }

        private void txtTaxesOnSrch_TextChanged(object sender, EventArgs e)
        {
            // The filter changes only while the purchase grid's current cell is the tax-type cell,
            // so typing elsewhere leaves the tax list untouched.
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                {
                    // Keeps type-1 taxes of the current branch whose description starts with the
                    // typed text. Quotes are doubled so an apostrophe stays literal in the filter:
                    // typing O'N gives like 'O''N%'.
                    dvTaxesOn.RowFilter = "taxtype=1 and brnid='" + GlobalClass.GlobalBrID + "' and taxdesc like '" + txtTaxesOnSrch.Text.Replace("'", "''") + "%'";
                    dvTaxesOn.Sort = "taxdesc";
                    dgvTaxesOn.DataSource = dvTaxesOn;
                }
            }
        }

        /// <summary>
        /// Arrow keys move GlobalClass.SetRowIndex within the visible tax rows, clamped to both
        /// ends. With 3 rows and the index at 2, Down keeps it at 2, and with the index at 0, Up
        /// keeps it at 0.
        /// </summary>
        private void txtTaxesOnSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (panelTaxesOn.Visible == true)
            {
                if (dgvTaxesOn.Rows.Count > 0)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (GlobalClass.SetRowIndex != 0)
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 1;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = 0;
                        }
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        if (!(GlobalClass.SetRowIndex == dgvTaxesOn.Rows.Count - 1))
                        {
                            GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 1;
                        }
                        else
                        {
                            GlobalClass.SetRowIndex = dgvTaxesOn.Rows.Count - 1;
                        }
                    }
                    // After any key, including those other than Up and Down, the highlighted cell
                    // is resynced to the stkgrpname cell of row SetRowIndex.
                    dgvTaxesOn.CurrentCell = dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["stkgrpname"];
                }
                // Enter copies the highlighted tax's taxid and stkgrpid into the current purchase
                // row, hides the picker and opens the quantity cell for editing. This happens only
                // while the tax-type cell is current.
                if (e.KeyCode == Keys.Return)
                {
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["taxid"].Value.ToString();
                            DGV_Purchase.CurrentRow.Cells["Columnstkgrpid"].Value = dgvTaxesOn.Rows[GlobalClass.SetRowIndex].Cells["stkgrpid"].Value.ToString();
                            panelTaxesOn.Visible = false;

                            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                            // The quantity cell is made writable before BeginEdit so the edit can
                            // start. The current cell is then reassigned after focus returns to
                            // the grid.
                            DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                            DGV_Purchase.BeginEdit(true);
                            DGV_Purchase.BeginEdit(false);
                            DGV_Purchase.Focus();
                            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];

                        }
                    }
                }
            }
        }
    }
}
