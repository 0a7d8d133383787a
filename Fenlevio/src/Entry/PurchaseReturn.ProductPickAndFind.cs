/*
 * Handles product picking, invoice search and batch-grid setup for the purchase return form.
 * Double-clicking a product in DGV_Prd copies that product's fields into the current DGV_Purchase
 * row, closes the product panel and moves entry to the grid's last row. Typing in txtFind filters
 * dtInvFill into DGV_Invoice with escaped LIKE prefix patterns built by EscapeLikeValue.
 * DgvBatchStyle shows DgvBatch in place of DGV_Prd inside PanelPrd, sets up its columns from
 * project settings and preselects the batch already on the current purchase row.
 * GlobalClass.SetRowIndex is shared state: the double-click writes the clicked product row to it,
 * and DgvBatchStyle writes the matched batch row or 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn
    {
        #region Methods
        /// <summary>
        /// Copies the clicked product into DGV_Purchase only when DGV_Prd's current row is
        /// selected; otherwise focus moves to the note box and the tax grid panel is shown. Any
        /// exception is swallowed by the empty catch, so a header double-click (RowIndex -1) or a
        /// null cell value stops the copy partway and keeps the values already written.
        /// </summary>
        private void DGV_Prd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int r = e.RowIndex;
                // Recorded before any cell access, so the shared index is updated even if a later
                // step throws.
                GlobalClass.SetRowIndex = r;
                // The product name goes to txt_prdName on both branches, before the selection
                // check.
                txt_prdName.Text = DGV_Prd.Rows[r].Cells["Product"].Value.ToString();
                if (DGV_Prd.CurrentRow.Selected)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = DGV_Prd.Rows[r].Cells["sysprd"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value = DGV_Prd.Rows[r].Cells["Product"].Value.ToString();

                    DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value = DGV_Prd.Rows[r].Cells["Packing"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_Prd.Rows[r].Cells["PrdCode"].Value.ToString();
                    // Every picked product starts with ColumnNB set to 1.
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = 1;
                    // Empty source rates become the number 0; anything else is copied as its
                    // string. For example, "" gives 0 and "12.50" gives "12.50". A DBNull value
                    // also prints as "", so it becomes 0 too.
                    if (DGV_Prd.Rows[r].Cells["Pur Rate"].Value.ToString() == "") { DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0; }
                    else { DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_Prd.Rows[r].Cells["Pur Rate"].Value.ToString(); }

                    if (DGV_Prd.Rows[r].Cells["M R P"].Value.ToString() == "") { DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0; }
                    else { DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Prd.Rows[r].Cells["M R P"].Value.ToString(); }

                    if (DGV_Prd.Rows[r].Cells["Sale Rate"].Value.ToString() == "") { DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = 0; }
                    else { DGV_Purchase.CurrentRow.Cells["ColumnRetRate"].Value = DGV_Prd.Rows[r].Cells["Sale Rate"].Value.ToString(); }

                    if (DGV_Prd.Rows[r].Cells["Stock Rate"].Value.ToString() == "") { DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0; }
                    else { DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_Prd.Rows[r].Cells["Stock Rate"].Value.ToString(); }

                    if (DGV_Prd.Rows[r].Cells["Transfer Rate"].Value.ToString() == "") { DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0; }
                    else { DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_Prd.Rows[r].Cells["Transfer Rate"].Value.ToString(); }

                    if (DGV_Prd.Rows[r].Cells["Rate1"].Value.ToString() == "") { DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = 0; }
                    else { DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = DGV_Prd.Rows[r].Cells["Rate1"].Value.ToString(); }

                    if (DGV_Prd.Rows[r].Cells["Rate2"].Value.ToString() == "") { DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = 0; }
                    else { DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = DGV_Prd.Rows[r].Cells["Rate2"].Value.ToString(); }

                    if (DGV_Prd.Rows[r].Cells["Rate3"].Value.ToString() == "") { DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = 0; }
                    else { DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = DGV_Prd.Rows[r].Cells["Rate3"].Value.ToString(); }

                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_Prd.Rows[r].Cells["ptaxid"].Value.ToString();
                    // Only the tax description is trimmed; the other copied strings keep their
                    // spacing.
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_Prd.Rows[r].Cells["taxdesc"].Value.ToString().Trim();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_Prd.Rows[r].Cells["psysid"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = DGV_Prd.Rows[r].Cells["Sale Discount"].Value.ToString();
                    // Every picked product gets the fixed string "4" in ColSType.
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = (4).ToString();


                    lblMsg.Text = GlobalStypeString;
                    // Tints the edited row so the newly picked line stands out.
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
                    DGV_Purchase.Enabled = true;
                    // Hides the product picker and turns the grid and panels back on so entry
                    // continues in DGV_Purchase.
                    PanelPrd.Visible = false;
                    panelGrd.Enabled = true;
                    panelNote.Enabled = true;
                    panelBtn.Enabled = true;
                    // The focus cell goes to the last row's first visible column among ColBillNo,
                    // ColumnType and ColumnPRate, and CIndex records that column's index. Because
                    // CurrentCell changes here, CurrentRow in the assignments after this block
                    // refers to the last row.
                    if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColBillNo"].Visible)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColBillNo"];
                        CIndex = DGV_Purchase.Columns["ColBillNo"].Index;
                    }
                    else if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible)
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
                        CIndex = DGV_Purchase.Columns["ColumnType"].Index;
                    }
                    else
                    {
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnPRate"];
                        CIndex = DGV_Purchase.Columns["ColumnPRate"].Index;
                    }
                    // These rate and rate-on values are copied as strings with no empty-to-zero
                    // substitution.
                    DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = DGV_Prd.Rows[r].Cells["SlRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = DGV_Prd.Rows[r].Cells["StkRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = DGV_Prd.Rows[r].Cells["TrnRtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = DGV_Prd.Rows[r].Cells["Rt1RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = DGV_Prd.Rows[r].Cells["Rt2RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3RtOn"].Value = DGV_Prd.Rows[r].Cells["Rt3RtOn"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = DGV_Prd.Rows[r].Cells["SlRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = DGV_Prd.Rows[r].Cells["StkRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = DGV_Prd.Rows[r].Cells["TrnRt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = DGV_Prd.Rows[r].Cells["Rt1Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = DGV_Prd.Rows[r].Cells["Rt2Rt"].Value.ToString();
                    DGV_Purchase.CurrentRow.Cells["ColRt3Rt"].Value = DGV_Prd.Rows[r].Cells["Rt3Rt"].Value.ToString();

                    DGV_Purchase.Focus();
                }
                else
                {
                    // Reached when the current product row is not selected; no product data is
                    // copied.
                    txtNote.Focus();
                    panel_InTaxGrid.Visible = true;
                    panelDetails.Visible = false;
                    DGV_Detail.Visible = false;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Closes the invoice find panel, restores the top and grid panels, hides panelPur2Sale and
        /// then lets VisibleBtn reset the buttons.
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
        /// Makes user text literal inside a DataView LIKE pattern. The characters [, ], * and % are
        /// wrapped in brackets, and a single quote is doubled so it cannot end the quoted string.
        /// For example, "50%'s" becomes "50[%]''s". Empty input returns an empty string.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[': sb.Append("[[]"); break;
                    case ']': sb.Append("[]]"); break;
                    case '*': sb.Append("[*]"); break;
                    case '%': sb.Append("[%]"); break;
                    case '\'': sb.Append("''"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
        #endregion

        #region Events
        /// <summary>
        /// Each keystroke builds a new DataView over dtInvFill and rebinds DGV_Invoice, so the
        /// filter always starts from the full table rather than the previous result.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtInvFill);
            string find = EscapeLikeValue(txtFind.Text.Trim());
            // A row matches when any of the five columns starts with the text. For example, "AB"
            // gives "... like 'AB%' ...". An empty box gives the pattern '%'.
            dv.RowFilter = "[Bill Date] like '" + find + "%' or [System No] like '" + find + "%' or BillNo like '" + find + "%' or Name like '" + find + "%' or Town like '" + find + "%'";
            DGV_Invoice.DataSource = dv;
            // Runs after rebinding so button state reflects the filtered rows.
            BtnVisible();
        }

        /// <summary>
        /// Expects DgvBatch to be bound already with every named column and DGV_Purchase to have a
        /// current row. There is no catch here, so a missing column or a null current row throws to
        /// the caller. SetRowIndex starts at 0 so it stays 0 when no batch matches.
        /// </summary>
        private void DgvBatchStyle()
        {
            GlobalClass.SetRowIndex = 0;
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            DGV_Prd.Visible = false;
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

            // The barcode column is shown read-only when the SaleBarcode setting is active or
            // GlobalClass.PurRtnB is true.
            DataView dvSBarcode = new DataView(GlobalDataTable.PrjSetDt);
            dvSBarcode.RowFilter = "sname ='SaleBarcode' and active=1";
            bool sBarCode = dvSBarcode.Count > 0 ? true : false;
            if (sBarCode == true || GlobalClass.PurRtnB)
            {
                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else { DgvBatch.Columns["barcode"].Visible = false; }

            // The prdbarcd column follows the visibility of the purchase grid's product code
            // column and is relabelled PrdCode.
            if (DGV_Purchase.Columns["ColumnPrdCode"].Visible)
            {
                DgvBatch.Columns["prdbarcd"].Visible = true;
                DgvBatch.Columns["prdbarcd"].HeaderText = "PrdCode";
            }
            else { DgvBatch.Columns["prdbarcd"].Visible = false; }

            // This check only turns the column on. It never hides it, so the result of the setting
            // check above still applies otherwise.
            if (DGV_Purchase.Columns["ColumnBarcode"].Visible)
            {
                DgvBatch.Columns["Barcode"].Visible = true;
            }
            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;
            DataTable dt = GlobalDataTable.PrjSetDt;
            DataView dv1 = new DataView(dt);
            // The expiry column is shown, read-only, only when the AllowExpiry setting is active.
            dv1.RowFilter = "sname ='AllowExpiry' and active='1'";
            if (dv1.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else { DgvBatch.Columns["expmnth"].Visible = false; }
            // The default-stock column is labelled, placed at display index 8 and tinted yellow;
            // closing stock is tinted green.
            DgvBatch.Columns["cldfstk"].HeaderText = "Def.Stock";
            DgvBatch.Columns["cldfstk"].DisplayIndex = 8;
            DgvBatch.Columns["cldfstk"].Width = 80;
            DgvBatch.Columns["cldfstk"].DefaultCellStyle.BackColor = Color.LightYellow;
            DgvBatch.Columns["clstk"].DefaultCellStyle.BackColor = Color.LightGreen;
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;

            DgvBatch.Columns["binvdt"].HeaderText = "Date";
            DgvBatch.Columns["binvdt"].MinimumWidth = 80;
            DgvBatch.Columns["binvno"].MinimumWidth = 65;
            DgvBatch.Columns["binvno"].HeaderText = "InvNo";
            DgvBatch.Columns["bfn_sysid"].Visible = false;
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";

            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            DgvBatch.Columns["batchno"].MinimumWidth = 70;
            DgvBatch.Columns["ClStk"].HeaderText = "Stock";

            // The stock format adds GlobalClass.QntyDecPp after the decimal point. For example, if
            // it were "00", the format "#######.00" would show 12.5 as "12.50".
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["cldfstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
            DgvBatch.Columns["cldfstk"].MinimumWidth = 80;
            DgvBatch.Columns["expmnth"].HeaderText = "Expiry";
            DgvBatch.Columns["expmnth"].MinimumWidth = 40;

            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["mrp"].MinimumWidth = 60;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].MinimumWidth = 70;
            // Batch number and expiry are moved to the first two display positions.
            DgvBatch.Columns["batchno"].DisplayIndex = 0;
            DgvBatch.Columns["expmnth"].DisplayIndex = 1;
            DgvBatch.Columns["cldfstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Preselects the batch already chosen on the current purchase row. The first row whose
            // batchid matches ColumnBatchId becomes current and its index goes to SetRowIndex.
            // With no match, or a null batch id, the index stays 0.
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
            // Column headers use bold 9-point Arial.
            Font font = new Font("Arial", 9, FontStyle.Bold);
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = font;
        }


        #endregion
    }
}
