/*
 * Runs a type-ahead lookup for the product box: each non-Enter key extends or trims the typed
 * string kept in gbstr, queries the database, binds the matches to a grid and rewrites txtProduct
 * with the best match. Which lookup runs depends on shared form state: product names while
 * BarSearch is 0 and DgvPrd is visible, barcode prefixes while BarSearch is 1, and batches of the
 * product in SysprdL while DgvBatch is visible. Enter commits the current choice by setting
 * batchidGlobal, SysprdL and flgBat, or ends product entry, calls dataclick, then picks the
 * DGVSaleInv cell to edit next. Because most paths set e.Handled and write Text themselves, gbstr
 * rather than the box text holds what the user actually typed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Every branch rebuilds its adapter and DataTable on each key, so dtFtlrPrd and
        /// BatchInfoDt always hold the result of the last query run, not a running union.
        /// </summary>
        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is handled separately at the end, so it never becomes part of gbstr or
            // triggers a search.
            if (e.KeyChar != '\r')
            {
                // These three characters have special meaning inside a SQL Server LIKE pattern,
                // and every query below builds its pattern from gbstr, so they are dropped before
                // they can reach it.
                if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
                {
                    e.Handled = true;
                    return;
                }
                // Backspace on an empty box returns without setting Handled, so gbstr is left as
                // it is.
                if (e.KeyChar == '\b' && txtProduct.Text.Trim() == "")
                {
                    return;
                }
                // The key is appended first, even a backspace, and the next step undoes it.
                // Example: gbstr "PAR" plus backspace becomes "PAR\b", and Substring(0, 2) leaves
                // "PA".
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == '\b')
                {
                    // The Math.Max guard covers a backspace as the only content. In that case "\b"
                    // has length 1, giving length 0 and an empty gbstr.
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }
                // A comma splits the input into a name part and a pack part. A space inside the
                // name part splits it again into a leading prefix and a second word that may occur
                // anywhere in the name.
                if (BarSearch == 0 && DgvPrd.Visible)
                {
                    string secondWord = "";
                    if (gbstr.IndexOf(",") != -1)
                    {
                        int commaPos = gbstr.IndexOf(",", 0);
                        string namePart = gbstr.Substring(0, commaPos);
                        // The substring starts at the comma, and Replace removes it along with any
                        // later commas. Example: "PARA,TAB" gives ",TAB" and then "TAB".
                        string packPart = gbstr.Substring(commaPos, gbstr.Length - commaPos).Replace(",", "");
                        if (namePart.IndexOf(" ") != -1)
                        {
                            int spacePos = namePart.IndexOf(" ", 0);
                            // secondWord starts at the space, so it keeps its leading space. It is
                            // reused below to place the caret after the matched word.
                            secondWord = gbstr.Substring(spacePos, gbstr.IndexOf(",") - spacePos);
                            dtFtlrPrd = new DataTable();
                            daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@brnid and prdname like @prdname1 and prdname like @prdname2 and prdpack like @prdpack order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            // Example "PARA 500,TAB": spacePos is 4, so the parameters become
                            // "PARA%", "% 500%" and "TAB%". The second word keeps its leading
                            // space, so the name must contain a space before 500.
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@prdname1", namePart.Substring(0, spacePos) + "%");
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@prdname2", "%" + secondWord + "%");
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@prdpack", packPart.Trim() + "%");
                            daFltrPrd.Fill(dtFtlrPrd);
                        }
                        else
                        {
                            dtFtlrPrd = new DataTable();
                            daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@brnid and prdname like @prdname1 and prdpack like @prdpack order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@prdname1", namePart.Trim() + "%");
                            // Without a space in the name part, the pack is matched anywhere, with
                            // a leading %, whereas the branch above matches the pack only as a
                            // prefix.
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@prdpack", "%" + packPart.Trim() + "%");
                            daFltrPrd.Fill(dtFtlrPrd);
                        }
                    }
                    else
                    {
                        if (gbstr.IndexOf(" ") != -1)
                        {
                            int length = gbstr.IndexOf(" ", 0);
                            // secondWord runs from the space to the end, leading space included.
                            // Example: "PARA 5" gives prefix "PARA%" and "% 5%".
                            secondWord = gbstr.Substring(length, gbstr.Length - length);
                            dtFtlrPrd = new DataTable();
                            daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@brnid and prdname like @prdname1 and prdname like @prdname2 order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@prdname1", gbstr.Substring(0, length) + "%");
                            daFltrPrd.SelectCommand.Parameters.AddWithValue("@prdname2", "%" + secondWord + "%");
                            daFltrPrd.Fill(dtFtlrPrd);
                            // When the new key leaves no match, it is swallowed and taken back off
                            // gbstr. The box keeps its previous text and grid, because the return
                            // comes before any binding.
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
                            // An empty gbstr, for example after backspacing the only character,
                            // runs no query. The empty table then takes the no-match path below.
                            if (gbstr != "")
                            {
                                daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@brnid and prdname like @prdname1 order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                daFltrPrd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                daFltrPrd.SelectCommand.Parameters.AddWithValue("@prdname1", gbstr.Trim() + "%");
                                daFltrPrd.Fill(dtFtlrPrd);
                            }
                            // With no match, the last character is removed and the shorter prefix
                            // is queried again, which refills dtFtlrPrd. The method returns before
                            // binding that result to DgvPrd.
                            if (dtFtlrPrd.Rows.Count == 0)
                            {
                                e.Handled = true;
                                if (gbstr != "")
                                {
                                    gbstr = gbstr.Substring(0, gbstr.Length - 1);
                                    dtFtlrPrd = new DataTable();
                                    daFltrPrd = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid from viewprdlst where Brnid =@brnid and prdname like @prdname1 order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
                                    daFltrPrd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                    daFltrPrd.SelectCommand.Parameters.AddWithValue("@prdname1", gbstr.Trim() + "%");
                                    daFltrPrd.Fill(dtFtlrPrd);
                                }
                                // This re-selects the part of the displayed name beyond what the
                                // user typed, so the next key replaces the suggested tail.
                                if (txtProduct.Text.Length > 0)
                                {
                                    txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
                                }
                                return;
                            }
                            if (gbstr.Length == 1)
                            {
                                txtProduct.SelectionLength = 0;
                            }
                            else
                            {
                                txtProduct.SelectionLength = ((txtProduct.Text.Length <= gbstr.Length) ? gbstr.Length : (txtProduct.Text.Length - gbstr.Length));
                            }
                        }
                    }
                    // The two no-comma branches above return whenever they find nothing. So an
                    // empty result here can only come from one of the comma searches.
                    if (dtFtlrPrd.Rows.Count == 0)
                    {
                        // A comma search with no product match switches the box into barcode mode.
                        // The barcode block below then runs in this same keystroke if gbstr is at
                        // most three characters long.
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
                        // DgvPrd now shows up to 100 matches in name and pack order. The first row
                        // fills the box and the info labels, and SetRowIndex 0 marks that row as
                        // the current one.
                        DgvPrd.DataSource = dtFtlrPrd;
                        showPrdTableSales(DgvPrd, DgvBatch);
                        if (DgvPrd.Rows.Count > 0)
                        {
                            // xBatchflg 0 tells the Enter path that the box holds a product name,
                            // not a barcode.
                            xBatchflg = 0;
                            // The box is overwritten with the full name of the first match, so the
                            // user sees an autocompleted name while gbstr still holds only the
                            // typed prefix.
                            txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
                            lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
                            lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
                            lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
                            lblStock.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            panelTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
                            PanelStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
                            SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
                            prevPrd = txtProduct.Text;
                        }
                        GlobalClass.SetRowIndex = 0;
                    }
                    // Handled stays true here so the text box never inserts the key itself; the
                    // text was already set above.
                    e.Handled = true;
                    // With a second word, the caret goes just after that word in the displayed
                    // name. Example: in "PARACETAMOL 500 TAB" the word " 500" is at index 11, so
                    // the start is 15 and the length is 4, which selects " TAB".
                    if (secondWord != "")
                    {
                        // The start and the length both locate the upper-cased word in the
                        // displayed name.
                        txtProduct.SelectionStart = txtProduct.Text.IndexOf(secondWord.ToUpper()) + secondWord.Length;
                        txtProduct.SelectionLength = txtProduct.Text.Length - (txtProduct.Text.IndexOf(secondWord.ToUpper()) + secondWord.Length);
                    }
                    else
                    {
                        // Otherwise the typed prefix is left unselected and the rest is selected.
                        // Example: gbstr "PAR" against a 19-character name gives start 3 and
                        // length 16.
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
                // Barcode search runs only while gbstr is at most three characters long. Past
                // that, this block is skipped and the product block needs BarSearch 0, so unless
                // DgvBatch is visible the key stays unhandled and the box inserts it normally.
                if (BarSearch == 1 && gbstr.Length <= 3)
                {
                    // The closing-stock columns are rounded to as many places as
                    // GlobalClass.QntyDecPp has characters. Rows are limited to the current branch
                    // and accounting year.
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and barcode like @barcode", GlobalClassSqlSev.Sqlcon);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@barcode", gbstr + "%");
                    BatchInfoDt = new DataTable();
                    sqlDataAdapter.Fill(BatchInfoDt);
                    // On no match, the key is taken back off gbstr and the box returns to
                    // product-name mode for the next keystroke.
                    if (BatchInfoDt.Rows.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                        BarSearch = 0;
                    }
                    else
                    {
                        // The first matching batch becomes the selection. xBatchflg 1 makes Enter
                        // resolve the box text as an exact barcode.
                        SelRowIndex = 0;
                        DgvBarCD.DataSource = BatchInfoDt;
                        batchidGlobal = BatchInfoDt.Rows[0]["batchid"].ToString();
                        txtProduct.Text = gbstr;
                        SysprdL = DgvBarCD.Rows[0].Cells["sysprd"].Value.ToString();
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
                // This block runs after the product and barcode blocks, so a key that reaches it
                // has already changed gbstr. In the batch grid, the typed text matches either the
                // MRP or the batch number as a prefix.
                if (DgvBatch.Visible)
                {
                    // Escape closes the batch grid and returns to the product grid. Focus moves to
                    // txtPrd, not back to this box.
                    if (e.KeyChar == '\u001b')
                    {
                        DgvBatch.Visible = false;
                        DgvPrd.Visible = true;
                        txtPrd.Focus();
                        return;
                    }
                    // Batches are limited to the product in SysprdL, so the product must have been
                    // chosen before this grid is searched.
                    SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter("select Barcode,batchno,expmnth,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and sysprd=@sysprd  and (mrp like @search or batchno like @search)", GlobalClassSqlSev.Sqlcon);
                    sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL);
                    sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@search", gbstr + "%");
                    BatchInfoDt = new DataTable();
                    sqlDataAdapter2.Fill(BatchInfoDt);
                    // A key that matches no batch is removed from gbstr, and the grid keeps its
                    // previous rows.
                    if (BatchInfoDt.Rows.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                    }
                    else
                    {
                        GlobalClass.SetRowIndex = 0;
                        DgvBatch.DataSource = BatchInfoDt;
                        txtProduct.Text = gbstr;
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
            if (e.KeyChar == '\r')
            {
                // Enter does nothing here while DGVSaleInv has no rows. The BatchIDGlbOld check at
                // the end still runs.
                if (DGVSaleInv.Rows.Count > 0)
                {
                    // Enter commits one of three cases, in this order: a visible batch grid, a
                    // pending barcode (xBatchflg 1), or an empty box that ends product entry.
                    if (DgvBatch.Visible)
                    {
                        if (DgvBatch.Rows.Count > 0)
                        {
                            DgvBatch.Focus();
                            // The batch is taken from the grid's current row only while the
                            // product panel is also visible. flgBat 1 records that a batch was
                            // chosen.
                            if (DgvBatch.Rows.Count > 0 && DgvBatch.CurrentRow.Cells["batchid"].Value != null && DgvBatch.Visible && PanelPrd.Visible)
                            {
                                batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                                flgBat = 1;
                            }
                        }
                    }
                    else if (xBatchflg == 1)
                    {
                        // The barcode must now match exactly, not as the prefix used while typing.
                        // If several rows match, the last one read sets batchidGlobal and SysprdL.
                        int barcodeMatched = 0;
                        SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid=@brnid and acyear=@acyear and barcode = @barcode", GlobalClassSqlSev.Sqlcon);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@barcode", txtProduct.Text);
                        BatchInfoDt = new DataTable();
                        sqlDataAdapter.Fill(BatchInfoDt);
                        foreach (DataRow dataRow in BatchInfoDt.Rows)
                        {
                            batchidGlobal = dataRow["batchid"].ToString();
                            SysprdL = dataRow["sysprd"].ToString();
                            barcodeMatched = 1;
                            txtProduct.Text = "";
                            flgBat = 1;
                        }
                        // An unknown barcode clears both the box and gbstr so typing starts over.
                        // The method returns before dataclick.
                        if (barcodeMatched == 0)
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
                        // Enter on an empty box closes product entry. Row adding is turned off,
                        // the total is adjusted, tax is applied, the grids are hidden and focus
                        // moves to cmbcrd.
                        DGVSaleInv.AllowUserToAddRows = false;
                        // txtrt is added to txttot only when txttot is already non-zero.
                        if (txttot.Value != 0.0)
                        {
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
                    // After the chosen row is handled, the whole box text is selected so the next
                    // typing replaces it.
                    dataclick();
                    txtProduct.SelectionStart = 0;
                    txtProduct.SelectionLength = txtProduct.Text.Length;
                    // Once both grids are hidden, focus moves into DGVSaleInv at the cell to fill
                    // next, and colindx records that column's index.
                    if (!DgvPrd.Visible && !DgvBatch.Visible)
                    {
                        // A zero rate with no type goes to the type cell if it is shown, otherwise
                        // to the rate. A zero rate with a type goes to the rate if it is shown,
                        // otherwise to the MRP.
                        if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && DGVSaleInv.CurrentRow.Cells["ColType"].Visible)
                        {
                            if (DGVSaleInv.Columns["ColType"].Visible)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                                colindx = DGVSaleInv.Columns["ColType"].Index;
                            }
                            else if (DGVSaleInv.Columns["ColRate"].Visible)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                            }
                        }
                        else if (DGVSaleInv.CurrentRow.Cells["ColRate"].Visible && Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "" && !DGVSaleInv.CurrentRow.Cells["ColType"].Visible)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }
                        else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0.0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                        {
                            if (DGVSaleInv.CurrentRow.Cells["ColRate"].Visible)
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                                colindx = DGVSaleInv.Columns["ColRate"].Index;
                            }
                            else
                            {
                                DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColMrp"];
                                colindx = DGVSaleInv.Columns["ColMrp"].Index;
                            }
                        }
                        else if (!GlobalClass.AllowMultiRate)
                        {
                            // With a rate already set, focus goes to quantity unless multiple
                            // rates are allowed. In that case the rate cell is edited again.
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["Colqnty"];
                            colindx = DGVSaleInv.Columns["ColQnty"].Index;
                        }
                        else
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }
                        // lineQty is read but not used further here.
                        double lineQty = 0.0;
                        if (DGVSaleInv.CurrentRow.Cells["Colqnty"].Value != null)
                        {
                            lineQty = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["Colqnty"].Value);
                        }
                        DGVSaleInv.Focus();
                    }
                    // When sale notes are enabled, the remarks panel is docked on the right at a
                    // fixed 400 by 291 and gets focus.
                    if (GlobalClass.AllowSaleAddNote && !DgvPrd.Visible && !DgvBatch.Visible)
                    {
                        PanelRemarks.Visible = true;
                        PanelRemarks.BringToFront();
                        PanelRemarks.Dock = DockStyle.Right;
                        PanelRemarks.Size = new Size(400, 291);
                        txtRemks.Focus();
                        try
                        {
                            // With flg 0, the current row's existing remark is shown for editing.
                            // Any other value starts with an empty note.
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
                            // A null remark cell makes ToString throw, and that lands here with an
                            // empty note.
                            txtRemks.Text = "";
                        }
                    }
                }
                // This runs on every Enter, even with no invoice rows. FlgDis is set to 5 only
                // around the forwarded call to DGVSaleInv_KeyPress and is put back to 0 afterward.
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
