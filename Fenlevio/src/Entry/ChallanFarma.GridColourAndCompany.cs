/*
 * Event handlers for a pharmacy sale-entry form. They colour the sale grid rows, open the company
 * add and edit panel, recompute the rounded total from debit and credit adjustments, and write the
 * working table to a backup text file. They also sort, select and step through the found-invoice
 * list, copy products with a quantity into the sale grid with batch selection, and search doctors
 * by typed prefix. The handlers share form fields, such as PrdStack as the product-scan position,
 * Dragging and dragposition for moving panels, and SelRowIndex, gbstr and DocId for the doctor
 * lookup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ionic.Zip;
using Fenlevio.Admin;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        #region "Grid Properties"

        /// <summary>
        /// Lets the user pick a sale-row colour, stores its red, green and blue parts as settings,
        /// and then repaints the sale grid.
        /// </summary>
        private void changeSaleGridColurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.ShowDialog();
            // The colour is saved only when each of R, G and B is nonzero. Otherwise the earlier
            // setting stays and SetGridColor still runs with it.
            if (cd.Color.R.ToString() != 0.ToString() && cd.Color.G.ToString() != 0.ToString() && cd.Color.B.ToString() != 0.ToString())
            {
                GlobalClass.SaveSetting("section", "SaleGridColorR", cd.Color.R.ToString());
                GlobalClass.SaveSetting("section", "SaleGridColorG", cd.Color.G.ToString());
                GlobalClass.SaveSetting("section", "SaleGridColorB", cd.Color.B.ToString());
            }
            SetGridColor(DGVSaleInv);
        }

        /// <summary>
        /// Colours each row from its ColStype cell. Type 1 uses the saved colour, 8 is pink and 11
        /// is light goldenrod yellow. Rows with another type or a null type keep their current back
        /// colour.
        /// </summary>
        private void SetGridColor(DataGridViewX dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells["ColStype"].Value != null)
                {
                    if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 1.ToString())
                    {
                        // Each missing channel setting defaults to "255", so type-1 rows stay
                        // white until a colour has been saved.
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorR", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorG", "255")), Convert.ToInt32(GlobalClass.GetSetting("section", "SaleGridColorB", "255")));
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 8.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    else if (dgv.Rows[i].Cells["ColStype"].Value.ToString() == 11.ToString())
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                }
            }
        }


        /// <summary>
        /// This runs after every row paint. While the product panel is open it recolours the whole
        /// grid, and while DataSaleLoad is set it recomputes the tax totals.
        /// </summary>
        private void DGVSaleInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (PanelPrd.Visible)
            {
                SetGridColor(DGVSaleInv);
            }

            if (DataSaleLoad)
            {
                TaxCalcTot();
            }
        }

        /// <summary>
        /// FlgEdit works as a one-shot request. The first selection change after it is set to 1
        /// clears it and moves the current cell one column to the right of RIndex/CIndex.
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
        /// A header click on the rate, quantity, discount or second discount column flips SetEnter.
        /// Clicks on other headers leave it unchanged.
        /// </summary>
        private void DGVSaleInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DGVSaleInv.Columns[e.ColumnIndex].Name == "ColRate" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColQnty" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColDisc" || DGVSaleInv.Columns[e.ColumnIndex].Name == "ColSDisc")
            {
                if (SetEnter)
                {
                    SetEnter = false;
                }
                else
                {
                    SetEnter = true;
                }
            }
        }

        #endregion

        #region "Company Member"

        /// <summary>
        /// Opens the company panel in add mode. flgCom = 1 marks an add, and the stock panels stay
        /// disabled while it is open.
        /// </summary>
        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            PanelStkTop.Enabled = false; PanelStkButton.Enabled = false;
            PanelCompany.Visible = true;
            PanelCompany.Enabled = true;
            PanelCompany.BringToFront();
            txtCompany.Text = "";
            txtCompany.Focus();
            flgCom = 1;
        }

        /// <summary>
        /// Opens the company panel in update mode. The current manufacturer name is placed in the
        /// text box, and its id is kept in mfgidG with flgCom = 0.
        /// </summary>
        private void btnUpCompany_Click(object sender, EventArgs e)
        {
            try
            {
                PanelStkTop.Enabled = false;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                txtCompany.Text = CmbMFName.Text.ToString();
                // If nothing is selected, SelectedValue can be null. The exception is then
                // swallowed after the panel has already been shown and filled.
                mfgidG = CmbMFName.SelectedValue.ToString();
                txtCompany.Focus();
                flgCom = 0;
            }
            catch
            {
            }
        }

        #endregion
                
        /// <summary>
        /// On leaving the debit field, the master and transaction checks run on dtChlPharma, and
        /// the table is then written to a backup file.
        /// </summary>
        private void txtDrAmt_Leave(object sender, EventArgs e)
        {
            CheckInvMast(dtChlPharma);
            CheckInvTran(dtChlPharma);
            // The file name joins the prefix, branch id, accounting year and sale type. For
            // example, branch 3, year 7 and sale type 1 give "ChallanPharma371.txt".
            GlobalClass.DtToBachUpTxtFile(dtChlPharma, "ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
        }

        private void txtCrAmt_Leave(object sender, EventArgs e)
        {
            CheckInvMast(dtChlPharma);
            CheckInvTran(dtChlPharma);
            GlobalClass.DtToBachUpTxtFile(dtChlPharma, "ChallanPharma".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());
        }

        /// <summary>
        /// Turns line breaks into spaces and removes single quotes, so the note stays on one line
        /// and holds no apostrophes.
        /// </summary>
        private void txtnote_Leave(object sender, EventArgs e)
        {
            string note = txtnote.Text.Replace(System.Environment.NewLine, " ");
            note = note.Replace("'", "");
            txtnote.Text = note;
        }

        private void dateWiseSortInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataView dv = new DataView();
            // The grid is unbound before the new sorted view is attached, and then it is
            // reformatted for the sale type.
            dgvsale.DataSource = null;
            dv = new System.Data.DataView(QblDs.Tables["SalesFind"]);
            // The first use sorts ascending; later uses toggle between descending and ascending.
            if (DwAD == 0)
            {
                DwAD = 1;
                dv.Sort = "invdt1 asc";
            }
            else
            {
                DwAD = 0;
                dv.Sort = "invdt1 desc";
            }
            dgvsale.DataSource = dv;
            GlobalClass.showDgvSale(dgvsale, SaleTypeV, InvType);
            // The row colours and TotAmtSum are recomputed because rebinding discards the earlier
            // row styling.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, SaleTypeV);
        }

        private void dgvsale_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
        }

        /// <summary>
        /// Hides the find panel, empties both cached result tables and runs the search again, so
        /// the list is fully reloaded.
        /// </summary>
        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelFind.Visible = false;
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            btnFind_Click(sender, e);
        }
        private void dgvsale_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) toggles every row's ColSelect through
            // GlobalClass.AllCheck.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale, "ColSelect");
            }
            else
            {
                // Only a click on the select cell itself toggles it. A null value becomes "1", "0"
                // becomes "1", and any other value becomes "0".
                if (dgvsale.CurrentCell == dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
                {
                    if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                    }
                    else
                    {
                        if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())
                        {
                            dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                        }
                        else
                        {
                            dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 0.ToString();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// E-mailing goes through the print path. The company e-mail must contain "gmail", or only
        /// a notice is shown.
        /// </summary>
        private void cmSendEmail_Click(object sender, EventArgs e)
        {
            if (!GlobalClass.GlobalCompEmail.Contains("gmail"))
            {
                MessageBox.Show("Set Your Company Gmail Account", "Company Email Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // These global flags and the attachment name are set before the print thread
                // starts, so BtnPrintData reads them while it runs.
                GlobalClass.IsExport = true;
                btn_Print.Text = "&Print";
                GlobalClass.AttchFile = "SaleBill"; GlobalClass.PrintName = "Sale Bill";
                Thread thPrint = new Thread(BtnPrintData);
                thPrint.Start();
                // ShowDialog blocks this handler until the progress window closes. Only then are
                // the export flags cleared.
                prg1 = new Progress();
                prg1.ShowDialog();
                GlobalClass.IsExport = false;
                GlobalClass.AttchFile = ""; GlobalClass.PrintName = "";
            }
        }

        private void labelX4_DoubleClick(object sender, EventArgs e)
        {
            DefaultBillModel();
        }
        /// <summary>
        /// Moves to the next invoice in the found list and loads it. Both navigation buttons are
        /// disabled during the load so they cannot be clicked twice.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            btnPrev.Enabled = false; btnNext.Enabled = false;
            // On the last row the index does not move, so the same invoice is loaded again.
            if (CurRowIndex != dgvsale.Rows.Count - 1)
                CurRowIndex += 1;

            if (dgvsale.Rows.Count > CurRowIndex)
            {
                flag = 1;
                DGVSaleInv.Rows.Clear();
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["invno"].Value.ToString();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                locIdeGlobal = dgvsale.Rows[CurRowIndex].Cells["LocIde"].Value.ToString();
                sysnoGlobal1 = sysnoGlobal; locIdeGlobal1 = locIdeGlobal;
                flag = 0;
                // An invoice with LocIde "0" or empty is loaded by sysno with true. Otherwise it
                // is loaded by LocIde with false.
                if (locIdeGlobal == "0" || locIdeGlobal == "")
                {
                    disp_Sales(sysnoGlobal, true);
                }
                else
                {
                    disp_Sales(locIdeGlobal, false);
                }
            }
            btnNext.Enabled = true; btnPrev.Enabled = true;
            // The user's rights are rechecked against the loaded invoice date and the current
            // time.
            this.UserSecurity(Convert.ToDateTime(txtInvDt.Value), DateTime.Now);
        }
        /// <summary>
        /// Mirror of btnNext_Click. At row 0 the index stays put and that invoice is reloaded. An
        /// empty list loads nothing.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            btnPrev.Enabled = false; btnNext.Enabled = false;
            if (CurRowIndex != 0)
                CurRowIndex -= 1;

            if (CurRowIndex >= 0 && dgvsale.Rows.Count > 0)
            {
                flag = 1;
                DGVSaleInv.Rows.Clear();
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["invno"].Value.ToString();
                sysnoGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                locIdeGlobal = dgvsale.Rows[CurRowIndex].Cells["LocIde"].Value.ToString();
                sysnoGlobal1 = sysnoGlobal; locIdeGlobal1 = locIdeGlobal;
                flag = 0;
                if (locIdeGlobal == "0" || locIdeGlobal == "")
                {
                    disp_Sales(sysnoGlobal, true);
                }
                else
                {
                    disp_Sales(locIdeGlobal, false);
                }
            }
            btnPrev.Enabled = true; btnNext.Enabled = true;
            this.UserSecurity(Convert.ToDateTime(txtInvDt.Value), DateTime.Now);
        }

        /// <summary>
        /// Records that a cell edit has started in the sale grid. Code elsewhere reads BeginEdit.
        /// </summary>
        private void DGVSaleInv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            BeginEdit = true;
        }

        /// <summary>
        /// The stock-info panel and the product panel are not shown together. Showing the stock
        /// panel hides the product panel.
        /// </summary>
        private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Panel_StockInfo.Visible)
            {
                this.PanelPrd.Visible = false;
            }
        }

        /// <summary>
        /// Total = subtotal + debit - credit, rounded to whole units with decimal.Round, which
        /// rounds halves to even. For example, 250 + 10.5 - 0 = 260.5 gives 260.
        /// </summary>
        private void txtDrAmt_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                decimal pp = Convert.ToDecimal(txtsubtotal.Value);
                double dbr = txtDrAmt.Value - txtCrAmt.Value;
                pp = pp + Convert.ToDecimal(dbr);
                txttot.Value = Convert.ToDouble(decimal.Round(pp, 0));
            }
        }

        /// <summary>
        /// Same computation as txtDrAmt_ValueChanged, so a change in either adjustment updates the
        /// total.
        /// </summary>
        private void txtCrAmt_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                decimal pp = Convert.ToDecimal(txtsubtotal.Value);
                double dbr = txtDrAmt.Value - txtCrAmt.Value;
                pp = pp + Convert.ToDecimal(dbr);
                txttot.Value = Convert.ToDouble(decimal.Round(pp, 0));
            }
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PanelPrdClose();
        }

        /// <summary>
        /// The panel moves by the cursor's movement since the last event, and then the reference
        /// point is reset. Both panels share the Dragging and dragposition fields.
        /// </summary>
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X, Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        /// <summary>
        /// On right-click, the upload menu items are enabled only if invmaster holds at least one
        /// row for this branch and sale type.
        /// </summary>
        private void CheckLocSalesData(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataTable dt = new DataTable();
                // The branch and voucher type are passed as parameters and not joined into the SQL
                // text.
                SqlDataAdapter msDA = new SqlDataAdapter("select  vctype from invmaster where brnid=@brnid and vctype=@vctype", GlobalClassSqlSev.Sqlcon);
                msDA.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                msDA.SelectCommand.Parameters.AddWithValue("@vctype", SaleTypeV);
                msDA.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MnuUpld.Enabled = false;
                    uploadDataToolStripMenuItem.Enabled = false;
                }
                else
                {

                    MnuUpld.Enabled = true;
                    uploadDataToolStripMenuItem.Enabled = true;
                }
            }
        }

        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// OnOkP is recomputed after every cell change and is true when any product row has a
        /// quantity above zero.
        /// </summary>
        private void DgvPrd_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            OnOkP = false;
            for (int j = 0; j < DgvPrd.Rows.Count; j++)
            {
                if (Convert.ToInt32(DgvPrd.Rows[j].Cells["ColumnQnty"].Value) > 0)
                {
                    OnOkP = true;
                }
            }
        }

        /// <summary>
        /// The timer polls OnOkP to show and enable the OK button, or to hide it when no quantity
        /// has been entered.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!OnOkP)
            {
                btnOkk.Visible = false;
            }
            else
            {
                btnOkk.Visible = true;
                btnOkk.Enabled = true;
                btnOkk.BringToFront();
            }
        }

        private void btnOkk_Click(object sender, EventArgs e)
        {
            // The scan starts again from the first product row.
            PrdStack = 0; GetItems();
        }

        /// <summary>
        /// Walks the product rows from PrdStack and copies each row with a positive quantity into
        /// the sale grid. The batch is taken automatically when exactly one matches. When several
        /// match, the batch picker is shown and the scan stops.
        /// </summary>
        private void GetItems()
        {
            btnOkk.Enabled = false;
            // The target row index is computed once, before the loop.
            rowindx = DGVSaleInv.Rows.Count - 1;
            while (PrdStack < DgvPrd.Rows.Count)
            {
                if (Convert.ToInt32(DgvPrd.Rows[PrdStack].Cells["ColumnQnty"].Value) > 0)
                {
                    SysprdL = DgvPrd.Rows[PrdStack].Cells["sysprd"].Value.ToString();
                    LocSysprdL = DgvPrd.Rows[PrdStack].Cells["Locsysprd"].Value.ToString();
                    GetDataFromStockInfo(SysprdL, LocSysprdL, rowindx);
                    DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Convert.ToDouble(DgvPrd.Rows[PrdStack].Cells["ColumnQnty"].Value);
                    DataView dvN = new DataView(GlobalDataTable.BatchInfoDt);
                    if (dvN.Count > 0)
                    {
                        dvN.Sort = "batchno,batchid";
                    }
                    // When negative stock is not allowed and StypeG is 1, only batches with a
                    // closing stock above zero are offered, ordered by batchid.
                    if (!GlobalClass.AllowNegStk && StypeG == 1)
                    {
                        dvN.RowFilter = "sysprd=" + SysprdL + " and CONVERT(CLSTK, System.Decimal) > 0";
                        dvN.Sort = "batchid";
                    }
                    else
                    {
                        if (dvN.Count > 0)
                        {
                            dvN.RowFilter = "sysprd=" + SysprdL;
                            dvN.Sort = "batchid";
                        }
                    }
                    // Binding the filtered view sets how many batches are shown, and the branches
                    // below are chosen from that count.
                    DgvBatch.DataSource = dvN;
                    if (DgvBatch.Rows.Count > 1)
                    {
                        GlobalClass.showPrdTableBatch(DgvPrd, DgvBatch, PanelPrd);
                        DgvBatch.CurrentCell = DgvBatch.Rows[0].Cells["mrp"];
                        DgvBatch.Focus();
                        txtProduct.Focus();
                        PrdStack += 1;
                        // PrdStack is already past this row, and the break skips the increment at
                        // the end of the loop. A later call that does not reset PrdStack continues
                        // with the next product.
                        break;
                    }
                    else if (DgvBatch.Rows.Count == 1)
                    {
                        // With a single batch, its ids are taken directly and the row is filled
                        // from that batch without asking the user.
                        batchidGlobal = DgvBatch.Rows[0].Cells["batchid"].Value.ToString();
                        LocBatchidGlobal = DgvBatch.Rows[0].Cells["LocBatchid"].Value.ToString();
                        DataRow[] bdr = GlobalDataTable.BatchInfoDt.Select("batchid=" + batchidGlobal + "");
                        batchidGlobal = bdr[0]["batchid"].ToString();
                        GetDataFromBatchInfo(batchidGlobal, LocBatchidGlobal, rowindx);
                        DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value = Convert.ToDouble(DgvPrd.Rows[PrdStack].Cells["ColumnQnty"].Value);
                        PanelStkDtlB.Visible = true;
                        DGVSaleInv.Enabled = true;
                        this.PanelPrd.Visible = false;
                        DgvBatch.Visible = false;
                        GlobalClass.SetRowIndex = 0;
                        this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[rowindx].Cells["ColAmount"];
                    }
                }
                // Rows with no quantity, or with no matching batch, advance here without adding
                // anything.
                PrdStack++;
            }
            // Totals are recomputed only when PrdStack reaches the row count, which happens when
            // the scan finishes or when the break occurred on the last row.
            if (PrdStack == DgvPrd.Rows.Count)
            {
                TaxCalcTot();
            }
        }

        /// <summary>
        /// The sale type is published globally before the upload dialog opens. After the modal
        /// dialog closes, the form is cleared.
        /// </summary>
        private void uploadDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = SaleTypeV;
            UpldSalesData UpdSales = new UpldSalesData();
            UpdSales.ShowDialog();
            Clear(true);
        }

        /// <summary>
        /// On entry, the doctor list is filtered by the typed prefix, or sorted by name when the
        /// box is empty.
        /// </summary>
        private void txtDoctorName_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.DoctorPecentDt);
            if (txtDoctorName.Text != "")
            {
                gbstr = txtDoctorName.Text.Trim();
                // Quotes are doubled for the filter. For example, D'S becomes "Name like 'D''S%'".
                dv.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dv.Count > 0)
                {
                    dv.Sort = "Name";
                }
            }
            DgvDoctor.DataSource = dv;
        }

        /// <summary>
        /// Arrow and page keys move through the doctor list. Each move copies the name into the box
        /// and takes DocId when it is not empty.
        /// </summary>
        private void txtDoctorName_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvDoctor.Rows.Count == 0 && e.KeyCode != Keys.F4)
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                // Up and PageUp stop at row 0, and Down and PageDown stop at the last row. An
                // empty doctor list ignores these keys.
                if (SelRowIndex != 0)
                    SelRowIndex -= 1;
                else SelRowIndex = 0;
                DgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvDoctor.CurrentCell = DgvDoctor.Rows[SelRowIndex].Cells["Name"];
                txtDoctorName.Text = DgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                {
                    DocId = Convert.ToInt32(DgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                }
                // GlobStr is cleared after every move so keyboard navigation does not mix with the
                // typed search text.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvDoctor.Rows.Count - 1)
                    SelRowIndex += 1;
                else SelRowIndex = DgvDoctor.Rows.Count - 1;
                DgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvDoctor.CurrentCell = DgvDoctor.Rows[SelRowIndex].Cells["Name"];
                txtDoctorName.Text = DgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                {
                    DocId = Convert.ToInt32(DgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp moves back ten rows, or to row 0 when fewer remain. For example, 14
                // becomes 4 and 7 becomes 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex -= 10;
                }
                else SelRowIndex = 0;
                DgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvDoctor.CurrentCell = DgvDoctor.Rows[SelRowIndex].Cells["Name"];
                txtDoctorName.Text = DgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                {
                    DocId = Convert.ToInt32(DgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown moves forward ten rows and stops at the last row. With 5 rows, index 2
                // becomes 12 and is clamped to 4.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvDoctor.Rows.Count)
                {
                    SelRowIndex = DgvDoctor.Rows.Count - 1;
                }
                DgvDoctor.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvDoctor.CurrentCell = DgvDoctor.Rows[SelRowIndex].Cells["Name"];
                txtDoctorName.Text = DgvDoctor.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString() != "")
                {
                    DocId = Convert.ToInt32(DgvDoctor.Rows[SelRowIndex].Cells["DocId"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 opens the doctor panel even when the list is empty.
                PanelDoctor.Visible = true;
                PanelDoctor.BringToFront();
            }
        }

        /// <summary>
        /// Builds the search text from the keys typed, updates the doctor list and DocId, and
        /// decides where Enter goes.
        /// </summary>
        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (txtDoctorName.Text == "")
            {
                GlobStr = ""; gbstr = "";
            }
            // '[', ']' and '%' are swallowed because they have special meaning in a DataView LIKE
            // filter.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    showDocPanel();
                    gbstr += e.KeyChar;
                    // A backspace is appended first, then it and the character before it are
                    // removed. For example, "ab" plus backspace becomes "a", and an empty string
                    // stays empty.
                    if (e.KeyChar == 8)  gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    gbstr = GlobalClass.SearchTextNC(gbstr, GlobalDataTable.DoctorPecentDt, "Name", txtDoctorName, DgvDoctor, e, "DocId");
                    // GlobalClass.GId holds the id found by the search. It is used only when it is
                    // not empty.
                    if (GlobalClass.GId != "")
                    {
                        DocId = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                if (e.KeyChar == '\r')
                {
                    // Enter on an empty box goes to the sale grid. Enter with no matched doctor
                    // goes to the grid and the salesman field. Enter with a matched doctor is
                    // handled by the doctor grid's key handler.
                    if (txtDoctorName.Text == "")
                    {
                        this.SaleInvGridFocus();
                    }
                    else
                    {
                        if (DocId == 0)
                        {
                            SaleInvGridFocus();
                            GlobalClass.navi(e, txtSalesMan);
                            DocId = 0;
                        }
                        else
                        {
                            DgvDoctor_KeyPress(sender, e);
                        }
                        gbstr = "";
                    }
                }
            }
        }
        /// <summary>
        /// Shows the doctor picker in selection mode, hides the detail columns and resets the New
        /// and Edit buttons.
        /// </summary>
        public void showDocPanel()
        {
            DataView dvDoc = new DataView(GlobalDataTable.DoctorPecentDt);
            if (dvDoc.Count > 0)
            {
                dvDoc.Sort = "Name";
            }
            // The columns are looked up by name only after the grid has columns, because before
            // binding those lookups would fail.
            if (DgvDoctor.Columns.Count > 0)
            {
                DgvDoctor.Columns["type"].Visible = false; DgvDoctor.Columns["addr1"].Visible = false;
                DgvDoctor.Columns["addr2"].Visible = false; DgvDoctor.Columns["Phno"].Visible = false;
                DgvDoctor.Columns["DocId"].Visible = false; DgvDoctor.Columns["Brnid"].Visible = false;
                DgvDoctor.AllowUserToAddRows = false;
            }
            PanelDoc.Visible = false;
            PanelDoctor.Visible = true;
            DgvDoctor.Visible = true;
            this.btnNewDoc.Text = "&New"; this.btnEditDoc.Text = "&Edit";
            this.btnNewDoc.Enabled = true; this.btnEditDoc.Enabled = true;
        }
        
    }
}
