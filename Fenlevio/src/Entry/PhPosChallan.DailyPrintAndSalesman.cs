/*
 * Prints the daily point-of-sale bill report and manages salesman selection for the sale grid of
 * the PhPosChallan form. DailyPosPrint fills the shared QblDs "PosBillFind" table from one of two
 * query paths, binds it to a Crystal Reports document and prints it. The smaller handlers keep
 * totals, focus flags and discount defaults in form fields. The salesman handlers share SMCode,
 * slmidGlobal, gbstr, GlobStr and SelRowIndex: txtSMan_Enter binds a filtered salesman list to
 * DGV_Smen, keys in txtSMan move through or search that list, and Enter commits the choice through
 * DGV_Smen_KeyPress. The paths that pick a salesman write SMCode into ColSMan and slmidGlobal into
 * ColSlmnId of the current DGV_Sale row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Media;
using System.Data.SqlClient;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// srv picks the data path. The true branch splices sdate1/sdate2 into the query text and
        /// hands it to GlobalClass.FindDataServerF. The false branch binds date1/date2 as
        /// parameters and also requires status=0. Both ranges are half-open (invdt &gt;= start and
        /// &lt; end), so one day is selected by passing that day and the next. Rows are grouped per
        /// invoice, user, stock group and product. A bill with two products in the same group
        /// therefore yields two rows, each with its own summed amt and qty.
        /// </summary>
        private void DailyPosPrint(string BillPath, bool srv, string date1, string date2, string sdate1, string sdate2)
        {
            // Declared outside the try so the finally block can close and dispose it whether
            // loading or printing succeeded.
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportObj = null;
            try
            {
                string theQuery = "";
                if (srv)
                {
                    // Clearing is needed because both fill paths add rows to this table; without
                    // it, a second print would repeat the previous run's bills.
                    QblDs.Tables["PosBillFind"].Rows.Clear();
                    // INVDATE1 uses style 101 here (month first), while the other branch uses 103
                    // (day first). A report field bound to INVDATE1 therefore shows different
                    // layouts depending on srv.
                    theQuery = "select userinfo.username as UserName,convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE',convert(nvarchar(10),invmaster.invdt,101) as INVDATE1,invmaster.invno as BillNo, SUM(invtran.amt) amt, discper,invmaster.Sysno," +
                           "'' as locide, SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = '" + BrnidG + "' and invmaster.invdt >= '" + sdate1 + "' and Invmaster.invdt < '" + sdate2 + "' and " +
                           "Invmaster.vctype=1 and invtran.sysno = invmaster.Sysno and " +
                           "batchinfo.batchid = Invtran.batchid and stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and invmaster.usrid = userinfo.userid " +
                           "group by invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno";

                    DataTable myDataTable = new DataTable();
                    // The report below binds QblDs.Tables["PosBillFind"], which is the table
                    // passed here as the third argument together with the field list
                    // GlobalClass.fldsD.
                    myDataTable = GlobalClass.FindDataServerF(theQuery, GlobalClass.fldsD, QblDs.Tables["PosBillFind"], 1);
                }
                else
                {
                    QblDs.Tables["PosBillFind"].Rows.Clear();
                    SqlDataAdapter myAdapter = new SqlDataAdapter();
                    // Same column aliases as the server query, so the same report file can bind
                    // either result. This query adds status=0 and formats INVDATE1 with style 103,
                    // the same as INVDATE.
                    theQuery = "select userinfo.username as UserName,convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE',convert(nvarchar(10),invmaster.invdt,103) as 'INVDATE1',invmaster.invno as BillNo, SUM(invtran.amt) amt,discper,invmaster.Sysno," +
                              "'' as locide, SUM(qty) as qty, invmaster.usrid, StkGroup.StkGrpName, prdname from Invmaster, Invtran, stockInfo,Batchinfo,StkGroup,userinfo where invmaster.brnid = @BrnId and invmaster.invdt >= @Date1 and Invmaster.invdt < @Date2 and " +
                            "Invmaster.vctype=1 and status=0 and invtran.sysno = invmaster.Sysno and batchinfo.batchid = Invtran.batchid and " +
                              "stockInfo.sysprd = Batchinfo.sysprd and StkGroup.StkGrpId = stockInfo.stkgrpid and invmaster.usrid = userinfo.userid\t" +
                              "group by invmaster.invdt, invmaster.usrid, StkGroup.StkGrpName, prdname,username,invno,discper,Invmaster.Sysno";

                    myAdapter = new SqlDataAdapter(theQuery, GlobalClassSqlSev.Sqlcon);
                    myAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", BrnidG);
                    // The ?? keeps a parameter value present when a date argument is null.
                    myAdapter.SelectCommand.Parameters.AddWithValue("@Date1", date1 ?? "");
                    myAdapter.SelectCommand.Parameters.AddWithValue("@Date2", date2 ?? "");
                    myAdapter.Fill(QblDs.Tables["PosBillFind"]);
                }
                ReportForm theRepPage = new ReportForm();
                reportObj = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string filePath = GlobalClass.ActualPathForReports(BillPath);
                reportObj.Load(filePath);
                // The data source must be set after Load, because Load replaces the report
                // definition the data is attached to.
                reportObj.SetDataSource(QblDs.Tables["PosBillFind"]);
                theRepPage.crystalReportViewer1.ReportSource = reportObj;
                theRepPage.crystalReportViewer1.Refresh();

                // Prints one collated copy of pages 1 through 2 to the report's printer, so a
                // report longer than two pages is cut at page 2.
                reportObj.PrintToPrinter(1, true, 1, 2);
                reportObj.Refresh();
            }
            catch { }
            finally
            {
                // Close and Dispose release the loaded report file and its engine resources on
                // both the success and exception paths.
                if (reportObj != null)
                {
                    reportObj.Close();
                    reportObj.Dispose();
                }
            }
        }

        /// <summary>
        /// IsServer mirrors the checkbox. Hiding the box after each change keeps the switch out of
        /// view until lblBalance is double-clicked again.
        /// </summary>
        private void chkServer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkServer.Checked)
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

        private void MskFDt_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the footer totals after any cell edit in the sale grid.
        /// </summary>
        private void DGV_Sale_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DispTotQnt();
        }

        /// <summary>
        /// Quantity is summed only for rows whose ColSType converts to 1, but tax is summed over
        /// every row. Convert returns 0 for a null cell, so blank ColSType or ColTaxamt cells count
        /// as 0. Example: rows (qty 2, type 1, tax 5) and (qty 3, type 0, tax 4) give "Total Items
        /// : 2" and a total tax of 9.
        /// </summary>
        private void DispTotQnt()
        {
            double tt = 0;
            decimal ttTax = 0;
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                if (DGV_Sale.Rows[i].Cells["ColQnty"].Value != null && Convert.ToInt32(DGV_Sale.Rows[i].Cells["ColSType"].Value) == 1)
                {
                    tt = tt + (Convert.ToDouble(DGV_Sale.Rows[i].Cells["ColQnty"].Value.ToString()));
                }
                ttTax = ttTax + Convert.ToDecimal(DGV_Sale.Rows[i].Cells["ColTaxamt"].Value);
            }
            lblTotQty.Text = "Total Items : " + tt;
            txtTotalTax.Value = Convert.ToDouble(ttTax);
        }

        /// <summary>
        /// Enter (char 13) in the card number box saves the bill through SaveData, passing along
        /// the key event.
        /// </summary>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                SaveData(e);
            }
        }

        /// <summary>
        /// Runs after every row paint, so Refresh1 is called once for each painted row on every
        /// grid repaint.
        /// </summary>
        private void DGV_Sale_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Refresh1();
        }

        /// <summary>
        /// Only an emptied box clears GlbMobNo; typing a number leaves the stored value unchanged
        /// here.
        /// </summary>
        private void txt_ContactNo_TextChanged(object sender, EventArgs e)
        {
            if (txt_ContactNo.Text == "")
            {
                GlbMobNo = "";
            }
            else { }
        }

        /// <summary>
        /// The LstFocus flags record which input last had focus. This handler clears three of them
        /// but leaves LstFocusAmt as it was.
        /// </summary>
        private void txtReceiveAmt_Enter(object sender, EventArgs e)
        {
            LstFocusMob = false; LstFocusDisP = false; LstFocusDisAmt = false;
        }

        private void txt_ContactNo_Enter(object sender, EventArgs e)
        {
            LstFocusMob = true; LstFocusAmt = false; LstFocusDisP = false; LstFocusDisAmt = false;
        }

        private void txtDiscP_Enter(object sender, EventArgs e)
        {
            LstFocusDisP = true; LstFocusAmt = false; LstFocusMob = false; LstFocusDisAmt = false;
        }

        private void txtDiscAmt_Enter(object sender, EventArgs e)
        {
            LstFocusDisAmt = true; LstFocusDisP = false; LstFocusAmt = false; LstFocusMob = false;
        }

        /// <summary>
        /// ActiveRefresh is raised before calling Refresh1 so that the recalculation runs for this
        /// discount change.
        /// </summary>
        private void txtDiscAmt_ValueChanged(object sender, EventArgs e)
        {
            ActiveRefresh = true;
            Refresh1();
        }
        /// <summary>
        /// A blank discount percent is normalised to "0" in both the stored value and the box, so
        /// later code never sees an empty string.
        /// </summary>
        private void txtDiscP_Leave(object sender, EventArgs e)
        {
            if (txtDiscP.Text == "")
            {
                GlbDisPerAll = "0";
                txtDiscP.Text = "0";
            }
            else { }
        }
        /// <summary>
        /// Same normalisation for the discount amount: GlbDisAmt becomes "0" and the box becomes 0.
        /// </summary>
        private void txtDiscAmt_Leave(object sender, EventArgs e)
        {
            if (txtDiscAmt.Text == "")
            {
                GlbDisAmt = "0";
                txtDiscAmt.Value = 0;
            }
            else { }
        }

        /// <summary>
        /// Right-clicking the total shows today's sales summary, but only when
        /// GlobalClass.RightClickPosSaleAmt is enabled. Sales invoices (vctype 1) on the form's
        /// current date are grouped by cacr: 2 is labelled Cash, 1 Credit and 3 Card. Any other
        /// code gives an empty Type.
        /// </summary>
        private void lblTotal_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && GlobalClass.RightClickPosSaleAmt)
            {
                string theQuery;
                string tdate = GlobalClass.YYYY_MM_DD(txtCurDt);

                DataTable dt = new DataTable();
                SqlDataAdapter myAdapter = new SqlDataAdapter();

                theQuery = "select case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',  "
                             + "count(*) as 'Total Invoice',round(sum(invamt),2) as 'Amount' "
                             + "from invmaster where invdt = @InvDt and vctype = 1 "
                             + " group by invdt, cacr";

                myAdapter = new SqlDataAdapter(theQuery, GlobalClassSqlSev.Sqlcon);
                myAdapter.SelectCommand.Parameters.AddWithValue("@InvDt", tdate ?? "");
                myAdapter.Fill(dt);

                // One line is built per payment type, joined by newlines, for example "Cash :
                // Invoices : 12 Amount : 3450.5". When no rows come back the string stays empty
                // and no box is shown.
                string ShowstrC = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (ShowstrC == "")
                    {
                        ShowstrC = dt.Rows[i].ItemArray[dt.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Amount")].ToString();
                    }

                    else
                    {
                        ShowstrC = ShowstrC + "\n" + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Type")].ToString() + " : Invoices : " + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Total Invoice")].ToString() + " Amount : " + dt.Rows[i].ItemArray[dt.Columns.IndexOf("Amount")].ToString();
                    }
                }
                if (ShowstrC != "")
                {
                    MessageBox.Show(ShowstrC);
                }
            }
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Acts only while ColSalesMan1 is visible; txtSMan_Enter hides that column, so clicks are
        /// ignored in that layout. A non-null clicked cell is taken as a salesman code and looked
        /// up in SalesMenDt to get slmid. dr[0] requires that the code has a match. A null cell
        /// clears the current sale row's salesman and sets slmid to 0.
        /// </summary>
        private void DGV_Smen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Smen.Columns["ColSalesMan1"].Visible)
            {
                if (DGV_Sale.Rows.Count > 0 && DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value != null)
                {
                    SMCode = DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                    // The code is quoted directly into the Select filter, so it must not contain a
                    // single quote.
                    DataRow[] dr = GlobalDataTable.SalesMenDt.Select("SmanCode = '" + SMCode + "'");
                    slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString());
                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    txtBarcdPrd.Focus();
                    // Resetting focpos and cnt and clearing txtBarcdPrd returns the form to a
                    // fresh barcode entry after a salesman is set.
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
        /// Same lookup and assignment as a cell click. It also selects the ColSMan cell and has no
        /// branch for clearing on a null cell. The Rows.Count checks keep CurrentRow from being
        /// read on an empty grid.
        /// </summary>
        private void DGV_Smen_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Smen.Columns["ColSalesMan1"].Visible)
            {
                if (DGV_Smen.Rows.Count > 0 && DGV_Sale.Rows.Count > 0)
                {
                    if (DGV_Smen.CurrentCell.Value != null)
                    {
                        SMCode = DGV_Smen.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                        DataRow[] dr = GlobalDataTable.SalesMenDt.Select("SmanCode = '" + SMCode + "'");
                        slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString());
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
        /// With text in txtSMan, the list is limited to salesmen whose name starts with that text;
        /// quotes are doubled for the RowFilter syntax. Entries with an empty SmanCode are always
        /// excluded. The sort by SmanCode after binding replaces the salesman sort set in the
        /// empty-text branch.
        /// </summary>
        private void txtSMan_Enter(object sender, EventArgs e)
        {

            DataView dvSalesMan = new DataView(GlobalDataTable.SalesMenDt);
            try
            {
                if (txtSMan.Text != "")
                {
                    gbstr = txtSMan.Text.Trim();
                    dvSalesMan.RowFilter = "SmanCode <> '' and salesman like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    dvSalesMan.RowFilter = "SmanCode <> ''";
                    dvSalesMan.Sort = "salesman";
                }
                DGV_Smen.DataSource = dvSalesMan;
                dvSalesMan.Sort = "SmanCode";
                if (DGV_Smen.Rows.Count > 0)
                {
                    // Collapsing expandablePanel1 marks the list as open; txtSMan_TextChanged and
                    // DGV_Smen_KeyPress test this state.
                    expandablePanel1.Expanded = false;
                    GlobalClass.DgvSMCustom(DGV_Smen, true);
                    DGV_Smen.Columns["ColSalesMan1"].Visible = false;
                    DGV_Smen.Columns["ColSalesMan2"].Visible = false;
                    DGV_Smen.Columns["ColSalesMan3"].Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Up and Down move SelRowIndex by one and PageUp/PageDown by ten, clamped to the grid.
        /// Each move copies the selected row's name into txtSMan and lblSlMn and its code into
        /// SMCode. It also writes the code and id into the current sale row when the sale grid has
        /// rows.
        /// </summary>
        private void txtSMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DGV_Smen.CurrentCell = DGV_Smen.Rows[SelRowIndex].Cells["salesman"];
                txtSMan.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                lblSlMn.Text = DGV_Smen.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                // slmidGlobal is updated only when the row has a non-empty slmid, otherwise it
                // keeps the previous salesman's id.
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
                // GlobStr is cleared so a later commit selects no typed prefix.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (DGV_Smen.Rows.Count == 0)
                {
                    return;
                }
                if (SelRowIndex != (DGV_Smen.Rows.Count - 1))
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
                // Example: at index 7, PageUp gives -3, which is clamped to 0.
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
                // Example: with 25 rows and index 20, PageDown gives 30, which is clamped to 24.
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

        /// <summary>
        /// Reloads the branch's salesman table (GlobalClass.GlobalBrID) on every keypress. Other
        /// characters are appended to gbstr and shown in lblSmanCode. Backspace is also appended
        /// first, so two characters are dropped: "ab" plus backspace becomes "ab\b", which is cut
        /// to "a". SearchText3 then returns the new search buffer.
        /// </summary>
        private void txtSMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            SqlDataAdapter myAdapter = new SqlDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
            myAdapter.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dt = new DataTable();
            myAdapter.Fill(dt);

            if (e.KeyChar != (char)13)
            {
                gbstr += e.KeyChar.ToString();
                lblSmanCode.Text = gbstr;

                if (e.KeyChar == (char)Keys.Back)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }

                gbstr = GlobalClass.SearchText3(gbstr, dt, "salesman", "SmanCode", txtSMan, DGV_Smen, e, "slmid", "SmanCode");
                // A non-empty GlobalClass.GId is taken as the matched slmid. The row it names in
                // the freshly loaded table supplies the label text and SMCode.
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                    DataRow[] dtr = dt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                    lblSlMn.Text = dtr[0]["salesman"].ToString();
                    SMCode = dtr[0]["SmanCode"].ToString();

                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                        DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    }
                }
            }
            // Enter with text commits through DGV_Smen_KeyPress. Enter on an empty box instead
            // resets the search and barcode state and returns to the first tab and the barcode
            // field. gbstr and BarSearch are cleared in both cases.
            if (e.KeyChar == (char)13)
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

        /// <summary>
        /// Emptying the box always resets the search buffers. The current sale row's salesman is
        /// cleared only while the list is open (panel collapsed).
        /// </summary>
        private void txtSMan_TextChanged(object sender, EventArgs e)
        {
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
        /// On Enter, an already chosen slmidGlobal, from search or arrow keys, takes priority and
        /// is looked up again in the freshly loaded table. Otherwise the grid's current row
        /// supplies the salesman. The choice is then written to the current sale row and all search
        /// state is reset.
        /// </summary>
        private void DGV_Smen_KeyPress(object sender, KeyPressEventArgs e)
        {
            SqlDataAdapter myAdapter = new SqlDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid=@Brnid", GlobalClassSqlSev.Sqlcon);
            myAdapter.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
            DataTable dt = new DataTable();
            myAdapter.Fill(dt);
            if (e.KeyChar == (char)13)
            {
                try
                {
                    int i = DGV_Smen.CurrentRow.Index;
                    if (slmidGlobal != 0)
                    {
                        DataRow[] dtr = dt.Select("slmid = '" + slmidGlobal.ToString() + "'");
                        slmidGlobal = Convert.ToInt32(dtr[0]["slmid"].ToString());
                        txtSMan.Text = dtr[0]["salesman"].ToString();
                        lblSlMn.Text = dtr[0]["salesman"].ToString();
                        SMCode = dtr[0]["SmanCode"].ToString();
                    }
                    else
                    {
                        slmidGlobal = Convert.ToInt32(DGV_Smen.Rows[i].Cells["slmid"].Value.ToString());
                        txtSMan.Text = DGV_Smen.Rows[i].Cells["salesman"].Value.ToString();
                        lblSlMn.Text = DGV_Smen.Rows[i].Cells["salesman"].Value.ToString();
                        SMCode = DGV_Smen.Rows[i].Cells["SmanCode"].Value.ToString();
                    }
                    // Selects the first GlobStr.Length characters of txtSMan.
                    txtSMan.SelectionStart = 0; txtSMan.SelectionLength = GlobStr.Length;
                    // The panel is expanded before txtSMan is cleared below. When
                    // txtSMan_TextChanged then runs, it sees the list as closed and keeps the
                    // salesman just written to the sale row.
                    expandablePanel1.Expanded = true;

                    DGV_Sale.CurrentRow.Cells["ColSMan"].Value = SMCode;
                    DGV_Sale.CurrentRow.Cells["ColSlmnId"].Value = slmidGlobal.ToString();
                    focpos = 0;
                    cnt = 0;
                    txtBarcdPrd.Text = "";
                    gbstr = "";
                    BarSearch = 0;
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
