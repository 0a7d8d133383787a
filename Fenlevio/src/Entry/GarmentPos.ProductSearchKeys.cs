/*
 * Drives incremental product lookup on a point-of-sale form. Each key typed into the product box
 * is added to the typed buffer gbstr, which then filters in-memory DataViews: by product name and
 * pack, by barcode prefix, or by batch MRP or batch number. The box then shows the first match
 * with the untyped rest selected. BarSearch picks name search (0) or barcode search (1), and the
 * product and batch keys chosen here feed the batch filter and the Enter handling. Enter skips
 * filtering, commits the choice to the invoice grid and moves focus on.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted RowFilter or Select
        /// literal, for example O'NEIL becomes O''NEIL. Null is returned unchanged. Wildcard
        /// characters are not escaped here; the key handler keeps them out of gbstr instead.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs for each character typed into txtProduct. Most branches set e.Handled so the text
        /// box does not insert the key itself. The handler writes txtProduct.Text and its selection
        /// instead, while gbstr keeps only the characters the user actually typed.
        /// </summary>
        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter bypasses all filtering and leaves gbstr unchanged, going straight to the
            // commit logic at jmpchar.
            if (e.KeyChar == (char)13)
            {
                goto jmpchar;
            } 
            // Brackets, percent and asterisk are pattern syntax in a DataView LIKE expression, so
            // they are swallowed before they can reach any filter.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%' || e.KeyChar == '*')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == (char)8)
            {

                // A backspace in a box holding only blanks returns without setting Handled,
                // leaving gbstr untouched and the key to the text box's default handling.
                if (txtProduct.Text.Trim() == "")
                    return;
            }
            
            // Every other key is appended, so gbstr can differ from txtProduct.Text, which may
            // also hold an autocompleted suffix.
            gbstr = gbstr + e.KeyChar.ToString();
            // The backspace was appended just above, so cutting two characters removes both it and
            // the last real character, for example "SHI" + backspace becomes "SH". With gbstr of
            // length one, it becomes empty.
            if (e.KeyChar == (char)8)
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
            if (BarSearch == 0)
            {
                // Name search runs only while the product grid is showing.
                if (DgvPrd.Visible)
                {
                    string oper = "";
                    // A comma splits the buffer into name and pack. For "SHI RT,40" the name is
                    // "SHI RT" and the pack is "40".
                    if (gbstr.IndexOf(",") != -1)
                    {
                        int o;
                        o = 0;o = gbstr.IndexOf(",", o);
                        string prdName = ""; string prdPack = "";
                        prdName = gbstr.Substring(0, o);

                        // Everything after the first comma, with any further commas removed,
                        // becomes the pack text.
                        prdPack = gbstr.Substring(o, gbstr.Length - o).Replace(",", "");
                        // For "SHI RT,40", b is 3 and oper is " RT" with its leading space kept.
                        // The filter becomes prdname like 'SHI%' and prdname like '% RT%' and
                        // prdpack like '40%'. When SaleTypeV is 15, this filter and every other
                        // one below also requires mfgid to equal mfridGlobal.
                        if (prdName.IndexOf(" ") != -1)
                        {
                            int b;
                            b = 0;b = prdName.IndexOf(" ", b);
                            oper = gbstr.Substring(b, gbstr.IndexOf(",") - b);
                            if (SaleTypeV == 15)
                                dvStkPrd.RowFilter = "prdname like '" + EscapeFilterValue(prdName.Substring(0, b)) + "%' and prdname like '%" + EscapeFilterValue(oper) + "%' and prdpack like '" + EscapeFilterValue(prdPack.Trim()) + "%' and mfgid='" + mfridGlobal + "' ";
                            else
                                dvStkPrd.RowFilter = "prdname like '" + EscapeFilterValue(prdName.Substring(0, b)) + "%' and prdname like '%" + EscapeFilterValue(oper) + "%' and prdpack like '" + EscapeFilterValue(prdPack.Trim()) + "%' ";                            
                        }
                        else
                        {
                            // With no space in the name, the pack text may match anywhere in
                            // prdpack, not only at its start.
                            if (SaleTypeV == 15)
                                dvStkPrd.RowFilter = "prdname like '" + EscapeFilterValue(prdName.Trim()) + "%' and prdpack like '%" + EscapeFilterValue(prdPack.Trim()) + "%' and mfgid='" + mfridGlobal + "' ";
                            else
                                dvStkPrd.RowFilter = "prdname like '" + EscapeFilterValue(prdName.Trim()) + "%' and prdpack like '%" + EscapeFilterValue(prdPack.Trim()) + "%' ";                            
                        }
                    }                    
                    else
                    {
                        // Without a comma, "BLUE SH" gives prdname like 'BLUE%' and prdname like
                        // '% SH%', with oper set to " SH".
                        if (gbstr.IndexOf(" ") != -1)
                        {
                            int o;
                            o = 0;o = gbstr.IndexOf(" ", o);
                            oper = gbstr.Substring(o, gbstr.Length - o);

                            if (SaleTypeV == 15)
                                dvStkPrd.RowFilter = "prdname like '" + EscapeFilterValue(gbstr.Substring(0, o)) + "%' and prdname like '%" + EscapeFilterValue(oper) + "%' and mfgid='" + mfridGlobal + "'";
                            else
                            {
                                dvStkPrd.RowFilter = "prdname like '" + EscapeFilterValue(gbstr.Substring(0, o)) + "%' and prdname like '%" + EscapeFilterValue(oper) + "%'";

                                // Outside SaleTypeV 15, a key that leaves no match is rejected.
                                // The character is dropped from gbstr, the box text stays as it
                                // was, and BarSearch stays 0.
                                if (dvStkPrd.Count == 0)
                                {
                                    e.Handled = true;
                                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (SaleTypeV == 15)
                                dvStkPrd.RowFilter = "prdname like '" + EscapeFilterValue(gbstr.Trim()) + "%' and mfgid='" + mfridGlobal + "'";
                            else
                            {
                                dvStkPrd.RowFilter = "prdname like '" + EscapeFilterValue(gbstr.Trim()) + "%'";

                                // Same rejection, but the filter is rebuilt from the shortened
                                // buffer so the view again holds the previous matches.
                                if (dvStkPrd.Count == 0)
                                {
                                    e.Handled = true;
                                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                                    dvStkPrd.RowFilter = "prdname like '" + EscapeFilterValue(gbstr.Trim()) + "%' ";
                                    txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                                    return;
                                }
                            }

                           
                            // With one typed character nothing is selected yet; the selection is
                            // set again once the match is shown below.
                            if (gbstr.Length == 1)
                            {
                                txtProduct.SelectionLength = 0;
                            }
                            else
                            {
                                if(txtProduct.Text.Length > gbstr.Length)
                                {
                                    txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                                }
                                else
                                {
                                    txtProduct.SelectionLength = gbstr.Length;
                                }
                            }
                        }
                    }

                    // Zero matches can reach this point only through the comma path or SaleTypeV
                    // 15, which never reject the key. The input is then treated as a barcode, and
                    // the BarSearch 1 block below runs in this same keystroke.
                    if (dvStkPrd.Count == 0)
                    {
                        BarSearch = 1;
                        e.Handled = true;
                        txtProduct.SelectionStart = gbstr.Length;                        
                        if (txtProduct.Text.Length > gbstr.Length)
                        {
                            txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            txtProduct.SelectionLength = gbstr.Length;
                        }
                    }
                    else
                    {
                        // The first filtered row becomes the autocompleted product. Its name
                        // replaces the box text, its details fill the labels, and its sysprd and
                        // LocSysprd keys are kept for batch filtering and Enter. xBatchflg is
                        // cleared so Enter will not treat the text as a barcode.
                        DgvPrd.DataSource = dvStkPrd;
                        GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                        if (DgvPrd.Rows.Count > 0)
                        {
                            xBatchflg = 0;
                            txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                            lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                            lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                            lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                            lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();

                            panelTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            PanelStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();

                            SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                            LocSysprdL = DgvPrd.Rows[0].Cells["LocSysprd"].Value.ToString();
                            prevPrd = txtProduct.Text;
                        }
                        GlobalClass.SetRowIndex = 0;
                    }

                    e.Handled = true;
                    // The selection covers the part of the shown name after what was typed, so the
                    // next key overwrites only the suggestion. With oper, it starts after the
                    // first case-insensitive occurrence of oper in the shown name.
                    if (oper != "")
                    {
                        txtProduct.SelectionStart = txtProduct.Text.IndexOf(oper, StringComparison.OrdinalIgnoreCase) + oper.Length;
                        txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(oper, StringComparison.OrdinalIgnoreCase) + oper.Length);
                    }
                    else
                    {
                        // For typed "SHI" with "SHIRT COTTON" shown, the selection starts at 3 and
                        // runs for 9 characters.
                        txtProduct.SelectionStart = gbstr.Length;
                        if (txtProduct.Text.Length >= gbstr.Length)
                        {
                            txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            txtProduct.SelectionLength = txtProduct.Text.Length;
                        }
                    }
                    
                }
            }
            // Barcode search acts only while gbstr has at most three characters. Longer input
            // passes this block without setting Handled.
            if (BarSearch == 1)
            {
                if (gbstr.Length <= 3)
                {
                    dvBatch.RowFilter = "barcode like '" + EscapeFilterValue(gbstr) + "%' ";
                    // When no barcode starts with the buffer, the last character is dropped and
                    // the next key returns to name search.
                    if (dvBatch.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        BarSearch = 0;
                    }
                    else
                    {
                        // On a barcode match, the first matching batch row supplies the batch and
                        // product keys. Setting xBatchflg to 1 makes Enter look the text up as an
                        // exact barcode.
                        SelRowIndex = 0;
                        DgvBarCD.DataSource = dvBatch;
                        batchidGlobal = DgvBarCD.Rows[0].Cells["batchid"].Value.ToString();
                        LocBatchidGlobal = DgvBarCD.Rows[0].Cells["LocBatchid"].Value.ToString();
                        txtProduct.Text = gbstr;
                        SysprdL = DgvBarCD.Rows[0].Cells["sysprd"].Value.ToString();
                        LocSysprdL = DgvBarCD.Rows[0].Cells["LocSysprd"].Value.ToString();
                        xBatchflg = 1;
                   }
                    e.Handled = true;
                    txtProduct.SelectionStart = gbstr.Length;
                    if (txtProduct.Text.Length > gbstr.Length)
                    {
                        txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                    }
                    else
                    {
                        txtProduct.SelectionLength = gbstr.Length;
                    }
                }
            }
            // While batches are listed, keys filter the chosen product's batches to those whose
            // MRP or batch number starts with gbstr. The product is identified by SysprdL and
            // LocSysprdL.
            if (DgvBatch.Visible)//for the filter of batches
            {
                // When negative stock is not allowed and StypeG is 1, batches whose CLSTK,
                // converted to decimal, is not above zero are left out.
                if (GlobalClass.AllowNegStk == false && StypeG == 1)
                {
                    dvBatch.RowFilter = "sysprd=" + SysprdL + " and LocSysprd='" + LocSysprdL + "' and CONVERT(CLSTK, System.Decimal) > 0 and (mrp like '" + EscapeFilterValue(gbstr) + "%' or batchno like '" + EscapeFilterValue(gbstr) + "%')";
                }
                else
                {
                    dvBatch.RowFilter = "sysprd=" + SysprdL + " and LocSysprd='" + LocSysprdL + "' and (mrp like '" + EscapeFilterValue(gbstr) + "%' or batchno like '" + EscapeFilterValue(gbstr) + "%')";
                }

                // A key that leaves no batch is dropped from gbstr, and the box text is not
                // replaced.
                if (dvBatch.Count == 0)
                {
                    if (gbstr.Length > 0)
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                }
                else
                {
                    GlobalClass.SetRowIndex = 0;
                    DgvBatch.DataSource = dvBatch;
                    txtProduct.Text = gbstr;
                }
                e.Handled = true;
                txtProduct.SelectionStart = gbstr.Length;
                // Any failure while setting the selection length falls back to an empty selection.
                try
                {
                    if (txtProduct.Text.Length > gbstr.Length)
                        txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                    else
                        txtProduct.SelectionLength = gbstr.Length;
                }
                catch
                {
                    txtProduct.SelectionLength = 0;
                }
            }
jmpchar: ;
            if (e.KeyChar == (char)13)
            {
                // Committing needs at least one invoice row. Otherwise only the forwarding at the
                // end runs.
                if (DGVSaleInv.Rows.Count > 0)
                {
                    // A batch chosen in the visible batch grid takes priority over a barcode
                    // match. flgBat marks that a batch id was picked.
                    if (DgvBatch.Visible && PanelPrd.Visible)
                    {
                        batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                        LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
                        flgBat = 1;
                    }
                    else if (xBatchflg == 1)
                    {
                        int i = 0;
                        // Exact barcode lookup in the shared batch table. If several rows share
                        // the barcode, the ids of the last one remain.
                        DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("barcode = '" + EscapeFilterValue(txtProduct.Text) + "'");
                        foreach (DataRow dr1 in dr)
                        {
                            batchidGlobal = dr1["batchid"].ToString();
                            SysprdL = dr1["sysprd"].ToString();
                            LocBatchidGlobal = dr1["LocBatchid"].ToString();
                            LocSysprdL = dr1["LocSysprd"].ToString();
                            i = 1;
                            txtProduct.Text = "";
                            flgBat = 1;
                        }
                        // For an unknown barcode, the box and gbstr are reset and nothing is
                        // committed.
                        if (i == 0)
                        {
                            MessageBox.Show("Barcode Not Found", "Message");
                            txtProduct.Text = "";
                            txtProduct.Focus();
                            gbstr = "";
                            return;
                        }
                    }
                    else if (txtProduct.Text == "" && DgvPrd.Visible)
                    {
                        // Enter on an empty box with the product list open ends item entry. New
                        // rows stop being added, txtrt is added to txttot when the total is
                        // nonzero, invoice tax is recomputed, the lookup panels close and focus
                        // moves to cmbcrd.
                        DGVSaleInv.AllowUserToAddRows = false;
                        if (txttot.Value != 0)
                            txttot.Value = Convert.ToDouble(txttot.Value + txtrt.Value);
                        if (DGVSaleInv.Rows.Count > 0)
                            addInvTax();
                        PanelPrd.Visible = false;
                        DgvPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGVSaleInv.Enabled = true;
                        cmbcrd.Focus();
                        return;
                    }
                    // dataclick commits the current choice. Afterwards the whole box text is
                    // selected so the next key replaces it.
                    PanelPrd.Visible = false;
                    dataclick();
                    txtProduct.SelectionStart = 0;
                    txtProduct.SelectionLength = txtProduct.Text.Length;
                    // Once both lookup grids are hidden, the item sits on the invoice row and
                    // focus moves to the next cell to edit.
                    if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                    {
                        // A zero rate with an empty but visible ColType is reported as a product
                        // without batches. rowindx is decremented first, so with rowindx 3 the
                        // cursor lands on ColAmount of row 2.
                        if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVSaleInv.CurrentRow.Cells["ColType"].Visible == true)
                        {
                            MessageBox.Show("Product having no batches", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DGVSaleInv.AllowUserToAddRows = false;
                            rowindx = rowindx - 1;
                            if (DGVSaleInv.Rows.Count > 0)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColAmount"];
                                colindx = DGVSaleInv.Rows[rowindx].Cells["ColAmount"].ColumnIndex;
                                DGVSaleInv.Focus();
                                return;
                            }
                            else
                            {
                                // With no rows left, adding is re-enabled so the grid's new-row
                                // line becomes row 0 and can take a product name.
                                DGVSaleInv.AllowUserToAddRows = true;
                                rowindx = 0;
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                                DGVSaleInv.Focus();
                                return;
                            }
                        }
                        else
                        {
                            // A zero rate sends the user to ColRate to enter a price. Otherwise
                            // focus goes to the quantity cell, or to ColRate when multiple rates
                            // are allowed.
                            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVSaleInv.CurrentRow.Cells["ColType"].Visible == false)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                            }
                            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                            }
                            else
                            {
                                if (GlobalClass.AllowMultiRate == false)
                                {
                                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["Colqnty"];
                                    colindx = DGVSaleInv.Columns["ColQnty"].Index;
                                }
                                else
                                {
                                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                    colindx = DGVSaleInv.Columns["ColRate"].Index;
                                }
                            }
                            double slqty = 0;
                            if (this.DGVSaleInv.CurrentRow.Cells["Colqnty"].Value != null)
                            {
                                slqty = Convert.ToDouble(this.DGVSaleInv.CurrentRow.Cells["Colqnty"].Value);
                            }
                            DGVSaleInv.Focus();
                        }
                    }
                    // With sale notes enabled and entry on the row finished, the remarks panel
                    // docks on the right. It is prefilled from the row's ColRemarks when flg is 0,
                    // and left blank if that read throws.
                    if(GlobalClass.AllowSaleAddNote)
                    {
                        if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                        {
                            PanelRemarks.Visible = true;
                            PanelRemarks.BringToFront();
                            PanelRemarks.Dock = DockStyle.Right;
                            PanelRemarks.Size = new System.Drawing.Size(400, 291);
                            txtRemks.Focus();
                            try
                            {
                                if (flg == 0)
                                {
                                    txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
                                }
                                else
                                {
                                    txtRemks.Text = "";
                                }
                            }
                            catch
                            {
                                txtRemks.Text = "";
                            }
                        }
                    }
                }
                // When BatchIDGlbOld is not empty, the same Enter is passed to the invoice grid's
                // key handler, with FlgDis set to 5 only for the length of that call.
                if (BatchIDGlbOld != "")
                {
                    FlgDis = 5;
                    DGVSaleInv_KeyPress(sender, e);
                    FlgDis = 0;
                }
            }
        }
    }
}
