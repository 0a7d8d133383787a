/*
 * Lets the user pick a product from the DGV_Prd grid into the current DGV_Purchase row, filter the
 * invoice list as they type, and lay out the DgvBatch grid. A double-click on DGV_Prd copies the
 * product's codes, rates and tax fields into the purchase row, hides PanelPrd, re-enables the
 * other panels and moves focus to the next cell to edit. txtFind rebuilds a filtered view of
 * dtInvFill on every change. DgvBatchStyle shows DgvBatch inside PanelPrd in place of DGV_Prd and
 * sets its columns from project settings in GlobalDataTable.PrjSetDt. Both the pick handler and
 * DgvBatchStyle write the chosen row index to GlobalClass.SetRowIndex.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
     /// <summary>
     /// Any exception in this handler is caught and ignored, so a failure stops the copy part-way
     /// with no message. For example, a double-click on the header row gives RowIndex -1, the Rows
     /// indexer throws, and nothing more happens.
     /// </summary>
     private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
     {
         try
         {
             int Cell = e.RowIndex;
             // DgvBatchStyle also writes this shared index, first resetting it to 0 and then
             // setting it to the matched batch row.
             GlobalClass.SetRowIndex = (int)Cell;
             txt_prdName.Text = DGV_Prd.Rows[Cell].Cells["Product"].Value.ToString();

             // The copy runs only when DGV_Prd's current row is selected. Otherwise focus goes to
             // txtNote and the purchase row is left as it was.
             if (DGV_Prd.CurrentRow.Selected == true)
             {
                 DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[Cell].Cells["sysprd"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[Cell].Cells["Product"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[Cell].Cells["Packing"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[Cell].Cells["PrdCode"].Value.ToString();

                 // ColumnNB starts at 1 for a newly picked product.
                 DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;

                 // Each rate column follows the same rule: an empty source cell becomes the
                 // integer 0, and anything else is copied as its string. For example, a "Pur Rate"
                 // of "" gives 0, and "12.50" gives "12.50". The target cells can therefore hold
                 // either an int or a string.
                 if (DGV_Prd.Rows[Cell].Cells["Pur Rate"].Value.ToString() == "")
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                 }
                 else
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[Cell].Cells["Pur Rate"].Value.ToString();
                 }
                 if (DGV_Prd.Rows[Cell].Cells["M R P"].Value.ToString() == "")
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                 }
                 else
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[Cell].Cells["M R P"].Value.ToString();
                 }
                 if (DGV_Prd.Rows[Cell].Cells["Sale Rate"].Value.ToString() == "")
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                 }
                 else
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_Prd.Rows[Cell].Cells["Sale Rate"].Value.ToString();
                 }
                 if (DGV_Prd.Rows[Cell].Cells["Stock Rate"].Value.ToString() == "")
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                 }
                 else
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[Cell].Cells["Stock Rate"].Value.ToString();
                 }
                 if (DGV_Prd.Rows[Cell].Cells["Transfer Rate"].Value.ToString() == "")
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                 }
                 else
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[Cell].Cells["Transfer Rate"].Value.ToString();
                 }
                 if (DGV_Prd.Rows[Cell].Cells["Rate1"].Value.ToString() == "")
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0;
                 }
                 else
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[Cell].Cells["Rate1"].Value.ToString();
                 }
                 if (DGV_Prd.Rows[Cell].Cells["Rate2"].Value.ToString() == "")
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0;
                 }
                 else
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[Cell].Cells["Rate2"].Value.ToString();
                 }
                 if (DGV_Prd.Rows[Cell].Cells["Rate3"].Value.ToString() == "")
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = 0;
                 }
                 else
                 {
                     DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DGV_Prd.Rows[Cell].Cells["Rate3"].Value.ToString();
                 }
                 // Tax id, tax description (trimmed), psysid and sale discount are copied as
                 // strings with no empty-to-zero check.
                 DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[Cell].Cells["ptaxid"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[Cell].Cells["taxdesc"].Value.ToString().Trim();
                 DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[Cell].Cells["psysid"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[Cell].Cells["Sale Discount"].Value.ToString();

                 // ColSType is stored as the string "4". The row is tinted with RGB (255, 180,
                 // 140) so the picked row stands out.
                 DGV_Purchase.CurrentRow.Cells["ColSType"].Value = 4.ToString();
                 DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 180, 140);
                 // These steps undo the modal state set up while the product picker was open: the
                 // purchase grid and panels are enabled again and PanelPrd is hidden.
                 DGV_Purchase.Enabled = true;
                 PanelPrd.Visible = false;
                 panelGrd.Enabled = true;
                 panelNote.Enabled = true;
                 panelBtn.Enabled = true;
                     // The next cell is chosen in the last purchase row. It is ColBillNo if
                     // visible, else ColumnType, else ColumnPRate, and CIndex records that
                     // column's index. Setting CurrentCell moves CurrentRow to the last row, so
                     // the CurrentRow writes below land in that row.
                     if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColBillNo"].Visible == true)
                     {
                         DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count-1].Cells["ColBillNo"];
                         CIndex = DGV_Purchase.Columns["ColBillNo"].Index;
                     }
                     else if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible == true)
                     {
                         DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                         CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                     }
                     else
                     {
                         DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPRate"];
                         CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                     }

                 // The RtOn and Rt columns are copied as plain strings. Unlike the rates above, an
                 // empty value stays empty.
                 DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[Cell].Cells["SlRtOn"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[Cell].Cells["StkRtOn"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[Cell].Cells["TrnRtOn"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[Cell].Cells["Rt1RtOn"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[Cell].Cells["Rt2RtOn"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColRt3RtOn"].Value = DGV_Prd.Rows[Cell].Cells["Rt3RtOn"].Value.ToString();

                 DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[Cell].Cells["SlRt"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[Cell].Cells["StkRt"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[Cell].Cells["TrnRt"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[Cell].Cells["Rt1Rt"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[Cell].Cells["Rt2Rt"].Value.ToString();
                 DGV_Purchase.CurrentRow.Cells["ColRt3Rt"].Value = DGV_Prd.Rows[Cell].Cells["Rt3Rt"].Value.ToString();
                 // Focus returns to the purchase grid, where the CurrentCell chosen above is ready
                 // for editing.
                 DGV_Purchase.Focus();
             }
             else
             {
                 txtNote.Focus();
             }
         }
         catch
         {
         }
     }

     /// <summary>
     /// Closes the find panel and returns to the entry view: the top and grid panels are shown,
     /// panelPur2Sale is hidden, and VisibleBtn then sets the buttons.
     /// </summary>
     private void ClgFindGrd()
     {
         PanelFind.Visible = false;
         panelTop.Visible = true;
         panelGrd.Visible = true;
         panelPur2Sale.Visible = false;
         VisibleBtn();
     }

     /// <summary>
     /// Builds a value for a DataView LIKE pattern. A single quote is doubled so it cannot end the
     /// quoted literal. The characters [, ], * and % are wrapped in brackets so they match
     /// literally instead of acting as wildcards. For example, O'Neil becomes O''Neil and 50%
     /// becomes 50[%]. An empty input returns an empty string.
     /// </summary>
     private static string EscapeLikeValue(string value)
     {
         StringBuilder sb = new StringBuilder();
         foreach (char c in value)
         {
             if (c == '\'')
                 sb.Append("''");
             else if (c == '[' || c == ']' || c == '*' || c == '%')
                 sb.Append('[').Append(c).Append(']');
             else
                 sb.Append(c);
         }
         return sb.ToString();
     }

     private void txtFind_TextChanged(object sender, EventArgs e)
     {
         // The text is trimmed before escaping, so leading and trailing spaces never take part in
         // the match.
         string find = EscapeLikeValue(txtFind.Text.Trim());
         // A new DataView over dtInvFill is created on every keystroke, so each filter starts
         // again from the full table.
         DataView dv = new DataView(dtInvFill);
         // Prefix match on any of five columns: typing AB keeps rows where the bill date, system
         // number, bill number, name or town starts with AB. The % added here stays a wildcard
         // because it is outside the escaped text.
         dv.RowFilter =
             "[Bill Date] like '" + find + "%' or [System No] like '" +
             find + "%' or BillNo like '" + find + "%' or Name like '" + find + "%' or Town like '" + find + "%'";

         DGV_Invoice.DataSource = dv;
         // BtnVisible runs after each rebind, so the buttons follow the filtered rows.
         BtnVisible();
     }

        /// <summary>
        /// Shows the batch list in place of the product list. It hides the internal columns, labels
        /// and formats the visible ones, then selects the batch already in the current purchase
        /// row.
        /// </summary>
        private void DgvBatchStyle()
        {
            // Resetting to 0 means the first batch row is the default when the loop at the end
            // finds no match.
            GlobalClass.SetRowIndex = 0;
        DgvBatch.Height = PanelPrd.Height;
        PanelPrd.Visible = true;
          DGV_Prd.Visible  = false;
         DgvBatch.Visible = true;
         DgvBatch.BringToFront();
         DgvBatch.Dock = DockStyle.Fill;

         DgvBatch.Columns["stkgrpid"].Visible = false;
         DgvBatch.Columns["batchid"].Visible = false;
         DgvBatch.Columns["prate"].Visible = false;
         DgvBatch.Columns["stkrate"].Visible = false;
         DgvBatch.Columns["transrate"].Visible = false;

         DgvBatch.Columns["sysprd"].Visible = false;
         DgvBatch.Columns["rate1"].Visible = false;
         DgvBatch.Columns["rate2"].Visible = false;

         // The barcode column is shown read-only when the active SaleBarcode setting exists or
         // GlobalClass.PurRtnB is true.
         DataView dvBarcode = new DataView(GlobalDataTable.PrjSetDt);
         dvBarcode.RowFilter = "sname ='SaleBarcode' and active=1";
         if ((dvBarcode.Count > 0) || GlobalClass.PurRtnB)
         {
             DgvBatch.Columns["barcode"].Visible = true;
             DgvBatch.Columns["barcode"].ReadOnly = true;
         }
         else
             DgvBatch.Columns["barcode"].Visible = false;
         // prdbarcd is shown under the header PrdCode only when the purchase grid shows the
         // product code.
         if (DGV_Purchase.Columns["ColumnPrdCode"].Visible == true)
         {
             DgvBatch.Columns["prdbarcd"].Visible = true;
             DgvBatch.Columns["prdbarcd"].HeaderText = "PrdCode";
         }
         else
             DgvBatch.Columns["prdbarcd"].Visible = false;
         // There is no else branch, so when the purchase grid hides ColumnBarcode this block
         // leaves the column's visibility unchanged.
         if (DGV_Purchase.Columns["ColumnBarcode"].Visible == true)
         {
             DgvBatch.Columns["Barcode"].Visible = true;
         }
         DgvBatch.Columns["retrate"].Visible = false;
         DgvBatch.Columns["SDisc"].Visible = false;
         DgvBatch.Columns["opstk"].Visible = false;

         DataView dvExpiry = new DataView(GlobalDataTable.PrjSetDt);
         // Expiry is shown read-only only when the AllowExpiry setting is active.
         dvExpiry.RowFilter = "sname ='AllowExpiry' and active='1'";
         if (dvExpiry.Count > 0)
         {
             DgvBatch.Columns["expmnth"].Visible = true;
             DgvBatch.Columns["expmnth"].ReadOnly = true;
         }
         else
         {
             DgvBatch.Columns["expmnth"].Visible = false;
         }
         DgvBatch.Columns["cldfstk"].HeaderText = "DefStock";
         DgvBatch.Columns["purdis"].Visible = false;
         DgvBatch.Columns["ClStk1"].Visible = false;
         DgvBatch.Columns["cldfstk1"].Visible = false;
         DgvBatch.Columns["size"].Visible = false;


         DgvBatch.Columns["LocBatchid"].Visible = false;
         DgvBatch.Columns["LocSysprd"].Visible = false;
         DgvBatch.Columns["bsysno"].Visible = false;
         DgvBatch.Columns["binvdt"].HeaderText = "Date";
         DgvBatch.Columns["binvdt"].MinimumWidth = 80; ;
         DgvBatch.Columns["binvno"].MinimumWidth = 65; ;
         DgvBatch.Columns["binvno"].HeaderText = "InvNo";
         DgvBatch.Columns["bfn_sysid"].Visible = false;
         DgvBatch.Columns["mrp"].HeaderText = "MRP";
         DgvBatch.Columns["retrate"].HeaderText = "Rate";
         DgvBatch.Columns["batchno"].HeaderText = "Batch";
         DgvBatch.Columns["batchno"].MinimumWidth = 70;
         DgvBatch.Columns["ClStk"].HeaderText = "Stock";

         // The number of places after the decimal point comes from GlobalClass.QntyDecPp. For
         // example, if it were "000", a stock of 12.5 would show as 12.500.
         DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
         DgvBatch.Columns["cldfstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;

         DgvBatch.Columns["cldfstk"].MinimumWidth = 60;
         DgvBatch.Columns["expmnth"].HeaderText = "Expiry";
         DgvBatch.Columns["expmnth"].MinimumWidth = 40;

         DgvBatch.Columns["mrp"].ReadOnly = true;
         DgvBatch.Columns["retrate"].ReadOnly = true;
         DgvBatch.Columns["mrp"].MinimumWidth = 60;
         DgvBatch.Columns["batchno"].ReadOnly = true;
         DgvBatch.Columns["ClStk"].ReadOnly = true;
         DgvBatch.Columns["ClStk"].MinimumWidth = 60;
         // Batch number and expiry are moved to the first two display positions, whatever their
         // order in the data source.
         DgvBatch.Columns["batchno"].DisplayIndex = 0;
         DgvBatch.Columns["expmnth"].DisplayIndex = 1;
         DgvBatch.Columns["cldfstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

         // Finds the batch whose batchid matches the purchase row's ColumnBatchId by string
         // comparison. It makes that row's batchno cell current and records the index. When
         // ColumnBatchId is null, no row matches and SetRowIndex stays 0.
         for (int i = 0; i < DgvBatch.Rows.Count; i++)
         {
             if (DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null)
             {
                 if (DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString())
                 {
                     DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];
                     GlobalClass.SetRowIndex = i;
                     break;
                 }
             }
         }
        
         // Column headers are drawn in bold 9-point Arial.
         Font headFont = new Font("Arial", 9, FontStyle.Bold);
         DgvBatch.ColumnHeadersDefaultCellStyle.Font = headFont;

     }
    }
}
