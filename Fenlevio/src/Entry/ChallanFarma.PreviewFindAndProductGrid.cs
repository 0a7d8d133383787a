/*
 * Manages a sales-challan form that switches between an entry view (grid, top, end and button
 * panels) and a find view, and runs the product picker that opens over the line-item grid
 * DGVSaleInv. When focus enters a row's product-name cell, the shared stock-product table is
 * filtered by name prefix and branch (and by manufacturer when SaleTypeV is 15) and bound to
 * DgvPrd, and the line grid is disabled until a product is picked. Clicks in DgvPrd copy the
 * chosen product's ids and details into form fields and labels. Entering a pricing cell copies
 * that row's quantity, rate, discount and tax settings into form-level fields. btnFind_Click
 * either saves unsaved lines or discards them with their backup files, then opens the find panel,
 * and BtnVisible keeps the status label in step with whichever view is showing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// If the find panel is open, hides it and restores the four entry panels, leaving lblMsg
        /// as it was; otherwise calls Clear(true) and then BtnVisible, which sets lblMsg according
        /// to whether PanelFind is visible.
        /// </summary>
        private void PrintPreviewDisp()
        {
            if (PanelFind.Visible)
            {
                PanelFind.Visible = false;
                panelgrid.Visible = true;
                paneltop.Visible = true;
                panelend.Visible = true;
                panelbutn.Visible = true;
            }
            else
            {
                this.Clear(true);
                this.BtnVisible();
            }
        }

        /// <summary>
        /// Returns from the find view to entry. Unlike PrintPreviewDisp it also closes the product
        /// picker, re-enables DGVSaleInv, unbinds dgvsale, clears lblMsg and focuses cmbcrd. It
        /// does not change panelbutn.
        /// </summary>
        private void HideFindDgv()
        {
            PanelFind.Visible = false;
            panelgrid.Visible = true;
            paneltop.Visible = true;
            panelend.Visible = true;
            DGVSaleInv.Visible = true;
            PanelPrd.Visible = false;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            PanelParty.Visible = false;
            dgvsale.DataSource = null;
            cmbcrd.Focus();
            lblMsg.Text = "";
        }

        /// <summary>
        /// Opens the product picker when focus enters the grid on a row's product-name cell while
        /// the picker is closed. The empty catch swallows any exception, for example from a null
        /// cell in the first product row, and leaves the panels in whatever state they had reached.
        /// </summary>
        private void DGVSaleInv_Enter(object sender, EventArgs e)
        {
            PanelDoctor.Visible = false;
            try
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.CurrentRow.Cells["ColPrdName"] && !this.PanelPrd.Visible)
                    {
                        // A new DataView is made over the shared stkprddt table, so its RowFilter
                        // applies only to this view and not to other views of the same table.
                        DataView view = new DataView(GlobalDataTable.stkprddt);
                        if (this.DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                        {
                            // Sale type 15 also limits the list to the manufacturer held in
                            // mfridGlobal.
                            if (SaleTypeV == 15)
                            {
                                // The filter is built from the cell text with quotes doubled, so a
                                // product name containing a quote still filters and the picker opens.
                                view.RowFilter = "prdname like '" + this.DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Replace("'", "''") + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            else
                            {
                                view.RowFilter = "prdname like '" + this.DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            txtProduct.Text = this.DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Trim();
                        }
                        else if (SaleTypeV == 15)
                        {
                            // When the cell is empty the list is filtered by the typed prefix
                            // gbstr; like the branches above, these two filters restrict by
                            // branch.
                            view.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        else
                        {
                            view.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        // An empty gbstr clears the search box even when it was just filled from
                        // the cell text. For example, with "PARA" in the cell and gbstr empty, the
                        // list is filtered by "PARA%" but txtProduct ends up blank.
                        if (gbstr == "")
                        {
                            txtProduct.Text = "";
                        }
                        // Replaces the batch-detail panel with the picker and disables the line
                        // grid, so typing goes to txtProduct while a product is chosen.
                        PanelStkDtlB.Visible = false;
                        DGVSaleInv.Enabled = false;
                        PanelPrd.Visible = true;
                        DgvPrd.Visible = true;
                        DgvBatch.Visible = false;
                        PanelParty.Visible = false;
                        DgvPrd.BringToFront();
                        txtProduct.Focus();
                        // Binds the view and resets the shared row index to 0 before
                        // showPrdTableSales lays out DgvPrd and DgvBatch.
                        DgvPrd.DataSource = view;
                        GlobalClass.SetRowIndex = 0;
                        GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                        // Shows the first match's rack, manufacturer, tax group, remark and
                        // closing stock, and records the current prefix in prevPrd.
                        if (DgvPrd.Rows.Count > 0)
                        {
                            lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                            lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                            lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                            lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            prevPrd = gbstr;
                        }
                        else
                        {
                            // With no matching product, the panel swap is undone so the line grid
                            // is enabled again and is not left locked.
                            PanelPrd.Visible = false;
                            DgvPrd.Visible = false;
                            DGVSaleInv.Enabled = true;
                            PanelStkDtlB.Visible = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on every cell entry in DGVSaleInv. It shows the product photo, locks empty rows,
        /// remembers the row's batch and sale type, copies pricing values into form fields, and
        /// refreshes the tax and stock labels.
        /// </summary>
        private void DGVSaleInv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The photo is loaded only when photos are enabled and the current cell is a filled
            // product-name cell. The product id and branch are passed as strings.
            if (GlobalClass.AllowProductPhoto && ((DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null) && (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.CurrentRow.Cells["ColPrdName"])))
            {
                this.DispPrdImg(GlobalClass.GlobalBrID.ToString(), DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString());
            }
            // A row with no product name is made read-only, so its cells cannot be typed into
            // until a product has been filled in.
            if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value == null)
            {
                DGVSaleInv.Rows[e.RowIndex].ReadOnly = true;
            }
            else
            {
                DGVSaleInv.Rows[e.RowIndex].ReadOnly = false;
            }
            PanelSalesMan.Visible = false;
            PanelParty.Visible = false;
            // On the name cell (picker closed) or the serial-number cell, the row's current batch
            // id and sale type are saved in BatchIDGlbOld and stypeG.
            if ((this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] && !this.PanelPrd.Visible) || this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColSlno"])
            {
                GlobalClass.SetRowIndex = 0;
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
                {
                    this.BatchIDGlbOld = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    stypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString());
                }
            }
            // Entering any of the nine pricing or quantity columns copies the row's values into
            // form-level fields.
            if ((((this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"]) || (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"])) || ((this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"]) || (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"]))) || (((this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"]) || (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"])) || (((this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"]) || (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColAmount"])) || (this.DGVSaleInv.CurrentCell == this.DGVSaleInv.Rows[e.RowIndex].Cells["ColTax"]))))
            {
                // A null cell leaves its field unchanged, so a field can still hold the value from
                // a row entered earlier.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                {
                    qntyG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                {
                    freeG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // Total quantity is ordered plus free. For example, 10 ordered and 2 free give
                // totQntyG = 12.
                totQntyG = qntyG + freeG;
                // Only the discount column also skips an empty string, which Convert.ToDecimal
                // would reject with a FormatException.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value.ToString() != "")
                {
                    PdiscG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value != null)
                {
                    SdiscG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value != null)
                {
                    rateG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value != null)
                {
                    MRPG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value != null)
                {
                    DiscAmtG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    stypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value != null)
                {
                    TxBfDisG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxBfDis"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value != null)
                {
                    TxORtG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnRt"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value != null)
                {
                    TxOQtyG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxOnQty"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value != null)
                {
                    TxRtG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value != null)
                {
                    UnitG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColUnit"].Value);
                }
                // ltInclG is always set to 1, and BdiscG takes the bill-level discount from txtdsc
                // rather than a row cell.
                ltInclG = 1;
                BdiscG = Convert.ToDecimal(txtdsc.Value);
            }
            // For a row that has a batch, the tax group is taken from the product row and the
            // closing stock from the batch row.
            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
            {
                string str = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                try
                {
                    DataRow[] rowArray = GlobalDataTable.stkprddt.Select(string.Concat(new object[] { "sysprd = '", str, "' and brnid='", GlobalClass.GlobalBrID, "'" }));
                    string str2 = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                    DataRow[] rowArray2 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + str2 + "'");
                    lblTaxPB.Text = rowArray[0]["stkgrpName"].ToString().Trim();
                    lblStockB.Text = rowArray2[0]["clstk"].ToString().Trim();
                }
                catch
                {
                    // If either lookup finds nothing, indexing [0] throws and this fallback takes
                    // the stock from the product row instead. This lookup has no try of its own,
                    // so a missing product row here ends the handler with an exception.
                    DataRow[] rowArray3 = GlobalDataTable.stkprddt.Select(string.Concat(new object[] { "sysprd = '", str, "'  and  brnid='", GlobalClass.GlobalBrID, "'" }));
                    lblTaxPB.Text = rowArray3[0]["stkgrpName"].ToString().Trim();
                    lblStockB.Text = rowArray3[0]["clstk"].ToString().Trim();
                }
            }
        }

        /// <summary>
        /// Starts a search. It first deals with unsaved lines, then sets the date range, prepares
        /// the manufacturer list for sale type 15, and opens the find panel when Display reports a
        /// match.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // TotAmtSum is reset because FindGridRowColour at the end receives it and returns the
            // new total.
            TotAmtSum = 0M;
            if (dtChlPharma.Rows.Count > 0)
            {
                // Yes hands off to btnsave_Click. No clears the lines and deletes both backup
                // files. File.Delete does not throw when a file is already absent.
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.btnsave_Click(sender, e);
                }
                else
                {
                    dtChlPharma.Rows.Clear();
                    // Each backup name is a prefix followed by branch id, accounting year, sale
                    // type and ".txt". For branch 3 and sale type 15 it is ChallanPharma3, then
                    // the year, then "15.txt".
                    File.Delete(GlobalClass.ActualPathForBackUpFile("ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                    File.Delete(GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
                }
            }
            // Both date pickers are set to the accounting period and limited to it, parsing the
            // global start and end strings with GlobalClass.Formats in the invariant culture.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // When the period ends in the future, the to-date starts at the current time instead.
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
            if (SaleTypeV == 15)
            {
                DataRow[] rowArray;
                DataView view;
                try
                {
                    // Checks for the "-- All Manufacture --" entry. When it is absent, rowArray[0]
                    // throws and the catch adds the entry with MfgId 999999999. Repeated searches
                    // therefore add it only once.
                    rowArray = GlobalDataTable.Manufacture.Select("MfgName = '-- All Manufacture --'");
                    string.Concat(rowArray[0]["MfgId"].ToString());
                }
                catch
                {
                    DataRow row = GlobalDataTable.Manufacture.NewRow();
                    row["MfgId"] = 999999999;
                    row["MfgName"] = "-- All Manufacture --";
                    GlobalDataTable.Manufacture.Rows.Add(row);
                }
                // The manufacturer combo is bound to a name-sorted view, so the added entry sorts
                // among the real manufacturers.
                view = new DataView(GlobalDataTable.Manufacture) {
                    Sort = "MfgName"
                };
                cmbMfgName.DataSource = view;
                cmbMfgName.ValueMember = "Mfgid";
                cmbMfgName.DisplayMember = "MfgName";
            }
            // flgMfgmast is set before Display, which searches on the trimmed find text and
            // returns whether anything was found.
            flgMfgmast = 1;
            bool found = this.Display(txtfind.Text.Trim());
            // On a match the entry panels are hidden, the line grid is emptied, and PanelFind
            // fills the form with the Next and Previous buttons hidden. flag is 1 only while this
            // runs and is 0 again afterwards.
            if (found)
            {
                PanelPrd.Visible = false;
                PanelParty.Visible = false;
                flag = 1;
                DGVSaleInv.Rows.Clear();
                panelgrid.Visible = false;
                paneltop.Visible = false;
                panelend.Visible = false;
                PanelFind.Dock = DockStyle.Fill;
                PanelFind.Visible = true;
                DGVSaleInv.Enabled = true;
                PanelStkDtlB.Visible = true;
                btnNext.Visible = false;
                btnPrev.Visible = false;
                flag = 0;
            }
            // BtnVisible runs whether or not anything was found, so lblMsg shows the row count
            // only when the find panel is open.
            this.BtnVisible();
            txtfind.Focus();
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }

        /// <summary>
        /// With the find panel open, the status shows dgvsale's row count and PanelGrpSbil is
        /// hidden. For example, 12 rows give "Total Row(s) : 12". In the entry view the status is
        /// cleared.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible)
            {
                lblMsg.Text = "Total Row(s) : " + dgvsale.Rows.Count;
                PanelGrpSbil.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// On a right click, the Sale and Sale Return menu items are shown only when the line grid
        /// has rows. CheckLocSalesData is called in both cases.
        /// </summary>
        private void DGVSaleInv_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGVSaleInv.Rows.Count == 0)
                {
                    SaleToolStripMenuItem.Visible = false;
                    SaleReturnToolStripMenuItem.Visible = false;
                    CheckLocSalesData(sender, e);
                }
                else 
                {
                    SaleToolStripMenuItem.Visible = true;
                    SaleReturnToolStripMenuItem.Visible = true;
                    CheckLocSalesData(sender, e);
                }
            }
        }

        /// <summary>
        /// Puts the double-clicked party into the form. Any exception from the lookups is
        /// swallowed, but focus still moves to txtadd, and a blank bill number is filled from
        /// FetchLBillNo.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected)
                {
                    int index = e.RowIndex;
                    txtPartyName.Text = DgvParty.Rows[index].Cells["Name"].Value.ToString();
                    // An empty id cell leaves Fn_sysid holding its previous value.
                    if (DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    // With a name present, the party is read again from FMastersale by id, so the
                    // name and mobile number come from the master table rather than the grid.
                    if (txtPartyName.Text != "")
                    {
                        DataRow[] rowArray = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        Fn_sysid = Convert.ToInt32(rowArray[0]["fn_sysid"].ToString());
                        txtPartyName.Text = rowArray[0]["Name"].ToString();
                        mobile = rowArray[0]["Mobile"].ToString();
                    }
                    else
                    {
                        // This branch parses the id cell directly, so an empty id throws here and
                        // the outer catch skips the rest of the selection.
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                        txtPartyName.Text = DgvParty.Rows[index].Cells["Name"].Value.ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    // The selection length comes from GlobStr, not from the party name that was
                    // just written.
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }
            txtadd.Focus();
            if (txtbill.Text == "")
            {
                txtbill.Text = this.FetchLBillNo();
            }
        }

        /// <summary>
        /// Acts only when the search box is emptied while the product list is showing. It then
        /// lists every product for the branch, limited to mfridGlobal when SaleTypeV is 15.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            if ((txtProduct.Text == "") && DgvPrd.Visible)
            {
                gbstr = "";
                DataView view = new DataView(GlobalDataTable.stkprddt);
                if (SaleTypeV == 15)
                {
                    view.RowFilter = "prdname like '" + gbstr + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    view.RowFilter = "prdname like '" + gbstr + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                // Because gbstr was just set to empty, its length is 0 and the else branch runs,
                // rebinding the full list and resetting the row index.
                if ((view.Count == 0) && (gbstr.Length > 0))
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                {
                    DgvPrd.DataSource = view;
                    GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                    GlobalClass.SetRowIndex = 0;
                }
                // With gbstr empty, both the selection start and its length come out as 0.
                txtProduct.SelectionStart = gbstr.Length;
                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
            }
        }

        /// <summary>
        /// Takes the double-clicked product's name and both ids, records its row in SetRowIndex,
        /// and calls dataclick to use the pick.
        /// </summary>
        private void DgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvPrd.CurrentRow.Cells["Locsysprd"].Value.ToString();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
            this.dataclick();
            // The remarks panel opens only if sale notes are allowed and dataclick has left both
            // DgvPrd and DgvBatch hidden, meaning the picker has closed.
            if (((GlobalClass.AllowSaleAddNote && !this.DgvPrd.Visible) && !this.DgvBatch.Visible) && !this.DgvPrd.Visible)
            {
                this.PanelRemarks.Visible = true;
                this.PanelRemarks.BringToFront();
                this.PanelRemarks.Dock = DockStyle.Right;
                this.PanelRemarks.Size = new Size(400, 0x123);
                this.txtRemks.Focus();
                try
                {
                    // When flg is 0, the current line's saved remark is loaded. Otherwise, or if
                    // that cell is null and ToString throws, the remark box starts empty.
                    if (flg == 0)
                    {
                        this.txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
                    }
                    else
                    {
                        this.txtRemks.Text = "";
                    }
                }
                catch
                {
                    this.txtRemks.Text = "";
                }
            }
        }

        /// <summary>
        /// A single click only previews the product: it updates the ids, labels and row index
        /// without calling dataclick, so no line is filled in.
        /// </summary>
        private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            LocSysprdL = DgvPrd.CurrentRow.Cells["Locsysprd"].Value.ToString();
            lblRack.Text = DgvPrd.CurrentRow.Cells["SRack"].Value.ToString();
            lblMfg.Text = DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString();
            lblTaxP.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            txtPrdRemrk.Text = DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString();
            lblStock.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();
            lblTaxPB.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            lblStockB.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
        }

        /// <summary>
        /// Saves the text of comboItem9 or comboItem10 as the "Key" setting under "SaleSection",
        /// depending on whether cmbcrd is at index 0 or 1. Any other index saves nothing.
        /// </summary>
        private void contxMnuStrpDefault1_Click(object sender, EventArgs e)
        {
            if (cmbcrd.SelectedIndex == 0)
            {
                GlobalClass.SaveSetting("SaleSection", "Key", this.comboItem9.Text.ToString());
            }
            else if (cmbcrd.SelectedIndex == 1)
            {
                GlobalClass.SaveSetting("SaleSection", "Key", this.comboItem10.Text.ToString());
            }
        }

        /// <summary>
        /// Each of the three handlers passes its key event and the next editor to GlobalClass.navi,
        /// linking numPRate, numSaleRate, numMrp and numTrRate in that order.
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
    }
}
