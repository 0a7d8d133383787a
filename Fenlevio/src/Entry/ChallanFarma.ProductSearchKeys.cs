/*
 * Handles keys typed into the product box of a sale challan form. Enter hands the chosen product,
 * barcode or batch on through dataclick and then moves focus into the invoice grid or a remarks
 * panel. Other keys build a typed search string, gbstr, that filters in-memory views: products by
 * name and pack, then batches by barcode, then batches by MRP or batch number. Text the user typed
 * stays unselected, and the completion taken from the first matching row is highlighted after it.
 * Fields such as BarSearch, xBatchflg, batchidGlobal, SysprdL and LocSysprdL carry state between
 * keystrokes. A helper shows a product photo when a matching image file exists.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Data;
using System.IO;


namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {

        /// <summary>
        /// Each keystroke either finishes a selection (Enter), is rejected, or narrows the visible
        /// product, barcode or batch list. The search string gbstr is rebuilt from the keys
        /// themselves, not read back from the textbox, because the textbox also holds the
        /// autocompleted part.
        /// </summary>
        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, character 13. Every path through this branch returns, so Enter never reaches
            // the search filters below.
            if (e.KeyChar == 13)
            {
                // Product, barcode and batch resolution runs only once the invoice grid has a row.
                // The BatchIDGlbOld check after this block runs either way.
                if (this.DGVSaleInv.Rows.Count > 0)
                {
                    // With the batch list open, the highlighted batch row supplies the batch ids,
                    // and flgBat = 1 records that a batch was picked.
                    if (DgvBatch.Visible == true && PanelPrd.Visible == true)
                    {
                        batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                        LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
                        flgBat = 1;
                    }
                    else if (xBatchflg == 1)
                    {
                        // x stays 0 unless at least one row in the global batch table has exactly
                        // this barcode.
                        int x = 0;
                        // The match is exact, not a prefix. If several rows share the barcode, the
                        // loop overwrites the ids each time, so the last row wins.
                        DataRow[] drs = GlobalDataTable.BatchInfoDt.Select("barcode = '" + txtProduct.Text + "'");
                        foreach (DataRow dr in drs)
                        {
                            batchidGlobal = dr["batchid"].ToString();
                            SysprdL = dr["sysprd"].ToString();
                            LocBatchidGlobal = dr["LocBatchid"].ToString();
                            LocSysprdL = dr["LocSysprd"].ToString();
                            x = 1;
                            txtProduct.Text = "";
                            flgBat = 1;
                        }
                        // An unknown barcode clears both the box and gbstr, so the next search
                        // starts fresh, and Enter stops here.
                        if (x == 0)
                        {
                            MessageBox.Show("Barcode Not Found", "Message");
                            txtProduct.Text = "";
                            txtProduct.Focus();
                            gbstr = "";
                            return;
                        }
                    }
                    else if (txtProduct.Text == "" && DgvPrd.Visible == true)
                    {
                        // Enter on an empty box while the product list is open ends item entry.
                        // Grid row adding is switched off and the lookup panels are closed.
                        DGVSaleInv.AllowUserToAddRows = false;
                        // txtrt is added to txttot only when the total is already nonzero. For
                        // example, 100 + 20 gives 120, while a zero total stays 0.
                        if (txttot.Value != 0)
                        {
                            txttot.Value = Convert.ToDouble(txttot.Value + txtrt.Value);
                        }

                        if (DGVSaleInv.Rows.Count > 0)
                        {
                            addInvTax();
                        }
                        // Hides all three lookup views and shows the stock detail panel, then
                        // moves focus to cmbcrd and returns before dataclick runs.
                        PanelPrd.Visible = false;
                        DgvPrd.Visible = false;
                        DgvBatch.Visible = false;
                        DGVSaleInv.Enabled = true;
                        PanelStkDtlB.Visible = true;
                        cmbcrd.Focus();

                        return;
                    }
                    // After dataclick, all the box text is selected, so the next key typed
                    // replaces it rather than appending to it.
                    dataclick();
                    this.txtProduct.SelectionStart = 0;
                    txtProduct.SelectionLength = txtProduct.Text.Length;
                    // Only when both lookup lists are closed does focus move to a cell of the
                    // current invoice row. colindx records which column was chosen.
                    if (!DgvPrd.Visible && !DgvBatch.Visible)
                    {
                        // A zero rate with an empty type, where the row's ColType cell is visible,
                        // sends the user to ColType if its column is shown, otherwise to ColRate.
                        if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVSaleInv.CurrentRow.Cells["ColType"].Visible == true)
                        {
                            if (DGVSaleInv.Columns["ColType"].Visible == true)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                                colindx = DGVSaleInv.Columns["ColType"].Index;
                            }
                            else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                            }
                        }
                        else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVSaleInv.CurrentRow.Cells["ColType"].Visible == false)
                        {
                            // A zero rate with an empty type and a hidden ColType cell goes
                            // straight to the rate.
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }
                        else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                        {
                            // A type is already set but the rate is still zero, so the rate must
                            // be entered next.
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }
                        else if (GlobalClass.AllowMultiRate == false)
                        {
                            // The rate is nonzero and multiple rates are not allowed, so quantity
                            // is the next field to fill.
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["Colqnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                        }
                        else
                        {
                            // The rate is nonzero but multiple rates are allowed, so the rate
                            // stays editable.
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }
                        double qtys = 0;
                        if (this.DGVSaleInv.CurrentRow.Cells["Colqnty"].Value != null)
                        {
                            qtys = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["Colqnty"].Value);
                        }
                        this.DGVSaleInv.Focus();
                    }
                    // When sale notes are enabled, a remarks panel opens docked on the right at
                    // 400 x 291, but only if no lookup list is still showing.
                    if (GlobalClass.AllowSaleAddNote)
                    {
                        if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                        {
                            PanelRemarks.Visible = true;
                            PanelRemarks.BringToFront();
                            PanelRemarks.Dock = DockStyle.Right;
                            PanelRemarks.Size = new Size(400, 291);
                            txtRemks.Focus();
                            try
                            {
                                // When flg is 0 the row's existing remark is loaded for editing.
                                // Otherwise the remark box starts blank.
                                if (flg == 0)
                                {
                                    txtRemks.Text = this.DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
                                }
                                else
                                {
                                    txtRemks.Text = "";
                                }
                            }
                            catch
                            {
                                // A null ColRemarks value makes ToString throw, and the catch
                                // turns that into an empty remark.
                                txtRemks.Text = "";
                            }
                        }
                    }

                }
                // While BatchIDGlbOld is set, the same Enter is forwarded to the grid's key
                // handler. FlgDis is 5 only for the length of that call and is reset to 0
                // afterwards.
                if (BatchIDGlbOld != "")
                {
                    FlgDis = 5;
                    DGVSaleInv_KeyPress(sender, e);
                    FlgDis = 0;
                }
                return;
            }
            // These characters are swallowed because they are special in DataView RowFilter LIKE
            // patterns ([, ], %, *). An apostrophe would end the quoted literals that the filters
            // below build from gbstr.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%' || e.KeyChar == '*' || e.KeyChar == '\'')
            {
                e.Handled = true;
                return;
            }
            // Backspace on an empty box is ignored, so gbstr is not shortened below empty.
            if (e.KeyChar == 8)
            {
                if (txtProduct.Text.Trim() == "")
                {
                    return;
                }
            }
            // Every key, backspace included, is appended first. Backspace then removes both its
            // own character and the one before it.
            gbstr += e.KeyChar.ToString();
            if (e.KeyChar == 8)
            {
                // For example, "PAR" plus backspace is four characters, and Substring(0, 2) leaves
                // "PA". Math.Max keeps the length from going negative.
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
            }


            // BarSearch 0 is name search mode. A keystroke that finds no product switches it to 1,
            // the barcode mode below.
            if (BarSearch == 0)
            {
                if (DgvPrd.Visible == true)
                {
                    string str = "";
                    // A comma splits a name part from a pack part. For "PARA 5,10", enterpack1 is
                    // "PARA 5" and enterpack2 is "10".
                    if (gbstr.IndexOf(",") != -1)
                    {
                        int nLBound = 0;
                        nLBound = gbstr.IndexOf(",", nLBound);
                        string enterpack1 = "";
                        string enterpack2 = "";
                        enterpack1 = gbstr.Substring(0, nLBound);
                        enterpack2 = gbstr.Substring(nLBound, gbstr.Length - nLBound).Replace(",", "");
                        if (enterpack1.IndexOf(" ") != -1)
                        {
                            int nLBounds = 0;
                            nLBounds = enterpack1.IndexOf(" ", nLBounds);
                            // str holds the text from the first space up to the comma, here " 5".
                            // The filter becomes: prdname starts with "PARA", contains " 5", and
                            // prdpack starts with "10".
                            str = gbstr.Substring(nLBounds, gbstr.IndexOf(",") - nLBounds);
                            // Sale type 15 further limits every product filter to the manufacturer
                            // in mfridGlobal.
                            if (SaleTypeV == 15)
                            {
                                dvStkPrd.RowFilter = "prdname like '" + enterpack1.Substring(0, nLBounds) + "%' and prdname like '%" + str + "%' and prdpack like '" + enterpack2.Trim() + "%' and mfgid='" + mfridGlobal + "' ";
                            }
                            else
                            {
                                dvStkPrd.RowFilter = "prdname like '" + enterpack1.Substring(0, nLBounds) + "%' and prdname like '%" + str + "%' and prdpack like '" + enterpack2.Trim() + "%' ";
                            }
                        }
                        else
                        {
                            // With no space in the name part, the name must start with it and the
                            // pack must contain enterpack2.
                            if (SaleTypeV == 15)
                            {
                                dvStkPrd.RowFilter = "prdname like '" + enterpack1.Trim() + "%' and prdpack like '%" + enterpack2.Trim() + "%' and mfgid='" + mfridGlobal + "' ";
                            }
                            else
                            {
                                dvStkPrd.RowFilter = "prdname like '" + enterpack1.Trim() + "%' and prdpack like '%" + enterpack2.Trim() + "%' ";
                            }
                        }
                    }
                    else
                    {
                        if (gbstr.IndexOf(" ") != -1)
                        {
                            int bLBound = 0;
                            bLBound = gbstr.IndexOf(" ", bLBound);
                            // Without a comma, the first word must start the name and the rest,
                            // leading space included, must appear anywhere in it. "PARA 5" gives
                            // "PARA%" and "% 5%".
                            str = gbstr.Substring(bLBound, gbstr.Length - bLBound);
                            if (SaleTypeV == 15)
                            {
                                dvStkPrd.RowFilter = "prdname like '" + gbstr.Substring(0, bLBound) + "%' and prdname like '%" + str + "%' and mfgid='" + mfridGlobal + "'";
                            }
                            else
                            {

                                dvStkPrd.RowFilter = "prdname like '" + gbstr.Substring(0, bLBound) + "%' and prdname like '%" + str + "%'";
                                // Outside sale type 15, a keystroke that matches nothing is
                                // rejected: the character is not shown and is taken back off
                                // gbstr.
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
                            {
                                dvStkPrd.RowFilter = "prdname like '" + gbstr.Trim() + "%' and mfgid='" + mfridGlobal + "'";
                            }
                            else
                            {
                                dvStkPrd.RowFilter = "prdname like '" + gbstr.Trim() + "%'";
                                // A single-word prefix that matches nothing is rejected the same
                                // way. The previous filter is restored so the list keeps its last
                                // matches.
                                if (dvStkPrd.Count == 0)
                                {
                                    e.Handled = true;
                                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                                    dvStkPrd.RowFilter = "prdname like '" + gbstr.Trim() + "%' ";
                                    txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                                    return;
                                }
                            }
                            // After the first character nothing is highlighted yet. Later, the
                            // part of the box text beyond what was typed is highlighted.
                            if (gbstr.Length == 1)
                            {
                                txtProduct.SelectionLength = 0;
                            }
                            else
                            {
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
                    }
                    // Only the sale type 15 and comma paths can reach here with no match.
                    // BarSearch becomes 1, and since gbstr is unchanged, the barcode block below
                    // tries the same text in this keystroke.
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
                        // The first matching product fills the box as an autocomplete and fills
                        // the rack, manufacturer, tax group, remark and stock labels. Its product
                        // ids are kept for the later batch filter.
                        DgvPrd.DataSource = dvStkPrd;
                        GlobalClass.showPrdTableSales(DgvPrd, DgvBatch);
                        if (DgvPrd.Rows.Count > 0)
                        {
                            // Clearing xBatchflg means the next Enter is not resolved as a
                            // barcode.
                            xBatchflg = 0;
                            this.txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                            this.lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                            this.lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                            this.lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            this.txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                            this.lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            this.lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            this.lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            this.SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                            LocSysprdL = DgvPrd.Rows[0].Cells["LocSysprd"].Value.ToString();
                            prevPrd = txtProduct.Text;
                        }
                        GlobalClass.SetRowIndex = 0;
                    }
                    e.Handled = true;
                    if (str != "")
                    {
                        // When a second word was typed, the highlight starts just after its first
                        // occurrence in the uppercased product name. For "PARACETAMOL 500" and str
                        // " 5" that is 11 + 2 = 13.
                        txtProduct.SelectionStart = txtProduct.Text.IndexOf(str.ToUpper()) + str.Length;
                        txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(str.ToUpper()) + str.Length);
                    }
                    else
                    {
                        // Otherwise the typed prefix stays plain and the rest of the completed
                        // name is highlighted.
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
            // Barcode mode applies only while gbstr has at most three characters. Longer input
            // skips this block.
            if (BarSearch == 1)
            {
                if (gbstr.Length <= 3)
                {
                    dvBatch.RowFilter = "barcode like '" + gbstr + "%' ";
                    // No barcode starts with gbstr, so the key is dropped and name search mode
                    // returns. e.Handled is still set, so the character never shows.
                    if (dvBatch.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        BarSearch = 0;
                    }
                    else
                    {
                        // The first barcode match supplies batch and product ids. xBatchflg = 1
                        // makes the next Enter look up the whole text as an exact barcode.
                        SelRowIndex = 0;
                        this.DgvBarCD.DataSource = dvBatch;
                        batchidGlobal = this.DgvBarCD.Rows[0].Cells["batchid"].Value.ToString();
                        LocBatchidGlobal = this.DgvBarCD.Rows[0].Cells["LocBatchid"].Value.ToString();
                        txtProduct.Text = gbstr;
                        SysprdL = this.DgvBarCD.Rows[0].Cells["sysprd"].Value.ToString();
                        LocSysprdL = this.DgvBarCD.Rows[0].Cells["LocSysprd"].Value.ToString();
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
            // With the batch list open, typing filters the current product's batches (SysprdL,
            // LocSysprdL) by an MRP or batch number prefix.
            if (DgvBatch.Visible == true)
            {
                // When negative stock is not allowed and StypeG is 1, only batches with closing
                // stock above zero are offered. CONVERT makes CLSTK compare as a number.
                if (GlobalClass.AllowNegStk == false && StypeG == 1)
                {
                    dvBatch.RowFilter = "sysprd=" + SysprdL + " and LocSysprd='" + LocSysprdL + "' and CONVERT(CLSTK, System.Decimal) > 0 and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
                }
                else
                {
                    dvBatch.RowFilter = "sysprd=" + SysprdL + " and LocSysprd='" + LocSysprdL + "' and (mrp like '" + gbstr + "%' or batchno like '" + gbstr + "%')";
                }

                // A character that leaves no batch is dropped, and the list keeps its previous
                // rows.
                if (dvBatch.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    GlobalClass.SetRowIndex = 0;
                    this.DgvBatch.DataSource = dvBatch;
                    this.txtProduct.Text = gbstr;
                }
                e.Handled = true;
                txtProduct.SelectionStart = gbstr.Length;
                // Any exception while setting the selection length leaves it at zero.
                try
                {
                    if (this.txtProduct.Text.Length > gbstr.Length)
                    {
                        this.txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                    }
                    else
                    {
                        this.txtProduct.SelectionLength = gbstr.Length;
                    }
                }
                catch
                {
                    this.txtProduct.SelectionLength = 0;
                }
            }
        }

        
        /// <summary>
        /// The image name is the branch id and product number joined with no separator, so "01" and
        /// "123" give "01123.jpg". The panel is shown only when that file exists at the path
        /// GlobalClass.ActualPathForPrdImgs returns. Otherwise the panel is hidden and the previous
        /// image is cleared.
        /// </summary>
        private void DispPrdImg(string EnterBrnid, string EnterSysPrdNo)
        {
            string FinalImg = EnterBrnid + EnterSysPrdNo + ".jpg";
            if (File.Exists(GlobalClass.ActualPathForPrdImgs(FinalImg)) == true)
            {
                this.panelPhoto.Visible = true;
                pictureBox1.ImageLocation = GlobalClass.ActualPathForPrdImgs(FinalImg);
            }
            else
            {
                this.panelPhoto.Visible = false;
                pictureBox1.Image = null;
            }
        }

    }
}
