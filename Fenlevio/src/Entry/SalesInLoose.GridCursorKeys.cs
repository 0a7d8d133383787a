/*
 * Handles keyboard and cell-focus events for the loose sales invoice grid and the panels around
 * it. The fields rowindx and colindx are kept beside the grid's own cursor: KeyUp moves them on
 * arrow keys, and the other handlers use rowindx to choose the row they edit, so it must stay on
 * the current row. The two menu handlers switch a line between sale (type 1) and sale return (type
 * 8) and flip the sign of its amount. Entering the grid on a product-name cell loads and filters
 * the branch product list into the lookup panel. Entering a cell copies the row's values into
 * form-level fields and re-reads the row's stock from the database. Escape closes one open panel
 * per press, in a fixed priority order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Properties;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
   public partial class SalesInLoose : Form
    {
       /// <summary>
       /// Runs on key release. Only the clamp branches below write CurrentCell; every other arrow
       /// key just adjusts the rowindx and colindx counters.
       /// </summary>
       private void DGVSaleInv_KeyUp(object sender, KeyEventArgs e)
       {
         
           if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentCell.ColumnIndex == 10)
           {
               // Ctrl+H works only while the cursor is in column index 10, and shows purchase
               // details for the current row's ColPrdid.
               if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'H')
               {
                   DisplayDetailsPurch(DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString());
               }
           }
           if (e.KeyCode == Keys.Up)
           {
               // Up stops at row 0, so rowindx never goes negative.
               if (rowindx > 0)
               {
                   rowindx--;
               }
           }
           else if (e.KeyCode == Keys.Down)
           {

               // rowindx stops at the last row, as the grid's own cursor does. The code below
               // still checks rowindx < Rows.Count before indexing.
               if (rowindx < DGVSaleInv.Rows.Count - 1)
               {
                   rowindx++;
               }
           }

           if (e.KeyCode == Keys.Left)
           {

               // Left steps one column back. Reaching or passing ColSlno pins colindx there,
               // selects that cell and ends the handler. Example: with ColSlno at index 0 and
               // colindx 1, colindx becomes 0 and cell (rowindx, 0) is selected.
               colindx = colindx - 1;
               if (rowindx < DGVSaleInv.Rows.Count && colindx <= DGVSaleInv.Columns["ColSlno"].Index)
               {
                   colindx = DGVSaleInv.Columns["ColSlno"].Index;
                   DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                   return;
               }

               // Otherwise hidden cells are skipped leftwards so colindx lands on a visible
               // column. Only the counter changes here; the grid keeps its own current cell.
               while (DGVSaleInv.Rows.Count > 0 && rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
               {
                   colindx = colindx - 1;
               }
           }
           else if (e.KeyCode == Keys.Right)
           {
               // Right mirrors Left, with ColAmount as the stopping column instead of ColSlno.
               colindx = colindx + 1;
               if (rowindx < DGVSaleInv.Rows.Count && colindx >= DGVSaleInv.Columns["ColAmount"].Index)
               {
                   colindx = DGVSaleInv.Columns["ColAmount"].Index;
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                   return;
               }

               // Hidden cells are skipped rightwards, again without touching CurrentCell.
               while (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
               {
                   colindx = colindx + 1;


               }

           }
          
           // Ctrl+N with Control as the only modifier is routed to toolStripMenuItem1_Click,
           // passing this key event as its args.
           if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
           {
               toolStripMenuItem1_Click(sender, e);

           }
           // Ctrl+S toggles the sale-type chooser. The KeyData comparison needs exactly Control
           // plus S, so Ctrl+Shift+S does nothing here.
           if (e.KeyData == (Keys.Control | Keys.S))
           {
               if (!panelStype.Visible)
               {
                   panelStype.Visible = true;
                   // Preselects the chooser row that matches the line's current type: row 0 for
                   // "1" and row 1 for "8". Any other or empty value leaves DgvStype's selection
                   // unchanged.
                   if (DGVSaleInv.CurrentRow.Cells["ColSType"].Value != null && DGVSaleInv.CurrentRow.Cells["ColSType"].Value.ToString() == "1")
                   {
                       DgvStype.CurrentCell = DgvStype.Rows[0].Cells[0];
                   }
                   else if (DGVSaleInv.CurrentRow.Cells["ColSType"].Value != null && DGVSaleInv.CurrentRow.Cells["ColSType"].Value.ToString() == "8")
                   {
                       DgvStype.CurrentCell = DgvStype.Rows[1].Cells[0];
                   }
                   DgvStype.Focus();
               }
               else
               {
                   panelStype.Visible = false;
               }

           }

       
       }

       /// <summary>
       /// Marks the current line as a plain sale (type 1), clears the return tint and makes a
       /// negative amount positive.
       /// </summary>
       private void SaleToolStripMenuItem_Click(object sender, EventArgs e)
       {
           // A unit of 1 is used when the line has no unit set.
           decimal unitID = 1;
           if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
           {
               unitID = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
           }
           StypeG = 1;
           DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
           DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
           if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) < 0)
           {
               // The sign is flipped in loose quantity. The amount is converted by Qnty2Lose with
               // the line's unit, negated, then converted back by Lose2Qnty. It is read from
               // Rows[rowindx], so rowindx must point at the current row.
               DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value), unitID)), unitID);
           }
           // Both batch fields are emptied after the type change, the same way the return handler
           // does.
           BatchIDGlbOld = "";
           batchidGlobal = "";
           
       }

       /// <summary>
       /// Marks the current line as a sale return (type 8), tints the row, negates a positive
       /// amount, then opens the quantity cell for editing.
       /// </summary>
       private void SaleReturnToolStripMenuItem_Click(object sender, EventArgs e)
       {
           StypeG = 8;
           decimal unitID = 1;
           if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
           {
               // The null check reads CurrentRow but the value comes from Rows[rowindx], so both
               // must refer to the same row.
               unitID = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value);
           }
           DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
           DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(0xff, 0x93, 0xa0, 0xdb);
           if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
           {
               DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(Convert.ToDecimal(0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), unitID)), unitID);
           }
           // BeginEdit(true) selects the whole cell content, so typed digits replace the old
           // quantity.
           DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
           DGVSaleInv.BeginEdit(true);
           BatchIDGlbOld = "";
           batchidGlobal = "";

           
       }

       private void txt_TIN1_KeyPress(object sender, KeyPressEventArgs e)
       {
           // Runs the shared key filter, then the shared navigation helper with txtpan as the next
           // target.
           GlobalClass.LockCharacter(e);
           GlobalClass.navi(e, txtpan);
       }

       private void txt_Lic1_KeyPress(object sender, KeyPressEventArgs e)
       {
           GlobalClass.LockCharacter(e);
           // Only Enter (character 13) acts here.
           if (e.KeyChar == 13)
           {
               // Both branches fetch a new bill number whenever flg is 1, so the txtpan test
               // doesn't change the result. With any other flg, txtbill keeps its text.
               if (txtpan.Text == null && flg == 1)
               {
                   txtbill.Text = FetchLBillNo();
               }
               else if (flg == 1)
               {
                   txtbill.Text = FetchLBillNo();
               }
               // The invoice grid is focused before navigation continues toward txtSalesMan.
               SaleInvGridFocus();
               GlobalClass.navi(e, this.txtSalesMan);

           }
       }

       private void txtCompany_KeyPress(object sender, KeyPressEventArgs e)
       {
           // Same filter-then-navigate pattern, leading to btnSaveCompany.
           GlobalClass.LockCharacter(e);
           GlobalClass.navi(e, btnSaveCompany);
       }


       private void SALE_INFORMATION_KeyDown(object sender, KeyEventArgs e)
       {
           // Escape closes at most one thing per press, checked in this order: stock info, tax,
           // batch, product lookup, purchase details, party. Only when none of these is open does
           // it fall through to PrintPreviewDisp.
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
                   // Closing the batch list returns to the product lookup rather than to the grid.
                   panelBatch.Visible = false;
                   PanelPrd.Visible = true;
                   txtProduct.Focus();
               }
               else if (PanelPrd.Visible == true)
               {
                   PanelPrd.Visible = false;
                   // Closing the product lookup also stops the grid from offering a new blank row.
                   DGVSaleInv.AllowUserToAddRows = false;
                   DGVSaleInv.Focus();
                   SaleInvGridFocus();

               }
               else if (dgvDetailsPur.Visible == true)
               {
                   dgvDetailsPur.Visible = false;
                   DGVSaleInv.Focus();
                   // Returns to the quantity cell of the tracked row.
                   DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
               }
               else if (PanelParty.Visible == true)
               {
                   PanelParty.Visible = false;
                   cmbcrd.Focus();
               }
               else
               {
                   PrintPreviewDisp();
               }
           }
           // Alt+T opens the tax panel only for a line that already has a product name.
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

       private void PrintPreviewDisp()
       {
           // The Escape fallback first closes the find panel and restores the main entry panels.
           // If find is already hidden, it calls BtnVisible.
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
       private void HideFindDgv()
       {
           // Resets the find view back to entry: restores the panels, re-enables the grid, unbinds
           // dgvsale, clears the message and focuses the party combo.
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
       private void DGVSaleInv_Enter(object sender, EventArgs e)
       {
           if (DGVSaleInv.Rows.Count > 0)
           {
               // Opens the product lookup only when the grid gains focus on the product-name cell
               // of the tracked row while the lookup is hidden.
               if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"] && !PanelPrd.Visible)
               {



                   // The list is rebuilt on every such entry. The query returns at most
                   // GlobalClass.RowFilterRange rows for the current branch, and name filtering
                   // then happens in memory through a DataView.
                   dtstkPrd = new DataTable();
                   SqlDataAdapter cmd = new SqlDataAdapter("select top " + GlobalClass.RowFilterRange + " prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                   cmd.Fill(dtstkPrd);
                   DataView D1vew = new DataView(dtstkPrd);
                   // The name prefix comes from the cell text when the line already has a name,
                   // and from gbstr otherwise.
                   if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                   {
                       if (SaleTypeV == 15)
                       {
                          
                           // Under sale type 15 the list is also limited to the manufacturer in
                           // mfridGlobal. Like the other branch, this one escapes '%' and quotes in
                           // the name.
                           D1vew.RowFilter = "prdname like '" + DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Replace("%","[%]").Replace("'","''") + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                       }
                       else
                       {
                            
                           // Escaping for the RowFilter expression: the name Jo's 5% becomes Jo''s
                           // 5[%], and the appended % makes it a prefix match.
                           D1vew.RowFilter = "prdname like '" + DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Replace("%","[%]").Replace("'","''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                       }
                       txtProduct.Text = DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value.ToString().Trim();
                   }
                   else
                   {
                       if (SaleTypeV == 15)
                       {
                           // These gbstr filters leave out brnid, but the query has already
                           // restricted the rows to the branch.
                           D1vew.RowFilter = "prdname like '" + gbstr.Replace("%","[%]").Replace("'","''") + "%' and mfgid='" + mfridGlobal + "'";
                       }
                       else
                       {
                           D1vew.RowFilter = "prdname like '" + gbstr.Replace("%","[%]").Replace("'","''") + "%'";
                       }                      
                   }
                   // An empty gbstr clears txtProduct, overriding any text set from the cell
                   // above.
                   if (gbstr == "")
                   {
                       txtProduct.Text = "";
                   }
                   PanelParty.Visible = false;
                   DgvPrd.BringToFront();
                   txtProduct.Focus();

                   DgvPrd.DataSource = D1vew;
                   // SetRowIndex is reset to 0 before showPrdTableSales, matching the labels
                   // below, which are read from row 0.
                   GlobalClass.SetRowIndex = 0;
                   showPrdTableSales(DgvPrd, DgvBatch);

                   if (DgvPrd.Rows.Count > 0)
                   {
                       // Rack, manufacturer, tax group, remark and stock come from the first
                       // matching product. Both the main and the batch stock labels are filled,
                       // and prevPrd records the prefix used.
                       lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString().Trim();
                       lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString().Trim();
                       lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                       txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString().Trim();
                       lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
                       lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                       lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
                       prevPrd = gbstr;
                   }
                   else
                   {
                       // With no match the lookup is hidden and the grid is re-enabled for typing.
                       PanelPrd.Visible = false;
                       DgvPrd.Visible = false;
                       DGVSaleInv.Enabled = true;
                       PanelStkDtlB.Visible = true;

                   }
               }

           }
       }
        
       private void DGVSaleInv_CellEnter(object sender, DataGridViewCellEventArgs e)
       {
           // The product photo is shown only when the cursor is on a product-name cell that has a
           // value.
           if (GlobalClass.AllowProductPhoto)
           {
               if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null && DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColPrdName"])
               {
                   DispPrdImg(GlobalClass.GlobalBrID.ToString(), DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString().Trim());
               }
           }
           // A row with no product name is made read-only. Once it has a name, it becomes editable
           // again.
           if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value == null)
           {
               DGVSaleInv.Rows[e.RowIndex].ReadOnly = true;
           }
           else
           {
               DGVSaleInv.Rows[e.RowIndex].ReadOnly = false;
           }
           PanelParty.Visible = false;
           // On the product-name cell (lookup hidden) or the serial cell, the row's existing batch
           // id is kept in BatchIDGlbOld before any editing.
           if ((DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdName"] && !PanelPrd.Visible) || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSlno"])
           {
               GlobalClass.SetRowIndex = 0;
               if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null)
               {
                   BatchIDGlbOld = DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value.ToString().Trim();
               }

           }
           // On any numeric edit cell, the row is copied into form-level fields. A null cell skips
           // its assignment, so that field keeps the value from the last row entered.
           if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColTax"])
           {
               CurRowIndex = e.RowIndex;
               if (DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value != null)
               {
                   qntyG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Value);
               }
               if (DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value != null)
               {
                   freeG = Convert.ToDecimal(DGVSaleInv.Rows[e.RowIndex].Cells["ColFree"].Value);
               }
               // Example: quantity 10 and free 2 give totQntyG 12.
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
               // ltInclG is the 1-based position of the selected item in cmbsale; with no
               // selection, SelectedIndex -1 gives 0.
               ltInclG = cmbsale.SelectedIndex + 1;
               BdiscG = Convert.ToDecimal(this.txtdsc.Value);
               // Product details are shown only when the product id is non-empty.
               if (DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value != null && DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString()!="")
               {
                   DisplayDetails(DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString());

               }
              
           }
           // For any cell on a line that has a batch id, the product's stock is re-read, with the
           // product id passed as the @sysprd parameter.
           if (DGVSaleInv.Rows[e.RowIndex].Cells["ColBatchid"].Value != null )
               {
                   string prdid = DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdid"].Value.ToString();
                   // clstk is cast with a scale equal to the length of QntyDecPp. For example, a
                   // length of 3 gives decimal(8,3), so 12.5 reads as 12.500.
                   SqlDataAdapter cmd = new SqlDataAdapter("select  prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,cast(clstk as decimal(8," + GlobalClass.QntyDecPp.Length + ") ) as clstk,mfgid,box,unitid,stkgrpid,h1,ordqty from viewprdlst where Brnid ='" + GlobalClass.GlobalBrID + "' and sysprd = @sysprd order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                   cmd.SelectCommand.Parameters.AddWithValue("@sysprd", prdid);
                   stkprddt = new DataTable();
                   cmd.Fill(stkprddt);
                   if (stkprddt.Rows.Count > 0)
                   {
                       lblTaxPB.Text = stkprddt.Rows[0]["stkgrpName"].ToString().Trim();
                       lblStockB.Text = stkprddt.Rows[0]["clstk"].ToString().Trim();
                       // The fresh stock is written into ColPrdClstk so the comparison below reads
                       // the current value.
                       DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdClstk"].Value = stkprddt.Rows[0]["clstk"].ToString().Trim();
                       // A null order quantity converts to 0 and is skipped. Example: ordered 10
                       // with stock 4 turns the quantity cell OrangeRed, while stock 10 does not.
                       // This handler only sets the colour and never resets it.
                       if (Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColOrdQty"].Value) != 0 && Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColPrdClstk"].Value) < Convert.ToDouble(DGVSaleInv.Rows[e.RowIndex].Cells["ColOrdQty"].Value))
                       {
                           DGVSaleInv.Rows[e.RowIndex].Cells["ColQnty"].Style.BackColor = Color.OrangeRed;
                       }
                   }
           }
           
       }
    



      


    }
}
