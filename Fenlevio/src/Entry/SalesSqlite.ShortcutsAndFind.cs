/*
 * Handles the keyboard shortcuts, the product and party pickers and the find screen of the sales
 * entry form. When focus enters the invoice grid on a product cell, the in-memory stock product
 * table is filtered by name prefix and branch, and also by manufacturer when SaleTypeV is 15. The
 * matching products are shown in DgvPrd, and details of the first match are copied into labels.
 * Entering a figure cell copies the row's values into form fields such as qntyG and rateG, and a
 * row with a batch id refreshes the tax group and stock labels. The find button saves or discards
 * the pending sale, bounds the date pickers to the global period and swaps the entry panels for
 * PanelFind. Escape returns from the find screen or from the open panels through PrintPreviewDisp.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SQLite;
namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
       
        #region Event
        /// <summary>
        /// Enter in the licence box sets txtbill from FetchLBillNo whenever flg is 1, whatever
        /// txtpan holds. Otherwise the bill number is kept, and focus handling goes to
        /// SaleInvGridFocus and then GlobalClass.navi.
        /// </summary>
        private void txt_Lic1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            {
                // (char)13 is the carriage return that the Enter key produces.
                if (e.KeyChar == (char)13)
                {
                    if (txtpan.Text == null && flg == 1)
                    {
                        txtbill.Text = FetchLBillNo();
                    }
                    else if (flg == 1)
                    {
                        txtbill.Text = FetchLBillNo();
                    }
                    SaleInvGridFocus(); 
                    GlobalClass.navi(e, txtSalesMan);

                }
            }
        }
        private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btnSaveCompany);
        }
        /// <summary>
        /// Escape closes one layer per press: first the stock info panel, then the tax panel with
        /// focus returned to the grid. Only when neither is open does it reach PrintPreviewDisp.
        /// Alt+T opens the tax panel only on a row that already has a product name.
        /// </summary>
        private void SALE_INFORMATION_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible)
                {
                    PanelPrdClose();
                    return;
                }
                if (panelTax.Visible)
                {
                    DGVSaleInv.Focus();
                    panelTax.Visible = false;
                    return;
                }
              
                PrintPreviewDisp();
            }
            if (e.KeyCode == Keys.T && e.Alt)
            {
                if (DGVSaleInv.CurrentRow != null && DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    panelTax.Visible = true;
                    panelTax.BringToFront();
                    cmbTax.Focus();
                }
            }
        }
        /// <summary>
        /// On the find screen this restores the entry panels. On the entry screen it calls
        /// Clear(true) and then BtnVisible to refresh the message line, so Escape never clears the
        /// form while the find screen is up.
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
                Clear(true);
                BtnVisible();
            }
        }
        /// <summary>
        /// Returns to the entry layout and undoes what DGVSaleInv_Enter sets while the picker is
        /// open: it hides PanelPrd, re-enables the grid and shows PanelStkDtlB again. It also
        /// unbinds dgvsale so the find results are dropped, and blanks lblMsg.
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
        /// Opens the product picker only when focus enters on the ColPrdName cell and the picker is
        /// not already visible. The filter uses the cell's text as a name prefix, with single
        /// quotes doubled for the filter syntax. For example, a cell holding "O'Ne" in branch 3
        /// gives prdname like 'O''Ne%' and brnid='3'.
        /// </summary>
        private void DGVSaleInv_Enter(object sender, EventArgs e)
        {
            try
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColPrdName"] && PanelPrd.Visible == false)
                    {
                        // The DataView filters stkprddt without changing the table, so each entry
                        // builds a fresh view over the full product list.
                        DataView dv = new DataView(GlobalDataTable.stkprddt);
                        if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                        {
                            if (SaleTypeV == 15)
                            {
                                dv.RowFilter = "prdname like '" + DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Replace("'", "''")
                                    + "%' and mfgid='" + mfridGlobal +
                                    "' and brnid='"+GlobalClass.GlobalBrID+"'";
                            }
                            else
                            {
                                dv.RowFilter = "prdname like '" + DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Replace("'", "''")
                                   +"%' and brnid='"+GlobalClass.GlobalBrID+"'";
                            }
                            txtProduct.Text = DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Trim();
                        }
                        else
                        {
                            // With no product on the row, the search text in gbstr is used.
                            if (SaleTypeV == 15)
                            {
                                dv.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                            else
                            {
                                dv.RowFilter = "prdname like '" + gbstr.Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                            }
                        }
                        // An empty gbstr blanks the search box even when the cell supplied a name
                        // above.
                        if (gbstr == "")
                        {
                            txtProduct.Text = "";
                        }
                        // The grid is disabled while the picker is open, so keys go to txtProduct
                        // and DgvPrd. HideFindDgv or the no-match branch below re-enables it.
                        PanelStkDtlB.Visible = false;
                        DGVSaleInv.Enabled = false;
                        PanelPrd.Visible = true;
                        DgvPrd.Visible = true;
                        DgvBatch.Visible = false;
                        PanelParty.Visible = false;
                        DgvPrd.BringToFront();
                        txtProduct.Focus();
                        // The view is bound before SetRowIndex is reset and showPrdTableSales is
                        // called, so both grids are set up against the new rows.
                        DgvPrd.DataSource = dv;
                        GlobalClass.SetRowIndex = 0;
                        GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                        // The first match fills the rack, manufacturer, tax group, remark and
                        // stock labels, and prevPrd records the search text used. With no match,
                        // the layout goes back to the grid so the user is not left in an empty
                        // picker.
                        if (DgvPrd.Rows.Count > 0)
                        {
                            lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                            lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                            lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                            lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            lblTaxPB.Text= DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString(); prevPrd = gbstr;

                        }
                        else
                        {
                            PanelPrd.Visible = false;
                            DgvPrd.Visible = false;
                            DGVSaleInv.Enabled = true;
                            PanelStkDtlB.Visible = true;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Any error restores the same layout as the no-match case before the message is
                // shown.
                PanelPrd.Visible = false;
                DgvPrd.Visible = false;
                DGVSaleInv.Enabled = true;
                PanelStkDtlB.Visible = true;
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Runs on every cell entry. It shows the product image if enabled, sets row editability,
        /// caches the row's old batch and stype, loads the line figures into fields, and refreshes
        /// the batch tax and stock labels.
        /// </summary>
        private void DGVSaleInv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (GlobalClass.AllowProductPhoto)
            {
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColPrdName"])
                    {
                        DispPrdImg(GlobalClass.GlobalBrID.ToString(),DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString());
                    }
                }
            }
            // A row without a product name is made read-only, so figures cannot be typed before a
            // product is chosen.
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
            // && binds tighter than ||, so the ColSlno cell always qualifies, while the product
            // cell qualifies only with the picker closed. BatchIDGlbOld keeps the row's batch as
            // it was before any change.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] && PanelPrd.Visible == false ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSlno"])
            {
                GlobalClass.SetRowIndex = 0;
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
                {
                    BatchIDGlbOld = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                {
                    stypeG = Convert.ToInt32(DGVSaleInv.Rows[e.RowIndex].Cells["ColStype"].Value.ToString());
                }
            }
            // Entering any figure cell reloads all the line values. An empty quantity or free cell
            // counts as zero; other null cells leave the old field value.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColAmount"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColTax"])
            {
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
                {
                    qntyG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
                }
                else
                {
                    qntyG = 0;
                }
                if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
                {
                    freeG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value);
                }
                else
                {
                    freeG = 0;
                }
                // Free units count toward the total; for example, quantity 10 and free 2 give
                // totQntyG 12.
                totQntyG = qntyG + freeG;
                // ColDisc is also skipped when it holds an empty string, which Convert.ToDecimal
                // could not parse. An empty discount therefore keeps the previous PdiscG.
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
                // ltInclG is the one-based position of cmbsale's selection, so the first item
                // gives 1.
                ltInclG = cmbsale.SelectedIndex + 1;
                // BdiscG comes from the form-level discount box rather than from the row.
                BdiscG = Convert.ToDecimal(txtdsc.Value);

            }
            // For a row with a batch, the tax group comes from the product's row in stkprddt and
            // the stock comes from the batch's row in BatchInfoDt, both matched within the current
            // branch where the filter says so.
            if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
            {
                string PrdID = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                DataRow[] drw;
                DataRow[] drwBtch;
                try
                {
                    drw = GlobalDataTable.stkprddt.Select("sysprd = '" + PrdID + "' and brnid='" + GlobalClass.GlobalBrID + "'");

                    string btchid = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString();
                    drwBtch = GlobalDataTable.BatchInfoDt.Select("batchid = '" + btchid + "'");

                    lblTaxPB.Text = drw[0]["stkgrpName"].ToString().Trim();
                    lblStockB.Text = drwBtch[0]["clstk"].ToString().Trim();
                }
                catch
                {
                    // If either lookup returns no rows, indexing [0] throws. The labels then fall
                    // back to the product row for both tax group and stock, and they stay
                    // unchanged if the product is not found either.
                    drwBtch = GlobalDataTable.stkprddt.Select("sysprd = '" + PrdID + "'  and  brnid='"+GlobalClass.GlobalBrID+"'");
                    if (drwBtch.Length > 0)
                    {
                        lblTaxPB.Text = drwBtch[0]["stkgrpName"].ToString().Trim();
                        lblStockB.Text = drwBtch[0]["clstk"].ToString().Trim();
                    }
                }


            }

        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            
            // TotAmtSum starts from zero so that FindGridRowColour at the end totals only the rows
            // that are shown.
            ClearGlobalDt();
            TotAmtSum = 0;
            // Pending lines prompt a save. Yes runs btnsave_Click; No empties dtSales and deletes
            // both backup files for this branch, year and sale type. For example, branch 2,
            // GlobalAcYear 5 and SaleTypeV 15 give the names Sale2515.txt and SaleLog2515.txt.
            // File.Delete does not throw for a missing file.
            if (dtSales.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btnsave_Click(sender, e);
                }
                else
                {
                   dtSales.Rows.Clear();
                    string path = GlobalClass.ActualPathForBackUpFile("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                    File.Delete(path);
                    string path1 = GlobalClass.ActualPathForBackUpFile("SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
                    File.Delete(path1);
                }
            }
            // Both pickers are limited to GlobalFrmDt through GlobalToDt, parsed with
            // GlobalClass.Formats in the invariant culture. A To date later than now is then
            // pulled back to now.
            MskTDt.MaxDate = DateTime.ParseExact( GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);       
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
            // For SaleTypeV 15, the "-- All Manufacture --" row with MfgId 999999999 is added
            // once. It is found by name, so repeated Find clicks do not duplicate it, and the
            // combo binds to a view sorted by name.
            if (SaleTypeV == 15)
            {
                DataRow[] dr = GlobalDataTable.Manufacture.Select("MfgName = '-- All Manufacture --'");
                if (dr.Length == 0)
                {
                    DataRow dr1 = GlobalDataTable.Manufacture.NewRow();
                    dr1["MfgId"] = 999999999;
                    dr1["MfgName"] = "-- All Manufacture --";
                    GlobalDataTable.Manufacture.Rows.Add(dr1);
                }
                DataView dvMfg = new DataView(GlobalDataTable.Manufacture);
                dvMfg.Sort = "MfgName";
                cmbMfgName.DataSource = dvMfg;
                cmbMfgName.ValueMember = "Mfgid";
                cmbMfgName.DisplayMember = "MfgName";
            }
            flgMfgmast = 1;
            // Display returns whether any rows matched the find text, and column headers are shown
            // only in that case.
            bool Exist = Display(txtfind.Text.Trim());
            if (Exist == true)
            {
                dgvsale.ColumnHeadersVisible = true;
            }
            else
            {
                dgvsale.ColumnHeadersVisible = false;
            }


            PanelFind.Visible = true;
            PanelFind.Dock = DockStyle.Fill;
            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            // flag is 1 only while the entry grid's rows are cleared and the entry panels are
            // hidden.
            flag = 1;
            DGVSaleInv.Rows.Clear(); paneltop.Visible = false; panelend.Visible = false;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            dgvsale.Visible = true;
            txtfind.Focus();
            flag = 0;
            BtnVisible();
            MskFDt.Focus();
            // FindGridRowColour receives the grid, the zeroed total and the sale type, and its
            // result becomes the new TotAmtSum.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }
       
        /// <summary>
        /// With dgvsale visible, the message line shows its row count, for example "Total Row(s) :
        /// 12", and PanelGrpSbil is hidden. Otherwise the line is blanked.
        /// </summary>
        private void BtnVisible()
        {
            if (dgvsale.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString();
                PanelGrpSbil.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }
        /// <summary>
        /// A right-click hides the sale and sale return menu items when the grid has no rows.
        /// CheckLocSalesData runs in both cases.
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
        /// Acts only when the double-clicked row is selected. An empty Name still closes the
        /// panels, but its details come from the grid cells instead of FMastersale.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected == true)
                {
                    int Rwindex = e.RowIndex;
                    txtPartyName.Text = DgvParty.Rows[Rwindex].Cells["Name"].Value.ToString();
                    // An empty fn_sysid resets Fn_sysid, so the lookup does not reuse the last
                    // chosen party.
                    if (DgvParty.Rows[Rwindex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[Rwindex].Cells["fn_sysid"].Value.ToString());
                    }
                    else
                    {
                        Fn_sysid = 0;
                    }
                    PanelPart.Visible = false;
                    PanelParty.Visible = false;
                    txtadd.Text = "";
                    txttown.Text = "";
                    txtpan.Text = "";
                    // With a name, all details are reread from the FMastersale row that matches
                    // Fn_sysid, which also sets mobile. The grid branch below leaves mobile as it
                    // was.
                    if (txtPartyName.Text != "")
                    {
                        DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                        Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                        txtPartyName.Text = dr[0]["Name"].ToString();
                        txtadd.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                        txttown.Text = dr[0]["Town"].ToString();                      
                        txt_TIN1.Text = dr[0]["Tin"].ToString();                       
                        txt_Lic1.Text = dr[0]["Lic"].ToString();
                        mobile = dr[0]["Mobile"].ToString();
                        txtpan.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                       
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[Rwindex].Cells["fn_sysid"].Value.ToString());
                        txtPartyName.Text = DgvParty.Rows[Rwindex].Cells["Name"].Value.ToString();
                        txtadd.Text = DgvParty.Rows[Rwindex].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[Rwindex].Cells["Address2"].Value.ToString();
                        txttown.Text = DgvParty.Rows[Rwindex].Cells["Town"].Value.ToString();
                        txt_TIN1.Text = DgvParty.Rows[Rwindex].Cells["Tin"].Value.ToString();
                        txt_Lic1.Text = DgvParty.Rows[Rwindex].Cells["Lic"].Value.ToString();
                        txtpan.Text = DgvParty.Rows[Rwindex].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[Rwindex].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[Rwindex].Cells["Lic"].Value.ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    // The selection length is taken from GlobStr, not from the party name just
                    // placed in the box.
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch { ;}
            // Focus moves to the salesman box even when an error above was swallowed.
            txtSalesMan.Focus();
        }

        /// <summary>
        /// Acts only when the search box is emptied while the picker is visible. The filter matches
        /// the name or the unique barcode by prefix, so with gbstr empty every product of the
        /// branch is listed, limited to the manufacturer when SaleTypeV is 15.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            if (txtProduct.Text == "" && DgvPrd.Visible == true)
            {
                gbstr = "";
                DataView dv = new DataView(GlobalDataTable.stkprddt);
                if (SaleTypeV == 15)
                {
                    dv.RowFilter = "(prdname like '" + gbstr + "%' and mfgid='" + mfridGlobal + "'  and brnid='"+GlobalClass.GlobalBrID+"') or (unqbarcd like '" + gbstr + "%' and mfgid='" + mfridGlobal + "'  and brnid='" + GlobalClass.GlobalBrID + "')   ";
                }
                else
                {
                    dv.RowFilter = "(prdname like '" + gbstr + "%' and brnid='" + GlobalClass.GlobalBrID + "') or (unqbarcd like '" + gbstr + "%' and brnid='" + GlobalClass.GlobalBrID + "')  ";
                }
                if (dv.Count == 0 && gbstr.Length > 0)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                {
                    DgvPrd.DataSource = dv;
                    GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                    GlobalClass.SetRowIndex = 0;
                }
                // The caret is placed after gbstr and the rest of the text is selected, so typing
                // replaces the suggested remainder.
                txtProduct.SelectionStart = gbstr.Length; txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
            }
        }
        #endregion
    }
}
