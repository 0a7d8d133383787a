/*
 * Runs the find and display side of the purchase-return form: choosing a party from a grid, moving
 * between fields with Enter, totalling the purchase grid, and listing earlier invoices and product
 * purchase history. Find mode starts in BtnFind_Click, which settles any unsaved rows and then
 * calls Display. Display loads invoice headers into dtInvFill and, through Invoke, binds and
 * filters them, swaps the visible panels and closes the progress form prg1. FindGridRowColour must
 * run before BtnVisible because it resets and fills TotAmtSum, which BtnVisible prints. Fn_sysid
 * is shared by party selection, the history query and the invoice loader.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// On Enter, fills the party fields either from the master table, looked up by the current
        /// Fn_sysid, or from the chosen grid row, and then starts a new purchase row.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // If CurrentRow is null, or a grid cell read below holds a null Value, the
                    // exception skips this block and the catch path below runs instead.
                    if (DgvParty.CurrentRow.Selected)
                    {
                        // The row comes from rowindexPartyGrd rather than from CurrentRow, so that
                        // field must already point at the highlighted party.
                        int rowindex = rowindexPartyGrd;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;
                        txtAddress.Text = "";
                        txtTownCity.Text = "";
                        txtTinPanLi.Text = "";

                        // With a name already typed, the grid row is ignored and the details are
                        // reloaded from FMasterPurchase for the Fn_sysid already held.
                        if (txtPartyName.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                mobile = dr[0]["Mobile"].ToString();
                                txtPartyName.Text = dr[0]["Name"].ToString().Trim();
                                txtAddress.Text = dr[0]["Address1"].ToString().Trim() + "/" + dr[0]["Address2"].ToString();
                                txtTownCity.Text = dr[0]["Town"].ToString().Trim();
                                txtTinPanLi.Text = dr[0]["Tin"].ToString().Trim() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString().Trim();
                            }
                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindex].Cells["fn_sysid"].Value.ToString().Trim());
                            mobile = DgvParty.Rows[rowindex].Cells["Mobile"].Value.ToString().Trim();
                            txtPartyName.Text = DgvParty.Rows[rowindex].Cells["Name"].Value.ToString().Trim();
                            txtAddress.Text = DgvParty.Rows[rowindex].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells["Address2"].Value.ToString().Trim();
                            txtTownCity.Text = DgvParty.Rows[rowindex].Cells["Town"].Value.ToString().Trim();
                            // The grid path joins these fields as Tin/Pan/Lic, the same as the
                            // master-table path.
                            txtTinPanLi.Text = DgvParty.Rows[rowindex].Cells["Tin"].Value.ToString().Trim() + "/" + DgvParty.Rows[rowindex].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells["Lic"].Value.ToString().Trim();
                        }
                        // Selects the start of the party name over GlobStr.Length characters, so
                        // the next keystroke overwrites that part.
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // SelRowIndex is reset to 0 first, so the purchase grid starts its new
                        // entry at the first row.
                        AddNewPurRow();
                    }
                }
                catch
                {
                    // Fallback for any exception in the path above: reloads by Fn_sysid from
                    // FMasterPurchase without trimming, and does not hide the panels, because the
                    // failure may have happened before they were hidden.
                    DataRow[] dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                    if (dr.Length > 0)
                    {
                        Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                        mobile = dr[0]["Mobile"].ToString();
                        txtPartyName.Text = dr[0]["Name"].ToString();
                        txtAddress.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                        txtTownCity.Text = dr[0]["Town"].ToString();
                        txtTinPanLi.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    AddNewPurRow();
                }
            }
        }

        /// <summary>
        /// Enter moves focus forward through a fixed chain: txtDiscp to txtDrNote, txtDrAmt to
        /// txtCrNote, and txttot to the save button.
        /// </summary>
        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtDrNote);
            }
        }

        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtCrNote);
            }
        }

        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, BtnSaveNew);
            }
        }

        /// <summary>
        /// Recomputes the totals from every purchase row. Tax from taxcal goes to txtDisc, and the
        /// sum of ColumnTotal goes to both the subtotal and the total. For example, rows of 100 and
        /// 250.50 give 350.50 in both boxes.
        /// </summary>
        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {
            decimal TotTax = 0;
            decimal Total = 0;

            for (int iRow = 0; iRow < DGV_Purchase.Rows.Count; iRow++)
            {
                TotTax = TotTax + taxcal(iRow);
                // Convert.ToDecimal returns 0 for a null cell, so an empty total cell adds
                // nothing, but a DBNull value throws.
                Total = Total + Convert.ToDecimal(DGV_Purchase.Rows[iRow].Cells["ColumnTotal"].Value);
            }

            txtDisc.Value = Convert.ToDouble(TotTax);

            txtsubtotal.Value = Convert.ToDouble(Total);
            txttot.Value = Convert.ToDouble(Total);
        }

        #region Button Events

        /// <summary>
        /// Before leaving entry mode, pending rows in dtPurchase are either saved or dropped.
        /// Dropping them also deletes the backup file, so it cannot restore them later.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            if (dtPurchase.Rows.Count > 0)
            {
                if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    BtnSaveNew_Click(sender, e);
                }
                else
                {
                    dtPurchase.Rows.Clear();
                    // The file name is "Pur" plus the branch id plus the accounting year, so
                    // branch 3 and year 5 give Pur35.txt. FileInfo.Delete does nothing when the
                    // file is absent.
                    FileInfo FSub = new FileInfo(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                    FSub.Delete();
                }
            }

            // The order matters: Display fills and shows the grid, FindGridRowColour then computes
            // TotAmtSum, and BtnVisible prints it.
            Display();
            FindGridRowColour();
            BtnVisible();
            DGV_Invoice.Focus();
        }

        /// <summary>
        /// Sums Bill Amount over the rows the grid shows, skipping null and DBNull cells, and
        /// colours each Type cell.
        /// </summary>
        private void FindGridRowColour()
        {
            TotAmtSum = 0;
            if (DGV_Invoice.Rows.Count > 0)
            {
                for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
                {
                    if (DGV_Invoice.Rows[i].Cells["Bill Amount"].Value != null && DGV_Invoice.Rows[i].Cells["Bill Amount"].Value != DBNull.Value)
                    {
                        TotAmtSum = TotAmtSum + (Convert.ToDecimal(DGV_Invoice.Rows[i].Cells["Bill Amount"].Value));
                    }

                    // Only the text "Cash" gets salmon. "Credit", and a DBNull Type (cacr neither
                    // 1 nor 2, whose text is empty), both get light blue.
                    if (DGV_Invoice.Rows[i].Cells["Type"].Value.ToString() == "Cash")
                    {
                        DGV_Invoice.Rows[i].Cells["Type"].Style.BackColor = Color.Salmon;
                    }
                    else
                    {
                        DGV_Invoice.Rows[i].Cells["Type"].Style.BackColor = Color.LightSkyBlue;
                    }
                }

                // With optional # digits, 1234.5 shows as 1234.50 and 0.5 as .50.
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
            }
        }

        /// <summary>
        /// PanelVisibility After Find
        /// </summary>
        private void PanelVisibility()
        {
            // Entry panels are hidden and PanelFind is shown before VisibleBtn runs, because
            // VisibleBtn branches on PanelFind.Visible.
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;
            VisibleBtn();
        }

        /// <summary>
        /// The row count is the filtered grid count, and the amount is TotAmtSum, so
        /// FindGridRowColour must have run since the last rebind.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count.ToString() + ", Total Amount : " + TotAmtSum.ToString();
                panelStype.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// In find mode the find, save, print and cancel buttons are hidden, and outside it they
        /// are shown again.
        /// </summary>
        private void VisibleBtn()
        {
            if (PanelFind.Visible == true)
            {
                BtnFind.Visible = false;
                BtnSaveNew.Visible = false;
                btn_Print.Visible = false;
                Btn_Cancel.Visible = false;
            }
            else
            {
                BtnFind.Visible = true;
                BtnSaveNew.Visible = true;
                btn_Print.Visible = true;
                Btn_Cancel.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Loads purchase-history lines for one product, limited to vctype 5 invoices and to
        /// batches whose bfn_sysid matches the current Fn_sysid, then shows them in the detail
        /// panel. Style 103 renders invdt as dd/mm/yyyy text.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dt1 = new DataTable();
            string qry1 = "SELECT   batchinfo.batchid, invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo " +
            " WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 " +
            " and batchinfo.bfn_sysid = '" + Fn_sysid + "' order by Invmaster.invdt";

            SqlDataAdapter da1 = new SqlDataAdapter(qry1, GlobalClassSqlSev.Sqlcon);
            // A null sysprd is sent as DBNull. Under SQL Server's default null handling, "= NULL"
            // matches nothing, so the grid comes back empty.
            da1.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            da1.Fill(dt1);
            DGVDetailData(dt1);
            panelDetails.Visible = true;
            panelDetails.BringToFront();
            DGV_Detail.Visible = true;
        }

        /// <summary>
        /// Reads this user's voucher limit for the returns menu, loads that many newest invoice
        /// headers into dtInvFill, and then runs the grid, panel and progress steps on the UI
        /// thread.
        /// </summary>
        public void Display()
        {
            string Rows = "0";
            DataTable dt5 = new DataTable();

            SqlDataAdapter da3 = new SqlDataAdapter("select NoVoch from usrmenu where usrid=" + GlobalClass.GlobalUserID + " and brnid = "
            + GlobalClass.GlobalBrID + " and menutxt ='Returns Entry'  and menucmnd='PurRtnClick'", GlobalClassSqlSev.Sqlcon);
            da3.Fill(dt5);
            // Without a usrmenu row, Rows stays "0", and TOP 0 returns no invoices. A NoVoch of 50
            // gives the 50 highest sysno values.
            if (dt5.Rows.Count > 0)
            {
                Rows = dt5.Rows[0]["NoVoch"].ToString();
            }

            dtInvFill = new DataTable();
            // Only vctype 4 and 10 for the current branch and accounting year are listed. The Type
            // text is Credit for cacr 1, Cash for cacr 2, and null otherwise.
            string sqR = "select top " + Rows + " row_number() over (order by sysno desc) as RowSlno,Rem,Sysno,sys 'System No',invno as 'BillNo',convert(varchar(10),invdt,103) as 'Bill Date',convert(varchar(10),rcvdt,103) as 'Rcv Date'," +
                         "name as 'Name' ,town as 'Town',invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type from invmaster " +
                         "where brnid='" + GlobalClass.GlobalBrID + "' and vctype in (4,10) and acyear='" + GlobalClass.GlobalAcYear + "' order by sysno desc ";

            SqlDataAdapter daI = new SqlDataAdapter(sqR, GlobalClassSqlSev.Sqlcon);
            daI.Fill(dtInvFill);

            DGV_Invoice.DataSource = null;
            DataView dv = new DataView(dtInvFill);
            GlobalClass.DmyToMdyFldInDt("Bill Date", dtInvFill);

            // Each listed column is matched by prefix, so "ab" keeps rows whose name, town, bill
            // number or date text starts with "ab". DGVInvoiceData rebinds with its own view, so
            // the filter that stays in effect is the one built there.
            dv.RowFilter = "[Bill Date] like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                                          " or [BillNo] like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                                          " or [Rcv Date] like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                                          " or Name like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                                          " or Town like '" + txtFind.Text.Trim().Replace("'", "''") + "%'";

            DGV_Invoice.DataSource = dv;
            // Control.Invoke runs each delegate on the form's thread and waits for it, so the
            // three steps finish in this order before Display returns.
            this.Invoke(new MyDelegate(this.DGVInvoiceData));

            this.Invoke(new MyDelegate(this.PanelVisibility));

            this.Invoke(new MyDelegate(this.ProgFrmClose));
        }

        /// <summary>
        /// Locks every invoice grid column and then unlocks colInvChk, leaving it the only editable
        /// column.
        /// </summary>
        private void ReadonlyGridviewColumns()
        {
            for (int iColumn = 0; iColumn < DGV_Invoice.Columns.Count; iColumn++)
            {
                DGV_Invoice.Columns[iColumn].ReadOnly = true;
            }
            DGV_Invoice.Columns["colInvChk"].ReadOnly = false;
        }

        /// <summary>
        /// Rebinds DGV_Invoice to a new view of dtInvFill, matching the search text by prefix
        /// against Bill Date, System No, BillNo, Name and Town. An empty search gives like '%',
        /// which keeps each row with a value in at least one of those columns.
        /// </summary>
        private void DGVInvoiceData()
        {
            DGV_Invoice.DataSource = null;
            DataView dv = new DataView(dtInvFill);

            dv.RowFilter = "[Bill Date] like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                              " or [System No] like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                              " or BillNo like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                              " or Name like '" + txtFind.Text.Trim().Replace("'", "''") + "%'" +
                              " or Town like '" + txtFind.Text.Trim().Replace("'", "''") + "%'";

            DGV_Invoice.DataSource = dv;

            // Layout is applied only when rows match; with none, the headers are hidden.
            if (dv.Count > 0)
            {
                ReadonlyGridviewColumns();
                DGV_Invoice.Columns["Rem"].Visible = false;
                DGV_Invoice.Columns["RowSlno"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;  
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                // Fixed widths are set first, and Name then fills whatever width remains.
                DGV_Invoice.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                Font Ft = new Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = Ft;
                DGV_Invoice.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Invoice.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Binds the history table to DGV_Detail, hides key and sort columns, and sets alignment,
        /// widths and number formats when there are rows.
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            DGV_Detail.DataSource = null;
            GlobalClass.AddBillDateSortKey(dt);
            DataView dv1 = new DataView(dt);
            DGV_Detail.DataSource = dv1;
            // The sort is set after binding, and the grid follows it because it is bound to the
            // view. Dates are dd/MM/yyyy text, so the sort is on a yyyyMMdd key built from them.
            dv1.Sort = "BillDtSort desc";

            if (dv1.Count > 0)
            {
                PanelDrNote.Visible = true;
                panel_InTaxGrid.BringToFront();
                DGV_Detail.Visible = true;
                panel_InTaxGrid.Visible = true;
                DGV_Detail.Columns["batchid"].Visible = false;
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["BillDtSort"].Visible = false;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DGV_Detail.Columns["Batchno"].Width = 55;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 45;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["Bill Date"].Width = 72;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 55;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                // The # format rounds Disc% to whole numbers, so 12.5 shows as 13 and 0 shows as
                // an empty cell.
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";

                Font Ft = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = Ft;

                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// Paints a row pink when its Free value, converted to an integer, is above zero. For a
        /// fractional number, Convert.ToInt32 rounds first, so 0.4 leaves the row unpainted while
        /// 0.6 paints it.
        /// </summary>
        private void DetalsPrdHistFreeRowColor()
        {
            for (int ir = 0; ir < DGV_Detail.Rows.Count; ir++)
            {
                if (DGV_Detail.Rows[ir].Cells["Free"].Value != null)
                {
                    if (Convert.ToInt32(DGV_Detail.Rows[ir].Cells["Free"].Value) > 0)
                    {
                        DGV_Detail.Rows[ir].DefaultCellStyle.BackColor = Color.Pink;
                    }
                }
            }
        }

        /// <summary>
        /// Closes the progress form. Display reaches this through Invoke as its last step.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Loading Purchase....";
        }

        /// <summary>
        /// Copies the first row of dtInvMast into the entry fields. Nothing changes when the table
        /// is empty.
        /// </summary>
        private void DispInvMastData()
        {
            if (dtInvMast.Rows.Count > 0)
            {
                txtBillNo.Text = dtInvMast.Rows[0]["invno"].ToString();
                Fn_sysid = Convert.ToInt32(dtInvMast.Rows[0]["fn_sysid"].ToString());

                // ParseExact accepts only the patterns in GlobalClass.Formats and throws
                // FormatException otherwise. The same applies to rcvdt and LrDt below.
                txtBillDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                // Stored codes start at 1 and combo indexes at 0, so invform 1 selects index 0 and
                // cacr 2 selects index 1.
                cmbSaletype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;
                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());

                txtSys.Text = dtInvMast.Rows[0]["Sys"].ToString();
                txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                txtNote.Text = dtInvMast.Rows[0]["crnote"].ToString();
                txtAddress.Text = dtInvMast.Rows[0]["addr1"].ToString() + "/" + dtInvMast.Rows[0]["addr2"].ToString();
                txtTownCity.Text = dtInvMast.Rows[0]["town"].ToString() + "/";
                // Town gets a trailing slash, and tin and licno are joined by "//", leaving the
                // middle slot of the Tin/Pan/Lic layout empty. For example, tin X and licno Y give
                // X//Y.
                txtTinPanLi.Text = dtInvMast.Rows[0]["tin"].ToString() + "//" + dtInvMast.Rows[0]["licno"].ToString();

                // Account names for crid and drid come from FnameAll. When no match is found, the
                // text is cleared, but GCrNoteId and GDrNoteId keep their earlier values.
                DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"] + "'");
                if (dr.Length > 0)
                {
                    txtCrNote.Text = dr[0]["fname"].ToString();
                    GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                }
                else
                {
                    txtCrNote.Text = "";
                }

                DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                if (dr1.Length > 0)
                {
                    txtDrNote.Text = dr1[0]["fname"].ToString();
                    GDrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["drid"]);
                }
                else
                {
                    txtDrNote.Text = "";
                }

                txtCrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["cramt"].ToString());
                txtDrAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["dramt"].ToString());
                cmbTransAc.SelectedValue = dtInvMast.Rows[0]["tranid"].ToString();
                txtWayBilNo.Text = dtInvMast.Rows[0]["waybilno"].ToString();
                txtLrNo.Text = dtInvMast.Rows[0]["lrno"].ToString();
                txtTrnsName.Text = dtInvMast.Rows[0]["tranname"].ToString();
                txtNoCase.Value = Convert.ToInt32(dtInvMast.Rows[0]["nocase"].ToString());
                txtTransAmt.Value = Convert.ToDouble(dtInvMast.Rows[0]["transamt"].ToString());
                txtTypeOfGoods.Text = dtInvMast.Rows[0]["drvname"].ToString();
                txtLrDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["LrDt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
        }


        /// <summary>
        /// Adds one empty row. This works only while DGV_Purchase is not data-bound, because
        /// Rows.Add throws on a bound grid.
        /// </summary>
        private void DGV_PurchaseAddRow()
        {
            DGV_Purchase.Rows.Add(1);
        }
    }
}
