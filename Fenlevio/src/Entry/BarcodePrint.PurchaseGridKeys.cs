/*
 * Drives the purchase-entry grid of the barcode print form: it fills a row's rates when that row's
 * batch cell is entered, keeps a running subtotal, works out the tax for one line and moves the
 * cursor with the keyboard. Entering column 5 copies rates from the batch table, or from the
 * product table when no batch matches. Entering an editable cell on the active row then copies
 * that row's values into form-level fields ending in G. Typing in the product-name cell opens a
 * side panel whose product list is filtered on each key, and Enter walks the active row left to
 * right, skipping hidden columns. The fields rowindx and colindx hold the cursor position that the
 * key handler reads and updates, so they must stay in step with the grid's current cell.
 */
#region ---Using Directives---

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Drawing2D;
using Ionic.Zip;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
#endregion
namespace Fenlevio.Entry
{
    public partial class BarcodePrint :Form
    {
        /// <summary>
        /// Runs each time a purchase-grid cell gains focus and does two separate jobs. It loads
        /// rates into the row when column 5 is entered while flg is 1. For the row held in rowindx
        /// only, it also copies the row's numbers into the G fields.
        /// </summary>
        private void DGV_Purchase_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Column 5 triggers the rate load only while flg equals 1; any other flg value
                // leaves the row's rates as they are.
                if (e.ColumnIndex == 5 && flg == 1)
                {
                    DataRow[] foundRows;
                    // Looks up the batch by product id and by the value in ColumnType, which is
                    // matched against batchno; only the first matching row is used.
                    foundRows = GlobalDataTable.BatchInfoDt.Select("sysprd='" + DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysprd"].Value + "' and batchno='" + DGV_Purchase.Rows[e.RowIndex].Cells["ColumnType"].Value + "'");
                    if (foundRows.Length > 0)
                    {
                        // Each rate below is copied as text, and a blank source value is written
                        // as 0 instead, so that later decimal conversions of the cell do not fail
                        // on an empty string.
                        DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = foundRows[0]["batchid"].ToString();
                        if (foundRows[0]["prate"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = foundRows[0]["prate"].ToString();
                        }
                        if (foundRows[0]["MRP"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = foundRows[0]["MRP"].ToString();
                        }
                        if (foundRows[0]["retrate"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = foundRows[0]["retrate"].ToString();
                        }
                        if (foundRows[0]["stkrate"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = foundRows[0]["stkrate"].ToString();
                        }
                        if (foundRows[0]["transrate"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = foundRows[0]["transrate"].ToString();
                        }
                        if (foundRows[0]["SDisc"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = foundRows[0]["SDisc"].ToString();
                        }
                        if (foundRows[0]["purdis"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = foundRows[0]["purdis"].ToString();
                        }
                    }
                    else
                    {
                        DataRow[] foundRows4;
                        // No batch row matched, so the product's own defaults are used; this
                        // branch reads the product table's display column names, such as "Pur
                        // Rate" and "M R P", rather than the batch table's names.
                        foundRows4 = GlobalDataTable.ProductPurchase.Select("sysprd='" + DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysprd"].Value + "'");
                        if (foundRows4[0]["Pur Rate"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = foundRows4[0]["Pur Rate"].ToString();
                        }
                        if (foundRows4[0]["M R P"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = foundRows4[0]["M R P"].ToString();
                        }
                        if (foundRows4[0]["Sale Rate"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = foundRows4[0]["Sale Rate"].ToString();
                        }
                        if (foundRows4[0]["Stock Rate"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = foundRows4[0]["Stock Rate"].ToString();
                        }
                        if (foundRows4[0]["Transfer Rate"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = foundRows4[0]["Transfer Rate"].ToString();
                        }
                        if (foundRows4[0]["Sale Discount"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnSDisc"].Value = foundRows4[0]["Sale Discount"].ToString();
                        }
                        if (foundRows4[0]["purdis"].ToString() == "")
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = 0;
                        }
                        else
                        {
                            DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = foundRows4[0]["purdis"].ToString();
                        }
                        // Unlike the batch branch, this fallback also copies the per-rate settings
                        // and Rate1 and Rate2, and it copies them as they are, without turning
                        // blanks into 0.
                        DGV_Purchase.CurrentRow.Cells["ColSlRtOn"].Value = foundRows4[0]["SlRtOn"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColStkRtOn"].Value = foundRows4[0]["StkRtOn"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColTrnRtOn"].Value = foundRows4[0]["TrnRtOn"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColRt1RtOn"].Value = foundRows4[0]["Rt1RtOn"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColRt2RtOn"].Value = foundRows4[0]["Rt2RtOn"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColSlRt"].Value = foundRows4[0]["SlRt"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColStkRt"].Value = foundRows4[0]["StkRt"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColTrnRt"].Value = foundRows4[0]["TrnRt"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColRt1Rt"].Value = foundRows4[0]["Rt1Rt"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColRt2Rt"].Value = foundRows4[0]["Rt2Rt"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = foundRows4[0]["Rate1"].ToString();
                        DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = foundRows4[0]["Rate2"].ToString();
                    }
                }
                // Only the row held in rowindx, the one the key handler is working on, has its
                // values captured.
                if (e.RowIndex == rowindx)
                {
                    // The capture happens only when one of these editable cells is entered, so the
                    // G fields hold the row's values as they stood just before the user edits that
                    // cell.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMark"])
                    {
                        // Combo index 0 becomes sale type 1, which fits the 1 to 4 range that
                        // taxcal uses to choose the taxcalcrt, fc, fwc or ff percentage column.
                        saltypeG = cmbSaletype.SelectedIndex+1;
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            qntyG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            freeG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }
                        // Free units are added to billed units: 10 bought and 2 free gives 12. In
                        // taxcal a total quantity like this is used when a tax component is not
                        // quantity-wise.
                        totQntyG = qntyG + freeG;
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            PdiscG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            SdiscG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            PRateG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            SRateG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            StkRtG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            TrnRtG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            MRPG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            Rate1G = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            Rate2G = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            taxIdG = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            DiscAmtG = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            stypeG = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }
                        // These three are fixed rather than read from the row; in taxcal an ltexin
                        // of 1 takes the branch that adds tax on top of the amount instead of
                        // extracting it.
                        TxBfDisG = 0;
                        ltInclG = 1;
                        BdiscG = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Adds up the tax for one line across every component stored under txid. For each taxinfo
        /// row, txonrt picks the base rate (1 retrate, 2 mrp, 3 prate, 4 stkrate, 5 to 7 rt1 to
        /// rt3). txonqty 1 multiplies that rate by qnty, and any other value multiplies it by
        /// tqnty. txaftdisc 1 subtracts disc from the result. The percentage comes from the column
        /// chosen by saltype, and the return value is the sum of all components.
        /// </summary>
        private decimal taxcal(decimal retrate, decimal mrp, decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3, decimal qnty, decimal tqnty, decimal disc, int txid, int txbfdis, int ltexin, int stype, int saltype)
        {
            decimal txamt = 0;
            // The command runs on the shared connection, so it is opened here if closed and is
            // left open afterwards.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            SqlDataReader sReader = null;

            // txid is an int, so the query text holds just the number; ordering by txorder fixes
            // the order in which components are read.
            SqlCommand cmd = new SqlCommand("Select * from  taxinfo where  taxid=" + txid + " order by  txorder", GlobalClassSqlSev.Sqlcon);
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            sReader = cmd.ExecuteReader();
            try
            {
                decimal amt = 0, x = 0;

                decimal vAmt, y = 0;
                int i, j, k;
                while (sReader.Read())
                {
                    // A txonrt outside 1 to 7 leaves the base at 1, so such a component is worked
                    // out on a value of one.
                    vAmt = new decimal(1);
                    i = Convert.ToInt32(sReader["txonrt"].ToString());
                    // j and k start at 0, so any txonqty or txaftdisc value other than 1 means
                    // total quantity and no discount deduction.
                    j = 0;
                    if (sReader["txonqty"].ToString() != 0.ToString() || sReader["txonqty"] != null)
                        j = Convert.ToInt32(sReader["txonqty"].ToString()); k = 0;
                    if (sReader["txaftdisc"].ToString() != 0.ToString() || sReader["txaftdisc"] != null)
                        k = Convert.ToInt32(sReader["txaftdisc"].ToString());
                    // saltype 1 to 4 selects taxcalcrt, fc, fwc or ff as the percentage y for this
                    // component.
                    if (saltype == 1)
                    {
                        y = Convert.ToDecimal(sReader["taxcalcrt"]);
                    }
                    else if (saltype == 2) y = Convert.ToDecimal(sReader["fc"]);
                    else if (saltype == 3) y = Convert.ToDecimal(sReader["fwc"]);
                    else if (saltype == 4) y = Convert.ToDecimal(sReader["ff"]);
                    // Quantity-wise (j equal to 1) counts billed units only, and otherwise free
                    // units are taxed too: a rate of 50 with 10 billed and 2 free gives a base of
                    // 500 or 600.
                    if (i == 1)
                    {
                        if (j == 1)//quantity wise
                        {
                            vAmt = retrate * qnty;
                        }
                        else
                        {
                            vAmt = retrate * tqnty;
                        }
                    }
                    if (i == 2)
                    {
                        if (j == 1)//quantity wise
                        {
                            vAmt = mrp * qnty;
                        }
                        else
                        {
                            vAmt = mrp * tqnty;
                        }
                    }
                    if (i == 3)
                    {
                        if (j == 1)//quantity wise
                        {
                            vAmt = prate * qnty;
                        }
                        else
                        {
                            vAmt = prate * tqnty;
                        }
                    }
                    if (i == 4)
                    {
                        if (j == 1)//quantity wise
                        {
                            vAmt = stkrate * qnty;
                        }
                        else
                        {
                            vAmt = stkrate * tqnty;
                        }
                    }
                    if (i == 5)
                    {
                        if (j == 1)//quantity wise
                        {
                            vAmt = rt1 * qnty;
                        }
                        else
                        {
                            vAmt = rt1 * tqnty;
                        }
                    }
                    if (i == 6)
                    {
                        if (j == 1)//quantity wise
                        {
                            vAmt = rt2 * qnty;
                        }
                        else
                        {
                            vAmt = rt2 * tqnty;
                        }
                    }
                    if (i == 7)
                    {
                        if (j == 1)//quantity wise
                        {
                            vAmt = rt3 * qnty;
                        }
                        else
                        {
                            vAmt = rt3 * tqnty;
                        }
                    }
                    // The discount is taken off the whole base, not per unit: a base of 600 with
                    // disc 60 becomes 540.
                    if (k == 1)
                    {
                        vAmt = vAmt - disc;
                    }
                    // ltexin 0 means the base already contains the tax, so the tax is extracted:
                    // at 18% a base of 118 gives 118 - 118 × 100/118 = 18. Any other value adds
                    // the tax on top: a base of 100 at 18% gives 18.
                    if (ltexin == 0)
                    {
                            x = vAmt - vAmt * (100.000m / (100.000m + y));
                    }
                    else
                    {
                        x = vAmt * (y / 100.000m);
                    }
                    // Each component is worked out on the same base, not on the previous
                    // component's result, so two 9% components on 100 give 18, not 18.81.
                    amt = x;
                    txamt = txamt + amt;

                }
            }
            finally
            {
                // Closing the reader frees the shared connection for the next command; the
                // connection itself stays open.
                if (sReader != null)
                    sReader.Close();
            }
            return txamt;
        }
        /// <summary>
        /// Recomputes the subtotal from scratch on each cell change by summing ColumnTotal over all
        /// rows; Convert.ToDecimal turns a null total, such as the one on the new-row placeholder,
        /// into 0.
        /// </summary>
        private void DGV_Purchase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                decimal total = 0;
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {

                    total = total + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                }
                Globalsubtotal = Convert.ToDecimal(total);
            }
        }
        /// <summary>
        /// Shows the unfiltered product list in the side panel and puts focus in the search box;
        /// when the product table is empty, the list is hidden instead.
        /// </summary>
        public void FetchPRD()
        {
            DGV_Prd.DataSource = GlobalDataTable.ProductPurchase;
            txt_prdName.Focus();
            if (DGV_Prd.Rows.Count > 0)
            {
                GlobalClass.showPrdTablePur(DGV_Prd);
            }
            else DGV_Prd.Visible = false;
        }
        /// <summary>
        /// Handles typing in the purchase grid. A non-Enter key on the selected product-name cell
        /// opens the product panel, and every non-Enter key refilters the product list. Enter moves
        /// the cursor through the row or ends entry.
        /// </summary>
        private void DGV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != '\r')
                {

                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnPrdName"])
                    {
                        if (DGV_Purchase.Rows[rowindx].Cells["ColumnPrdName"].Selected)
                        {

                            // The main grid is disabled while the product panel is open, so keys
                            // go to the picker; flag is set to 2 and GlobalClass.SetRowIndex is
                            // reset to 0.
                            DGV_Purchase.Enabled = false;
                            PanelPrd.Visible = true;
                            DGV_Prd.Visible = true;
                            DgvBatch.Visible = false;
                            DGV_Prd.BringToFront();
                            // The panel takes the grid's full height and one third of its width.
                            PanelPrd.Height = DGV_Purchase.Height;
                            PanelPrd.Width = DGV_Purchase.Width / 3;
                            txt_prdName.Text = "";
                            DGV_Prd.Dock = DockStyle.Fill;
                            FetchPRD();
                            // Keeps the product-name cell current and keeps colindx in step with
                            // it.
                            DGV_Purchase.CurrentCell = DGV_Purchase.Rows[rowindx].Cells["ColumnPrdName"];
                            colindx = DGV_Purchase.Columns["ColumnPrdName"].Index;
                            GlobalClass.SetRowIndex = 0;
                            flag = 2;

                        }
                    }
                    // gbstr is reset before the key is appended, so the filter prefix is only the
                    // single key just pressed.
                    gbstr = "";
                    gbstr += e.KeyChar.ToString();
                    if (e.KeyChar == 8 && gbstr.Length > 1) gbstr = gbstr.Substring(0, gbstr.Length - 2);
                    DataView dvPrd = new DataView(GlobalDataTable.ProductPurchase);
                    // Quotes are doubled and wildcards bracketed because the text goes inside a
                    // RowFilter LIKE literal.
                    string filterText = GlobalClass.EscapeFilterValue(gbstr);
                    // Matches the prefix against either the product name or the product code, so
                    // typing "a" lists names and codes that start with "a", sorted by name.
                    dvPrd.RowFilter = "Product like '" + filterText + "%' or PrdCode like '" + filterText + "%'";
                    dvPrd.Sort = "Product";
                    // When nothing matches, the typed character is dropped from gbstr, and the
                    // list and the text box keep what they showed before.
                    if (dvPrd.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                    }
                    else
                    {
                        DGV_Prd.DataSource = dvPrd;
                        if (DGV_Prd.Rows.Count > 0)
                        {
                            GlobalClass.showPrdTablePur(DGV_Prd);
                        }
                        else
                        {
                            DGV_Prd.Visible = false;
                        }
                        txt_prdName.Text = gbstr;
                    }
                    // Puts the caret after gbstr and selects any text beyond it; when the text box
                    // was just set to gbstr, the selection is empty.
                    txt_prdName.SelectionStart = gbstr.Length;
                    txt_prdName.SelectionLength = txt_prdName.Text.Length - gbstr.Length;

                }
                // Enter on an empty product-name cell ends entry for the invoice.
                if (e.KeyChar == '\r')
                {

                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnPrdName"])
                    {
                        if (DGV_Purchase.Rows[rowindx].Cells["ColumnPrdName"].Value == null)
                        {
                            // Turning off AllowUserToAddRows removes the blank new-row
                            // placeholder, so Rows.Count - 1 is then the last real line; its Mark
                            // cell gets the cursor before addInvTax runs.
                            DGV_Purchase.AllowUserToAddRows = false;
                            if (DGV_Purchase.Rows.Count > 0)
                            {
                                rowindx = DGV_Purchase.Rows.Count - 1;
                                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[rowindx].Cells["ColumnMark"];
                                colindx = DGV_Purchase.Columns["ColumnMark"].Index;
                                DGV_Purchase.AllowUserToAddRows = false;
                                BtnSaveNew.Focus();
                                addInvTax();
                                return;
                            }

                        }
                    }
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnMark"])
                        {
                            // A line cannot leave the Mark cell with no quantity or a zero
                            // quantity; the cursor is sent back to the quantity cell.
                            if (DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"].Value == null || (Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"].Value)) == 0)
                            {
                                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"];
                                colindx = DGV_Purchase.Columns["ColumnQnty"].Index;
                                return;
                            }
                            if (DGV_Purchase.Rows[rowindx].Cells["ColumnQnty"].Value != null)
                            {
                                if (DGV_Purchase.Rows[rowindx].Cells["ColumnPrdName"].Value != null)
                                {
                                    // On the last line, adding rows is switched back on so that
                                    // the placeholder row exists at rowindx + 1; without it, the
                                    // next line would be out of range.
                                    if (DGV_Purchase.CurrentCell.RowIndex == DGV_Purchase.Rows.Count - 1)
                                    {
                                        DGV_Purchase.AllowUserToAddRows = true;
                                    }
                                    int rowCount = DGV_Purchase.Rows.Count;

                                    // rowindx and the current cell move together, so later key
                                    // presses read the same row the cursor is on.
                                    rowindx = rowindx + 1;
                                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[rowindx].Cells["ColumnPrdName"];
                                    colindx = DGV_Purchase.Columns["ColumnPrdName"].Index;
                                    DGV_Purchase.Focus();

                                    return;
                                }
                            }
                        }

                        // colindx records the cursor column; from Mark the cursor goes to the next
                        // row's product name.
                        if (DGV_Purchase.Columns["ColumnMark"].Index == colindx)
                        {
                            rowindx = rowindx + 1;
                            colindx = DGV_Purchase.Columns["ColumnPrdName"].Index;
                        }
                        else
                        {
                            // A discount percent above zero jumps to the sale discount, or to Mark
                            // when that column is hidden, and TaxType also jumps straight to Mark.
                            // In every other case the cursor steps one column right.
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnDiscp"] && Convert.ToDouble(DGV_Purchase.Rows[rowindx].Cells["ColumnDiscp"].Value) > 0)
                            {
                                if (DGV_Purchase.Rows[rowindx].Cells["ColumnSDisc"].Visible)
                                {
                                    colindx = DGV_Purchase.Columns["ColumnSDisc"].Index;
                                }
                                else
                                {
                                    colindx = DGV_Purchase.Columns["ColumnMark"].Index;
                                }
                            }
                            else if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[rowindx].Cells["ColumnTaxType"])
                            {
                                colindx = DGV_Purchase.Columns["ColumnMark"].Index;
                            }
                            else
                            {
                                colindx = colindx + 1;
                            }
                            // DataGridView will not make a hidden cell current, so hidden columns
                            // are stepped over: from column 4 with column 5 hidden, the cursor
                            // lands on 6.
                            while (!DGV_Purchase.Rows[rowindx].Cells[colindx].Visible)
                            {
                                colindx = colindx + 1;
                            }
                        }
                        // Making this cell current also raises CellEnter, which may load rates or
                        // capture the row's values.
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[rowindx].Cells[colindx];
                    }
                    else
                    {
                        // With no rows, Enter ends entry by adding invoice tax and moving focus to
                        // the save button.
                        addInvTax();
                        BtnSaveNew.Focus();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
