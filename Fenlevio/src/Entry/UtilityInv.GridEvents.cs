/*
 * Handles the sale-invoice screen's grid events: picking a product batch, moving between cells,
 * opening the remarks panel, and searching and reopening saved sale invoices. The batch and
 * product pickers, the invoice grid and the saved-invoice list share form-level state:
 * batchidGlobal and flgBat for the chosen batch, rowindx and colindx for the keyboard cursor, and
 * InvnoGlobal, OrdIdGlobal and sysnoGlobal for the invoice being reopened. Display fills dgvsale
 * with saved invoices, and a double-click on one loads it into DGVSaleInv through disp_Sales or
 * disp_SalesInv. CalcQnty turns loose pieces into full cases and writes the combined quantity back
 * to the row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Text;
using System.Drawing.Printing;
using Fenlevio.Datasets;
using System.Drawing.Drawing2D;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        /// <summary>
        /// Records the chosen batch only while the batch grid and product panel are both open, then
        /// lets dataclick apply the pick. Once both picker grids are hidden, it moves the cursor to
        /// the next cell to fill in. A zero rate with an empty type goes to ColType, or to ColRate
        /// if ColType is hidden. A zero rate with a type goes to ColRate. Otherwise it goes to
        /// quantity, or to rate when GlobalClass.AllowMultiRate allows several rates. colindx is
        /// set alongside so DGVSaleInv_KeyUp continues from the same column.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DgvBatch.Visible == true && PanelPrd.Visible == true)
                {
                    batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                    flgBat = 1;
                }
                dataclick();
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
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

                    DGVSaleInv.Focus();
                }

                // The remarks panel opens only after the pickers have closed, so it never covers
                // an open product or batch list.
                if (GlobalClass.AllowSaleAddNote == true)
                {
                    if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                    {
                        PanelRemarks.Visible = true;
                        PanelRemarks.BringToFront();
                        PanelRemarks.Dock = DockStyle.Right;
                        // The fixed 400 by 291 size is applied after docking to the right, so in
                        // practice only the width decides how much of the grid the panel covers.
                        PanelRemarks.Size = new Size(400, 291);
                        txtRemks.Focus();
                        try
                        {
                            // When flg is 0 the row's saved remark is loaded for editing; any
                            // other value starts a blank remark.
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
        /// Product names with a non-zero Altprd are shown in light green. Rows where Altprd is null
        /// or a database null are left as they are.
        /// </summary>
        private void DgvPrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value != null && DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value != DBNull.Value)
            {
                // The test compares text against "0", so a value such as "0.00" still counts as
                // non-zero and turns the cell green. Nothing resets the colour when the value is
                // zero.
                if (DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value.ToString() != "0")
                {
                    DgvPrd.Rows[e.RowIndex].Cells["prdname"].Style.BackColor = Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Loads live sale invoices (vctype 30, status 0) of the current branch dated between FrmDt
        /// and ToDt, newest sysno first. Both dates are passed through GlobalClass.DMY_To_YMD
        /// before being bound as parameters. The rows are then narrowed by find and bound to
        /// dgvsale. It returns true only when at least one row survives the filter, and only then
        /// are the column headings and visibility set up.
        /// </summary>
        private bool Display(string FrmDt, string ToDt, string find)
        {
            csDt = new DataTable();
            bool flgfind = false;
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            // cacr 1 becomes 'credit' and 2 becomes 'cash', and any other code comes out null.
            // cacr1 keeps the raw code. invdt is turned into text with SQL Server style 103,
            // day/month/year.
            da = new System.Data.SqlClient.SqlDataAdapter("select invno,prntype,Name,Town,round(invamt,2) as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr," +
                "convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname from invmaster where invdt between @FrmDt"
                + " and @ToDt and vctype=30 and brnid=@BrnId and status=0 order by sysno desc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@FrmDt", GlobalClass.DMY_To_YMD(FrmDt));
            da.SelectCommand.Parameters.AddWithValue("@ToDt", GlobalClass.DMY_To_YMD(ToDt));
            da.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID));
            csDt.Clear();
            da.Fill(csDt);
            // r holds the number of rows fetched from the database before any rows are imported.
            int r = csDt.Rows.Count;
            if (btnFind.Checked == true)
            {
                DataTable dt = new DataTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    csDt.ImportRow(dt.Rows[i]);
                }
            }
            DataView dv = new DataView(csDt);
            // Single quotes are doubled so a quote typed in the search box stays inside the
            // RowFilter string literal. A null find acts as an empty one.
            string findText = (find ?? "").Replace("'", "''");
            // Each field is matched as a prefix: "Ab" keeps a row whose Name, Town or sale type
            // starts with "Ab". An empty find becomes like '%', which keeps every row where at
            // least one of the three fields is non-null.
            dv.RowFilter = "Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%'";
            dgvsale.DataSource = dv;

            for (int i = r; i < dgvsale.Rows.Count; i++)
            {
                dgvsale.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }

            if (dv.Count > 0)
            {
                flgfind = true;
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

            return flgfind;
        }
        /// <summary>
        /// Drops the current bill: it deletes the two recovery files named from branch, accounting
        /// year and OrderTypeV, then empties dtSales and resets the form. File.Delete does nothing
        /// when a file is absent, so this also works before anything has been saved to disk.
        /// </summary>
        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            // Temporary files that keep the bill when the power fails.

            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt"));
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2Log" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + OrderTypeV.ToString() + ".txt"));
            dtSales.Rows.Clear();
            Clear(true);
            BtnVisible();
        }


        /// <summary>
        /// Keeps its own cursor in rowindx and colindx and places the grid's current cell from them
        /// after each arrow key. Up and Down stop at the first and last row. Left stops at ColSlno
        /// and Right stops at ColAmount, and both skip hidden cells. For example, with colindx 5
        /// and column 4 hidden, Left lands on column 3. Nothing happens unless the current row is
        /// selected.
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
                        if (colindx <= DGVSaleInv.Columns["ColSlno"].Index)
                        {
                            colindx = DGVSaleInv.Columns["ColSlno"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        // This loop has no lower bound of its own and relies on a visible column
                        // lying between ColSlno and the starting column.
                        while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                        {
                            colindx = colindx - 1;
                        }
                    }
                    if (e.KeyCode == Keys.Right)
                    {
                        colindx = colindx + 1;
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

                    // Keys.N has the same numeric value as the character 'N', so the conversion
                    // lets Ctrl+N be recognised. It is only checked after the arrow handling has
                    // placed the current cell.
                    if ((e.Modifiers == Keys.Control) && (Convert.ToChar(e.KeyCode) == 'N'))
                    {
                        toolStripMenuItem1_Click(sender, e);
                    }
                }
            }
        }



        /// <summary>
        /// Sends the cursor back to the product entry box so another item can be added.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            txtProduct.Focus();
        }

        /// <summary>
        /// On a right-click, the sale and sale-return menu items appear only when the invoice grid
        /// has rows. CheckLocSalesData runs in both cases.
        /// </summary>
        private void DGVSaleInv_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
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
        /// FlgEdit works as a one-shot request: the first selection change after it is set to 1
        /// clears it and moves the cursor one column right of CIndex on row RIndex. For example,
        /// CIndex 3 goes to column 4.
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
        /// Opens the saved invoice that was double-clicked. A double-click on the header row (index
        /// -1) instead toggles ColSelect on every row, and a double-click on a ColSelect cell loads
        /// nothing. Without btnFind, the sysno goes into OrdIdGlobal. It is reset to "0" after
        /// disp_SalesInv, and addInvTax then recalculates tax. With btnFind, the sysno is kept in
        /// sysnoGlobal and no tax pass runs.
        /// </summary>
        private void dgvsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (btnFind.Checked == false)
            {
                if (e.RowIndex != -1)
                {
                    if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                    {
                        lblInvDiry.Text = "";
                        lstInvAmt = "";
                        InvnoGlobal = "";
                        OrdIdGlobal = 0.ToString();
                        DGVSaleInv.AllowUserToAddRows = false;
                        CurRowIndex = e.RowIndex;
                        InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["BillNo"].Value.ToString();
                        OrdIdGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                        if (FindInv == false)
                        {
                            disp_Sales(OrdIdGlobal);
                        }
                        else
                        {
                            if (FindInv == true)
                            {
                                disp_SalesInv(OrdIdGlobal);
                                OrdIdGlobal = "0";
                            }
                        }
                        PanelFind.Visible = false;
                        DGVSaleInv.Visible = true;
                        panelTop.Visible = true;
                        panelInvMast.Visible = true;
                        dgvsale.Visible = false;
                        PanelDoctor.Visible = false;
                        BtnVisible();
                    }
                }
                else
                {
                    GlobalClass.AllCheck(dgvsale, "ColSelect");
                }
                // Whichever branch ran, the SaleBill print table is emptied so a later print
                // starts from the loaded invoice. The cursor is then put on the last row's product
                // name, with rowindx matching it.
                QblDs.Tables["SaleBill"].Rows.Clear();
                DGVSaleInv.Focus();
                if (DGVSaleInv.Rows.Count > 0)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;
                }
                addInvTax();
            }
            else
            {
                if (e.RowIndex != -1)
                {
                    if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                    {
                        lblInvDiry.Text = "";
                        lstInvAmt = "";
                        InvnoGlobal = "";
                        sysnoGlobal = 0.ToString();
                        CurRowIndex = e.RowIndex;
                        InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["BillNo"].Value.ToString();
                        sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                        if (FindInv == false)
                        {
                            disp_Sales(sysnoGlobal);
                        }
                        else
                        {
                            if (FindInv == true)
                            {
                                disp_SalesInv(sysnoGlobal);
                            }
                        }
                        PanelFind.Visible = false;
                        panelTop.Visible = true;
                        panelInvMast.Visible = true;
                        dgvsale.Visible = false;
                        PanelDoctor.Visible = false;
                        BtnVisible();
                    }
                }
                else
                {
                    GlobalClass.AllCheck(dgvsale, "ColSelect");
                }
                QblDs.Tables["SaleBill"].Rows.Clear();
                DGVSaleInv.Focus();
                if (DGVSaleInv.Rows.Count > 0)
                {
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;
                }
                DGVSaleInv.AllowUserToAddRows = false;
            }


        }
        /// <summary>
        /// Shows the row count of dgvsale while the search list is visible and blanks the message
        /// otherwise. The label's visibility is left unchanged in the second case.
        /// </summary>
        private void BtnVisible()
        {
            if (dgvsale.Visible == true)
            {
                lblMsg.Visible = true;
                lblMsg.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString();

            }
            else
            {
                lblMsg.Text = "";
            }

        }
        private void CalcQnty(int rinxd)
        {

            decimal tun = 1, pc = 0, lsun = 0, box = 1, tonqnty = 0;
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) != 0)
            {
                lsun = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value) != 0)
            {
                tun = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) != 0)
            {
                pc = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value) != 0)
            {
                box = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColBox"].Value);
            }
            // The carry runs when loose reaches the unit size, so loose equal to the unit (12 of
            // 12) becomes a case.
            if (lsun >= tun)
            {
                DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value = Convert.ToInt32(lsun % tun);
                // Math.Floor truncates, so only full cases are added: 20 of 12 adds 1 case.
                DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value = pc + Math.Floor(lsun / tun);
                tonqnty = (Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + (Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDecimal(GlobalClass.DecDvdr)));
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(tonqnty);
            }
            else
            {
                // Below the unit size, the case and loose cells are left as they are and only the
                // quantity is rebuilt from them.
                tonqnty = (Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) + (Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColLoose"].Value) / Convert.ToDecimal(GlobalClass.DecDvdr)));
                DGVSaleInv.Rows[rinxd].Cells["ColQnty"].Value = Convert.ToDouble(tonqnty);
            }



        }

    }
}
