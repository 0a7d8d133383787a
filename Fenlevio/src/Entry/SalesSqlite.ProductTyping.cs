/*
 * Handles typing in the product box of a sales form. Each key other than Enter extends the typed
 * prefix held in gbstr. Depending on mode, that prefix filters the in-memory product table by
 * name, pack or barcode, the batch table by barcode, or the open batch list by batch number or
 * MRP. The box is then filled with the first match, and the untyped rest stays selected. Enter
 * commits the choice: it takes a batch or exact barcode, or closes product entry when the box is
 * empty, and otherwise calls dataclick and moves the invoice grid cursor to the type, rate or
 * quantity column. State passes between keystrokes through fields such as gbstr, BarSearch,
 * xBatchflg, SysprdL and the batch id fields.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        /// <summary>
        /// Two halves share this handler: non-Enter keys only filter and autocomplete, and Enter
        /// (13) commits. gbstr is what the user has typed, while txtProduct.Text usually holds the
        /// longer autocompleted name, so the two must not be confused when changing selection
        /// logic.
        /// </summary>
        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With no product rows the key will not be inserted into the box, but the filtering
            // below still runs and may refill the grid.
            if (DgvPrd.Rows.Count == 0) { e.Handled = true; }
            if (e.KeyChar != 13)
            {
                // These are the quote, wildcard and bracket characters of DataView filter syntax;
                // every filter below places gbstr inside a quoted like pattern, so they are
                // dropped before reaching gbstr.
                if (((e.KeyChar == '[') || (e.KeyChar == ']')) || ((e.KeyChar == '\'') || (e.KeyChar == '%') || (e.KeyChar == '*')) || ((e.KeyChar == '(') || (e.KeyChar == ')')))
                {
                    e.Handled = true;
                    return;
                }
                // Backspace (8) is appended first and then removed with the character before it:
                // "abc" plus backspace becomes "abc\b", and cutting two characters leaves "ab". A
                // lone backspace on an empty prefix leaves gbstr empty.
                this.gbstr = this.gbstr + e.KeyChar.ToString();
                if (e.KeyChar == 8)
                {
                    this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 2, 0));
                }
                // A fresh view over the global stock product table is built on every keystroke;
                // binding it replaces whatever filter the grid showed before.
                DataView view = new DataView(GlobalDataTable.stkprddt);
                // BarSearch 0 is name search; it becomes 1 when a name search finds nothing, and
                // the barcode lookup below then runs in the same keystroke.
                if (this.BarSearch == 0)
                {
                    if (this.DgvPrd.Visible)
                    {
                        string str1 = "";
                        int num1;
                        // A comma splits name from pack. For "para 5,100": text1 is "para 5",
                        // text2 is "100", and the space inside text1 adds a second name term.
                        if (this.gbstr.IndexOf(",") != -1)
                        {
                            num1 = 0;
                            num1 = this.gbstr.IndexOf(",", 0);
                            string text1 = "";
                            string text2 = "";
                            text1 = this.gbstr.Substring(0, num1);
                            text2 = this.gbstr.Substring(num1, this.gbstr.Length - num1).Replace(",", "");
                            if (text1.IndexOf(" ") != -1)
                            {
                                num1 = 0;
                                num1 = text1.IndexOf(" ", 0);
                                // text1 is a prefix of gbstr, so the same index works on gbstr;
                                // for "para 5,100" num1 is 4 and str1 is " 5", leading space
                                // included, giving prdname like 'para%' and like '% 5%' and
                                // prdpack like '100%'.
                                str1 = this.gbstr.Substring(num1, this.gbstr.IndexOf(",") - num1);
                                // Sale type 15 also limits rows to the manufacturer in
                                // mfridGlobal; every filter is limited to the current branch.
                                if (this.SaleTypeV == 15)
                                {
                                    view.RowFilter = string.Concat(new object[] { "prdname like '", text1.Substring(0, num1), "%' and prdname like '%", str1, "%' and prdpack like '", text2.Trim(), "%' and mfgid='", this.mfridGlobal, "' and brnid='", GlobalClass.GlobalBrID, "'" });
                                }
                                else
                                {
                                    view.RowFilter = string.Concat(new object[] { "prdname like '", text1.Substring(0, num1), "%' and prdname like '%", str1, "%' and prdpack like '", text2.Trim(), "%' and brnid='", GlobalClass.GlobalBrID, "'" });
                                }
                            }
                            else
                            {
                                // Without a space the pack term matches anywhere in prdpack
                                // ('%100%'), unlike the prefix match used when the name has a
                                // space.
                                if (this.SaleTypeV == 15)
                                {
                                    view.RowFilter = string.Concat(new object[] { "prdname like '", text1.Trim(), "%' and prdpack like '%", text2.Trim(), "%' and mfgid='", this.mfridGlobal, "' and brnid='", GlobalClass.GlobalBrID, "'" });
                                }
                                else
                                {
                                    view.RowFilter = string.Concat(new object[] { "prdname like '", text1.Trim(), "%' and prdpack like '%", text2.Trim(), "%' and brnid='", GlobalClass.GlobalBrID, "'" });
                                }
                            }
                        }
                        else if (this.gbstr.IndexOf(" ") != -1)
                        {
                            num1 = 0;
                            num1 = this.gbstr.IndexOf(" ", 0);
                            str1 = this.gbstr.Substring(num1, this.gbstr.Length - num1);
                            if (this.SaleTypeV == 15)
                            {
                                view.RowFilter = string.Concat(new object[] { "prdname like '", this.gbstr.Substring(0, num1), "%' and prdname like '%", str1, "%' and mfgid='", this.mfridGlobal, "' and brnid='", GlobalClass.GlobalBrID, "'" });
                            }
                            else
                            {
                                view.RowFilter = string.Concat(new object[] { "prdname like '", this.gbstr.Substring(0, num1), "%' and prdname like '%", str1, "%' and brnid='", GlobalClass.GlobalBrID, "'" });
                            }
                        }
                        else
                        {
                            // A single word matches either the start of the name or the start of
                            // the unique barcode, both trimmed.
                            if (this.SaleTypeV == 15)
                            {
                                view.RowFilter = string.Concat(new object[] { "(prdname like '", this.gbstr.Trim(), "%'  or unqbarcd like '", this.gbstr.Trim(), "%') and mfgid='", this.mfridGlobal, "' and brnid='", GlobalClass.GlobalBrID, "'" });
                            }
                            else
                            {
                                view.RowFilter = string.Concat(new object[] { "(prdname like '", this.gbstr.Trim(), "%'  or unqbarcd like '", this.gbstr.Trim(), "%')  and brnid='", GlobalClass.GlobalBrID, "'" });
                            }
                            if (this.gbstr.Length == 1)
                            {
                                this.txtProduct.SelectionLength = 0;
                            }
                            else
                            {
                                if (this.txtProduct.Text.Length > this.gbstr.Length)
                                {
                                    this.txtProduct.SelectionLength = this.txtProduct.Text.Length - this.gbstr.Length;
                                }
                                else
                                {
                                    this.txtProduct.SelectionLength = this.gbstr.Length;
                                }
                            }
                        }
                        // No product matched, so the key switches to barcode mode and the caret
                        // stays at the end of the typed prefix.
                        if (view.Count == 0)
                        {
                            this.BarSearch = 1;
                            e.Handled = true;
                            this.txtProduct.SelectionStart = this.gbstr.Length;
                            if (this.txtProduct.Text.Length > this.gbstr.Length)
                            {
                                this.txtProduct.SelectionLength = this.txtProduct.Text.Length - this.gbstr.Length;
                            }
                            else
                            {
                                this.txtProduct.SelectionLength = this.gbstr.Length;
                            }
                        }
                        else
                        {
                            // The first row of the filtered grid becomes the suggestion: its name
                            // fills the box and its rack, manufacturer, tax group, remark and
                            // closing stock fill the labels.
                            this.DgvPrd.DataSource = view;
                            GlobalClass.showPrdTableSales(this.DgvPrd, this.DgvBatch);
                            if (this.DgvPrd.Rows.Count > 0)
                            {
                                // xBatchflg 0 records that the product was chosen by name, so
                                // Enter will not do an exact barcode lookup.
                                this.xBatchflg = 0;
                                this.txtProduct.Text = this.DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                                this.lblRack.Text = this.DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                                this.lblMfg.Text = this.DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                                this.lblTaxP.Text = this.DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                                this.txtPrdRemrk.Text = this.DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                                this.lblStock.Text = this.DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                                this.lblTaxPB.Text = this.DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                                this.lblStockB.Text = this.DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                                // SysprdL is the product number later used to filter the batch
                                // list.
                                this.SysprdL = this.DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                                this.LocSysprdL = this.DgvPrd.Rows[0].Cells["Locsysprd"].Value.ToString();
                                this.prevPrd = this.txtProduct.Text;
                            }
                            // The shared row index goes back to 0 each time the product grid is
                            // rebound.
                            GlobalClass.SetRowIndex = 0;
                        }
                        // The typed character is never inserted by the control itself; the box
                        // text and selection are set wholly by this code.
                        e.Handled = true;
                        if (str1 != "")
                        {
                            // The selection starts after the space-term match, found in any
                            // case, so the rest of the name after the typed words stays selected
                            // and is replaced by the next key.
                            this.txtProduct.SelectionStart = this.txtProduct.Text.IndexOf(str1, StringComparison.OrdinalIgnoreCase) + str1.Length;
                            this.txtProduct.SelectionLength = this.txtProduct.Text.Length - (this.txtProduct.Text.IndexOf(str1, StringComparison.OrdinalIgnoreCase) + str1.Length);
                        }
                        else
                        {
                            // Typed "par" with text "PARACETAMOL" gives start 3 and length 8, so
                            // the rest of the name is selected and overwritten by the next key.
                            this.txtProduct.SelectionStart = this.gbstr.Length;
                            if (this.txtProduct.Text.Length >= this.gbstr.Length)
                            {
                                this.txtProduct.SelectionLength = this.txtProduct.Text.Length - this.gbstr.Length;
                            }
                            else
                            {
                                this.txtProduct.SelectionLength = this.txtProduct.Text.Length;
                            }
                        }
                    }
                }
                // Barcode mode only runs while the prefix has at most three characters; longer
                // prefixes skip this lookup.
                if ((this.BarSearch == 1) && (this.gbstr.Length <= 3))
                {
                    DataView view2 = new DataView(GlobalDataTable.BatchInfoDt);
                    view2.RowFilter = "barcode like '" + GlobalClass.EscapeFilterValue(this.gbstr) + "%' ";
                    // No barcode starts with the prefix, so its last character is dropped and name
                    // search resumes; "ab9" goes back to "ab" with BarSearch 0.
                    if (view2.Count == 0)
                    {
                        this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 1, 0));
                        this.BarSearch = 0;
                    }
                    else
                    {
                        // The first matching batch supplies the batch and product ids, and
                        // xBatchflg 1 makes Enter look for an exact barcode.
                        this.SelRowIndex = 0;
                        this.DgvBarCD.DataSource = view2;
                        this.batchidGlobal = this.DgvBarCD.Rows[0].Cells["batchid"].Value.ToString();
                        this.LocBatchidGlobal = this.DgvBarCD.Rows[0].Cells["LocBatchid"].Value.ToString();
                        this.txtProduct.Text = this.gbstr;
                        this.SysprdL = this.DgvBarCD.Rows[0].Cells["sysprd"].Value.ToString();
                        this.LocSysprdL = this.DgvBarCD.Rows[0].Cells["Locsysprd"].Value.ToString();
                        this.xBatchflg = 1;
                    }
                    e.Handled = true;
                    this.txtProduct.SelectionStart = this.gbstr.Length;
                    if (this.txtProduct.Text.Length > this.gbstr.Length)
                    {
                        this.txtProduct.SelectionLength = this.txtProduct.Text.Length - this.gbstr.Length;
                    }
                    else
                    {
                        this.txtProduct.SelectionLength = this.gbstr.Length;
                    }
                }
                // While the batch list is open, keys filter the batches of product SysprdL, sorted
                // by batch number; SysprdL is placed unquoted, so it is compared as a number.
                if (this.DgvBatch.Visible)
                {
                    view = new DataView(GlobalDataTable.BatchInfoDt);
                    view.Sort = "batchno";
                    // With negative stock not allowed and StypeG 1, only batches with positive
                    // closing stock are offered, matched on MRP or batch number prefix; otherwise
                    // only the batch number prefix counts.
                    if ((!GlobalClass.AllowNegStk) && (this.StypeG == 1))
                    {
                        view.RowFilter = "sysprd=" + this.SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0 and (mrp like '" + GlobalClass.EscapeFilterValue(this.gbstr) + "%' or batchno like '" + GlobalClass.EscapeFilterValue(this.gbstr) + "%')";
                    }
                    else
                    {
                        view.RowFilter = "sysprd=" + this.SysprdL + " and (batchno like '" + GlobalClass.EscapeFilterValue(this.gbstr) + "%')";
                    }
                    // No batch matched, so the last character is dropped and gbstr stays the
                    // longest matching prefix: with batch "B12", typing "B1X" leaves "B1".
                    if (view.Count == 0)
                    {
                        this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 1, 0));
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                        this.DgvBatch.DataSource = view;
                        this.txtProduct.Text = this.gbstr;
                    }
                    e.Handled = true;
                    this.txtProduct.SelectionStart = this.gbstr.Length;
                    // If setting the length fails, the selection is cleared instead.
                    try
                    {
                        if (this.txtProduct.Text.Length > this.gbstr.Length)
                        {
                            this.txtProduct.SelectionLength = this.txtProduct.Text.Length - this.gbstr.Length;
                        }
                        else
                        {
                            this.txtProduct.SelectionLength = this.gbstr.Length;
                        }
                    }
                    catch
                    {
                        this.txtProduct.SelectionLength = 0;
                    }
                }
            }
            // Everything below handles Enter only.
            if (e.KeyChar != 13) return;

            // With no invoice rows, Enter skips the product and batch choice and goes straight to
            // the closing steps at the end.
            if (this.DGVSaleInv.Rows.Count > 0)
            {
                // A batch picked in the open batch list wins: its ids are taken from the grid's
                // current row and flgBat marks a batch as chosen.
                if (this.DgvBatch.Rows.Count > 0 && this.DgvBatch.Visible && this.PanelPrd.Visible)
                { this.batchidGlobal = this.DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();  this.LocBatchidGlobal = this.DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString(); this.flgBat = 1; }
                else if (this.xBatchflg == 1)
                {
                    // The box text is matched exactly against batch barcodes with quotes doubled;
                    // if several rows match, the last one's ids are kept. The box is cleared once
                    // a match is found.
                    int num3 = 0;
                    foreach(var row in GlobalDataTable.BatchInfoDt.Select("barcode = '" + this.txtProduct.Text.Replace("'", "''") + "'")){
                        this.batchidGlobal = row["batchid"].ToString();
                        this.LocBatchidGlobal = row["LocBatchid"].ToString();
                        this.SysprdL = row["sysprd"].ToString();
                        this.LocSysprdL = row["Locsysprd"].ToString();
                        num3 = 1;
                        this.txtProduct.Text = "";
                        this.flgBat = 1;
                    }
                    // An unknown barcode shows a message, clears the box and prefix, and returns
                    // without touching the invoice grid.
                    if (num3 == 0)
                    {
                        MessageBox.Show("Barcode Not Found");
                        this.txtProduct.Text = "";
                        this.txtProduct.Focus();
                        this.gbstr = "";
                        return;
                    }
                }
                else if ((this.txtProduct.Text == "") && this.DgvPrd.Visible)
                {
                    this.DGVSaleInv.AllowUserToAddRows = false;
                    if (this.txttot.Value != 0.0)
                    {
                        this.txttot.Value = Convert.ToDouble((double)(this.txttot.Value + this.txtrt.Value));
                    }
                    if (this.DGVSaleInv.Rows.Count > 0)
                    {
                        this.addInvTax();
                    }
                    this.PanelPrd.Visible = false;
                    this.DgvPrd.Visible = false;
                    this.DgvBatch.Visible = false;
                    this.DGVSaleInv.Enabled = true;
                    this.PanelStkDtlB.Visible = true;
                    this.cmbcrd.Focus();
                    return;
                }
                // In the remaining cases the current choice goes through dataclick, and the whole
                // box text is then selected for the next search.
                this.dataclick();
                this.txtProduct.SelectionStart = 0;
                this.txtProduct.SelectionLength = this.txtProduct.Text.Length;
                // When dataclick leaves both lists closed, the cursor column is chosen. A zero
                // rate with an empty, visible type cell goes to type, or to rate if that column is
                // hidden. Other zero-rate cases go to rate. Otherwise it goes to quantity without
                // multi-rate, and to rate with it.
                if (!this.DgvPrd.Visible && !this.DgvBatch.Visible)
                {
                    if (((this.DGVSaleInv.CurrentRow.Cells["ColRate"].Value != null) && (Convert.ToDouble(this.DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0)) && ((this.DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "") && this.DGVSaleInv.CurrentRow.Cells["ColType"].Visible))
                    {
                        if (this.DGVSaleInv.Columns["ColType"].Visible == true)
                        {
                            this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColType"];
                            this.colindx = this.DGVSaleInv.Columns["ColType"].Index;
                        }
                        else if (this.DGVSaleInv.Columns["ColRate"].Visible == true)
                        {
                            this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColRate"];
                            this.colindx = this.DGVSaleInv.Columns["ColRate"].Index;
                            if (GlobalClass.AllowProductPhoto)
                            {
                                this.DispPrdImg(GlobalClass.GlobalBrID.ToString(), this.sysprdGlobal.ToString());
                            }
                        }
                    }
                    else if (((this.DGVSaleInv.CurrentRow.Cells["ColRate"].Value != null) && (Convert.ToDouble(this.DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0)) && ((this.DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "") && (this.DGVSaleInv.CurrentRow.Cells["ColType"].Visible == false)))
                    {
                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColRate"];
                        this.colindx = this.DGVSaleInv.Columns["ColRate"].Index;
                        if (GlobalClass.AllowProductPhoto)
                        {
                            this.DispPrdImg(GlobalClass.GlobalBrID.ToString(), this.sysprdGlobal.ToString());
                        }
                    }
                    else if (((this.DGVSaleInv.CurrentRow.Cells["ColRate"].Value != null) && (Convert.ToDouble(this.DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0)) && (this.DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != ""))
                    {
                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColRate"];
                        this.colindx = this.DGVSaleInv.Columns["ColRate"].Index;
                        if (GlobalClass.AllowProductPhoto)
                        {
                            this.DispPrdImg(GlobalClass.GlobalBrID.ToString(), this.sysprdGlobal.ToString());
                        }
                    }
                    else if (!GlobalClass.AllowMultiRate)
                    {
                        // Any exception while moving to the quantity cell is ignored, and colindx
                        // still points at the quantity column.
                        try
                        {
                            this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColQnty"];
                            if (GlobalClass.AllowProductPhoto)
                            {
                                this.DispPrdImg(GlobalClass.GlobalBrID.ToString(), this.sysprdGlobal.ToString());
                            }
                        }
                        catch
                        {
                        }
                        this.colindx = this.DGVSaleInv.Columns["ColQnty"].Index;
                    }
                    else
                    {
                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.CurrentRow.Cells["ColRate"];
                        this.colindx = this.DGVSaleInv.Columns["ColRate"].Index;
                        if (GlobalClass.AllowProductPhoto)
                        {
                            this.DispPrdImg(GlobalClass.GlobalBrID.ToString(), this.sysprdGlobal.ToString());
                        }
                    }
                    double num2 = 0.0;
                    if (this.DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
                    {
                        num2 = Convert.ToDouble(this.DGVSaleInv.CurrentRow.Cells["ColQnty"].Value);
                    }
                    this.DGVSaleInv.Focus();
                }
                // With sale notes enabled and both lists closed, a remarks panel docks at the
                // right and takes focus; it shows the row's existing remarks when flg is 0 and
                // stays empty otherwise or on any failure.
                if (GlobalClass.AllowSaleAddNote && !this.DgvPrd.Visible && !this.DgvBatch.Visible)
                {
                    this.PanelRemarks.Visible = true;
                    this.PanelRemarks.BringToFront();
                    this.PanelRemarks.Dock = DockStyle.Right;
                    this.PanelRemarks.Size = new Size(400, 0x123);
                    this.txtRemks.Focus();
                    try
                    {
                        if (this.flg == 0)
                        {
                            this.txtRemks.Text = this.DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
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
            // The batch list dataclick has just opened, for a product of several batches, stays open for the user to name
            // the batch (its Enter comes back here); closing it at once left the line on the product's first batch.
            if (this.DgvBatch.Visible) return;
            // A non-empty old batch id re-runs the invoice grid key handler with FlgDis set to 5
            // just for that call, then resets it to 0.
            if (this.BatchIDGlbOld != "")
            {
                this.FlgDis = 5;
                this.DGVSaleInv_KeyPress(sender, e);
                this.FlgDis = 0;
            }
            // The invoice grid is enabled again and the product panel hidden before the cursor is
            // placed.
            this.DGVSaleInv.Enabled = true;
            // An open remarks panel keeps the focus in its box.
            if (!this.PanelRemarks.Visible) this.DGVSaleInv.Focus();
            this.PanelPrd.Visible = false;
            if (this.DGVSaleInv.Rows.Count > 0)
            {
                // The cursor lands on row rowindx in the column chosen above (colindx: type, rate
                // or quantity).
                this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.rowindx].Cells[this.colindx];
            }
        }

        /// <summary>
        /// The photo file name is the branch id followed directly by the product number and ".jpg",
        /// so branch "2" and product "145" give "2145.jpg", resolved through ActualPathForPrdImgs.
        /// </summary>
        private void DispPrdImg(string EnterBrnid, string EnterSysPrdNo)
        {
            string path = EnterBrnid + EnterSysPrdNo + ".jpg";
            if (File.Exists(GlobalClass.ActualPathForPrdImgs(path)))
            {
                this.panelPhoto.Visible = true;
                // ImageLocation loads the picture from the resolved path, and the panel is shown
                // only when that file exists.
                this.pictureBox1.ImageLocation = GlobalClass.ActualPathForPrdImgs(path);
            }
            else
            {
                // A missing file hides the panel and clears the image, so the previous product's
                // photo does not linger.
                this.panelPhoto.Visible = false;
                this.pictureBox1.Image = null;
            }
        }
    }
}
