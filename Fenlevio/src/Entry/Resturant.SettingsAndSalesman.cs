/*
 * Prints a day's POS bill summary, keeps running totals for the sale grid, and lets the cashier
 * pick a salesman for the current sale line. Salesman choice runs through form fields shared by
 * the text box, the salesman grid and key navigation: slmidGlobal, SMCode, SelRowIndex, gbstr and
 * GlobStr. Every path that settles on a salesman writes both ColSMan and ColSlmnId on the current
 * DGV_Sale row. The Enter handlers of the payment inputs set and clear the LstFocus flags to
 * record which input was last entered. The daily print first fills QblDs's PosBillFind table,
 * through GlobalClass.FindDataServerF or a parameterized adapter depending on srv, and only then
 * binds the report to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Globalization;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Fenlevio.Reports;
using System.Web.Script.Serialization;
using System.Security.Cryptography;
using System.Net.Mail;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// Prints the day's POS bill summary through a Crystal Report, then marks the current bill
        /// as printed. Any exception ends the method with its message, so if loading or printing throws,
        /// prntype is not updated.
        /// </summary>
        private void DailyPosPrint(string BillPath, bool srv, string date1, string date2, string sdate1, string sdate2)
        {
            // Declared outside the try so the finally block can close and dispose the report even
            // when Load or PrintToPrinter throws; it stays null if the query fails first, which
            // the null check in finally handles.
            ReportDocument CustRpt = null;
            try
            {
                string FindStr = "";
                // srv picks the query path: the server branch inlines sdate1/sdate2 into the text,
                // the local branch passes date1/date2 as parameters. The two queries also differ:
                // the server one formats INVDATE1 with style 101 (mm/dd/yyyy) and has no status=0
                // filter, while the local one uses style 103 for both date columns.
                if (srv == true)
                {
                    // Rows are cleared so the report shows only this run's results; the table's
                    // columns stay in place for the report binding.
                    QblDs.Tables["PosBillFind"].Rows.Clear();
                    // Grouping by bill, user, stock group and product yields one row per product
                    // per bill, with amount and quantity summed. The date range is half-open (>=
                    // start, < end), so an end one day after the start covers exactly that day.
                    FindStr = "select userinfo.username as UserName,convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE',convert(nvarchar(10),invmaster.invdt,101) as INVDATE1,"
                              + "invmaster.invno as BillNo, SUM(invtran.amt) amt, discper,invmaster.Sysno,'' as locide, SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname "
                              + "from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = '" + BrnidG + "' and invmaster.invdt >= '" + sdate1 + "" +
                           "' and " +
                          "Invmaster.invdt < '" + sdate2 + "' and Invmaster.vctype=1 and invtran.sysno = invmaster.Sysno and batchinfo.batchid = Invtran.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid" +
                          " and invmaster.usrid = userinfo.userid group by invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno";
                    DataTable dt1 = new DataTable();
                    // The report binds to the PosBillFind table passed in here.
                    dt1 = GlobalClass.FindDataServerF(FindStr, GlobalClass.fldsD, QblDs.Tables["PosBillFind"], 1);
                }
                else
                {
                    QblDs.Tables["PosBillFind"].Rows.Clear();
                    SqlDataAdapter da1 = new SqlDataAdapter();
                    FindStr = "select userinfo.username as UserName,convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE',convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE1',"
                              + "invmaster.invno as BillNo, SUM(invtran.amt) amt,discper,invmaster.Sysno,'' as locide, SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname "
                              + "from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = @brnid and invmaster.invdt >= @date1" +
                           " and " +
                          "Invmaster.invdt < @date2 and Invmaster.vctype=1 and status=0 and invtran.sysno = invmaster.Sysno and batchinfo.batchid = Invtran.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid" +
                          " and invmaster.usrid = userinfo.userid" +
                          "	group by invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno";

                    // Fill opens a closed connection and closes it again, so this path needs no
                    // explicit Open.
                    da1 = new SqlDataAdapter(FindStr, GlobalClassSqlSev.Sqlcon);
                    // BrnidG is converted to a string so the parameter type matches
                    // the text compare used in the server branch.
                    da1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(BrnidG));
                    // The ?? keeps AddWithValue from receiving a null; a parameter with a null
                    // value is not sent, and the query would then fail for lack of it.
                    da1.SelectCommand.Parameters.AddWithValue("@date1", date1 ?? "");
                    da1.SelectCommand.Parameters.AddWithValue("@date2", date2 ?? "");
                    // Fill appends into the table that was just cleared, so it ends up holding
                    // only this query's rows.
                    da1.Fill(QblDs.Tables["PosBillFind"]);
                }
                // The viewer form gets the report source but is not shown in this method; output
                // goes straight to the printer.
                ReportForm RptViewer = new ReportForm();

                // create object for crystal report
                CustRpt = new ReportDocument();

                // Load Crystal Report
                string Rptpath = GlobalClass.ActualPathForReports(BillPath);
                CustRpt.Load(Rptpath);

                // Binding Data to DataSet 
                CustRpt.SetDataSource(QblDs.Tables["PosBillFind"]);
                RptViewer.crystalReportViewer1.ReportSource = CustRpt;
                RptViewer.crystalReportViewer1.Refresh();
                // Arguments are copies, collate, start page and end page: one collated copy of
                // pages 1 through 2, so later pages of a long summary are not printed.
                CustRpt.PrintToPrinter(1, true, 1, 2);
                // Only the bill in sysnoGlobal is flagged, not every bill in the
                // printed range. This runs only after PrintToPrinter returns without throwing.
                SqlCommand com = new SqlCommand(@"update invmaster set prntype=1 where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                // sysnoGlobal is sent as text, and only that one bill's prntype becomes 1.
                com.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));
                com.ExecuteNonQuery();

                CustRpt.Refresh();

            }
            catch (Exception ex)
            {
                // The error is only shown, not rethrown, so the caller cannot tell whether the
                // print or the update happened.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (CustRpt != null)
                {
                    CustRpt.Close();
                    CustRpt.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets IsServer, the flag for the server path, then hides the checkbox again;
        /// double-clicking lblBalance (below) is the only handler here that shows it.
        /// </summary>
        private void chkServer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkServer.Checked == true)
            {
                IsServer = true;
            }
            else
            {
                IsServer = false;
            }
            chkServer.Visible = false;
        }

        private void lblBalance_DoubleClick(object sender, EventArgs e)
        {
            chkServer.Visible = true;
        }

        /// <summary>
        /// Moves the To date to the day after the From date. AddDays carries across month and year
        /// ends before the parts are split, e.g. day 31 of month 1 becomes "1/2/&lt;year&gt;". The
        /// parts are unpadded, and the string goes through GlobalClass.d2ddDate before ParseExact
        /// with GlobalClass.Formats.
        /// </summary>
        private void MskFDt_ValueChanged(object sender, EventArgs e)
        {
            string dt1 = (MskFDt.Value.AddDays(1).Day) + "/" + (MskFDt.Value.AddDays(1).Month) + "/" + MskFDt.Value.AddDays(1).Year;
            MskTDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(dt1), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
        }

        private void DGV_Sale_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DispTotQnt();
        }       

        /// <summary>
        /// Recomputes the item count and the tax total from scratch over every grid row, so it is
        /// safe to run on each cell change.
        /// </summary>
        private void DispTotQnt()
        {
            Double TotQnt = 0;
            decimal TotalTax = 0;

            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                // Quantity counts only when its cell is non-null and ColSType converts to 1.
                // Convert.ToInt32(null) gives 0, so rows with an empty type are skipped. Example:
                // quantities 2 (type 1), 3 (type 2) and 1 (type 1) give "Total Items : 3".
                if (DGV_Sale.Rows[i].Cells["ColQnty"].Value != null)
                {
                    if (Convert.ToInt32(DGV_Sale.Rows[i].Cells["ColSType"].Value) == 1)
                    {
                        TotQnt += Convert.ToDouble(DGV_Sale.Rows[i].Cells["ColQnty"].Value.ToString());
                    }
                }
                // Tax is summed over all rows whatever their type; Convert.ToDecimal(null) gives
                // 0, so empty tax cells add nothing. Example: 1.5, empty and 2 give 3.5.
                TotalTax += Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTaxamt"].Value);
            }
            lblTotQty.Text = "Total Items : " + TotQnt;
            decimal TotalTax1 = TotalTax;
            txtTotalTax.Value = Convert.ToDouble(TotalTax1);
        }

        /// <summary>
        /// Each of these Click handlers passes its own checkbox to GlobalClass.CheckCheck and does
        /// nothing else.
        /// </summary>
        private void ChkSlman_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(ChkSlman);
        }

        private void chkMark_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkMark);
        }

        private void chkCsh2Crd_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkCsh2Crd);
        }

        private void chkCrdt_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkCrdt);
        }

        private void chkPament_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkPament);
        }

        private void chkContact_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkContact);
        }

        private void chkScheme_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkScheme);
        }

        private void chkItemDisc_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkItemDisc);
        }

        private void chkChangeRate_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkChangeRate);
        }

        private void chkF6Disc_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkF6Disc);
        }

        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter in the card number box triggers SaveData, which is handed the key event.
            if (e.KeyChar == '\r')
            {
                SaveData(e);
            }
        }

        private void txtTotAmt_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including partial input while typing.
            RtnBtnDispPrice(txtTotAmt.Text.ToString());
        }

        private void DGV_Sale_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // RowPostPaint fires for each row painted, so Refresh1 runs once per visible row on
            // every repaint of the grid.
            Refresh1();
        }

        private void txt_ContactNo_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box clears GlbMobNo, but typing a number does not set it here.
            if (txt_ContactNo.Text == "")
            {
                GlbMobNo = "";
            }
        }

        private void txtReceiveAmt_Enter(object sender, EventArgs e)
        {
            // Clears the mobile and both discount flags; LstFocusAmt is left as it was.
            LstFocusMob = false;
            LstFocusDisP = false;
            LstFocusDisAmt = false;
        }

        private void txt_ContactNo_Enter(object sender, EventArgs e)
        {
            LstFocusMob = true;
            LstFocusAmt = false;
            LstFocusDisP = false;
            LstFocusDisAmt = false;
        }

        private void txtDiscP_Enter(object sender, EventArgs e)
        {
            LstFocusDisP = true;
            LstFocusAmt = false;
            LstFocusMob = false;
            LstFocusDisAmt = false;
        }

        private void txtDiscAmt_Enter(object sender, EventArgs e)
        {
            LstFocusDisAmt = true;
            LstFocusDisP = false;
            LstFocusAmt = false;
            LstFocusMob = false;
        }

        private void txtDiscAmt_ValueChanged(object sender, EventArgs e)
        {
            Refresh1();
        }

        private void txtDiscP_Leave(object sender, EventArgs e)
        {
            // An emptied box is reset to "0" in both the control and GlbDisPerAll so later
            // arithmetic never sees an empty string.
            if (txtDiscP.Text == "")
            {
                GlbDisPerAll = "0";
                txtDiscP.Text = "0";
            }
        }

        private void txtDiscAmt_Leave(object sender, EventArgs e)
        {
            // Same reset for the discount amount: the control gets 0 and GlbDisAmt "0".
            if (txtDiscAmt.Text == "")
            {
                GlbDisAmt = "0";
                txtDiscAmt.Value = 0;
            }
        }

        private void lblTotal_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click shows the current day's invoice counts and totals by payment type.
            // cacr 2, 1 and 3 map to Cash, Credit and Card; any other value gets a NULL Type,
            // which prints as empty text.
            if (e.Button == MouseButtons.Right)
            {
                string CurDt = GlobalClass.YYYY_MM_DD(txtCurDt);
                DataTable dt1 = new DataTable();
                SqlDataAdapter ad = new SqlDataAdapter();
                // The match on invdt is exact: only rows whose invdt equals the value of @invdt
                // are counted. Amounts are rounded to 2 decimals per group.
                ad = new SqlDataAdapter("select case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',  count(*) as 'Total Invoice',round(sum(invamt),2) as 'Amount' "
                                   + " from invmaster where invdt = @invdt and vctype = 1  group by invdt, cacr", GlobalClassSqlSev.Sqlcon);
                ad.SelectCommand.Parameters.AddWithValue("@invdt", CurDt ?? "");
                ad.Fill(dt1);
                string Disp = "";
                // Each group adds one line, e.g. "Cash : Invoices : 12 Amount : 3450.5", joined by
                // newlines. With no rows Disp stays empty and no box is shown.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (Disp == "")
                    {
                        Disp = dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("Amount")].ToString();
                    }
                    else
                    {
                        Disp = Disp + "\n" + dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dt1.Rows[i].ItemArray[dt1.Columns.IndexOf("Amount")].ToString();
                    }
                }
                if (Disp != "")
                {
                    MessageBox.Show(Disp);
                }
            }
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }

     

        private void DGV_Smen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only while ColSalesMan1 is visible; txtSMan_Enter hides that column whenever it
            // binds a list, so clicks then do nothing.
            if (DGV_Smen.Columns["ColSalesMan1"].Visible == true)
            {
                // The clicked cell's text is taken as a salesman code and looked up in SalesMenDt.
                // The first matching row supplies slmid, and code and id go to the current sale
                // row before focus returns to the barcode box with its counters reset.
                if (DGV_Sale.Rows.Count > 0 && DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value != null)
                {
                    SMCode = DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                    DataRow[] dr1 = GlobalDataTable.SalesMenDt.Select("SmanCode = '" + SMCode + "'");
                    slmidGlobal = Convert.ToInt32(dr1[0]["slmid"].ToString());
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    txtBarcdPrd.Focus();
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                }
                else if (DGV_Sale.Rows.Count > 0 && DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value == null)
                {
                    slmidGlobal = 0;
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = "";
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = "0";
                    txtBarcdPrd.Focus();
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                }
            }
        }

       

        /// <summary>
        /// Like the click handler, but fires on entering a cell and also selects the ColSMan cell.
        /// The null check uses CurrentCell while the code is read from the cell at e.ColumnIndex of
        /// the current row; there is no branch that clears the salesman.
        /// </summary>
        private void DGV_Smen_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Smen.Columns["ColSalesMan1"].Visible == true)
            {
                if (DGV_Smen.Rows.Count > 0 && DGV_Sale.Rows.Count > 0)
                {
                    if (DGV_Smen.CurrentCell.Value != null)
                    {
                        SMCode = DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                        DataRow[] dr1 = GlobalDataTable.SalesMenDt.Select("SmanCode = '" + SMCode + "'");
                        slmidGlobal = Convert.ToInt32(dr1[0]["slmid"].ToString());
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Selected = true;
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                        txtBarcdPrd.Focus();
                        focpos = 0;
                        cnt = 0;
                        txtBarcdPrd.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds DGV_Smen to a view of SalesMenDt that is limited to salesmen with a non-empty
        /// code. When the box holds text, the view is further limited to names starting with it;
        /// quotes are doubled so names containing an apostrophe still filter. Errors are swallowed.
        /// </summary>
        private void txtSMan_Enter(object sender, EventArgs e)
        {

            DataView dtv = new DataView(GlobalDataTable.SalesMenDt);
            try
            {
                if (txtSMan.Text != "")
                {
                    gbstr = txtSMan.Text.Trim();

                    dtv.RowFilter = "SmanCode <> ''" + " and salesman like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    dtv.RowFilter = "SmanCode <> ''";
                    dtv.Sort = "salesman";

                }
                DGV_Smen.DataSource = dtv;
                // This sort is applied after binding and replaces the "salesman" sort set when the
                // box is empty, so the list always ends up ordered by SmanCode.
                dtv.Sort = "SmanCode";

                if (DGV_Smen.Rows.Count > 0)
                {
                    // With rows present the panel collapses; txtSMan_TextChanged treats a
                    // collapsed panel as "list open".
                    expandablePanel1.Expanded = false;
                    GlobalClass.DgvSMCustom(DGV_Smen, true);
                    DGV_Smen.Columns["ColSalesMan1"].Visible = false;
                    DGV_Smen.Columns["ColSalesMan2"].Visible = false;
                    DGV_Smen.Columns["ColSalesMan3"].Visible = false;
                }
            }
            catch { }
        }

        private void txtSMan_KeyDown(object sender, KeyEventArgs e)
        {
            // Up: Math.Min first clamps the index to the row count, then steps back one. Example:
            // index 7 with 5 rows gives 4, index 3 gives 2, and 0 stays 0.
            if (e.KeyCode == Keys.Up)
            {
                if (DGV_Smen.Rows.Count == 0)
                {
                    return;
                }
                if (SelRowIndex != 0)
                {
                    SelRowIndex = Math.Min(SelRowIndex, DGV_Smen.Rows.Count) - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                // Each key branch selects the row, copies the name to the box and label, takes
                // slmid only when non-empty, writes code and id to the current sale row, and
                // clears GlobStr.
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];

                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (DGV_Smen.Rows.Count == 0)
                {
                    return;
                }
                // Down moves one row and stops at the last row.
                if (SelRowIndex < DGV_Smen.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DGV_Smen.Rows.Count - 1;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];

                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }

            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp moves back ten rows, floored at row 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];

                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown moves ten rows forward, capped at the last row.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DGV_Smen.Rows.Count)
                {
                    SelRowIndex = DGV_Smen.Rows.Count - 1;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];

                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                SMCode = DGV_Smen.Rows[SelRowIndex].Cells["SmanCode"].Value.ToString();
                if (DGV_Sale.Rows.Count > 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                }
                GlobStr = "";
            }
        }

        private void txtSMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key but Enter is appended to gbstr, and the label shows it before the backspace
            // is handled. For backspace (8) the appended char and the one before it are dropped,
            // e.g. "ab" plus backspace becomes "a"; a lone backspace is left as is.
            if (e.KeyChar != 13)
            {
                gbstr = gbstr + e.KeyChar.ToString();
                lblSmanCode.Text = gbstr;
                if (e.KeyChar == 8 && gbstr.Length > 1)
                {
                    gbstr = gbstr.Substring(0, gbstr.Length - 2);
                }
                // gbstr is replaced by SearchText3's return value. A non-empty GlobalClass.GId
                // afterwards is read as the matched slmid and used to load the name and code.
                gbstr = GlobalClass.SearchText3(gbstr, GlobalDataTable.SalesMenDt, "salesman", "SmanCode", txtSMan, DGV_Smen, e, "slmid", "SmanCode");
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    DataRow[] drS = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                    lblSlMn.Text = drS[0]["salesman"].ToString();
                    SMCode = drS[0]["SmanCode"].ToString();
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    }
                }
            }
            // Enter with text commits through DGV_Smen_KeyPress, which receives the same event and
            // so sees KeyChar 13. Enter on an empty box just resets the search, reopens the panel
            // and returns to the first tab and the barcode box. Either way gbstr and BarSearch are
            // cleared.
            if (e.KeyChar == 13)
            {
                if (txtSMan.Text != "")
                {
                    DGV_Smen_KeyPress(sender, e);
                }
                else
                {
                    focpos = 0;
                    cnt = 0;
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                    txtBarcdPrd.Text = "";
                    SelRowIndex = 0;
                    expandablePanel1.Expanded = true;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                }
                gbstr = "";
                BarSearch = 0;
            }
        }

        private void txtSMan_TextChanged(object sender, EventArgs e)
        {
            // An emptied box always resets the search state, but clears the sale row's salesman
            // only while the panel is collapsed (list open).
            if (txtSMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                BarSearch = 0;
                if (expandablePanel1.Expanded == false)
                {
                    SMCode = "";
                    slmidGlobal = 0;
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Commits the salesman on Enter. A non-zero slmidGlobal, set by search or arrow keys,
        /// wins, and the name and code are reloaded from SalesMenDt; otherwise the grid's current
        /// row supplies them. Any exception, such as no current row, is swallowed.
        /// </summary>
        private void DGV_Smen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    int RowIndex = DGV_Smen.CurrentRow.Index;
                    if (slmidGlobal != 0)
                    {
                        DataRow[] drsts = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                        slmidGlobal = Convert.ToInt32(drsts[0]["slmid"].ToString());
                        txtSMan.Text = drsts[0]["salesman"].ToString();
                        lblSlMn.Text = drsts[0]["salesman"].ToString();
                        SMCode = drsts[0]["SmanCode"].ToString();
                    }
                    else
                    {
                        slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[RowIndex].Cells["slmid"].Value.ToString());
                        txtSMan.Text = DGV_Smen.Rows[RowIndex].Cells["salesman"].Value.ToString();
                        lblSlMn.Text = DGV_Smen.Rows[RowIndex].Cells["salesman"].Value.ToString();
                        SMCode = DGV_Smen.Rows[RowIndex].Cells["SmanCode"].Value.ToString();
                    }
                    txtSMan.SelectionStart = 0;
                    txtSMan.SelectionLength = GlobStr.Length;
                    // The panel is expanded before txtSMan is cleared, so the TextChanged that
                    // clearing fires sees Expanded true and leaves the committed ColSMan/ColSlmnId
                    // alone.
                    expandablePanel1.Expanded = true;
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                    gbstr = "";
                    BarSearch = 0;
                    // The index is reset so the next arrow navigation starts from the top of the
                    // list.
                    SelRowIndex = 0;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    txtSMan.Text = "";
                    lblSmanCode.Text = "";
                }
                catch { }
            }
        }
    }
}
