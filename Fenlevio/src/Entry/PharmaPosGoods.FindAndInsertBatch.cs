/*
 * Lists and reopens sale invoices, and handles keys, mouse and selection on the sale grid. Display
 * fills the form's csDt table with invoices of voucher type 30 for a date range and branch, can
 * append rows from a second query, filters them by the typed text and binds them to dgvsale.
 * Double-clicking a listed invoice loads it through disp_Sales and switches the form from the list
 * to the entry panels. DGVSaleInv_KeyUp moves the current cell using the rowindx and colindx
 * fields, which cell entry also sets, and opens history lists with Ctrl+H and Ctrl+S. InsBatch
 * reads one grid line's values and writes GlobalClass.GId into that line's batch id cell.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Returns true only when the filtered view ends with at least one row. csDt is a new table
        /// on every call, so rows from an earlier search never carry over.
        /// </summary>
        bool Display(string FrmDt, string ToDt, string find)
        {
            csDt = new DataTable();
            bool flag = false;
            SqlDataAdapter da = new SqlDataAdapter();
            // Only invoices with status 0 and voucher type 30 in this branch are read. Style 103
            // gives the date as dd/mm/yyyy, and cacr 1 shows as credit, 2 as cash, and any other
            // value as null.
            string str = "select invno,prntype,Name,Town,round(invamt,2) as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname from invmaster where invdt between @FrmDt and @ToDt and vctype=30 and brnid=@brnid and status=0 order by sysno desc";

            da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            // The dates arrive as day-month-year text and are converted by DMY_To_YMD before they
            // are bound as parameters.
            da.SelectCommand.Parameters.AddWithValue("@FrmDt", GlobalClass.DMY_To_YMD(FrmDt));
            da.SelectCommand.Parameters.AddWithValue("@ToDt", GlobalClass.DMY_To_YMD(ToDt));
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataColumn[] col = new DataColumn[1];
            csDt.Clear();
            da.Fill(csDt);
            // ss keeps the number of rows from the main query, so any row at index ss or higher
            // came from the find branch. With 8 local rows and 3 imported, indexes 8 to 10 are the
            // imported ones.
            int ss = csDt.Rows.Count;
            // When btnFind is checked, a second query runs through FindDataServerF. It has no
            // status filter and maps a null invamt to 0. Its rows are appended to csDt with
            // ImportRow.
            if (btnFind.Checked)
            {
                DataTable dtFS1 = new DataTable();
                // The picker values are joined as month/day/year without padding, so month 3 and
                // day 5 start the text as 3/5/ followed by the year.
                string F1 = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                string F2 = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                string str1 = "select invno,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr ,convert(nvarchar(20),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname from invmaster where invdt between '" + F1 + "' and '" + F2 + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=30 order by sysno desc";
                // col1 follows the order of the select list in str1.
                string[] col1 = { "invno", "Name", "Town", "invamt", "cacr", "invdt", "invform", "ltincl", "sysno", "drnote", "discper", "cacr1", "tin", "licno", "addr1", "addr2", "transamt", "tranname" };
                dtFS1 = GlobalClass.FindDataServerF(str1, col1, dtFS1, 0);
                for (int i = 0; i < dtFS1.Rows.Count; i++)
                {
                    csDt.ImportRow(dtFS1.Rows[i]);
                }
            }
            DataView dv = new DataView(csDt);
            // A null find is treated as empty text. The text is escaped for the filter expression,
            // and an empty one leaves each pattern as %, which matches any non-null value.
            string findText = GlobalClass.EscapeFilterValue(find ?? "");
            // This is a prefix match on Name, Town or the cacr text, so typing cr keeps the credit
            // invoices.
            dv.RowFilter = "Name like '" + findText + "%' or Town like '" + findText + "%' or cacr like '" + findText + "%'";
            dgvsale.DataSource = dv;
            // The shading runs after binding. IndexOf looks up each visible row's position in csDt
            // itself, so filtering the view does not change which rows are marked as imported.
            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                if (dgvsale.Rows[i].DataBoundItem is DataRowView drv && csDt.Rows.IndexOf(drv.Row) >= ss)
                    dgvsale.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
            // Captions, alignment and visibility are set only when the view has rows. Otherwise
            // flag stays false and the columns keep their earlier setup.
            if (dv.Count > 0)
            {
                flag = true;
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

            return flag;
        }
        #region "Txt"
        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            // Two backup text files are deleted. Their names join a prefix, the branch id, the
            // accounting year and SaleTypeV. File.Delete does not throw when a file is absent.
            // After that, dtSales is emptied, the form is reset with Clear(true) and the row label
            // is updated.
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2Log" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim()));
            dtSales.Rows.Clear();
            Clear(true);
            BtnVisible();
        }
        #endregion
        /// <summary>
        /// Brings the detail panel and its grid to the front. Column widths, captions and alignment
        /// are set only when the bound data has rows, and the columns then fill the grid width.
        /// </summary>
        private void DGV_DetailStyle()
        {
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
            DGV_Detail.BringToFront();
            panelDetails.BringToFront();

            if (DGV_Detail.Rows.Count > 0)
            {
                DGV_Detail.Columns["Batchno"].Width = 100;
                DGV_Detail.Columns["Expmnth"].Width = 50;
                DGV_Detail.Columns["Batchno"].HeaderText = "BatchNo";
                DGV_Detail.Columns["Expmnth"].HeaderText = "Exp";
                DGV_Detail.Columns["invno"].HeaderText = "BillNo";
                DGV_Detail.Columns["invdt"].HeaderText = "Date";
                DGV_Detail.Columns["retrate"].HeaderText = "Rate";
                DGV_Detail.Columns["DiscPer"].HeaderText = "Disc%";
                DGV_Detail.Columns["Disper"].HeaderText = "Iteam.Disc%";
                DGV_Detail.Columns["qty"].HeaderText = "Qnty";
                DGV_Detail.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Amt"].HeaderText = "Amt";
                DGV_Detail.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// The column test uses colindx, the index recorded on the last cell entry, not the grid's
        /// current cell.
        /// </summary>
        private void DGVSaleInv_KeyUp(object sender, KeyEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (colindx == DGVSaleInv.Columns["ColQnty"].Index || colindx == DGVSaleInv.Columns["ColFree"].Index || colindx == DGVSaleInv.Columns["ColMrp"].Index || colindx == DGVSaleInv.Columns["ColRate"].Index || colindx == DGVSaleInv.Columns["ColDisc"].Index)
                {
                    // Ctrl+H shows DisplayDetails for the line's product and returns, so no arrow
                    // handling follows.
                    if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'H')
                    {
                        DisplayDetails(DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString());
                        return;
                    }
                    // Ctrl+S lists the ten newest invoices of voucher type 1 for this product in
                    // this branch, ordered by sysno descending. The quantity is passed through
                    // dbo.q2l with the line's unit id. The result is then shown by
                    // DGV_DetailStyle.
                    if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'S')
                    {
                        if (DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value != null)
                        {
                            SqlDataAdapter da = new SqlDataAdapter("select top 10 invmaster.invno,convert(nvarchar(10),invmaster.invdt,103) Invdt ,invtran.batchno,invtran.expmnth,invtran.Mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty,Invmaster.Discper,invtran.disper,invtran.amt from invmaster,invtran,batchinfo,stockinfo where invmaster.sysno = invtran.sysno and stockinfo.sysprd = batchinfo.sysprd and invtran.batchid = batchinfo.batchid and invmaster.vctype=1 and invmaster.brnid=@brnid and stockinfo.sysprd=@sysprd order by invmaster.sysno desc", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            da.SelectCommand.Parameters.AddWithValue("@sysprd", DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString());
                            DataTable dt = new DataTable();
                            da.Fill(dt);
                            DGV_Detail.DataSource = dt;
                            DGV_DetailStyle();
                        }
                    }
                }
                // Arrow handling runs only while the current row is selected. Up and Down keep
                // rowindx between 0 and the last row index.
                if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Selected)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if (rowindx > 0)
                            rowindx -= 1;
                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        if (rowindx < (DGVSaleInv.Rows.Count - 1))
                            rowindx += 1;
                    }

                    // Left steps back one column and stops at ColSlno. For example, from the
                    // column just after ColSlno it lands on ColSlno, sets that cell and returns.
                    if (e.KeyCode == Keys.Left)
                    {
                        colindx -= 1;
                        if (colindx <= DGVSaleInv.Columns["ColSlno"].Index)
                        {
                            colindx = DGVSaleInv.Columns["ColSlno"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        // Hidden cells are skipped one at a time until a visible one is reached.
                        while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                        {
                            colindx -= 1;
                        }

                    }
                    if (e.KeyCode == Keys.Right)
                    {
                        colindx += 1;
                        // Right is capped at ColAmount the same way, and hidden cells are skipped
                        // to the right.
                        if (colindx >= DGVSaleInv.Columns["ColAmount"].Index)
                        {
                            colindx = DGVSaleInv.Columns["ColAmount"].Index;
                            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                            return;
                        }
                        while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                        {
                            colindx += 1;
                        }
                    }
                    // Setting the current cell raises cell entry, and that handler records colindx
                    // and rowindx again from the entered cell.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    // Ctrl+N moves focus to txtProduct through the menu handler.
                    if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
                    {
                        toolStripMenuItem1_Click(sender, e);
                    }
                }
            }
        }


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            txtProduct.Focus();
        }

        /// <summary>
        /// On a right click, the sale and sale-return menu items are shown only when the grid has
        /// rows.
        /// </summary>
        private void DGVSaleInv_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (DGVSaleInv.Rows.Count == 0)
                {
                    SaleToolStripMenuItem.Visible = false;
                    SaleReturnToolStripMenuItem.Visible = false;
                }
                else
                {
                    SaleToolStripMenuItem.Visible = true;
                    SaleReturnToolStripMenuItem.Visible = true;
                }
            }
        }

        /// <summary>
        /// Acts once. When FlgEdit is 1, it is reset before the move, so the SelectionChanged
        /// raised by setting CurrentCell does not move again. The cell moves to column CIndex + 1
        /// of row RIndex.
        /// </summary>
        private void DGVSaleInv_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
            }
        }

        #region "Dgv"
        private void dgvsale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row, where RowIndex is -1, toggles the ColSelect column
            // through AllCheck and does not open an invoice.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale, "ColSelect");
            }
            else if (dgvsale.CurrentCell != dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
            {
                // The invoice fields are reset to empty, and sysnoGlobal to "0", before the
                // clicked row's values are read.
                lblInvDiry.Text = "";
                lstInvAmt = "";
                InvnoGlobal = "";
                sysnoGlobal = 0.ToString();
                CurRowIndex = e.RowIndex;
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["BillNo"].Value.ToString();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                // disp_Sales loads the invoice by its sysno. The panels then switch from the find
                // list to the entry view, and BtnVisible clears the row label because dgvsale is
                // now hidden.
                disp_Sales(sysnoGlobal);
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                dgvsale.Visible = false;
                PanelDoctor.Visible = false;
                btnsave.Visible = true;
                BtnVisible();
            }
            // Runs after either branch, including a header double-click. The SaleBill table is
            // emptied, and when the grid has lines the current cell goes to the product name of
            // the last line, with rowindx kept in step.
            QblDs.Tables["SaleBill"].Rows.Clear();
            DGVSaleInv.Focus();
            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                rowindx = DGVSaleInv.Rows.Count - 1;
            }
            DGVSaleInv.AllowUserToAddRows = false;
        }
        #endregion

        /// <summary>
        /// The row-count label is shown only while the find list is visible. The remark box is
        /// hidden at the same time.
        /// </summary>
        private void BtnVisible()
        {
            if (dgvsale.Visible)
            {
                txtRemark.Visible = false;
                lblmsgBtn.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString();
            }
            else
            {
                lblmsgBtn.Text = "";
            }
        }

        void CalcQnty(int rinxd)
        {
            decimal Unit = 1, Case = 0;
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value) != 0)
            {
                Unit = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColUnit"].Value);
            }
            if (Convert.ToDouble(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value) != 0)
            {
                Case = Convert.ToDecimal(DGVSaleInv.Rows[rinxd].Cells["ColCase"].Value);
            }
        }



        #region "Functions"
        /// <summary>
        /// Reads line x with a default of 0 or empty text for each null cell, then gives the line a
        /// batch id. flag is never changed, so the method returns true unless a conversion throws.
        /// </summary>
        bool InsBatch(int x)
        {
            bool flag = true;
            String ccr = "";
            if (DGVSaleInv.Rows[x].Cells["ColType"].Value != null)
            {
                ccr = DGVSaleInv.Rows[x].Cells["ColType"].Value.ToString();
            }

            Decimal Prate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
            {
                // Prate and PRate both come from ColRate, while SRate comes from ColPrate and
                // SRate1 from ColStkRate.
                Prate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value); ;
            }
            Decimal OStk = 0;
            if (DGVSaleInv.Rows[x].Cells["ColQnty"].Value != null)
            {
                OStk = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColQnty"].Value);
            }

            Int32 StkType = 0;
            if (DGVSaleInv.Rows[x].Cells["ColStype"].Value != null)
            {
                StkType = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColStype"].Value);
            }
            Decimal SRate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColPrate"].Value != null)
            {
                SRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColPrate"].Value); ;
            }

            Decimal PRate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
            {
                PRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            }
            Decimal Rate1 = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate1"].Value != null)
            {
                Rate1 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate1"].Value);
            }

            Decimal Rate2 = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate2"].Value != null)
            {
                Rate2 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate2"].Value);
            }

            Decimal SRate1 = 0;
            if (DGVSaleInv.Rows[x].Cells["ColStkRate"].Value != null)
            {
                SRate1 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColStkRate"].Value);
            }
            Decimal TrnRate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value != null)
            {
                TrnRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value);
            }

            Decimal Mrp = 0;
            if (DGVSaleInv.Rows[x].Cells["ColMRP"].Value != null)
            {
                Mrp = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColMRP"].Value);
            }

            Decimal amt = 0;
            if (DGVSaleInv.Rows[x].Cells["ColAmount"].Value != null)
            {
                amt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColAmount"].Value);
            }

            Decimal txamt = 0;
            if (DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value != null)
            {
                txamt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value);
            }

            Decimal SDPer = 0;
            // The two discount percent cells also treat empty text as 0. The amount cells check
            // only for null.
            if (DGVSaleInv.Rows[x].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[x].Cells["ColDisc"].Value.ToString() == "")
            {
                SDPer = 0;
            }
            else
            {
                SDPer = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDisc"].Value);
            }
            Decimal SDAmt = 0;
            if (DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value == null)
            {
                SDAmt = 0;
            }
            else
            {
                SDAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value);
            }

            Decimal SchDiscAmt = 0;
            if (DGVSaleInv.Rows[x].Cells["ColSdamt"].Value == null)
            {
                SchDiscAmt = 0;
            }
            else
            {
                SchDiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSdamt"].Value);
            }

            Decimal TDPer = 0;
            if (DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value == null)
            {
                TDPer = 0;
            }
            else
            {
                TDPer = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value);
            }
            Decimal SchDisPer = 0;
            if (DGVSaleInv.Rows[x].Cells["ColSDisc"].Value == null || DGVSaleInv.Rows[x].Cells["ColSDisc"].Value.ToString() == "")
            {
                SchDisPer = 0;
            }
            else
            {
                SchDisPer = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColSDisc"].Value);
            }

            Decimal Free = 0;
            if (DGVSaleInv.Rows[x].Cells["ColFree"].Value != null)
            {
                Free = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColFree"].Value);
            }

            Int32 slno = 0;
            if (DGVSaleInv.Rows[x].Cells["ColSlno"].Value != null)
            {
                slno = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColSlno"].Value);
            }


            String remarks = "";

            // Remarks are read only when GlobalClass.AllowSaleAddNote is set. Otherwise they stay
            // empty.
            if (GlobalClass.AllowSaleAddNote)
            {
                if (DGVSaleInv.Rows[x].Cells["ColRemarks"].Value != null)
                {
                    remarks = DGVSaleInv.Rows[x].Cells["ColRemarks"].Value.ToString();
                }
            }

            String prdid = "";
            if (DGVSaleInv.Rows[x].Cells["ColPrdid"].Value != null)
            {
                prdid = DGVSaleInv.Rows[x].Cells["ColPrdid"].Value.ToString();
            }

            Int32 sysid = 0;
            if (DGVSaleInv.Rows[x].Cells["colSsysid"].Value != null)
            {
                sysid = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["colSsysid"].Value);
            }

            Int32 txid = 0;
            decimal ActRt = 0;
            int FlgRateVar = 0;
            if (DGVSaleInv.Rows[x].Cells["ColActualRt"].Value != null)
            {
                ActRt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColActualRt"].Value);
            }
            if (DGVSaleInv.Rows[x].Cells["ColRateVar"].Value != null)
            {
                FlgRateVar = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColRateVar"].Value);
            }
            // Coltaxid has no null check. Convert.ToInt32 returns 0 for a null object.
            txid = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["Coltaxid"].Value);

            #region Batch
            // strBatch is the column list, a tilde, the value list and two trailing tildes. value1
            // starts with the branch id and accounting year, while batinfo is a comma list that
            // starts with the product id.
            string colstr1 = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk";
            string value1 = "'" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','','','','" + ccr + "'," + SRate + "," + SRate1 + "," + TrnRate + "," + Mrp + "," + PRate + "," + SDPer + ",0,0,'','" + Rate1 + "','" + Rate2 + "','','0'";
            string strBatch = colstr1 + "~" + value1 + "~~";

            string batinfo = prdid + "," + GlobalClass.GlobalAcYear + ",,,," + ccr + "," + SRate + "," + SRate1 + "," + TrnRate + "," + Mrp + "," + PRate + "," + SDPer + ",0,0,," + Rate1 + "," + Rate2 + ",," + 0;

            // The id from GlobalClass.GId is kept in batchidGlobal and also written to the line's
            // ColBatchid cell, so later steps can read it from either place.
            batchidGlobal= GlobalClass.GId;
            DGVSaleInv.Rows[x].Cells["ColBatchid"].Value = batchidGlobal;
            #endregion
            return flag;
        }
        #endregion

        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in cmbcrd are passed to GlobalClass.navi with cmbsale as the target.
            GlobalClass.navi(e, cmbsale);
        }
    }
}
