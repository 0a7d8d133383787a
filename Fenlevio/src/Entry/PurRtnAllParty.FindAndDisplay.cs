/*
 * Drives the find-and-review side of the purchase return form: choosing a party from the lookup
 * grid, listing recent return invoices in a filterable grid, showing a product's purchase history
 * and loading one invoice header into the entry controls. BtnFind_Click first saves or discards
 * pending rows in dtPurchase. It then calls Display, which reads the user's voucher count from
 * usrmenu and fills dtInvFill from invmaster. Display then runs DGVInvoiceData, PanelVisibility
 * and ProgFrmClose through Invoke, after which FindGridRowColour totals TotAmtSum for BtnVisible
 * to report. Form state shared across these methods includes Fn_sysid, mobile, dtInvFill,
 * dtInvMast, TotAmtSum and the txtFind text, which Display and DGVInvoiceData both turn into a row
 * filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Globalization;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using System.IO;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : System.Windows.Forms.Form
    {
        #region       DGvParty_KeyPress
        /// <summary>
        /// On Enter with the current party row selected, hides the lookup panels, clears the
        /// address boxes and fills the party fields. It then selects the name text and starts a new
        /// purchase row with AddNewPurRow. Any exception inside the try, such as a null cell value,
        /// sends control to the catch block, which repeats the cache lookup.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the carriage return sent by Enter; every other key passes through with
            // no effect here.
            if (e.KeyChar == 13)
            {
                int rowindex;
                try
                {
                    if (DgvParty.CurrentRow.Selected == true)
                    {
                        // The row read is the one recorded in rowindexPartyGrd, which need not be
                        // the grid's CurrentRow.
                        rowindex = rowindexPartyGrd;
                        PanelPart.Visible = false;
                        PanelParty.Visible = false;
                        DgvParty.Visible = false;

                        txtAddress.Text = "";
                        txtTownCity.Text = "";
                        txtTinPanLi.Text = "";

                        // With a name already typed, the details come from the cached
                        // FMasterPurchase table keyed by the current Fn_sysid rather than from the
                        // grid; for Fn_sysid 42 the filter reads "fn_sysid = '42'".
                        if (txtPartyName.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                            if (dr.Length > 0)
                            {
                                Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                mobile = dr[0]["Mobile"].ToString();
                                txtPartyName.Text = dr[0]["Name"].ToString().Trim();
                                // Fields are joined with slashes, so Address1 "12 Main St" and
                                // Address2 "Block B" show as "12 Main St/Block B", and the tax
                                // line shows as TIN/PAN/LIC with the PAN part left untrimmed.
                                txtAddress.Text = dr[0]["Address1"].ToString().Trim() + "/" + dr[0]["Address2"].ToString();
                                txtTownCity.Text = dr[0]["Town"].ToString().Trim();
                                txtTinPanLi.Text = dr[0]["Tin"].ToString().Trim() + "/" + dr[0]["Pan"] + "/" + dr[0]["Lic"].ToString().Trim();
                            }
                        }
                        else
                        {
                            // Each cell's Value must be non-null here; a null makes ToString
                            // throw, which hands control to the catch block and its cache lookup.
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[rowindex].Cells["fn_sysid"].Value.ToString().Trim());
                            mobile = DgvParty.Rows[rowindex].Cells["Mobile"].Value.ToString().Trim();
                            txtPartyName.Text = DgvParty.Rows[rowindex].Cells["Name"].Value.ToString().Trim();
                            txtAddress.Text = DgvParty.Rows[rowindex].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells["Address2"].Value.ToString().Trim();
                            txtTownCity.Text = DgvParty.Rows[rowindex].Cells["Town"].Value.ToString().Trim();
                            txtTinPanLi.Text = DgvParty.Rows[rowindex].Cells["Tin"].Value.ToString().Trim() + "/" + DgvParty.Rows[rowindex].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[rowindex].Cells["Lic"].Value.ToString().Trim();
                        }

                        // Selects the name text from its start for a length of GlobStr.Length
                        // characters.
                        txtPartyName.SelectionStart = 0;
                        txtPartyName.SelectionLength = GlobStr.Length;
                        // SelRowIndex is reset to the first row before AddNewPurRow runs.
                        SelRowIndex = 0;
                        AddNewPurRow();
                    }
                }
                catch
                {
                    // Same lookup as the try branch but without trimming, and AddNewPurRow runs
                    // even when no cached row matched the current Fn_sysid.
                    DataRow[] dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                    if (dr.Length > 0)
                    {
                        Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                        mobile = dr[0]["Mobile"].ToString();
                        txtPartyName.Text = dr[0]["Name"].ToString();
                        txtAddress.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                        txtTownCity.Text = dr[0]["Town"].ToString();
                        txtTinPanLi.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"] + "/" + dr[0]["Lic"].ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;

                    SelRowIndex = 0;
                    AddNewPurRow();
                }
            }
        }
        #endregion

        #region txtDiscp_KeyPress
        /// <summary>
        /// Every key is first passed to GlobalClass.LockCharacter; Enter then moves focus on to
        /// txtDrNote through navi.
        /// </summary>
        private void txtDiscp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtDrNote);
            }
        }
        #endregion

        #region txtDrAmt_KeyPress
        /// <summary>
        /// Enter in the debit amount moves focus to txtCrNote.
        /// </summary>
        private void txtDrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtCrNote);
            }
        }
        #endregion

        #region   txttot_KeyPress
        /// <summary>
        /// Enter in the total moves focus to the save button, so the keyboard path ends on saving.
        /// </summary>
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, BtnSaveNew);
            }
        }
        #endregion

        #region  Discount Calculation
        /// <summary>
        /// Recomputes the totals whenever the discount changes by walking every purchase grid row.
        /// taxcal(i) is summed into txtDisc, and ColumnTotal is summed into both txtsubtotal and
        /// txttot; rows totalling 100 and 250 set both boxes to 350. A null ColumnTotal counts as 0
        /// because Convert.ToDecimal(null) returns 0.
        /// </summary>
        private void txtDiscp_ValueChanged(object sender, EventArgs e)
        {
            decimal sumtax = 0;
            decimal sumtotamt = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                sumtax = sumtax + taxcal(i);
                sumtotamt = sumtotamt + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
            }
            // The tax sum is written into txtDisc, while subtotal and total receive the same
            // amount.
            txtDisc.Value = Convert.ToDouble(sumtax);
            txtsubtotal.Value = Convert.ToDouble(sumtotamt);
            txttot.Value = Convert.ToDouble(sumtotamt);
        }
        #endregion

        #region BtnFind_Click
        /// <summary>
        /// When dtPurchase holds rows, asks whether to save. Yes reuses BtnSaveNew_Click with the
        /// same arguments; No clears the rows and deletes the backup file built from "Pur", the
        /// branch id, the year and ".txt", so branch 3 and year 7 give "Pur37.txt". The invoice
        /// list is then reloaded in either case.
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
                    File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                }
            }
            // Display must run first so that FindGridRowColour sums the freshly bound rows and
            // BtnVisible prints the new TotAmtSum.
            Display();
            FindGridRowColour();
            BtnVisible();
        }

        /// <summary>
        /// Resets TotAmtSum and walks the rows currently shown, which are the filtered ones. Each
        /// non-null Bill Amount is added to the sum. The Type cell is coloured Salmon for "Cash"
        /// and LightSkyBlue for anything else, which includes "Credit".
        /// </summary>
        private void FindGridRowColour()
        {
            TotAmtSum = 0;
            if (DGV_Invoice.Rows.Count > 0)
            {
                for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
                {
                    if (DGV_Invoice.Rows[i].Cells["Bill Amount"].Value != null)
                    {
                        TotAmtSum += Convert.ToDecimal(DGV_Invoice.Rows[i].Cells["Bill Amount"].Value);
                    }
                    if (DGV_Invoice.Rows[i].Cells["Type"].Value.ToString() == "Cash")
                    {
                        DGV_Invoice.Rows[i].Cells["Type"].Style.BackColor = Color.Salmon;
                    }
                    else
                    {
                        DGV_Invoice.Rows[i].Cells["Type"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                // The format keeps two decimals and drops a leading zero, so 1234.5 shows as
                // "1234.50" and 0.5 shows as ".50".
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
            }
        }
        #endregion

        #region  Panel Visibility
        /// <summary>
        /// VisibleBtn reads PanelFind.Visible as it stood before this method makes the find panel
        /// visible, so the button state follows the earlier panel state.
        /// </summary>
        private void PanelVisibility()
        {
            VisibleBtn();
            PanelPrd.Visible = false;
            panelTop.Visible = false;
            panelGrd.Visible = false;
            PanelParty.Visible = false;
            PanelFind.Visible = true;
        }

        /// <summary>
        /// In find mode, reports the row count and TotAmtSum, for example "Total Row(s) : 12, Total
        /// Amount : 4500" for twelve rows, and hides panelStype; outside find mode the message is
        /// cleared.
        /// </summary>
        private void BtnVisible()
        {

            if (PanelFind.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + DGV_Invoice.Rows.Count + ", " + "Total Amount : " + TotAmtSum;
                panelStype.Visible = false;
            }
            else
            {
                lblMsg.Text = "";
            }
        }

        /// <summary>
        /// The four action buttons are hidden while the find panel shows and shown again otherwise.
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

        #region  Purchase Details

        #region  Display Details
        /// <summary>
        /// Loads every line of vctype 5 invoices that used a batch of the given product, joining
        /// invmaster to Invtran on sysno and Invtran to Batchinfo on batchid, ordered by invoice
        /// date. A null sysprd is sent as DBNull, and a SQL equality against NULL matches nothing,
        /// so the grid ends up empty. The detail panel then replaces the note and tax panels.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dtDetails = new DataTable();
            // Style 103 turns invdt into dd/mm/yyyy text, so Bill Date reaches the grid as a
            // string rather than a date.
            string StrQry = @"SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town,invmaster.fn_sysid, batchinfo.sysprd " +
                                              " FROM INVMASTER, Invtran, Batchinfo " +
                                              " WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt";
            SqlDataAdapter da = new SqlDataAdapter(StrQry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysprd", (object)sysprd ?? DBNull.Value);
            // SqlDataAdapter.Fill opens the connection if it is closed and restores it to closed
            // afterwards.
            da.Fill(dtDetails);
            DGVDetailData(dtDetails);

            PanelNoteLeft.Visible = false;
            panel_InTaxGrid.Visible = false;
            panelDetails.Visible = true;
            DGV_Detail.BringToFront();
            DGV_Detail.Visible = true;
        }
        #endregion

        #region  Display
        /// <summary>
        /// Reads NoVoch, the number of vouchers to list, for the current user and branch on the
        /// 'Returns Entry' menu entry; with no matching row, nvoc stays "0" and TOP (0) returns no
        /// invoices.
        /// </summary>
        public void Display()
        {
            string nvoc = "0";
            DataTable dt = new DataTable();
            SqlDataAdapter data119 = new SqlDataAdapter("select NoVoch from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Returns Entry'  and menucmnd='PurRtnClick'", GlobalClassSqlSev.Sqlcon);
            data119.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            data119.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            data119.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                nvoc = dt.Rows[0]["NoVoch"].ToString();
            }

            dtInvFill = new DataTable();
            // Selects vctype 4 and 10 invoices for the branch and accounting year, newest sysno
            // first, so NoVoch 50 lists the 50 latest. cacr 1 maps to Credit, 2 to Cash, and any
            // other value yields a null Type.
            string Strqry = "select top (@top) row_number() over (order by sysno desc) as RowSlno,Sysno,sys 'System No',invno as 'BillNo',convert(varchar(10),invdt,103) as 'Bill Date',convert(varchar(10),rcvdt,103) as 'Rcv Date',name as 'Name' ,town as 'Town',invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type from invmaster where brnid=@brnid and vctype in (4,10) and acyear=@acyear order by sysno desc ";

            SqlDataAdapter da = new SqlDataAdapter(Strqry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@top", Convert.ToInt32(nvoc));
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            da.Fill(dtInvFill);

            // The grid is unbound before the new view is attached so the old column set does not
            // carry over.
            DGV_Invoice.DataSource = null;
            DataView dtv = new DataView(dtInvFill);
            GlobalClass.DmyToMdyFldInDt("Bill Date", dtInvFill);
            // Prefix match on any of five columns; typing "12" keeps rows whose Bill Date, BillNo,
            // Rcv Date, Name or Town begins with "12".
            dtv.RowFilter =
                "[Bill Date] like '" + txtFind.Text.Trim() + "%' or " +
                "[BillNo] like '" + txtFind.Text.Trim() + "%' or " +
                "[Rcv Date] like '" + txtFind.Text.Trim() + "%' or " +
                "Name like '" + txtFind.Text.Trim() + "%' or " +
                "Town like '" + txtFind.Text.Trim() + "%'";
            DGV_Invoice.DataSource = dtv;
            // Invoke runs the three steps one after another on the form's UI thread: rebinding and
            // formatting the grid, switching panels, and closing the progress form.
            this.Invoke(new MyDelegate(DGVInvoiceData));
            this.Invoke(new MyDelegate(PanelVisibility));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        #endregion

        #region  Purchase Invoice Datas
        /// <summary>
        /// Rebinds the grid to a new view of dtInvFill. Because the DataSource is replaced, this
        /// filter, which checks System No where Display checked Rcv Date, is the one in effect. The
        /// helper columns are then hidden and the widths and header font set.
        /// </summary>
        private void DGVInvoiceData()
        {
            DGV_Invoice.DataSource = null;
            DataView dtv = new DataView(dtInvFill);

            dtv.RowFilter =
                "[Bill Date] like '" + txtFind.Text.Trim() + "%' or " +
                      "[System No] like '" + txtFind.Text.Trim() + "%' or " +
                "BillNo like '" + txtFind.Text.Trim() + "%' or " +
                "Name like '" + txtFind.Text.Trim() + "%' or " +
                "Town like '" + txtFind.Text.Trim() + "%'"; ;
            DGV_Invoice.DataSource = dtv;
            // With no matching rows, the headers are hidden so the empty grid shows nothing at
            // all.
            if (dtv.Count > 0)
            {
                DGV_Invoice.Columns["RowSlno"].Visible = false;
                DGV_Invoice.Columns["Sysno"].Visible = false;
                DGV_Invoice.Columns["BillDtMDY"].Visible = false;
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Invoice.Columns["BillNo"].Width = 100;
                DGV_Invoice.Columns["Bill Date"].Width = 72;
                DGV_Invoice.Columns["Rcv Date"].Width = 72;
                DGV_Invoice.Columns["Bill Amount"].Width = 78;
                DGV_Invoice.Columns["Town"].Width = 150;
                // Name fills whatever width the fixed-width columns leave over.
                DGV_Invoice.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font dgvHdStylee = new Font("Arial", 9, FontStyle.Bold);
                DGV_Invoice.ColumnHeadersDefaultCellStyle.Font = dgvHdStylee;
                DGV_Invoice.ColumnHeadersVisible = true;

            }
            else
            {
                DGV_Invoice.ColumnHeadersVisible = false;
            }
        }
        #endregion 
        #region  Purchase Details
        /// <summary>
        /// Binds the history table, hides the sysprd and stype key columns, right-aligns the
        /// numeric columns and sets widths and number formats.
        /// </summary>
        private void DGVDetailData(DataTable dt)
        {
            DGV_Detail.DataSource = null;
            DataView dtv = new DataView(dt);

            DGV_Detail.DataSource = dtv;
            if (dtv.Count > 0)
            {
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;

                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DGV_Detail.Columns["Batchno"].Width = 100;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 50;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["Bill Date"].Width = 72;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 50;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;

                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                // With only # placeholders the discount shows as a whole number, and a zero
                // discount shows as blank.
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";

                Font dgvHdStylee = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = dgvHdStylee;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }
        }
        #endregion

        #region  Purchase Historyies FreeQty Are Rows Backcolor
        /// <summary>
        /// Paints whole rows pink when Free is above zero, marking history lines that included free
        /// quantity; rows with a null Free are skipped.
        /// </summary>
        private void DetalsPrdHistFreeRowColor()
        {
            for (int i = 0; i < DGV_Detail.Rows.Count; i++)
            {
                if (DGV_Detail.Rows[i].Cells["Free"].Value != null)
                {
                    if (Convert.ToInt32(DGV_Detail.Rows[i].Cells["Free"].Value) > 0)
                    {
                        DGV_Detail.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                }
            }
        }
        #endregion

        #endregion

        #region  Progress Form Close
        /// <summary>
        /// prg1 is closed through Invoke at the end of Display.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        #endregion

        #region  Progress Caption
        /// <summary>
        /// Sets the text shown on prg1's progress bar while purchases load.
        /// </summary>
        private void PrgBarCaption()
        {
            prg1.progressBarX1.Text = "Loading Purchase....";
        }
        #endregion

        #region  Display Inv Master Contents
        /// <summary>
        /// Copies the first row of dtInvMast into the header controls and does nothing when the
        /// table is empty. Dates are parsed with GlobalClass.Formats under the invariant culture,
        /// so text matching none of those formats throws FormatException.
        /// </summary>
        private void DispInvMastData()
        {
            if (dtInvMast.Rows.Count > 0)
            {

                txtBillNo.Text = dtInvMast.Rows[0]["invno"].ToString();
                Fn_sysid = Convert.ToInt32(dtInvMast.Rows[0]["fn_sysid"].ToString());

                txtBillDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["invdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(dtInvMast.Rows[0]["rcvdt"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                // invform and cacr are stored from 1 while combo indexes start at 0, so cacr 2,
                // which Display shows as Cash, selects index 1.
                cmbSaletype.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["invform"].ToString()) - 1;
                cmbcrd.SelectedIndex = Convert.ToInt32(dtInvMast.Rows[0]["cacr"].ToString()) - 1;
                txttot.Value = Convert.ToDouble(dtInvMast.Rows[0]["invamt"].ToString());
                txtSys.Text = dtInvMast.Rows[0]["Sys"].ToString();

                txtPartyName.Text = dtInvMast.Rows[0]["name"].ToString();
                txtNote.Text = dtInvMast.Rows[0]["crnote"].ToString();
                txtAddress.Text =  dtInvMast.Rows[0]["addr1"].ToString() + "/" + dtInvMast.Rows[0]["addr2"].ToString();
                // Town gets a trailing slash and the tax line uses "//", which keeps the
                // TIN/PAN/LIC layout with the PAN slot empty.
                txtTownCity.Text = dtInvMast.Rows[0]["town"].ToString() + "/";
                txtTinPanLi.Text =  dtInvMast.Rows[0]["tin"].ToString() +"//"+ dtInvMast.Rows[0]["licno"].ToString();


                // Looks up the credit account name by crid in FnameAll; GCrNoteId is set only when
                // a name is found, so on a miss the box is cleared but the earlier id remains.
                DataRow[] name = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["crid"] + "'");
                if (name.Length > 0)
                {
                    txtCrNote.Text = name[0]["fname"].ToString();
                    GCrNoteId = Convert.ToInt32(dtInvMast.Rows[0]["crid"]);
                }
                else
                {
                    txtCrNote.Text = "";
                }
                // Same lookup for the debit account: GDrNoteId changes only on a match.
                DataRow[] drname = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dtInvMast.Rows[0]["drid"] + "'");
                if (drname.Length > 0)
                {
                    txtDrNote.Text = drname[0]["fname"].ToString();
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
        #endregion

        #region Purchase DGV_AddRow
        /// <summary>
        /// Appends one empty row to the purchase grid.
        /// </summary>
        private void DGV_PurchaseAddRow()
        {
            DGV_Purchase.Rows.Add(1);
        }
        #endregion
    }
}
