/*
 * Handles the mouse, keyboard and display events of the garment point-of-sale form: choosing a
 * batch or a saved bill, moving the cursor around the bill grid, and listing the day's invoices.
 * Picking a batch or product sends control to dataclick, then the cursor lands on the first cell
 * still needing input and, if notes are allowed, the remarks panel opens. Double-clicking a listed
 * bill loads it through disp_Sales and switches the form from the bill list to the entry view. The
 * shared fields rowindx and colindx hold the cursor position; the arrow-key handler and the click
 * handlers all read and write them, so they must stay in step with DGVSaleInv.CurrentCell.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Takes the batch the user double-clicked, passes it on through dataclick, then puts the
        /// cursor on the next cell the new line still needs. Nothing happens when the bill grid has
        /// no rows.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                // The batch ids are only taken while the batch grid is shown inside the product
                // panel; flgBat = 1 marks that a batch was chosen before dataclick runs.
                if (DgvBatch.Visible && PanelPrd.Visible)
                {
                    batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                    LocBatchidGlobal = DgvBatch.CurrentRow.Cells["LocBatchid"].Value.ToString();
                    flgBat = 1;
                }
                dataclick();

                if (!DgvPrd.Visible && !(DgvBatch.Visible))
                {
                    // With no rate and no type, the cursor goes to the type column if it is shown,
                    // or else to the rate column. With no rate but a type already set, it goes
                    // straight to rate.
                    if (System.Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                    {
                        if (DGVSaleInv.Columns["ColType"].Visible)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                            // colindx is set next to every CurrentCell change so that the
                            // arrow-key handler continues from this column.
                            colindx = DGVSaleInv.Columns["ColType"].Index;
                        }
                        else if (DGVSaleInv.Columns["ColRate"].Visible)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }
                    }
                    else if (System.Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    else if (!(GlobalClass.AllowMultiRate))
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["Colqnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;
                    }
                    else
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    DGVSaleInv.Focus();
                }
                // When notes are allowed and picking is done, the remarks panel opens docked on
                // the right at 400 by 291.
                if (GlobalClass.AllowSaleAddNote)
                {
                    if (!DgvPrd.Visible && !(DgvBatch.Visible))
                    {
                        PanelRemarks.Visible = true;
                        PanelRemarks.BringToFront();
                        PanelRemarks.Dock = DockStyle.Right;
                        PanelRemarks.Size = new System.Drawing.Size(400, 291);
                        txtRemks.Focus();

                        try
                        {
                            // When flg is 0 the note already stored on the line is shown;
                            // otherwise the box starts empty. If reading the cell throws, for
                            // example on a null value, the box is also left empty.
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
        }
        /// <summary>
        /// Shows a product's name in light green when its Altprd value is set and is anything other
        /// than "0". A null Altprd leaves the default colour.
        /// </summary>
        private void DgvPrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value != null)
            {
                if (DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value.ToString() != "0")
                {
                    DgvPrd.Rows[e.RowIndex].Cells["prdname"].Style.BackColor = Color.LightGreen;
                }

            }

        }
        /// <summary>
        /// Fills dgvsale with the sales invoices (vctype 1) of the current branch between the two
        /// dates, newest sysno first, and returns true when at least one row passes the text
        /// filter. FrmDt and ToDt arrive as day/month/year and are turned into year/month/day for
        /// the parameters.
        /// </summary>
        private bool Display(string FrmDt, string ToDt, string find)
        {
            csDt = new DataTable();



            bool boo = false;
            SqlDataAdapter adapt = new SqlDataAdapter();

            // rowCount stores how many rows the first query returned; the colouring loop below
            // uses it to tell those rows from the appended ones.
            int rowCount;
            adapt = new SqlDataAdapter("select invno,prntype,Name,Town,round(invamt,2) as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,convert(nvarchar(20),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname from invmaster where invdt between @FrmDt and @ToDt and vctype=1 and brnid=@BrnId  order by sysno desc", GlobalClassSqlSev.Sqlcon);
            adapt.SelectCommand.Parameters.AddWithValue("@FrmDt", Convert.ToString(GlobalClass.DMY_To_YMD(FrmDt)));
            adapt.SelectCommand.Parameters.AddWithValue("@ToDt", Convert.ToString(GlobalClass.DMY_To_YMD(ToDt)));
            adapt.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
            csDt.Clear();

            adapt.Fill(csDt);
            rowCount = csDt.Rows.Count;

            // When the Find button is checked, a second query over the date pickers is sent
            // through FindDataServerF, and its rows are added to the end of the field csDt. The
            // local csDt declared next hides the field, so each this.csDt in this block refers to
            // the field.
            if (btnFind.Checked)
            {
                DataTable csDt = new DataTable();

                string FDt, TDt, sqlcmd;
                // These dates are written as month/day/year, e.g. the 5th of March becomes "3/5/"
                // followed by the year, unlike the day/month/year input of the first query.
                FDt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                TDt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                sqlcmd = "select invno,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr ,convert(nvarchar(20),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname from invmaster where invdt between '" + FDt + "' and '" + TDt + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=1 order by sysno desc";
                string[] col1 = { "invno", "Name", "Town", "invamt", "cacr", "invdt", "invform", "ltincl", "sysno", "drnote", "discper", "cacr1", "tin", "licno", "addr1", "addr2", "transamt", "tranname" };

                csDt = GlobalClass.FindDataServerF(sqlcmd, col1, csDt, 0);
                for (int i = 0; i < csDt.Rows.Count; i++)
                {
                    this.csDt.ImportRow(csDt.Rows[i]);
                }
            }

            DataView dataView = new DataView(this.csDt);
            // Single quotes are doubled so the search text stays a literal inside the RowFilter
            // expression. A null find becomes an empty string, so every pattern is just "%" and
            // nothing is filtered out.
            string findText = (find ?? "").Replace("'", "''");
            dataView.RowFilter = "Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%'";
            dgvsale.DataSource = dataView;
            // Only rows past the first query's count get the blue colour, and those come from the
            // find query. Each grid row is matched to its table row, so filtering does not matter.
            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                DataRowView drv = dgvsale.Rows[i].DataBoundItem as DataRowView;
                if (drv != null && this.csDt.Rows.IndexOf(drv.Row) >= rowCount)
                {
                    dgvsale.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
            }
            // Headers, alignment and column visibility are only set when the view has rows; with
            // an empty result the grid keeps its last layout and the method returns false.
            if (dataView.Count > 0)
            {
                boo = true;
                this.dgvsale.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgvsale.Columns["invamt"].HeaderText = "Amount";
                this.dgvsale.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvsale.Columns["invno"].HeaderText = "BillNo";
                this.dgvsale.Columns["invno"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgvsale.Columns["name"].HeaderText = "AccountName";
                this.dgvsale.Columns["town"].HeaderText = "Town";
                this.dgvsale.Columns["cacr"].HeaderText = "Sale Type";
                this.dgvsale.Columns["invdt"].HeaderText = "Date";
                this.dgvsale.Columns["invform"].Visible = false;
                this.dgvsale.Columns["ltincl"].Visible = false;
                this.dgvsale.Columns["sysno"].Visible = false;
                this.dgvsale.Columns["drnote"].Visible = false;
                this.dgvsale.Columns["discper"].Visible = false;
                this.dgvsale.Columns["cacr1"].Visible = false;
                this.dgvsale.Columns["tin"].Visible = false;
                this.dgvsale.Columns["licno"].Visible = false;
                this.dgvsale.Columns["addr1"].Visible = true;
                this.dgvsale.Columns["addr2"].Visible = false;
                this.dgvsale.Columns["transamt"].Visible = false;
                this.dgvsale.Columns["tranname"].Visible = false;
                this.dgvsale.Columns["BillDtMDY"].Visible = false;
            }
            return boo;
        }
        /// <summary>
        /// Deletes the two local backup text files for this branch, accounting year and sale type,
        /// then empties the sales table and resets the form. File.Delete raises no error when a
        /// file is already missing.
        /// </summary>
        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2Log" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            dtSales.Rows.Clear();
            Clear(true);
            BtnVisible();
        }
        /// <summary>
        /// Moves the cursor itself on arrow keys, tracking the position in rowindx and colindx, and
        /// only while the current row is selected. The empty catch swallows any error, such as a
        /// null CurrentRow or an index out of range, which leaves the cursor where it was.
        /// </summary>
        private void DGVSaleInv_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (DGVSaleInv.CurrentRow.Selected)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (rowindx > 0)
                        {
                            rowindx -= 1;
                        }
                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        // The upper bound keeps rowindx on the last row at most.
                        if (rowindx < DGVSaleInv.Rows.Count - 1)
                        {
                            rowindx += 1;
                        }
                    }
                    // Left stops at ColSlno: from the column just right of it, colindx drops to
                    // ColSlno's index, the cell is set and the method returns. Further from that
                    // edge, hidden columns are skipped moving left.
                    if (e.KeyCode == Keys.Left)
                    {
                        colindx -= 1;
                        if (colindx <= DGVSaleInv.Columns["ColSlno"].Index)
                        {
                            colindx = DGVSaleInv.Columns["ColSlno"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        while (!(DGVSaleInv.Rows[rowindx].Cells[colindx].Visible))
                        {
                            colindx -= 1;
                        }
                    }
                    // Right stops at ColAmount in the same way, and hidden columns are skipped
                    // moving right.
                    if (e.KeyCode == Keys.Right)
                    {
                        colindx += 1;
                        if (colindx >= DGVSaleInv.Columns["ColAmount"].Index)
                        {

                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        while (!(DGVSaleInv.Rows[rowindx].Cells[colindx].Visible))
                        {
                            colindx += 1;
                        }
                    }
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];

                    // Convert.ToChar of Keys.N gives 'N', so Ctrl+N moves focus to the product
                    // box. This check is only reached when neither the left nor the right handling
                    // returned early.
                    if (e.Modifiers == Keys.Control && (Convert.ToChar(e.KeyCode)) == 'N')
                    {
                        toolStripMenuItem1_Click(sender, e);
                    }
                }
            }
            catch
            {
            }
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            txtProduct.Focus();
        }
        /// <summary>
        /// A right-click on the bill grid shows the Sale and Sale Return menu items only when the
        /// grid has rows. CheckLocSalesData runs in both cases.
        /// </summary>
        private void DGVSaleInv_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                if (DGVSaleInv.Rows.Count == 0)
                {
                    SaleToolStripMenuItem.Visible = false;
                    SaleReturnToolStripMenuItem.Visible = false;
                    CheckLocSalesData(sender, e);
                }
                else
                {
                    SaleToolStripMenuItem.Visible = true;
                    SaleReturnToolStripMenuItem.Visible = true;
                    CheckLocSalesData(sender, e);
                }
            }
        }
        private void DGVSaleInv_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// FlgEdit works as a one-time request: the next selection change moves the cursor one
        /// column right of RIndex and CIndex. It is cleared before CurrentCell is set, because that
        /// assignment raises SelectionChanged again and would otherwise repeat the move.
        /// </summary>
        private void DGVSaleInv_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
            }
        }
        /// <summary>
        /// A double-click on the header row ticks or clears ColSelect on every row through
        /// AllCheck. A double-click on a row's ColSelect cell opens nothing, and any other cell
        /// loads that bill into the entry view.
        /// </summary>
        private void dgvsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale, "ColSelect");
            }
            else
            {
                if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                {

                    InvnoGlobal = "";
                    sysnoGlobal = (0).ToString();
                    DGVSaleInv.AllowUserToAddRows = false;
                    CurRowIndex = e.RowIndex;

                    InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["invno"].Value.ToString();
                    sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                    locIdeGlobal = dgvsale.Rows[CurRowIndex].Cells["LocIde"].Value.ToString();

                    sysnoGlobal1 = sysnoGlobal;
                    locIdeGlobal1 = locIdeGlobal;
                    // A LocIde of "0" or empty means the bill is loaded by its sysno, with the
                    // flag true; otherwise it is loaded by LocIde, with the flag false.
                    if (locIdeGlobal == "0" || locIdeGlobal == "")
                    {
                        disp_Sales(sysnoGlobal, true);
                    }
                    else
                    {
                        disp_Sales(locIdeGlobal, false);
                    }

                    DGVSaleInv.Visible = true;
                    panelTop.Visible = true;
                    panelInvMast.Visible = true;
                    dgvsale.Visible = false;
                    PanelDoctor.Visible = false;

                    // With sale type 2, a loaded bill that has an invoice number is shown
                    // read-only by disabling the grid and both panels.
                    if (SaleTypeV == 2 && InvnoGlobal != "")
                    {
                        DGVSaleInv.Enabled = false;
                        panelTop.Enabled = false;
                        panelInvMast.Enabled = false;
                    }
                    else
                    {
                        DGVSaleInv.Enabled = true;
                        panelTop.Enabled = true;
                        panelInvMast.Enabled = true;
                    }
                    BtnVisible();
                }
            }
            // Every double-click, including one on the header, ends here: the SaleBill table is
            // emptied, the cursor goes to the product name of the last row, rowindx is kept in
            // step with it, and addInvTax runs.
            QblDs.Tables["SaleBill"].Rows.Clear();
            DGVSaleInv.Focus();
            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                rowindx = DGVSaleInv.Rows.Count - 1;
            }
            addInvTax();

        }
        /// <summary>
        /// Escape first closes the stock info panel if it is open; only when that panel is already
        /// closed does it clear the whole form. Alt+T reopens the product picker, but only when the
        /// current row already has a product name.
        /// </summary>
        private void Pos2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible)
                {
                    PanelPrdClose();
                    return;
                }
                Clear(true);
                BtnVisible();
            }
            if (e.KeyCode == Keys.T && e.Alt)
            {
                if (DGVSaleInv.CurrentRow != null && DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    DgvPrd.Visible = true;
                    this.PanelPrd.Visible = true;
                    DgvPrd.BringToFront();
                    this.txtProduct.Focus();
                }

            }
        }
        /// <summary>
        /// Shows the number of listed bills while the bill list is visible. When it is hidden, the
        /// text is cleared but the label's visibility is left as it was.
        /// </summary>
        private void BtnVisible()
        {
            if (dgvsale.Visible)
            {
                lblMsg.Visible = true;
                lblMsg.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString();
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// Reads the loose, unit, case and box values of the given row. Each value is taken only
        /// when its cell converts to something other than zero; otherwise unit and box keep 1 and
        /// case and loose keep 0.
        /// </summary>
        private void CalcQnty(int rinxd)
        {
            decimal Unit = 1;
            decimal cas = 0;
            decimal los = 0;
            decimal box = 1;
            decimal packing = 0;

            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) != 0)
            {
                los = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value) != 0)
            {
                Unit = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) != 0)
            {
                cas = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value) != 0)
            {
                box = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value);
            }
        }

    }
}
