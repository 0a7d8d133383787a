/*
 * Drives the product box of the sales form as a type-ahead search, with each keystroke refining a
 * search string held in gbstr rather than in the box's own text. On an ordinary key it looks up
 * product names by prefix in viewprdlst, falling back to batch barcodes in batchinfo when no name
 * matches. It then narrows the product list with DataView filters, fills the box with the first
 * match and selects the untyped remainder. While the batch grid is open, keys filter batches of
 * the chosen product by MRP or batch number. Enter resolves a typed barcode, or on an empty box
 * closes product entry, then moves focus into the invoice grid. Several form fields link
 * keystrokes to the later Enter: gbstr, BarSearch, xBatchflg, SysprdL, batchidGlobal, dtstkPrd and
 * dtBatch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Security.Cryptography;
using System.Drawing.Imaging;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form
    {
        /// <summary>
        /// Runs once per character. It usually sets e.Handled and writes txtProduct.Text itself, so
        /// the typed character reaches the box only through gbstr. The Enter branch depends on what
        /// earlier keystrokes left in xBatchflg, SysprdL and batchidGlobal.
        /// </summary>
        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Square brackets and percent are pattern characters in LIKE for both T-SQL and
            // DataView filter expressions, and gbstr is pasted into such patterns. These keys are
            // therefore swallowed before they reach gbstr or the box.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                // Backspace in a box that is empty or holds only spaces returns here. gbstr is
                // left unchanged, no query runs and e.Handled stays false.
                if ((e.KeyChar == '\b') && (txtProduct.Text.Trim() == ""))
                {
                    return;
                }
                DataView dv;
                SqlDataAdapter da;
                string query, st, st1, tail;
                int i;
                DataRow[] dr;
                // This branch covers every key except Enter, including backspace. The Enter
                // handling below is a separate check that runs after this block.
                if (e.KeyChar != '\r')
                {
                    if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
                    {
                        e.Handled = true;
                        return;
                    }
                    // gbstr holds only what the user typed. txtProduct.Text can hold a longer
                    // autocompleted name, so the box cannot serve as the search term.
                    gbstr += e.KeyChar.ToString();
                    // Backspace is first appended as '\b' and then removed along with the
                    // character before it. For example, "ab" becomes "ab\b", length 3, and
                    // Substring(0, 1) leaves "a". From "a", the string "a\b" has length 2 and
                    // becomes "".
                    if (e.KeyChar == '\b')
                    {
                        if (gbstr.Length > 1)
                            gbstr = gbstr.Substring(0, gbstr.Length - 2);
                    }
                    // This is reached when backspace was pressed with gbstr already empty. The
                    // string is then just "\b", too short to trim above, so it is cleared here.
                    if (gbstr == "\b")
                    {
                        gbstr = "";
                    }
                    // Both objects are rebuilt on every keystroke. When gbstr is empty, dv stays a
                    // view with no table, so any filter set on it below yields no rows.
                    dtstkPrd = new DataTable();
                    dv = new DataView();
                    if (gbstr != "")
                    {
                        // GlobalClass.RowFilterRange caps how many rows come back. The product
                        // rows are limited to the current branch and to names starting with gbstr.
                        // Later filtering on this keystroke works only on these rows.
                        query = "select top " + GlobalClass.RowFilterRange + " Hsncode,prdname,prdpack,unqbarcd,staxid,mfgname,sysprd " +
                        ",txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate," +
                        "round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,PrdSumry from viewprdlst where brnid=@brnid and prdname like @srch";
                        SqlDataAdapter da1 = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                        da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        da1.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                        da1.Fill(dtstkPrd);
                        dv = new DataView(dtstkPrd);
                        // If any name matches, the grid is bound and shown, and the box is filled
                        // with the first name.
                        if (dtstkPrd.Rows.Count > 0)
                        {
                            this.DgvPrd.DataSource = dv;
                            DgvPrd.Visible = true;
                            txtProduct.Text = dtstkPrd.Rows[0]["prdname"].ToString().Trim();
                            // This is the length of the untyped tail. For example, with gbstr
                            // "par" and a first name "PARACETAMOL", the length is 11 - 3 = 8.
                            txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            // No product name starts with gbstr, so the same prefix is tried
                            // against the batch barcode and the product barcode for the current
                            // branch and accounting year.
                            dtBatch = new DataTable();
                            query = "select distinct Hsncode,prdbarcd,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP," +
                                    "round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) " +
                                    "as rate1,round(rate2,2) as rate2,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk,"
                                    + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk1" +
                                    ",cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt" +
                                    ",binvno,bfn_sysid from batchinfo where  Brnid=@brnid" +
                                    "  and acyear=@acyear and (barcode like @srch or prdbarcd like @srch)";
                            da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            da.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                            dtBatch = new DataTable();
                            da.Fill(dtBatch);
                            // A barcode hit clears the product grid's data and sets BarSearch to
                            // 1. This keystroke and the following ones then skip the name
                            // filtering and use the barcode block further down.
                            if (dtBatch.Rows.Count > 0)
                            {
                                this.DgvPrd.DataSource = null;
                                BarSearch = 1;
                            }
                            else
                            {
                                // Neither lookup matched, so the character just appended is
                                // removed from gbstr. The next keystroke then searches from the
                                // shorter prefix.
                                gbstr = gbstr.Substring(0, gbstr.Length - 1);
                                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                            }
                        }
                    }
                    else
                    {
                        // An empty search string, for example after backspacing the last
                        // character, empties the box.
                        txtProduct.Text = "";
                    }
                    // Name filtering runs only in name mode and only while the product grid is
                    // shown. It narrows dv, the view over the rows fetched above, according to the
                    // shape of gbstr.
                    if (BarSearch == 0)
                    {
                        if (DgvPrd.Visible == true)
                        {
                            tail = "";
                            // A comma splits the search into name and pack. For "amox 5,10", st is
                            // "amox 5" and st1 is "10", with any further commas removed from st1.
                            if (gbstr.IndexOf(",") != -1)
                            {
                                i = 0;
                                i = gbstr.IndexOf(",", i);
                                st = "";
                                st1 = "";
                                st = gbstr.Substring(0, i);
                                st1 = gbstr.Substring(i, gbstr.Length - i).Replace(",", "");
                                if (st.IndexOf(" ") != -1)
                                {
                                    int limit;
                                    limit = 0;
                                    // limit is the first space in the name part. tail runs from
                                    // that space up to the comma, leading space included. For
                                    // "amox 5,10", limit is 4 and tail is " 5".
                                    limit = st.IndexOf(" ", limit);
                                    tail = gbstr.Substring(limit, gbstr.IndexOf(",") - limit);
                                    // Sale type 15 adds a condition that the manufacturer id
                                    // equals mfridGlobal. Every branch below applies the same
                                    // rule.
                                    if (SaleTypeV == 15)
                                    {
                                        // The filter requires the first word as a name prefix, the
                                        // rest of the name part anywhere in the name, and the pack
                                        // as a prefix. Doubling single quotes is how a literal
                                        // quote is written inside a DataView filter string.
                                        dv.RowFilter = "prdname like '" + st.Substring(0, limit).Replace("'", "''") + "%' and prdname like '%" + tail.Replace("'", "''") +
                                            "%' and prdpack like '" + st1.Trim().Replace("'", "''") + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                                    }
                                    else
                                    {
                                        dv.RowFilter = "prdname like '" + st.Substring(0, limit).Replace("'", "''") + "%' and prdname like '%" + tail.Replace("'", "''") +
                                            "%' and prdpack like '" + st1.Trim().Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                                    }
                                }
                                else
                                {
                                    // With no space in the name part, the whole part is a name
                                    // prefix. Here the pack only has to occur somewhere in prdpack
                                    // rather than at its start.
                                    if (SaleTypeV == 15)
                                    {
                                        dv.RowFilter = "prdname like '" + st.Trim().Replace("'", "''") +
                                        "%' and prdpack like '%" + st1.Trim().Replace("'", "''") + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                                    }
                                    else
                                    {
                                        dv.RowFilter = "prdname like '" + st.Trim().Replace("'", "''") +
                                        "%' and prdpack like '%" + st1.Trim().Replace("'", "''") + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                                    }
                                }
                            }
                            else
                            {
                                // Without a comma, a space splits the search into a first word and
                                // a tail. For "amox 500", limit is 4 and tail is " 500", so the
                                // filter asks for names starting "amox" that also contain " 500".
                                if (gbstr.IndexOf(" ") != -1)
                                {
                                    int limit = 0;
                                    limit = gbstr.IndexOf(" ", limit);
                                    tail = gbstr.Substring(limit, gbstr.Length - limit).ToString();
                                    if (SaleTypeV == 15)
                                    {
                                        dv.RowFilter = "prdname like '" + gbstr.Substring(0, limit).Replace("'", "''") + "%' and prdname like '%" + tail.Replace("'", "''")
                                               + "%' and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                                    }
                                    else
                                    {
                                        dv.RowFilter = "prdname like '" + gbstr.Substring(0, limit).Replace("'", "''") + "%' and prdname like '%" + tail.Replace("'", "''")
                                               + "%' and brnid='" + GlobalClass.GlobalBrID + "'";
                                    }
                                }
                                else
                                {
                                    // A single word matches either the start of the product name
                                    // or the start of unqbarcd.
                                    if (SaleTypeV == 15)
                                    {
                                        dv.RowFilter = "(prdname like '" + gbstr.Trim().Replace("'", "''") + "%'" +
                                            "  or unqbarcd like '" + gbstr.Trim().Replace("'", "''") + "%') and mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                                    }
                                    else
                                    {
                                        dv.RowFilter = "(prdname like '" + gbstr.Trim().Replace("'", "''") + "%'" +
                                                "  or unqbarcd like '" + gbstr.Trim().Replace("'", "''") + "%')  and brnid='" + GlobalClass.GlobalBrID + "'";
                                    }
                                    // After one character nothing is selected. Otherwise the
                                    // length covers the autocompleted part, or falls back to
                                    // gbstr.Length when the box is not longer than gbstr.
                                    if (gbstr.Length == 1)
                                        txtProduct.SelectionLength = 0;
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
                            // Nothing passes the filter. Because e.Handled is set, the character
                            // is not inserted, and the selection is placed after the typed prefix.
                            if (dv.Count == 0)
                            {
                                BarSearch = 0;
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
                                // The grid is rebound to the narrowed view, and showPrdTableSales
                                // receives both the product grid and the batch grid.
                                DgvPrd.DataSource = dv;
                                showPrdTableSales(DgvPrd, DgvBatch);
                                if (DgvPrd.Rows.Count > 0)
                                {
                                    // xBatchflg 0 tells the Enter branch that a product name, not
                                    // a barcode, is being entered.
                                    xBatchflg = 0;
                                    // The box and the detail labels are filled from the first
                                    // visible row. The tax and stock labels appear in two sets,
                                    // and both get the same values. The product's sysprd is kept
                                    // in SysprdL, which the batch filter below uses.
                                    txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString().Trim();
                                    lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString().Trim();
                                    lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString().Trim();
                                    lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                                    txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString().Trim();
                                    lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
                                    lblTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString().Trim();
                                    lblStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString().Trim();
                                    SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString().Trim();
                                    prevPrd = txtProduct.Text;
                                }
                                // GlobalClass.SetRowIndex is reset to 0 whenever a filtered list
                                // is shown.
                                GlobalClass.SetRowIndex = 0;
                            }
                            // The handler has already written the box text, so the typed character
                            // must not be inserted a second time.
                            e.Handled = true;
                            // When a contains fragment was typed, the selection starts after where
                            // the fragment appears in the completed name. Both the start and the
                            // length are found using the upper-cased fragment.
                            if (tail != "")
                            {
                                // For example, with the text "AMOXIL 500 CAP" and tail " 500",
                                // IndexOf gives 6, so the start is 10 and the length is 14 - 10 =
                                // 4. That selects " CAP".
                                txtProduct.SelectionStart = txtProduct.Text.IndexOf(tail.ToUpper()) + tail.Length;
                                txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(tail.ToUpper()) + tail.Length);
                            }
                            else
                            {
                                // Without a tail, the caret sits after the typed prefix. The
                                // untyped rest of the name is selected, or the whole text if the
                                // box is shorter than gbstr.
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
                    // Barcode mode refreshes the barcode grid only while gbstr has three
                    // characters or fewer. For longer codes neither search block runs, so unless
                    // the batch grid is open, e.Handled stays false and the box inserts the
                    // character itself.
                    if (BarSearch == 1 && gbstr.Length <= 3)
                    {
                        dtBatch = new DataTable();
                        // This is the batch query again, without Hsncode. It is re-run here so
                        // that DgvBarCD gets a fresh result for the current prefix.
                        query = "select distinct Prdbarcd,Barcode,Batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate," +
                               "round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2)" +
                               " as rate1,round(rate2,2) as rate2,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk" +
                               ",SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk," +
                               "dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt" +
                               ",binvno,bfn_sysid from batchinfo where  Brnid=@brnid" +
                               "  and acyear=@acyear and (barcode like @srch or prdbarcd like @srch)";
                        da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        da.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                        dtBatch = new DataTable();
                        da.Fill(dtBatch);
                        dv = new DataView(dtBatch);
                        // When nothing matches a prefix longer than one character, the last
                        // character is removed and the handler returns to name mode. A
                        // one-character miss instead falls through and binds the empty view.
                        if (dv.Count == 0 && gbstr.Length > 1 && txtProduct.Text.Length >= gbstr.Length)
                        {
                            gbstr = gbstr.Substring(0, gbstr.Length - 1);
                            txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                            BarSearch = 0;
                        }
                        else
                        {
                            // The first barcode row supplies the batch id and the product id.
                            // xBatchflg 1 makes Enter resolve the text as an exact barcode. The
                            // box shows the raw typed code rather than a completed name.
                            SelRowIndex = 0;
                            DgvBarCD.DataSource = dv;
                            if (DgvBarCD.Rows.Count > 0)
                            {
                                batchidGlobal = DgvBarCD.Rows[0].Cells["batchid"].Value.ToString().Trim();
                                txtProduct.Text = gbstr;
                                SysprdL = DgvBarCD.Rows[0].Cells["sysprd"].Value.ToString().Trim();
                                xBatchflg = 1;
                            }
                        }
                        e.Handled = true;
                        // The caret goes after the typed code, and the selection length uses the
                        // same fallback as in name mode.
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
                    // While the batch grid is visible, the keystroke filters the chosen product's
                    // batches instead of products.
                    if (DgvBatch.Visible == true)
                    {
                        dtBatch = new DataTable();
                        // ClStk uses the unit from invoice row rowindx, but ClStk1 uses the unit
                        // from the grid's current row, so the two columns can differ when those
                        // rows differ. SQL restricts rows to barcodes starting with gbstr.
                        query = "select  Barcode,Batchno,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2" +
                                                    ",dbo.q2l(ClStk," +
                                                   DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value.ToString() +
                                                   ",3) as ClStk" +
                                                   ",SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,dbo.q2l(ClStk," +
                                                   DGVSaleInv.CurrentRow.Cells["ColUnit"].Value.ToString() +
                                                   ",3) as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt" +
                                                   ",binvno,bfn_sysid from batchinfo where  Brnid=@brnid" +
                                                   "  and acyear=@acyear and barcode like @srch";
                        da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                        da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                        da.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                        // The sort and filter work on the rows filled from the adapter.
                        da.Fill(dtBatch);
                        dv = new DataView(dtBatch);
                        if (dtBatch.Rows.Count > 0)
                        {

                            // Batch rows are listed in batchno order. The sort is only set when
                            // the fill returned rows.
                            dv.Sort = "batchno";
                        }
                        if (dv.Count > 0)
                        {
                            // Unless GlobalClass.AllowNegStk is set, sale type 1 hides batches
                            // whose closing stock is not above zero. That stock is compared as a
                            // decimal after conversion.
                            if (!GlobalClass.AllowNegStk && StypeG == 1)
                            {
                                // Only batches of the product in SysprdL are kept. Of those, the
                                // ones whose MRP or batch number starts with gbstr remain, and
                                // SysprdL is compared to the sysprd column without quotes.
                                dv.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0 and (mrp like '" + gbstr.Replace("'", "''") + "%' or batchno like '" + gbstr.Replace("'", "''") + "%')";
                            }
                            else
                            {
                                dv.RowFilter = "sysprd=" + SysprdL + " and (mrp like '" + gbstr.Replace("'", "''") + "%' or batchno like '" + gbstr.Replace("'", "''") + "%')";
                            }
                        }
                        // No batch fits, so the character just appended is dropped and the grid
                        // keeps its previous rows.
                        if (dv.Count == 0)
                        {
                            if (gbstr.Length > 0)
                            {
                                gbstr = gbstr.Substring(0, gbstr.Length - 1);
                            }
                        }
                        else
                        {
                            // The matching batches are shown only when GlobalClass.ShowBatches is
                            // set. In that case the box shows just the typed string.
                            if (GlobalClass.ShowBatches == true)
                            {
                                panelBatch.Visible = true;
                                GlobalClass.SetRowIndex = 0;
                                DgvBatch.DataSource = dv;
                                txtProduct.Text = gbstr;
                            }
                        }
                        e.Handled = true;
                        txtProduct.SelectionStart = gbstr.Length;
                        // If setting the selection length throws, it is set to 0 instead.
                        try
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
                        catch
                        { txtProduct.SelectionLength = 0; }

                    }
                }

                // Enter is handled here. It is reached both after the non-Enter block is skipped
                // and on its own key press.
                if (e.KeyChar == '\r')
                {
                    // Enter does nothing but the final step unless the invoice grid already has
                    // rows.
                    if (DGVSaleInv.Rows.Count > 0)
                    {
                        // In barcode mode the box text must match a barcode exactly. The SQL
                        // fetches rows by prefix, and dtBatch.Select then keeps only exact barcode
                        // or product-barcode matches.
                        if (xBatchflg == 1)
                        {
                            int xprd = 0;
                            query = "select distinct batchinfo.Hsncode,batchinfo.prdbarcd,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP," +
                                    "round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) " +
                                    "as rate1,round(rate2,2) as rate2,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk" +
                                    ",SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,dbo.q2l(ClStk,1," + GlobalClass.QntyDecPp.Length + ") as ClStk1" +
                                    ",cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt" +
                                    ",binvno,bfn_sysid from batchinfo where  Brnid=@brnid" +
                                    " and acyear=@acyear and (prdbarcd like @srch or barcode like @srch)";

                            daBatch = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                            daBatch.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            daBatch.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                            daBatch.SelectCommand.Parameters.AddWithValue("@srch", txtProduct.Text.Trim() + "%");
                            dtBatch = new DataTable();
                            daBatch.Fill(dtBatch);
                            dr = dtBatch.Select("barcode = '" + txtProduct.Text.Trim() + "' or prdbarcd = '" + txtProduct.Text.Trim() + "'");
                            // If several rows match, the last one sets batchidGlobal and SysprdL.
                            // Any match clears the box and sets both flgBat and xprd to 1.
                            foreach (DataRow dr1 in dr)
                            {
                                batchidGlobal = dr1["batchid"].ToString().Trim();
                                SysprdL = dr1["sysprd"].ToString().Trim();
                                xprd = 1;
                                txtProduct.Text = "";
                                flgBat = 1;
                            }
                            // No exact match shows a message, clears the box and gbstr, and leaves
                            // without touching the invoice grid.
                            if (xprd == 0)
                            {
                                MessageBox.Show("Barcode Not Found");
                                txtProduct.Text = "";
                                txtProduct.Focus();
                                gbstr = "";
                                return;
                            }
                        }
                        else if (txtProduct.Text == "" && DgvPrd.Visible == true)
                        {
                            // Enter on an empty box with the product list showing ends product
                            // entry. Adding grid rows is turned off, the totals and invoice tax
                            // are updated, the product panels are hidden, and focus moves to
                            // cmbcrd.
                            DGVSaleInv.AllowUserToAddRows = false;
                            if (txttot.Value != 0)
                            {
                                // txtrt is added to txttot only when txttot is not zero.
                                txttot.Value = Convert.ToDouble(txttot.Value + txtrt.Value);
                            }
                            if (DGVSaleInv.Rows.Count > 0)
                            {
                                addInvTax();
                            }
                            PanelPrd.Visible = false;
                            DgvPrd.Visible = false;
                            DgvBatch.Visible = false;
                            DGVSaleInv.Enabled = true;
                            PanelStkDtlB.Visible = true;
                            cmbcrd.Focus();
                            return;
                        }
                        // dataclick does the rest of the selection work for a name or a resolved
                        // barcode. After it, the whole box text is selected.
                        dataclick();
                        txtProduct.SelectionStart = 0;
                        txtProduct.SelectionLength = txtProduct.Text.Length;
                        // Focus moves into the invoice grid only when both the product grid and
                        // the batch grid are hidden.
                        if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                        {
                            // If the current row has no rate, an empty type and a visible type
                            // cell, the type column is chosen. If the type column itself is
                            // hidden, the rate column is chosen instead. colindx records the
                            // chosen column index.
                            if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value != null
                                    && DGVSaleInv.Rows.Count > 0 && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0
                                    && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVSaleInv.CurrentRow.Cells["ColType"].Visible)
                            {
                                if (DGVSaleInv.Columns["ColType"].Visible)
                                {
                                    DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                                    colindx = DGVSaleInv.Columns["ColType"].Index;
                                }
                                else
                                {
                                    if (DGVSaleInv.Columns["ColRate"].Visible)
                                    {
                                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                                        if (GlobalClass.AllowProductPhoto)
                                        {
                                            // Each branch that moves to a cell shows the product
                                            // picture when GlobalClass.AllowProductPhoto is set.
                                            // The picture is keyed by branch id and sysprdGlobal.
                                            DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
                                        }
                                    }
                                }
                            }
                            else if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColRate"].Visible && DGVSaleInv.CurrentRow.Cells["ColType"].Value == null
                              && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Visible == false)
                            {
                                // A null type with a hidden type cell and a zero rate sends focus
                                // to the rate cell.
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                                if (GlobalClass.AllowProductPhoto)
                                {
                                    DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
                                }
                            }
                            else if (DGVSaleInv.Rows.Count > 0 && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0
                                && DGVSaleInv.CurrentRow.Cells["ColType"].Value != null && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                            {
                                // A zero rate with a type already filled also sends focus to the
                                // rate cell.
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                                if (GlobalClass.AllowProductPhoto)
                                {
                                    DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
                                }
                            }
                            else if (DGVSaleInv.Rows.Count > 0 && GlobalClass.AllowMultiRate == false)
                            {
                                // With a rate already set and multiple rates turned off, focus
                                // goes to the quantity cell of row rowindx. That row may not be
                                // the current row.
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
                                if (GlobalClass.AllowProductPhoto)
                                {
                                    DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
                                }
                                colindx = DGVSaleInv.Columns["ColQnty"].Index;
                            }
                            else if (DGVSaleInv.Rows.Count > 0)
                            {
                                // Any other case with rows present, which means multiple rates are
                                // allowed, goes to the rate cell.
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                                if (GlobalClass.AllowProductPhoto)
                                {
                                    DispPrdImg(GlobalClass.GlobalBrID.ToString(), sysprdGlobal.ToString().Trim());
                                }
                            }
                            Double c = 0;
                            if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
                            {
                                c = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColQnty"].Value);
                            }
                            // The grid receives keyboard focus after the current cell has been
                            // set.
                            DGVSaleInv.Focus();
                        }
                        // When GlobalClass.AllowSaleAddNote is set and both lists are closed, a
                        // remarks panel of fixed size is docked on the right and takes focus.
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
                                    // When flg is 0, the remarks box shows the current row's
                                    // existing remark; any other flg value starts it empty.
                                    if (flg == 0)
                                    {
                                        txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString().Trim();

                                    }
                                    else
                                    {
                                        txtRemks.Text = "";
                                    }
                                }
                                catch
                                {
                                    // An exception while reading the remark, such as a null cell
                                    // value on which ToString is called, leaves the remarks box
                                    // empty.
                                    txtRemks.Text = "";
                                }
                            }
                        }
                    }
                    // When BatchIDGlbOld is not empty, the invoice grid's key handler is run with
                    // this same event, even if the grid has no rows.
                    if (BatchIDGlbOld != "")
                    {
                        // FlgDis holds 5 only while DGVSaleInv_KeyPress runs and is set back to 0
                        // afterwards.
                        FlgDis = 5;
                        DGVSaleInv_KeyPress(sender, e);
                        FlgDis = 0;
                    }
                }
            }
        }
    }
}
