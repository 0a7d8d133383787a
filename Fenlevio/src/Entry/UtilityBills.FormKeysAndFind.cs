/*
 * Handles the keyboard, mouse and menu events of the UtilityBills entry form. It switches an
 * invoice grid row between two line-type codes, closes overlay panels on Escape and opens the tax
 * panel on Alt+T. It loads and filters a product list when the product-name cell gets focus, and
 * copies the current row's pricing cells into form-level fields. It also switches the form to the
 * find view. Form fields such as rowindx, StypeG, the batch-id strings and the *G pricing fields
 * carry state between these handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.AdvTree;
using Fenlevio.Entry;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        #region Events

        /// <summary>
        /// Sets the current row's type code to 1 and paints the row white. A negative amount is
        /// negated by converting it with Qnty2Lose, changing its sign and converting it back with
        /// Lose2Qnty, using the row's unit.
        /// </summary>
        private void SaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The unit defaults to 1 when the ColUnit cell is empty, so the two conversion calls
            // always receive a unit value.
            decimal investorunt = 1;
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                investorunt = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
            }
           
            StypeG = 1;
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            // Only a negative amount is flipped; a zero or positive amount stays as it is.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) < 0)
            {
                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty((0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value), investorunt)), investorunt);
            }
            // Clearing both batch-id fields drops the batch id that DGVSaleInv_CellEnter
            // remembered when the row's product or serial cell was entered.
            BatchIDGlbOld = "";
            batchidGlobal = "";
        }
        /// <summary>
        /// The counterpart of the sale item: it sets type code 8, tints the row blue-grey, forces a
        /// positive amount negative through the same Qnty2Lose/Lose2Qnty round trip, and then moves
        /// editing to the quantity cell.
        /// </summary>
        private void SaleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StypeG = 8;
            decimal investorunt = 1;
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                investorunt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value);
            }
           
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
            {
                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty((0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), investorunt)), investorunt);
            }
            // Puts the row at rowindx into edit mode on its quantity cell. BeginEdit(true) selects
            // the cell's whole content, so typing replaces the old quantity.
            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"] != null && DGVSaleInv.Rows[rowindx].Cells["ColQnty"].ToString() != "0")
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                DGVSaleInv.BeginEdit(true);
            }
            // As in the sale item, the remembered batch ids are cleared after the type switch.
            BatchIDGlbOld = "";
            batchidGlobal = "";
        }
        /// <summary>
        /// Each key goes first to GlobalClass.LockCharacter and then to GlobalClass.navi, with
        /// txtpan as the target control.
        /// </summary>
        private void txt_TIN1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtpan);
        }
        private void txt_Lic1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Character 13 is Enter; nothing else in this handler runs for other keys.
            if (e.KeyChar == 13)
            {
                // A new bill number is fetched from FetchLBillNo only when flg is 1, and this
                // happens before focus moves to the grid and the salesman box.
                if (flg == 1)
                {
                    txtbill.Text = FetchLBillNo();
                }
                SaleInvGridFocus();
                GlobalClass.navi(e, txtSalesMan);
            }
        }
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btnSaveCompany);
        }
        /// <summary>
        /// Escape closes only the first visible panel in a fixed priority order, because several
        /// panels can be open at once. For example, with the batch panel open over the product
        /// panel, Escape hides the batch panel and reopens the product panel with focus in the
        /// product search box.
        /// </summary>
        private void SALE_INFORMATION_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible == true)
                {
                    PanelPrdClose();
                }
                else if (panelTax.Visible == true)
                {
                    DGVSaleInv.Focus();
                    panelTax.Visible = false;
                }
                else if (panelBatch.Visible == true)
                {
                    panelBatch.Visible = false;
                    PanelPrd.Visible = true;
                    txtProduct.Focus();
                }
                else if (PanelPrd.Visible == true)
                {
                    // Closing the product panel also turns off AllowUserToAddRows before focus
                    // returns to the grid.
                    PanelPrd.Visible = false;
                    DGVSaleInv.AllowUserToAddRows = false;
                    DGVSaleInv.Focus();
                    SaleInvGridFocus();
                }
                else if (dgvDetailsPur.Visible == true)
                {
                    dgvDetailsPur.Visible = false;
                    DGVSaleInv.Focus();
                    // Focus returns to the quantity cell of the row at rowindx, not to the cell
                    // that was current.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                }
                else if (PanelParty.Visible == true)
                {
                    PanelParty.Visible = false;
                    cmbcrd.Focus();
                }
                else if (panelStype.Visible == true)
                {
                    panelStype.Visible = false;
                    DGVSaleInv.Focus();
                }
                else if (PanelSalesMan.Visible == true)
                {
                    PanelSalesMan.Visible = false;
                    DGVSaleInv.Focus();
                }
                else
                {
                    // Escape reaches PrintPreviewDisp only when no overlay panel is visible.
                    PrintPreviewDisp();
                }
            }
            // Alt+T is checked separately from Escape. It opens the tax panel only when the
            // current row already holds a product name.
            if (e.KeyCode == Keys.T && e.Alt)
            {
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    panelTax.Visible = true;
                    panelTax.BringToFront();
                    cmbTax.Focus();
                }
            }

        }

        /// <summary>
        /// When the find panel is showing, restores the entry layout panels, including the button
        /// panel. Otherwise it only refreshes the row-count label through BtnVisible.
        /// </summary>
        private void PrintPreviewDisp()
        {
            if (PanelFind.Visible == true)
            {
                PanelFind.Visible = false;
                panelgrid.Visible = true;
                paneltop.Visible = true;
                panelend.Visible = true;
                panelbutn.Visible = true;
            }
            else
            {
                BtnVisible();
            }
        }
        /// <summary>
        /// Leaves the find view and restores the entry layout. It unbinds dgvsale, so the find
        /// results are discarded, and it puts focus on cmbcrd with the message label cleared.
        /// Unlike PrintPreviewDisp, it leaves panelbutn's visibility unchanged.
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
        /// When the grid gets focus on the product-name cell of a valid row while the product panel
        /// is hidden, this reloads the branch's product list and filters it by the typed name
        /// prefix for the product picker.
        /// </summary>
        private void DGVSaleInv_Enter(object sender, EventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
              
                // The bounds check on rowindx comes before the Rows[rowindx] lookup, so a -1 or
                // out-of-range index never reaches the indexer.
                if ((rowindx != -1) && (rowindx < DGVSaleInv.Rows.Count) && (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"]) && (PanelPrd.Visible == false))
                {
                    // A new DataTable is created on every lookup, so rows from an earlier lookup
                    // are not merged into the list.
                    dtstkPrd = new DataTable();
                    // The SQL returns at most GlobalClass.RowFilterRange rows for the branch, and
                    // the name match is applied afterwards by the DataView RowFilter. A product
                    // outside those first rows therefore cannot appear in the picker.
                    SqlDataAdapter da = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " prdname,prdpack,unqbarcd,staxid,mfgname,sysprd " +
                                                 ",txbfdis,saldis,Brnid,ssysid" +
                                                 ",round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate," +
                                                 "round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate" +
                                                 ",stkgrpName,Altprd,SRack,prdRemark,clstk" +
                                                 ",mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid=@brnid", 
                                                GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                    da.Fill(dtstkPrd);
                    DataView Prddv = new DataView(dtstkPrd);

                    if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                    {
                        if (SaleTypeV == 15)
                        {
                            // The typed name has its quotes doubled before it goes into the
                            // RowFilter text. Only the non-15 branch escapes %.
                            Prddv.RowFilter = "prdname like '" + DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Replace("'", "''") + "%' and mfgid='" + mfridGlobal.ToString() + "' and brnid='"+GlobalClass.GlobalBrID+"'";
                        }
                        else
                        {
                            // Escaping % as [%] makes a typed percent sign match literally. For
                            // example, the typed text 5% becomes the filter prefix 5[%], followed
                            // by the trailing wildcard.
                            Prddv.RowFilter = "prdname like '" + DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Replace("%", "[%]").Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                        }
                        txtProduct.Text = DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Trim();
                    }
                    else
                    {
                        // With an empty product cell the prefix comes from gbstr instead, and no
                        // brnid term is added, because the SQL already limited rows to the branch.
                        if (SaleTypeV == 15)
                        {
                            Prddv.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and mfgid='" + mfridGlobal.ToString() + "'";
                        }
                        else
                        {
                            Prddv.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%'";
                        }
                    }
                    // An empty gbstr clears the search box, so no leftover text stays from an
                    // earlier product.
                    if (gbstr == "")
                    {
                        txtProduct.Text = "";
                    }
                    PanelStkDtlB.Visible = false;
                    PanelParty.Visible = false;
                    DgvPrd.BringToFront();
                    txtProduct.Focus();
                    DgvPrd.DataSource = Prddv;
                    // SetRowIndex is reset to 0 before showPrdTableSales fills the picker.
                    GlobalClass.SetRowIndex = 0;
                    showPrdTableSales(DgvPrd, DgvBatch);
                    // The first matching product's rack, manufacturer, stock group, remark and
                    // closing stock fill the side labels. prevPrd then records the prefix that
                    // produced this list.
                    if (DgvPrd.Rows.Count > 0)
                    {
                        lblRack.Text = (string)DgvPrd.Rows[0].Cells["SRack"].Value.ToString().Trim();
                        lblMfg.Text = (string)DgvPrd.Rows[0].Cells["mfgname"].Value.ToString().Trim();
                        lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                        txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString().Trim();
                        lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
                        lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                        lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
                        prevPrd = gbstr;
                    }
                    else
                    {
                        // With no matches, the picker and its grid are hidden and the invoice grid
                        // is re-enabled, so the user stays in the row.
                        PanelPrd.Visible = false;
                        DgvPrd.Visible = false;
                        DGVSaleInv.Enabled = true;
                        PanelStkDtlB.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// On each cell entry, this shows the product photo if enabled and locks rows that have no
        /// product. It records the batch id, and on pricing cells it copies the row's values into
        /// the form-level calculation fields.
        /// </summary>
        private void DGVSaleInv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (GlobalClass.AllowProductPhoto == true)
            {
                // The photo is loaded only when photos are enabled and the cell entered is a
                // filled product-name cell.
                if ((DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null) && (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColPrdName"]))
                {
                    DispPrdImg(GlobalClass.GlobalBrID.ToString(), DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString().Trim());
                }
            }
            // A row without a product name is made read-only, so quantities and rates cannot be
            // typed into a row that has no product.
            if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value == null)
            {
                DGVSaleInv.Rows[e.RowIndex].ReadOnly = true;
            }
            else
            {
                DGVSaleInv.Rows[e.RowIndex].ReadOnly = false;
            }
         
            PanelParty.Visible = false;
            // Because && binds tighter than ||, entering the ColSlno cell qualifies even while the
            // product panel is visible. The product-name cell qualifies only while that panel is
            // hidden.
            if ((DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"]) && (PanelPrd.Visible == false) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSlno"]))
            {
                GlobalClass.SetRowIndex = 0;
               
                // The batch id in place on entry is kept in BatchIDGlbOld.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null) { BatchIDGlbOld = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString().Trim(); }
            }
            // Entering any of the nine pricing cells (rate, disc, MRP, qnty, sdisc, free, disc
            // amount, amount, tax) copies the row's values into the *G fields.
            if ((DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"]) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"]) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"]) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"]) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"]) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"]) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"]) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColAmount"]) || (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColTax"]))
            {
                CurRowIndex = e.RowIndex;
                // An empty cell leaves its field unchanged, so that field keeps whatever value it
                // held before.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                {
                    qntyG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                {
                    freeG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                // The total quantity includes free units. For example, a quantity of 10 with 2
                // free gives totQntyG = 12.
                totQntyG = qntyG + freeG;
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"].Value != null)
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
                    StypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value);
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
                // The combo's zero-based index is stored one-based: the first entry gives 1, and
                // no selection (-1) gives 0.
                ltInclG = cmbsale.SelectedIndex + 1;
                BdiscG = Convert.ToDecimal(txtdsc.Value);
                // DisplayDetails runs only for a row with a non-empty product id.
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString() != "")
                    DisplayDetails(DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString());
            }
        }
        /// <summary>
        /// Switches the form to the find view. It first saves any pending invoice rows, then bounds
        /// the date pickers, loads the manufacturer list when the sale type is 15, and runs the
        /// search.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            ClearGlobalDt();

            TotAmtSum = 0;
            // Rows still in dtSales are saved through btnsave_Click before the grid is cleared
            // further down. With no rows, only the total box is reset to 0.
            if (dtSales.Rows.Count > 0)
            {
                btnsave_Click(sender, e);
            }
            else { txttot.Value = 0; }
            // Both date pickers are limited to the global from/to dates, which are parsed exactly
            // with GlobalClass.Formats under the invariant culture. A string that does not match
            // the format makes ParseExact throw a FormatException.
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // The to-date is capped at the current time, even when the global period ends later.
            if (MskTDt.Value > DateTime.Now) { MskTDt.Value = DateTime.Now; }
            // The manufacturer combo is filled only for sale type 15. It is sorted by MfgName,
            // displays the name and uses Mfgid as the value.
            if (SaleTypeV == 15)
            {
                SqlDataAdapter daMfg = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid=@brnid ", GlobalClassSqlSev.Sqlcon);
                daMfg.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                daMfg.Fill(dtMfg);
                DataView Mfgdv = new DataView(dtMfg);
                Mfgdv.Sort = "MfgName";
                cmbMfgName.DataSource = Mfgdv;
                cmbMfgName.ValueMember = "Mfgid";
                cmbMfgName.DisplayMember = "MfgName";
            }
            flgMfgmast = 1;
            bool display;
            // The result of Display decides whether the find grid shows its column headers.
            display = Display(txtfind.Text.Trim());
            if (display == true)
            {
                this.dgvsale.ColumnHeadersVisible = true;
            }
            else
            {
                this.dgvsale.ColumnHeadersVisible = false;
            }
            PanelSalesMan.Visible = false;
            PanelFind.Visible = true;
            PanelFind.Dock = DockStyle.Fill;
            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            // flag is 1 only while the grid is cleared and the panels are switched, and it is back
            // to 0 before the method returns.
            flag = 1;
            DGVSaleInv.Rows.Clear();
            paneltop.Visible = false;
            panelend.Visible = false;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            dgvsale.Visible = true;
           
            // Focus goes to txtfind and then to MskFDt, so the user ends up on the from-date
            // picker.
            txtfind.Focus();
            flag = 0;
            BtnVisible();
            MskFDt.Focus();
        }
        /// <summary>
        /// Shows the find grid's row count only while that grid is visible, and clears the label
        /// otherwise.
        /// </summary>
        private void BtnVisible()
        {
            if (dgvsale.Visible == true)
            { lblMsg.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString(); }
            else
            {
                lblMsg.Text = "";
            }
        }
        /// <summary>
        /// On right-click, both context-menu items are hidden when the grid has no rows. Their
        /// handlers read CurrentRow, so they are offered only when rows exist.
        /// </summary>
        private void DGVSaleInv_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGVSaleInv.Rows.Count == 0)
                {
                    SaleToolStripMenuItem.Visible = false;
                    SaleReturnToolStripMenuItem.Visible = false;
                }
                else
                {
                    SaleToolStripMenuItem.Visible = true;
                    SaleReturnToolStripMenuItem.Visible = true;
                }
            }
        }
        #endregion
    }
}
