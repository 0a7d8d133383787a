/*
 * Handles events for a sale-entry form. It moves the cursor through the invoice line grid, lists
 * past bills for a date range and loads a chosen bill into the entry view, and rolls loose units
 * into whole cases to work out a line's quantity. Display fills csDt from the invoice master and
 * binds a prefix-filtered view to dgvsale. Double-clicking a row there loads the bill through
 * disp_Sales or disp_SalesInv and swaps the panels back to the invoice grid. The fields rowindx
 * and colindx carry the cursor position between the double-click handlers and DGVSaleInv_KeyUp,
 * which moves the current cell from them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Runs dataclick and then, once both pick lists are hidden, moves the invoice grid's
        /// current cell to the next field. Rate 0 with an empty type goes to ColType if that column
        /// is shown, otherwise to ColRate if shown. Rate 0 with a type set goes to ColRate. A
        /// nonzero rate goes to ColQnty unless multiple rates are allowed, in which case it goes to
        /// ColRate.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DgvBatch.Visible && PanelPrd.Visible)
                {
                    // The batch id is taken only when both the batch list and the product panel
                    // are visible, so a double-click with either hidden leaves the previous
                    // batchidGlobal in place for dataclick.
                    batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                    flgBat = 1;
                }
                this.dataclick();
                // Cursor placement and the remarks panel below both depend on the visibility that
                // dataclick leaves behind, so these checks must come after that call.
                if (!DgvPrd.Visible && !DgvBatch.Visible)
                {
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                    {
                        // If neither ColType nor ColRate is visible, the current cell and colindx
                        // stay as they were.
                        if (DGVSaleInv.Columns["ColType"].Visible == true)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                            // colindx is kept equal to the current column so that the next arrow
                            // key in DGVSaleInv_KeyUp steps from here.
                            colindx = DGVSaleInv.Columns["ColType"].Index;
                        }
                        else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }

                    }
                    else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    else if (GlobalClass.AllowMultiRate == false)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["Colqnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;
                    }
                    else
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    this.DGVSaleInv.Focus();
                }
                // The remarks panel is docked on the right at 400 by 291 and receives focus. When
                // flg is 0 it is prefilled from the row's ColRemarks. Any exception while reading
                // that cell, such as a null value or a missing column, falls to the catch and
                // leaves the box empty.
                if (GlobalClass.AllowSaleAddNote == true)
                {
                    if (!DgvPrd.Visible && !DgvBatch.Visible)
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
                            this.txtRemks.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colours the product name light green when Altprd is present and its text is not "0". A
        /// DBNull value is not null and its text is empty, so such rows are coloured as well.
        /// Nothing resets the colour for other rows.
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
        /// Loads rows with vctype 30 and status 0 for the current branch, dated between two
        /// day-month-year strings, newest sysno first. Each date string is converted by DMY_To_YMD
        /// before it is used as a parameter. The result is bound to dgvsale through a view filtered
        /// by find. Returns true only when the filtered view has at least one row.
        /// </summary>
        private bool Display(string FrmDt, string ToDt, string find)
        {
            csDt = new DataTable();
            bool retval = false;
            SqlDataAdapter cmd = new SqlDataAdapter();
            // cacr becomes 'credit' for 1, 'cash' for 2 and null for any other value, while cacr1
            // keeps the raw number. invdt is formatted with style 103 as dd/mm/yyyy, and invamt is
            // rounded to 2 places.
            cmd = new SqlDataAdapter("select invno,prntype,Name,Town,round(invamt,2) as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname from invmaster where invdt between @FrmDt and @ToDt and vctype=30 and brnid=@BrnId and status=0 order by sysno desc", GlobalClassSqlSev.Sqlcon);
            cmd.SelectCommand.Parameters.AddWithValue("@FrmDt", GlobalClass.DMY_To_YMD(FrmDt));
            cmd.SelectCommand.Parameters.AddWithValue("@ToDt", GlobalClass.DMY_To_YMD(ToDt));
            cmd.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID.ToString());
            DataColumn[] keys = new DataColumn[1];
            csDt.Clear();
            cmd.Fill(csDt);
            // n is the number of rows that came from the database, so any rows added after it can
            // be told apart at the colouring loop below.
            int n = csDt.Rows.Count;
            if (btnFind.Checked == true)
            {
                DataTable dtAmt = new DataTable();
                string fDt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                string tDt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();

                string[] colNm = { "invno", "Name", "Town", "invamt", "cacr", "invdt", "invform", "ltincl", "sysno", "drnote", "discper", "cacr1", "tin", "licno", "addr1", "addr2", "transamt", "tranname" };
                // ImportRow copies values by column name into csDt after the database rows, so
                // imported rows start at index n.
                for (int i = 0; i < dtAmt.Rows.Count; i++)
                {
                    csDt.ImportRow(dtAmt.Rows[i]);
                }
            }
            DataView DtView = new DataView(csDt);
            DataView view = DtView;
            // Single quotes are doubled so that a name containing an apostrophe stays inside the
            // filter's string literal. A null find is treated as empty, and LIKE '%' then matches
            // any row whose Name, Town or cacr is non-null. For example, "ra" keeps rows where any
            // of the three starts with "ra".
            string findText = (find ?? "").Replace("'", "''");
            view.RowFilter = "Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%'";
            // DtView and view are the same object, so the RowFilter set through view applies to
            // the bound source.
            dgvsale.DataSource = DtView;
            // Grid rows from index n onward get a sky-blue background.
            for (int i = n; i < dgvsale.Rows.Count; i++)
            {
                dgvsale.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            // Headers, alignment and visibility are set only when the filtered view has rows. Of
            // the address fields, only addr1 is shown.
            if (DtView.Count > 0)
            {
                retval = true;
            
                dgvsale.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvsale.Columns["invamt"].HeaderText = "Amount";
                dgvsale.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvsale.Columns["invno"].HeaderText = "BillNo";
                dgvsale.Columns["invno"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvsale.Columns["invno"].Visible = false;
                dgvsale.Columns["name"].HeaderText = "AccountName";
                dgvsale.Columns["town"].HeaderText = "Town";
                dgvsale.Columns["cacr"].HeaderText = "Sale Type";
                dgvsale.Columns["invdt"].HeaderText = "Date";
                dgvsale.Columns["invform"].Visible = false;
                dgvsale.Columns["ltincl"].Visible = false;
                dgvsale.Columns["sysno"].Visible = false;
                dgvsale.Columns["drnote"].Visible = false;
                dgvsale.Columns["discper"].Visible = false;
                dgvsale.Columns["cacr1"].Visible = false;
                dgvsale.Columns["tin"].Visible = false;
                dgvsale.Columns["licno"].Visible = false;
                dgvsale.Columns["addr1"].Visible = true;
                dgvsale.Columns["addr2"].Visible = false;
                dgvsale.Columns["transamt"].Visible = false;
                dgvsale.Columns["tranname"].Visible = false;
                dgvsale.Columns["BillDtMDY"].Visible = false;
                
            }
            return retval;
        }
        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            // The file names join a prefix, the branch id, the accounting year and OrderTypeV. For
            // example, branch 1, year 5 and order type 2 give "Pos2152.txt" and "Pos2Log152.txt".
            // File.Delete does not throw when the file does not exist.
            string path = GlobalClass.ActualPathForBackUpFile("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());
            System.IO.File.Delete(path);
            path = GlobalClass.ActualPathForBackUpFile("Pos2Log".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt".Trim());
            System.IO.File.Delete(path);
            // dtSales is emptied before Clear(true), and BtnVisible then refreshes the row-count
            // label.
            dtSales.Rows.Clear();
            Clear(true);
            this.BtnVisible();
        }

        /// <summary>
        /// Moves the current cell by hand from rowindx and colindx, and only while the current row
        /// is selected. Up and Down keep rowindx within 0 and Rows.Count minus 1. Left stops at
        /// ColSlno and Right stops at ColAmount, and both skip hidden columns. For example, from
        /// column 5 with column 6 hidden, Right lands on 7.
        /// </summary>
        private void DGVSaleInv_KeyUp(object sender, KeyEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DGVSaleInv.CurrentRow.Selected == true)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (rowindx > 0)
                        {
                            rowindx = rowindx - 1;
                        }
                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        if (rowindx < DGVSaleInv.Rows.Count - 1)
                        {
                            rowindx = rowindx + 1;
                        }
                    }

                    if (e.KeyCode == Keys.Left)
                    {
                        colindx = colindx - 1;
                        // Reaching or passing ColSlno pins the cursor there and returns early, so
                        // the Ctrl+N check below is skipped on that key-up.
                        if (colindx <= DGVSaleInv.Columns["ColSlno"].Index)
                        {
                            colindx = DGVSaleInv.Columns["ColSlno"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                        {
                            colindx = colindx - 1;
                        }
                    }
                    if (e.KeyCode == Keys.Right)
                    {
                        colindx = colindx + 1;
                        // The same clamp applies on the right edge at ColAmount, again returning
                        // before the Ctrl+N check.
                        if (colindx >= DGVSaleInv.Columns["ColAmount"].Index)
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                        {
                            colindx = colindx + 1;
                        }
                    }
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];

                    // Modifiers must equal Control exactly, so Ctrl+Shift+N does not match. Keys.N
                    // has the value 78, which converts to the char 'N'.
                    if (e.Modifiers == Keys.Control)
                    {
                        if (Convert.ToChar(e.KeyCode) == 'N')
                        {
                            toolStripMenuItem1_Click(sender, e);
                        }
                    }
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Also reached from Ctrl+N in the invoice grid.
            txtProduct.Focus();
        }

        /// <summary>
        /// On a right-click, the Sale and Sale Return items are hidden when the grid has no rows
        /// and shown otherwise. CheckLocSalesData runs in both cases.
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

        private void DGVSaleInv_SelectionChanged(object sender, EventArgs e)
        {
            // The flag works once: it is cleared first, then the cell to the right of CIndex in
            // row RIndex becomes current. Setting CurrentCell can raise SelectionChanged again,
            // and clearing the flag beforehand keeps that re-entry from moving the cell a second
            // time.
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
            }
        }
        
        /// <summary>
        /// A header double-click (RowIndex -1) toggles ColSelect through AllCheck. Otherwise the
        /// row's bill is loaded unless the current cell is that row's ColSelect cell. With btnFind
        /// unchecked, the sysno goes to OrdIdGlobal, DGVSaleInv is made visible and addInvTax runs
        /// at the end. With btnFind checked, the sysno goes to sysnoGlobal and DGVSaleInv's
        /// visibility is left as it is.
        /// </summary>
        private void dgvsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (btnFind.Checked == false)
            {
                if (e.RowIndex == -1)
                {
                    GlobalClass.AllCheck(dgvsale, "ColSelect");
                }


                else
                {

                    // Comparing cell references means a double-click on the checkbox cell of a row
                    // selects it without loading the bill.
                    if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                    {
                        lblInvDiry.Text = "";
                        lstInvAmt = "";

                        InvnoGlobal = "";
                        OrdIdGlobal = Convert.ToInt32(0).ToString();
                        DGVSaleInv.AllowUserToAddRows = false;


                        CurRowIndex = e.RowIndex;
                        InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["BillNo"].Value.ToString();
                        OrdIdGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                        if (FindInv == false)
                        {
                            disp_Sales(OrdIdGlobal);  // ---- Disp Old Bill Information
                        }
                        else if (FindInv == true)
                        {
                            disp_SalesInv(OrdIdGlobal);
                            // With FindInv set, OrdIdGlobal is reset to "0" after disp_SalesInv,
                            // so only the non-find path keeps the loaded sysno in it.
                            OrdIdGlobal = "0";
                        }
                        PanelFind.Visible = false;
                        DGVSaleInv.Visible = true;
                        panelTop.Visible = true;
                        panelInvMast.Visible = true;
                        dgvsale.Visible = false;
                        PanelDoctor.Visible = false;
                        this.BtnVisible();
                      
                    }

                }
                QblDs.Tables["SaleBill"].Rows.Clear();
                this.DGVSaleInv.Focus();
                // The cursor is placed on ColPrdName of the last row, and rowindx is synced so
                // that arrow keys continue from there.
                if (DGVSaleInv.Rows.Count > 0)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;
                }
                this.addInvTax();
            }
            else
            {
                if (e.RowIndex == -1)
                {
                    GlobalClass.AllCheck(dgvsale, "ColSelect");
                }


                else
                {

                    if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                    {
                        lblInvDiry.Text = "";
                        lstInvAmt = "";


                        InvnoGlobal = "";
                        sysnoGlobal = Convert.ToInt32(0).ToString();
                        CurRowIndex = e.RowIndex;
                        InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["BillNo"].Value.ToString();
                        sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                        if (FindInv == false)
                        {
                            disp_Sales(sysnoGlobal);  // ---- Disp Old Bill Information
                        }
                        else if (FindInv == true)
                        {
                            disp_SalesInv(sysnoGlobal);
                        }
                        PanelFind.Visible = false;
                        panelTop.Visible = true;
                        panelInvMast.Visible = true;
                        dgvsale.Visible = false;
                        PanelDoctor.Visible = false;
                        this.BtnVisible();

                    }

                }
                // The SaleBill table is emptied and the invoice grid refocused in both modes,
                // including after a header double-click.
                QblDs.Tables["SaleBill"].Rows.Clear();
                this.DGVSaleInv.Focus();
                if (DGVSaleInv.Rows.Count > 0)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;
                }
                DGVSaleInv.AllowUserToAddRows = false;
            }
            
        }

        /// <summary>
        /// While dgvsale is visible, the label shows its row count, for example "Total Row(s) :
        /// 12". Otherwise only the text is cleared, and the label's visibility is left as it is.
        /// </summary>
        private void BtnVisible()
        {
            if (dgvsale.Visible == true)
            {
                lblMsg.Visible = true;
                this.lblMsg.Text = "Total Row(s) : " + this.dgvsale.Rows.Count.ToString();
            }
            else
            {
                this.lblMsg.Text = "";
            }
           
        }

        /// <summary>
        /// Reads the row's loose, unit and case values, with 0 treated as "not set". Loose amounts
        /// of at least the unit size are rolled into whole cases. ColQnty is then set to cases plus
        /// loose divided by GlobalClass.DecDvdr.
        /// </summary>
        private void CalcQnty(int rinxd)
        {
            decimal vu = 1, vc = 0, vl = 0,vb=1,vaq=0;
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) != 0)
            {
                vl = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value);
            }
            // The unit stays 1 when the cell is 0, so vl % vu and vl / vu never divide by zero.
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value) != 0)
            {
                vu = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) != 0)
            {
                vc = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value) != 0)
            {
                vb = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value);
            }
            // The rollover happens when loose is equal to or greater than the unit size. Loose
            // equal to the unit, for example 10 with unit 10, becomes 0 loose and one case.
            if (vl >= vu)
            {
                DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value = Convert.ToInt32(vl % vu);
                // The quotient is floored before conversion, so only whole cases are added. With
                // loose 25 and unit 10, 2.5 gives 2. With loose 35, 3.5 gives 3 and the remainder is 5.
                DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value = vc + Convert.ToInt32(Math.Floor(vl / vu));
                // vaq is read back from the cells after the rollover so that it uses the updated
                // values. For example, with case 2, loose 25 and unit 10, the row becomes case 4
                // and loose 5, and if DecDvdr were 100 the quantity would be 4.05.
                vaq = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + (Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDecimal(GlobalClass.DecDvdr));
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(vaq);
            }
            else
            {
                // With no rollover, quantity comes from the cells as they are. For example, case 1
                // and loose 7 with a DecDvdr of 10 give 1.7.
                vaq = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + (Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDecimal(GlobalClass.DecDvdr));
                 DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(vaq);
            }
        }
    }
}
