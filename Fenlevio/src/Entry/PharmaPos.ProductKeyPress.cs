/*
 * Handles each key typed into the product box of the point-of-sale form. It builds a search string
 * in gbstr, uses it to filter products by name and pack, falls back to a barcode prefix lookup,
 * and narrows the batches of the chosen product by MRP or batch number. Every match refills the
 * box and selects the untyped tail. Enter confirms a batch or barcode and moves the caret into the
 * invoice grid, or ends item entry when the box is empty. The modes are held in shared fields:
 * BarSearch, xBatchflg and which of DgvPrd and DgvBatch is visible. The chosen product and batch
 * go on to other handlers through SysprdL and batchidGlobal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using System.Web.Script.Serialization;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        #region New Pos

        /// <summary>
        /// Enter is handled first and always returns, so it never reaches the search code. Every
        /// other key is appended to gbstr and drives one of three searches, chosen by BarSearch and
        /// by which grid is visible. Almost every search path sets e.Handled, so the text box does
        /// not insert the key itself: the code writes txtProduct.Text and the selection. On a
        /// barcode search with more than three characters no path sets e.Handled, so the box
        /// inserts the key itself.
        /// </summary>
        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            
                #region More Function Key

                // Enter (13) confirms the current choice. It runs only when the invoice grid has
                // rows; the forwarding step at the end of this branch runs in any case.
                if (e.KeyChar == 13)
                {
                    // The three cases below are exclusive. Both the batch case and the barcode
                    // case fall through to dataclick() further down. Only an empty box over the
                    // product list returns early.
                    if (DGVSaleInv.Rows.Count > 0)
                    {
                        // While the batch list is open, Enter takes the highlighted batch. It
                        // needs both DgvBatch and PanelPrd to be visible and the row to carry a
                        // batchid.
                        if (DgvBatch.Visible)
                        {
                            if (DgvBatch.Rows.Count > 0)
                            {

                                DgvBatch.Focus();
                                if (DgvBatch.Rows.Count > 0 && DgvBatch.CurrentRow.Cells["batchid"].Value != null)
                                {
                                    if (DgvBatch.Visible && PanelPrd.Visible)
                                    {
                                            // flgBat = 1 marks a batch as chosen, and
                                            // batchidGlobal holds its id for the code that builds
                                            // the invoice line.
                                            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                                            flgBat = 1;
                                    }
                                }


                            }
                        }
                        else if (xBatchflg == 1)
                        {
                            // xBatchflg is 1 once the barcode prefix search below has matched.
                            // Enter then looks the barcode up exactly, comparing it to the whole
                            // box text.
                            int Chk = 0;
                            SqlDataAdapter da;

                            // Stock columns are rounded to as many decimals as QntyDecPp has
                            // characters. For example, "000" gives round(ClStk,3). Style 103
                            // formats binvdt as dd/mm/yyyy.
                            da = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@Brnid and acyear=@AcYear and barcode = @Barcode", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                            da.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                            da.SelectCommand.Parameters.AddWithValue("@Barcode", txtProduct.Text);
                            BatchInfoDt = new DataTable();
                            da.Fill(BatchInfoDt);

                            // If several batches share the barcode, each row overwrites the
                            // fields, so the last row returned wins. The box is cleared for the
                            // next scan.
                            foreach (DataRow dr in BatchInfoDt.Rows)
                            {

                                batchidGlobal = dr["batchid"].ToString();
                                SysprdL = dr["sysprd"].ToString();
                                Chk = 1;
                                txtProduct.Text = "";

                                flgBat = 1;
                            }
                            // With no exact match, gbstr is reset along with the box, so the next
                            // search starts from nothing.
                            if (Chk == 0)
                            {
                                MessageBox.Show("Barcode Not Found","Message");
                                txtProduct.Text="";
                                txtProduct.Focus();
                                gbstr = "";
                                return;
                            }
                        }
                        else if (txtProduct.Text == "" && DgvPrd.Visible)
                        {
                            // An empty box over the product list means item entry is finished. New
                            // grid rows are blocked, the tax lines are added, the lists are hidden
                            // and focus moves to cmbcrd.
                            DGVSaleInv.AllowUserToAddRows = false;
                            if (txttot.Value != 0)
                            {
                                // The rate is added only to a running total that is already
                                // non-zero. For example, txttot 250 and txtrt 30 give 280, but
                                // txttot 0 stays 0.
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
                        // dataclick() runs for both a confirmed batch and a matched barcode. The
                        // box text is then fully selected, so the next key replaces it.
                        dataclick();
                        txtProduct.SelectionStart = 0;
                        txtProduct.SelectionLength = txtProduct.Text.Length;
                        // Once both lists are closed, the caret moves into the invoice row. The
                        // cell it lands on depends on the row's rate and type.
                        if (!DgvPrd.Visible && !DgvBatch.Visible)
                        {
                            // A rate of 0 with the type column shown is rejected. The caret goes
                            // back to the Amount cell of the previous row, or to the product name
                            // of row 0 when no earlier row exists.
                            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Visible)
                            {
                                MessageBox.Show("Product having no batches", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                DGVSaleInv.AllowUserToAddRows = false;
                                // rowindx steps back one row. For example, 0 becomes -1, which
                                // falls to the else branch and reopens row 0.
                                rowindx -= 1;
                                if (DGVSaleInv.Rows.Count > 0 && rowindx >= 0)
                                {
                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColAmount"];
                                    colindx = DGVSaleInv.Rows[rowindx].Cells["ColAmount"].ColumnIndex;
                                    DGVSaleInv.Focus();
                                }
                                else
                                {
                                    // New rows are allowed again here, so the invoice grid keeps
                                    // at least the blank entry row to type into.
                                    DGVSaleInv.AllowUserToAddRows = true;
                                    rowindx = 0;
                                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColPrdName"];
                                    DGVSaleInv.Focus();
                                }

                            }
                            else if (DGVSaleInv.CurrentRow.Cells["ColRate"].Visible && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && !DGVSaleInv.CurrentRow.Cells["ColType"].Visible)
                            {
                                // A zero rate with the type column hidden and empty needs the rate
                                // typed by hand. The caret goes to the rate cell, and colindx
                                // records the column.
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                            }
                            else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "" && DGVSaleInv.CurrentRow.Cells["ColRate"].Visible)
                            {
                                // A zero rate with a type already set also goes to the rate cell,
                                // provided that cell is visible.
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                            }
                            else
                            {
                                // A normal row goes to the quantity cell. With multi-rate enabled,
                                // it goes to the rate cell first, so the rate can be chosen.
                                if (!GlobalClass.AllowMultiRate)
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
                            DGVSaleInv.Focus();
                        }

                       
                        // With notes enabled, a remarks panel opens on the right at 400 by 291
                        // once both lists are closed. Focus moves to txtRemks.
                        if (GlobalClass.AllowSaleAddNote)
                        {
                            if (!DgvPrd.Visible && !DgvBatch.Visible)
                            {
                                PanelRemarks.Visible = true;
                                PanelRemarks.BringToFront();
                                PanelRemarks.Dock = DockStyle.Right;
                                PanelRemarks.Size = new Size(400,291);
                                txtRemks.Focus();
                                try
                                {
                                    // When flg is 0, the note is loaded from the row's ColRemarks
                                    // cell; otherwise it starts blank. Any exception while reading
                                    // the cell, such as a null value, also leaves it blank.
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
                    // This runs on every Enter, whether or not the invoice grid had rows. With an
                    // earlier batch id recorded, the key is forwarded to the grid's handler, with
                    // FlgDis set to 5 only for that call.
                    if (BatchIDGlbOld != "")
                    {
                        FlgDis = 5;
                        DGVSaleInv_KeyPress(sender, e);
                        FlgDis = 0;
                    }
                    return;
                }

                #endregion

            #region Product Shrt Cut

            // '[', ']' and '%' are pattern characters in SQL Server LIKE, and gbstr is fed into
            // LIKE parameters below. These keys are swallowed before they reach gbstr.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
                return;
            }

            #endregion
            // Backspace on an empty box returns before gbstr changes and without setting
            // e.Handled.
            if (e.KeyChar == 8 && txtProduct.Text.Trim()=="")
            {
                return;
            }

            // The key is appended first, including backspace (8). For backspace the next step then
            // removes two characters: the backspace itself and the character before it. Example:
            // "PARA" + '\b' becomes "PAR", and a lone '\b' becomes "".
            gbstr = gbstr + e.KeyChar;
            #region BACK Char
            if (e.KeyChar == 8)
            {
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
            }
            #endregion
            #region PRODUCT SEARCH
            // Name search runs only while BarSearch is 0 and the product list is shown. gbstr is
            // split by its first comma and its first space to choose one of three queries, each
            // limited to the top 100 rows.
            if (BarSearch == 0)
            {
                if (DgvPrd.Visible == true)
                {
                    #region FILTER  & Search
                    #region

                    string s = "";

                    // A comma splits name from pack. For example, "PARA,TAB" gives name prefix
                    // "PARA" and pack "TAB", with any later commas removed from the pack part.
                    if (gbstr.IndexOf(",") != -1)
                    {
                        int index = 0;
                        index = gbstr.IndexOf(",", index);
                        string fEn = "";
                        string lEn = "";
                        fEn = gbstr.Substring(0, index);
                        lEn = gbstr.Substring(index, gbstr.Length - index).Replace(",", "");

                        // For a name with a space before the comma, such as "PARA 500,TAB", index1
                        // is 4. This gives name prefix "PARA", contained text " 500" (leading
                        // space kept) and pack prefix "TAB".
                        if (fEn.IndexOf(" ") != -1)
                        {
                            int index1 = 0;

                            index1 = fEn.IndexOf(" ", index1);
                            s = gbstr.Substring(index1, gbstr.IndexOf(",") - index1);

                            dtFtlrPrd = new DataTable();

                            daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,ordqty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid =@Brnid and prdname like @PrdStart + '%' and prdname like '%' + @PrdPart + '%' and prdpack like @Pack + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@PrdStart", fEn.Substring(0, index1));
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@PrdPart", s);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@Pack", lEn.Trim());

                            daFltrPrd.Fill(dtFtlrPrd);
                        }
                        else
                        {
                            // Without a space, the name must start with fEn trimmed, and the pack
                            // only has to contain lEn trimmed anywhere.
                            dtFtlrPrd = new DataTable();

                            daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,ordqty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid =@Brnid and prdname like @PrdStart + '%' and prdpack like '%' + @Pack + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@PrdStart", fEn.Trim());
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@Pack", lEn.Trim());

                            daFltrPrd.Fill(dtFtlrPrd);
                        }
                    }
                    else if (gbstr.IndexOf(" ") != -1)
                    {
                        // A space with no comma means "starts with the first word and contains the
                        // rest". For example, "PAN 40" gives prefix "PAN" and contained text "
                        // 40".
                        int index = 0;

                        index = gbstr.IndexOf(" ", index);
                        s = gbstr.Substring(index, gbstr.Length - index);
                        dtFtlrPrd = new DataTable();
                        daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,ordqty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid =@Brnid and prdname like @PrdStart + '%' and prdname like '%' + @PrdPart + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                        daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                        daFltrPrd.SelectCommand.Parameters.AddWithValue("@PrdStart", gbstr.Substring(0, index));
                        daFltrPrd.SelectCommand.Parameters.AddWithValue("@PrdPart", s);

                        daFltrPrd.Fill(dtFtlrPrd);
                        // If nothing matches, the key is rejected: e.Handled keeps it out of the
                        // box and the last character is dropped from gbstr.
                        if (dtFtlrPrd.Rows.Count == 0)
                        {
                            e.Handled = true;
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                            return;
                        }
                    }
                    else
                    {
                        dtFtlrPrd = new DataTable();

                        // A plain prefix search runs only for a non-empty gbstr. For an empty one,
                        // such as after backspacing the last character, the table stays empty and
                        // takes the no-match path.
                        if (gbstr != "")
                        {
                            daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,ordqty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid =@Brnid and prdname like @PrdStart + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@PrdStart", gbstr.Trim());

                            daFltrPrd.Fill(dtFtlrPrd);
                        }
                        // With no match, the key is dropped from gbstr. The table is reloaded for
                        // the shorter prefix, then the handler returns without rebinding DgvPrd.
                        if (dtFtlrPrd.Rows.Count == 0)
                        {
                            e.Handled = true;
                            if (gbstr != "")
                            {
                                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                                dtFtlrPrd = new DataTable();
                                daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,ordqty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid =@Brnid and prdname like @PrdStart + '%' order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                daFltrPrd.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                                daFltrPrd.SelectCommand.Parameters.AddWithValue("@PrdStart", gbstr.Trim());

                                daFltrPrd.Fill(dtFtlrPrd);
                            }
                            //removing highligete
                            if (txtProduct.Text.Length > 0)
                            {
                                // The selection length is set from the difference between the text
                                // length and gbstr.
                                txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                            }
                            return;
                        }
                        else
                        {
                            // For a match on the first character, nothing is selected yet. Longer
                            // prefixes select either the untyped remainder or gbstr.Length
                            // characters.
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

                    #endregion
                  
                    // Only the comma search can arrive here with no rows, because the other two
                    // searches return first. Name search then gives way to barcode search through
                    // BarSearch = 1, which the block below runs on this same key.
                    if (dtFtlrPrd.Rows.Count == 0)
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
                        // On a match, the list is rebound and the box is completed with the first
                        // product's name. The labels show that product's rack, maker, tax group,
                        // remark and stock.
                        DgvPrd.DataSource = dtFtlrPrd;
                        showPrdTableSales(DgvPrd, DgvBatch);

                        //auto select first row
                        if (DgvPrd.Rows.Count > 0)
                        {
                            // xBatchflg is cleared, so a later Enter is not treated as a barcode.
                            // SysprdL holds the product id that the batch search below filters on.
                            xBatchflg = 0;
                            txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                            lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                            lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                            lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                            lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[0].Cells["clstk"].Value).ToString();
                            panelTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            PanelStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                            prevPrd = txtProduct.Text;
                        }
                        GlobalClass.SetRowIndex = 0;
                    }
                    // The key is always consumed here, because the box text was replaced by the
                    // completed name.
                    e.Handled = true;


                    if (s != "")
                    {
                        // With a word search, the caret sits just after that word inside the
                        // completed name, and the rest of the name is selected. Both look up
                        // s in any case.
                        txtProduct.SelectionStart = txtProduct.Text.IndexOf(s, StringComparison.OrdinalIgnoreCase) + s.Length;
                        txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(s, StringComparison.OrdinalIgnoreCase) + s.Length);
                    }
                    else
                    {
                        // Without a word search, the caret stays after the typed prefix, and the
                        // auto-completed tail is selected. For example, gbstr "PAR" and name
                        // "PARACETAMOL" give start 3 and length 8.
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

                    #endregion
                }
            }
            #endregion

            // A barcode prefix search runs only while BarSearch is 1 and gbstr has at most three
            // characters. Beyond that, no query runs on each key.
            if (BarSearch == 1 && gbstr.Length <= 3)
            {
                SqlDataAdapter da;
                da = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@Brnid and acyear=@AcYear and barcode like @Barcode + '%'", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@Barcode", gbstr);
                BatchInfoDt = new DataTable();
                da.Fill(BatchInfoDt);

                // With no barcode match, the key is dropped and BarSearch returns to 0, so the
                // next key searches names again.
                if (BatchInfoDt.Rows.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                    BarSearch = 0;
                }
                else
                {
                    // The first matching batch is taken as the current one. xBatchflg = 1 makes
                    // the next Enter do the exact barcode lookup above.
                    SelRowIndex = 0;
                    DgvBarCD.DataSource = BatchInfoDt;

                    batchidGlobal = BatchInfoDt.Rows[0]["batchid"].ToString();
                    
                    txtProduct.Text = gbstr;
                    // SysprdL is read from the first row of DgvBarCD, which was just bound to the
                    // same table as batchidGlobal.
                    SysprdL = DgvBarCD.Rows[0].Cells["sysprd"].Value.ToString();
                    xBatchflg = 1;
                }

                // The box shows exactly gbstr, with the caret at its end.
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
            // While the batch list is open, keys narrow the product's batches. Escape goes back to
            // the product list.
            if (DgvBatch.Visible)
            {

                if (e.KeyChar == (char)27)
                {
                    // Escape was appended to gbstr like any key, so it is trimmed off again before
                    // the lists are switched.
                    gbstr = gbstr.TrimEnd((char)27);
                    DgvBatch.Visible = false;
                    DgvPrd.Visible = true;
                    txtPrd.Focus();
                    return;
                }

                // When negative stock is not allowed and StypeG is 1, only batches with stock
                // above 0 are listed. Their expdt must be after the invoice date or equal to
                // 1900-01-01.
                if (!GlobalClass.AllowNegStk && StypeG == 1)
                {
                    SqlDataAdapter da;
                    // gbstr matches either the start of the MRP or the start of the batch number.
                    // For example, "12" lists a batch with MRP 120 and also batch "12A".
                    da = new SqlDataAdapter("select Barcode,batchno,expmnth,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,Size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@Brnid and acyear=@AcYear and sysprd=@Sysprd and (expdt>@ExpDt or expdt='1900-01-01')  and clstk > 0 and (mrp like @Search + '%' or batchno like @Search + '%')", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                    da.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                    da.SelectCommand.Parameters.AddWithValue("@Sysprd", SysprdL);
                    da.SelectCommand.Parameters.AddWithValue("@ExpDt", GlobalClass.YYYY_MM_DD(txtInvDt));
                    da.SelectCommand.Parameters.AddWithValue("@Search", gbstr);
                    BatchInfoDt = new DataTable();
                    da.Fill(BatchInfoDt);
                }
                else
                {
                    SqlDataAdapter da;
                    // Otherwise every batch of SysprdL in this branch and year is searched,
                    // whatever its stock or expiry.
                    da = new SqlDataAdapter("select Barcode,batchno,expmnth,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,Size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@Brnid and acyear=@AcYear and sysprd=@Sysprd  and (mrp like @Search + '%' or batchno like @Search + '%')", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@Brnid", GlobalClass.GlobalBrID);
                    da.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                    da.SelectCommand.Parameters.AddWithValue("@Sysprd", SysprdL);
                    da.SelectCommand.Parameters.AddWithValue("@Search", gbstr);
                    BatchInfoDt = new DataTable();
                    da.Fill(BatchInfoDt);
                }
                // With no matching batch, the key is dropped from gbstr. The grid keeps its
                // previous rows.
                if (BatchInfoDt.Rows.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // SetRowIndex is reset to 0, so the highlight starts at the first batch of the
                    // new list.
                    GlobalClass.SetRowIndex = 0;
                    DgvBatch.DataSource = BatchInfoDt;
                    txtProduct.Text = gbstr;

                }
                // The key is consumed, and the box is set to gbstr with the caret at its end.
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
        #endregion
    }
}
