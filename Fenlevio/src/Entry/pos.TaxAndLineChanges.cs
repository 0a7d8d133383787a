/*
 * Saves a sale's tax breakdown to the local SQLite table invTaxInfo and drives parts of the
 * point-of-sale screen: keyboard movement through the product lookup grids, the batch picker,
 * switching sale-line cells into edit mode, and the running bill total with its quick-tender
 * buttons. instInvTax reads the DGV_InvTax grid and either writes rows through InsertInvTaxRow and
 * AddTextParam or queues them as text in str1, depending on the form fields flg and sysnoGlobal.
 * grdtotal keeps the GrdTot summary rows, txtTotAmt and the seven tender buttons in step. The
 * tender button handlers then use btnfunc and orgclr to fill the received amount and show the
 * change due. Shared form state such as RowIndex, bartf, gbstr, SysprdG, focpos and cnt ties these
 * handlers together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RtnPrice;
using Finisar.SQLite;
using System.IO.Ports;

using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        /// <summary>
        /// Writes the DGV_InvTax rows for one branch under the given sysno. Only grid rows whose
        /// ColBrnid1 equals Brnid are used, and a null ColBrnid1 counts as 0. Each cell that is
        /// null stays 0. Nothing at all happens when the grid is empty.
        /// </summary>
        private void instInvTax(int Brnid, string Sysno)
        {
            int i;
            int cnt = DGV_InvTax.Rows.Count;
            if (DGV_InvTax.Rows.Count > 0)
            {
                int u = 0;
                // When flg is 0 and sysnoGlobal is not "0", the existing rows are left alone and
                // the values are queued further down. In every other case the old rows for this
                // sysno and branch are deleted first, so the inserts replace them instead of
                // adding duplicates.
                if (flg == 0 && sysnoGlobal != 0.ToString())
                {
                }
                else
                {
                    SQLiteCommand cmd = new SQLiteCommand("delete from invTaxInfo where sysno=@sysno and brnid=@brnid", con);
                    cmd.Connection = con;
                    AddTextParam(cmd, "@sysno", Sysno);
                    AddTextParam(cmd, "@brnid", Brnid);
                    cmd.ExecuteNonQuery();
                }
                for (i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    int drBrnId = 0;
                    if (DGV_InvTax.Rows[i].Cells["ColBrnid1"].Value != null)
                    {
                        drBrnId = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["ColBrnid1"].Value);
                    }
                    // The swap is deliberate: drnote holds ColCrNote and crnote holds ColDrNote.
                    // Both calls below pass them crossed, so ColDrNote ends up in the drnote
                    // column and ColCrNote in the crnote column.
                    if (drBrnId == Brnid)
                    {
                        int taxid = 0;
                        decimal prdval = 0, taxval = 0, mrp = 0, drnote = 0, crnote = 0;
                        if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                        {
                            prdval = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                        {
                            taxval = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null)
                        {
                            mrp = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                        {
                            taxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
                        {
                            drnote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                        }
                        if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                        {
                            crnote = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                        }
                        // flg 1 and the fallback case insert directly. flg 0 with a nonzero
                        // sysnoGlobal only builds a text record, and u counts how many records
                        // were queued.
                        if (flg == 1)
                        {
                            InsertInvTaxRow(Sysno, taxid, prdval, taxval, mrp, crnote, drnote, Brnid);
                        }
                        else if (flg == 0 && sysnoGlobal != 0.ToString())
                        {
                            string fld = "taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid";
                            // Values follow the order of fld. The crossed crnote and drnote again
                            // put ColDrNote under drnote and ColCrNote under crnote. The record
                            // has the form "fields~values~0~taxid~0~0".
                            string v = "'" + taxid + "','" + prdval + "','" + taxval + "','" + mrp + "','" + crnote + "','" + drnote + "','" + Brnid + "'";
                            str1[u] = fld + "~" + v + "~0~" + taxid + "~0~0";
                            u++;
                        }
                        else
                        {
                            InsertInvTaxRow(Sysno, taxid, prdval, taxval, mrp, crnote, drnote, Brnid);
                        }
                    }
                }
            }
        }

        private void InsertInvTaxRow(string Sysno, int taxid, decimal prdval, decimal taxval, decimal mrp, decimal drnoteCol, decimal crnoteCol, int Brnid)
        {
            SQLiteCommand cmd = new SQLiteCommand("insert into invTaxInfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid) values (@sysno,@taxid,@prdvalue,@taxamt,@mrpamt,@drnote,@crnote,@brnid)", con);
            cmd.Connection = con;
            AddTextParam(cmd, "@sysno", Sysno);
            AddTextParam(cmd, "@taxid", taxid);
            AddTextParam(cmd, "@prdvalue", prdval);
            AddTextParam(cmd, "@taxamt", taxval);
            AddTextParam(cmd, "@mrpamt", mrp);
            AddTextParam(cmd, "@drnote", drnoteCol);
            AddTextParam(cmd, "@crnote", crnoteCol);
            AddTextParam(cmd, "@brnid", Brnid);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds every value as a string parameter, whatever its CLR type. Ints and decimals
        /// therefore reach SQLite as their Convert.ToString text, and a null value becomes an empty
        /// string.
        /// </summary>
        private static void AddTextParam(SQLiteCommand cmd, string name, object value)
        {
            cmd.Parameters.Add(name, DbType.String).Value = Convert.ToString(value);
        }



        /// <summary>
        /// Expands the side panel and places the received-amount box: aligned to panelL's right
        /// edge, as wide as panelMT, 100 pixels below panelMT's height. It then gives the box focus
        /// so the cashier can type at once.
        /// </summary>
        private void ShowRecAmt()
        {
            expandablePanel1.Expanded = true;
            txtReceiveAmt.Visible = true;
            txtReceiveAmt.Left = panelL.Width;
            txtReceiveAmt.Width = panelMT.Width;
            txtReceiveAmt.Top = panelMT.Height + 100;
            txtReceiveAmt.Focus();
        }

        /// <summary>
        /// Same layout as ShowRecAmt but 140 pixels down, so the card number panel sits below the
        /// received-amount box.
        /// </summary>
        private void ShowCardPanel()
        {
            panelCardNo.Visible = true;
            panelCardNo.Left = panelL.Width;
            panelCardNo.Width = panelMT.Width;
            panelCardNo.Top = panelMT.Height + 140;
            txtCardNo.Focus();
        }

        private void SetSalesPosFixedDisc()
        {
            // Fills the discount box only when the fixed discount setting is on and a value is
            // configured. Otherwise it keeps whatever the cashier typed.
            if (GlobalClass.SalesPosFixedDisc && GlobalClass.SalesPosFixedDiscValue != "")
                txtDiscP.Text = GlobalClass.SalesPosFixedDiscValue.ToString();
        }




        /// <summary>
        /// Starts payment. When showContact is "1", the contact number box is docked to fill
        /// panelMobNo and takes focus. Otherwise the flow goes straight to the received-amount box.
        /// The fixed discount is applied first in both cases.
        /// </summary>
        private void panelEx1_Click(object sender, EventArgs e)
        {
            SetSalesPosFixedDisc();
            if (showContact.ToString() == "1")
            {
                panelMobNo.Visible = true;
                panelMobNo.BringToFront();
                txt_ContactNo.Dock = DockStyle.Fill;
                txt_ContactNo.BringToFront();
                txt_ContactNo.Focus();
            }
            else
            {
                ShowRecAmt();
            }
            expandablePanel1.Expanded = true;

        }
        /// <summary>
        /// Handles keys for a lookup grid. F7 jumps to salesman selection. Up and Down move
        /// RowIndex and copy the selected row into txtBarcdPrd and SysprdG. The remaining code
        /// keeps the typed text and its highlighted completion in sync with the grid.
        /// </summary>
        private void UpDown(DataGridViewX Grid, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                // Loads the salesmen table only when it is empty, so repeated F7 presses reuse it.
                if (GlobalDataTable.SalesMenDt.Rows.Count == 0)
                {
                    GlobalClass.FetchSalesMen();
                }
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Selected = true;
                }

                this.tabControl1.SelectedTabIndex = 3;
            }
            else
            {
                // Down stops at the last row and Up stops at row 0, so RowIndex never wraps
                // around.
                if (e.KeyCode == Keys.Down)
                {
                    if (!(RowIndex == Grid.Rows.Count - 1))
                    {
                        RowIndex++;
                    }
                    else
                    {
                        RowIndex = Grid.Rows.Count - 1;
                    }
                    // bartf picks the lookup mode: 0 copies the barcode column and 1 copies
                    // prdname. Either way the row's sysprd is kept in SysprdG.
                    if (bartf == 0)
                    {
                        if (Grid.Rows.Count > 0 && RowIndex < Grid.Rows.Count && Grid.Columns.Contains("barcode") && Grid.Columns["barcode"].Visible)
                        {
                            Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdG = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        }
                    }
                    if (bartf == 1)
                    {
                        if (Grid.Rows.Count > 0 && RowIndex < Grid.Rows.Count && Grid.Columns.Contains("prdname") && Grid.Columns["prdname"].Visible)
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdG = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        }
                    }
                    // The batch grid only moves the selection and records sysprd. It returns
                    // before the text box handling below, so the typed text is not overwritten.
                    if (Grid.Name == "DGV_Batch")
                    {
                        Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                        SysprdG = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {

                    if (RowIndex != 0)
                    {
                        RowIndex--;
                    }
                    else
                    {
                        RowIndex = 0;
                    }
                    if (bartf == 0)
                    {
                        if (Grid.Rows.Count > 0 && RowIndex < Grid.Rows.Count && Grid.Columns.Contains("barcode") && Grid.Columns["barcode"].Visible)
                        {
                            Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                            SysprdG = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        }
                    }
                    if (bartf == 1)
                    {
                        if (Grid.Rows.Count > 0 && RowIndex < Grid.Rows.Count && Grid.Columns.Contains("prdname") && Grid.Columns["prdname"].Visible)
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdG = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        }
                    }
                    if (Grid.Name == "DGV_Batch")
                    {
                        Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                        Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                        SysprdG = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        return;
                    }
                }
                // With no typed prefix in gbstr and an empty box there is nothing to complete, so
                // the method stops.
                if (gbstr == "")
                {
                    if (txtBarcdPrd.Text == "")
                    {
                        gbstr = "";
                        return;
                    }
                }
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBarcdPrd.Text == "")
                    {
                        gbstr = "";
                        return;
                    }
                }
                else
                {
                    // In barcode mode the box is filled from the grid only while the text is three
                    // characters or fewer. Longer typed barcodes are left as typed.
                    if (bartf == 0)
                    {
                        if (!(txtBarcdPrd.Text.Length > 3))
                        {
                            if (Grid.Rows.Count > 0 && RowIndex < Grid.Rows.Count && Grid.Columns.Contains("barcode") && Grid.Columns["barcode"].Visible)
                            {
                                Grid.Rows[RowIndex].Cells["barcode"].Selected = true;
                                Grid.CurrentCell = Grid.Rows[RowIndex].Cells["barcode"];
                                txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
                                SysprdG = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                            }
                        }
                    }
                    if (bartf == 1)
                    {
                        if (Grid.Rows.Count > 0 && RowIndex < Grid.Rows.Count && Grid.Columns.Contains("Prdname") && Grid.Columns["Prdname"].Visible)
                        {
                            Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
                            Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
                            txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
                            SysprdG = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
                        }
                    }
                }
                // Highlights the part of the text past what was typed. For example, gbstr "ab" and
                // text "abcde" give SelectionStart 2 and SelectionLength 3, so "cde" is selected.
                // The catch absorbs the out-of-range error when gbstr is longer than the text.
                if (gbstr.Length > 0 && txtBarcdPrd.Text.Length > 0)
                {
                    try
                    {
                        txtBarcdPrd.SelectionStart = gbstr.Length;
                        txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - gbstr.Length;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    txtBarcdPrd.SelectionStart = 0;
                }
            }
        }

        /// <summary>
        /// Opens the batch picker for the product in txtBarcdPrd. It clears the batch filter,
        /// titles the panel with the trimmed search text, and reformats DGV_Batch's columns. The
        /// grid must already be bound, because every column name used here must exist.
        /// </summary>
        private void batchshow()
        {
            txtBatch.Text = "";
            panelBat.Visible = true;
            panelBatchTop.Text = txtBarcdPrd.Text.Trim();
            DGV_Batch.Columns["unqbarcd"].Visible = false;
            DGV_Batch.Columns["prdname"].Visible = false;
            DGV_Batch.Columns["batchid"].Visible = false;
            DGV_Batch.Columns["batchno1"].Visible = false;
            DGV_Batch.Columns["sysprd"].Visible = false;
            DGV_Batch.Columns["brnid"].Visible = false;
            DGV_Batch.Columns["acyear"].Visible = false;
            DGV_Batch.Columns["mfgid"].Visible = false;
            DGV_Batch.Columns["stkgrpid"].Visible = false;
            // batchno is the only column explicitly shown, and its header reads "Type". Hsncode,
            // retrate, saldis, barcode and prdbarcd keep their current visibility.
            DGV_Batch.Columns["batchno"].Visible = true;
            DGV_Batch.Columns["ssysid"].Visible = false;
            DGV_Batch.Columns["staxid"].Visible = false;
            DGV_Batch.Columns["PRate"].Visible = false;
            DGV_Batch.Columns["MRP"].Visible = false;
            DGV_Batch.Columns["clstk"].Visible = false;
            DGV_Batch.Columns["stkrate"].Visible = false;
            DGV_Batch.Columns["transrate"].Visible = false;
            DGV_Batch.Columns["rate1"].Visible = false;
            DGV_Batch.Columns["rate2"].Visible = false;
            DGV_Batch.Columns["expmnth"].Visible = false;
            DGV_Batch.Columns["opstk"].Visible = false;
            DGV_Batch.Columns["purdis"].Visible = false;
            DGV_Batch.Columns["cldfstk"].Visible = false;
            DGV_Batch.Columns["h1"].Visible = false;
            DGV_Batch.Columns["Form6"].Visible = false;
            Font stylefont = new Font("Arial", 9, FontStyle.Bold);
            DGV_Batch.ColumnHeadersDefaultCellStyle.Font = stylefont;


            DGV_Batch.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            DGV_Batch.Columns["retrate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            DGV_Batch.Columns["saldis"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            DGV_Batch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            // Barcode is the only Fill column, so it takes the width left over by the fixed-width
            // columns.
            DGV_Batch.Columns["barcode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


            DGV_Batch.Columns["hsncode"].HeaderText = "HSN";
            DGV_Batch.Columns["hsncode"].Width = 80;
            DGV_Batch.Columns["retrate"].HeaderText = "Rate";
            DGV_Batch.Columns["retrate"].Width = 80;
            DGV_Batch.Columns["prdname"].HeaderText = "Products.Name";
            DGV_Batch.Columns["saldis"].HeaderText = "Sale.Disc%";
            DGV_Batch.Columns["saldis"].Width = 80;
            DGV_Batch.Columns["batchno"].HeaderText = "Type";
            DGV_Batch.Columns["batchno"].Width = 100;
            DGV_Batch.Columns["barcode"].HeaderText = "Barcode";
            DGV_Batch.Columns["box"].HeaderText = "Box";

            DGV_Batch.Columns["unitid"].HeaderText = "Unit";
            DGV_Batch.Columns["unitid"].Visible = false;
            DGV_Batch.Columns["prdbarcd"].HeaderText = "ProductCode";
            DGV_Batch.Columns["box"].Visible = false;
            DGV_Batch.Columns["retrate"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DGV_Batch.Columns["saldis"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DGV_Batch.Columns["box"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            DGV_Batch.Columns["unitid"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;


        }




        private void btnchangeQty_Click(object sender, EventArgs e)
        {
            PosQntyChange();

        }

        /// <summary>
        /// Puts the current sale line's quantity cell into edit mode and moves focus there. focpos
        /// is set to 3 alongside this cell, and cnt is reset. With no sale lines, focus goes back
        /// to the barcode box.
        /// </summary>
        private void PosQntyChange()
        {

            expandablePanel1.Expanded = true;
            focpos = 3;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                DGV_Sale.Focus();
            }
            else
                txtBarcdPrd.Focus();
        }

        /// <summary>
        /// Same pattern for the discount cell, with focpos 2.
        /// </summary>
        private void btnItmDisc_Click(object sender, EventArgs e)
        {
            focpos = 2;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColDisc"];
                DGV_Sale.Focus();
            }
            else
                txtBarcdPrd.Focus();
        }

        /// <summary>
        /// Calls SaleRateChage, then runs the same steps again, so the rate cell ends up editable
        /// and focused with focpos 4.
        /// </summary>
        private void btnChangeRate_Click(object sender, EventArgs e)
        {
            SaleRateChage();
            expandablePanel1.Expanded = true;
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                DGV_Sale.Focus();
            }
            else
                txtBarcdPrd.Focus();
        }

        /// <summary>
        /// Makes the current line's rate cell editable and focused, with focpos 4. With no sale
        /// lines, focus goes to the barcode box.
        /// </summary>
        private void SaleRateChage()
        {
            expandablePanel1.Expanded = true;
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                DGV_Sale.Focus();
            }
            else
                txtBarcdPrd.Focus();
        }

        /// <summary>
        /// Returns the new line amount, rate × qty − discAmt, and applies the change to the bill.
        /// gtot is the line's previous amount. For example, qty 2, rate 50 and disc 10 give 90;
        /// with gtot 60, GrdTot row 0 goes from 100 to 130.
        /// </summary>
        private double grdtotal(double qty, double rate, double discAmt, double gtot, double taxAmt)
        {
            double rperc = 0;
            decimal val1 = 0;
            rperc = rate * qty;
            rperc = rperc - discAmt;
            GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + rperc - gtot;
            // The bill is GrdTot rows 0 to 2 added together. txtTotAmt shows it rounded to whole
            // units, and row 3 keeps the rounding difference. For example, 130.6 becomes 131 and
            // row 3 is 0.4. Math.Round on a decimal rounds halves to even, so 130.5 shows as 130.
            val1 = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value)
            + Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value)
            );
            txtTotAmt.Text = Math.Round(val1, 0).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - val1;
            // The tender buttons are cleared first, then filled from the last seven entries of the
            // array, with the last one going to Btn1000. If the array is shorter, the assignments
            // stop at the first missing index and the remaining buttons stay blank.
            int[] Amt = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
            btnfunct();
            try
            {
                Btn1000.Text = Amt[Amt.Length - 1].ToString();
                Btn500.Text = Amt[Amt.Length - 2].ToString();
                Btn100.Text = Amt[Amt.Length - 3].ToString();
                Btn50.Text = Amt[Amt.Length - 4].ToString();
                Btn20.Text = Amt[Amt.Length - 5].ToString();
                Btn10.Text = Amt[Amt.Length - 6].ToString();
                Btn5.Text = Amt[Amt.Length - 7].ToString();
            }
            catch
            {
            }
            return rperc;
        }
        /// <summary>
        /// A blank button does nothing. Otherwise it turns red and lblDue shows the button amount
        /// minus the bill total. For example, 500 against a total of 431 shows 69.
        /// </summary>
        private void btnfunc(ButtonX b1)
        {
            if (b1.Text == "")
            {
                return;
            }
            else
            {
                b1.ForeColor = Color.Red;
                lblDue.Text = Convert.ToDouble(
                    (Convert.ToDouble(b1.Text) - Convert.ToDouble(txtTotAmt.Text)
                    )).ToString();
            }
        }
        /// <summary>
        /// Resets all seven tender buttons to blue, so that after a click only the chosen one is
        /// red.
        /// </summary>
        private void orgclr()
        {
            Btn1000.ForeColor = Color.Blue;
            Btn500.ForeColor = Color.Blue;
            Btn100.ForeColor = Color.Blue;
            Btn50.ForeColor = Color.Blue;
            Btn20.ForeColor = Color.Blue;
            Btn10.ForeColor = Color.Blue;
            Btn5.ForeColor = Color.Blue;
        }
        private void btnfunct()
        {
            Btn1000.Text = ""; Btn500.Text = ""; Btn100.Text = ""; Btn50.Text = ""; Btn20.Text = ""; Btn10.Text = ""; Btn5.Text = "";
        }

        /// <summary>
        /// Copies the suggested amount into the received box, then marks this button and shows the
        /// change due. A blank button still clears txtReceiveAmt.
        /// </summary>
        private void Btn1000_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn1000.Text;
            orgclr();
            btnfunc(Btn1000);
        }

        private void Btn500_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn500.Text;
            orgclr();
            btnfunc(Btn500);
        }

        private void Btn100_Click(object sender, EventArgs e)
        {
            txtReceiveAmt.Text = Btn100.Text;
            orgclr();
            btnfunc(Btn100);
        }
    }
}
