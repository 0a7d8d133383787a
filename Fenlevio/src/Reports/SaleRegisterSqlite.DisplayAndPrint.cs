/*
 * Loads sales invoices for a date range into the DgvSales grid, sets up its columns and Cash,
 * Credit and Card totals, and prints them through Crystal Reports. Display builds a payment-type
 * filter from the checkboxes, then reads either SQL Server (chksv checked) or the local SQLite
 * database through DataFromLocal. Both paths leave the rows in the shared dtInv table, which the
 * grid, dvSaleInv and the print routine all use. Buttons, key presses and the date pickers' custom
 * buttons all lead back to Display, so the grid reflects the current dates and checkboxes before
 * it is printed or opened.
 */
using Finisar.SQLite;
using System.ComponentModel;
using System.Data;
namespace Fenlevio.Reports
{
    using System;
    using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
    using Fenlevio.Datasets;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class SaleRegisterSqlite : Form
    {
        /// <summary>
        /// Builds the cacr filter, loads dtInv from the server or from SQLite, and formats the
        /// grid. FrmDt and ToDt arrive from callers as month/day/year text; the server branch
        /// passes them as parameters, while the local branch reads the date pickers itself.
        /// </summary>
        private void Display(string FrmDt, string ToDt)
        {
            // The totals loop below reads grid rows by the same index as dtInv rows, so the grid
            // must not add a blank new-row at the end.
            DgvSales.AllowUserToAddRows = false;
            QblDs.Tables["SalesBook"].Rows.Clear();
            // cr collects OR-joined conditions on cacr, where 2 is cash, 1 is credit and 3 is
            // card. With cash and card checked it becomes "cacr=2 or cacr=3".
            cr = "";
            if (chkcash.Checked == true)
            {
                cacash = 2;
                if (cr == "")
                {
                    cr = "cacr=" + cacash;
                }
                else
                {
                    cr = " or cacr=" + cacash;
                }
            }
            if (chkcrd.Checked == true)
            {
                cacre = 1;
                if (cr == "")
                {
                    cr = cr + "cacr=" + cacre;
                }
                else
                {
                    cr = cr + " or cacr=" + cacre;
                }
            }
            if (chkcard.Checked == true)
            {
                cacard = 3;

                if (cr == "")
                {
                    cr = cr + "cacr=" + cacard;
                }
                else
                {
                    cr = cr + " or cacr=" + cacard;
                }
            }
            // With no payment type checked, "1=0" makes the WHERE clause match nothing, so the
            // query still runs and returns an empty table with all its columns.
            if (cr == "")
            {
                cr = "1=0";
            }
            dtInv = new DataTable();
            if (chksv.Checked == true)
            {
                GlobalClassSqlSev.OpenSqlCon();
                string query = "";
                GlobalClass.FromSrv = true;

                // These day/month/year texts go back in every row as the frmdt and todt columns,
                // while FrmDt and ToDt do the range filtering.
                string FrmDt2Srvr = GlobalClass.d2ddDate(MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString());
                string ToDt2Srvr = GlobalClass.d2ddDate(MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString());
                // An empty user box means every user; otherwise a usrid condition is added, and
                // its parameter is only supplied in that case.
                if (comUsrs.Text == "")
                {

                    query = "select Convert(nvarchar(20),invdt,103) as Date,invno as 'Invoice No',Name,Town , case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdtcol as 'frmdt', @todtcol as 'todt',sysno,vctype,'0' as Flag,rem as 'Contact',licno as 'CardNo',invamt,addr1,orderno from invmaster where brnid=@brnid and vctype=1  and invdt >=  @frmdt  and invdt <= @todt and (" + cr + ") order by invdt desc ";
                }
                else
                {

                    query = "select Convert(nvarchar(20),invdt,103) as Date,invno as 'Invoice No',Name,Town , case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdtcol as 'frmdt', @todtcol as 'todt',sysno,vctype,'0' as Flag,rem as 'Contact',licno as 'CardNo',invamt,addr1,orderno from invmaster where brnid=@brnid and vctype=1 and usrid=@usrid and invdt >=  @frmdt  and  invdt <= @todt and (" + cr + ") order by invdt desc";

                }
                var c = new System.Data.SqlClient.SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                // CommandTimeout is in seconds, so a long date range has a large allowance before
                // the fill fails.
                c.SelectCommand.CommandTimeout = 6000;
                c.SelectCommand.Parameters.AddWithValue("@frmdtcol", FrmDt2Srvr ?? "");
                c.SelectCommand.Parameters.AddWithValue("@todtcol", ToDt2Srvr ?? "");
                c.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
                c.SelectCommand.Parameters.AddWithValue("@frmdt", FrmDt ?? "");
                c.SelectCommand.Parameters.AddWithValue("@todt", ToDt ?? "");
                if (comUsrs.Text != "")
                {
                    c.SelectCommand.Parameters.AddWithValue("@usrid", Convert.ToInt32(comUsrs.SelectedValue));
                }
                c.Fill(dtInv);
                dvSaleInv = new DataView(dtInv);
                // The Date column comes back as text in day/month/year form (style 103) and is
                // then passed through GlobalClass.DmyToMdyFldInDt, as on the local path.
                GlobalClass.DmyToMdyFldInDt("Date", dtInv);


            }
            else
            {

                GlobalClass.FromSrv = false;
                DataFromLocal(cr);

            }

            // Binding replaces the grid's columns with dtInv's, so every column lookup below must
            // match a column the query returned.
            DgvSales.DataSource = dtInv;

            if (DgvSales.Rows.Count > 0)
            {
                if (DgvSales.Columns.Count > 0)
                {
                    for (int j = 0; j < DgvSales.Columns.Count; j++)
                    {
                        DgvSales.Columns[j].ReadOnly = true;
                    }
                    // ColChk is the one column left editable once everything else is made
                    // read-only.
                    DgvSales.Columns["ColChk"].ReadOnly = false;
                }
                DgvSales.Visible = true;
                // Each amount column and its total box are shown only when that payment type is
                // checked; the other types are zero in every row anyway, because one cacr value
                // fills one column.
                if (chkcash.Checked == true)
                {
                    DgvSales.Columns["Cash"].Visible = true;
                    txtCashTot.Visible = true;
                }
                else
                {
                    DgvSales.Columns["Cash"].Visible = false;
                    txtCashTot.Visible = false;
                }
                if (chkcrd.Checked == true)
                {
                    DgvSales.Columns["Credit"].Visible = true;
                    txtCrTot.Visible = true;
                }
                else
                {
                    DgvSales.Columns["Credit"].Visible = false;
                    txtCrTot.Visible = false;
                }
                if (chkcard.Checked == true)
                {
                    DgvSales.Columns["Card"].Visible = true;
                    txtCardTot.Visible = true;
                }
                else
                {
                    DgvSales.Columns["Card"].Visible = false;
                    txtCardTot.Visible = false;
                }
                DgvSales.Columns["Cash"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["Card"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["invamt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgvSales.Columns["frmdt"].Visible = false;
                DgvSales.Columns["sysno"].Visible = false;
                DgvSales.Columns["todt"].Visible = false;
                DgvSales.Columns["vctype"].Visible = false;
                // Grid column names match regardless of case, so "flag" here finds the server
                // query's 'Flag' column as well as the local 'flag'.
                DgvSales.Columns["flag"].Visible = false;
                if (DgvSales.Columns.Contains("BillDtMDY"))
                {
                    DgvSales.Columns["BillDtMDY"].Visible = false;
                }
                DgvSales.Columns["invamt"].HeaderText = "Amount";
                DgvSales.Columns["Date"].Width = 72;
                DgvSales.Columns["Invoice No"].Width = 80;
                DgvSales.Columns["Cash"].Width = 75;
                DgvSales.Columns["Credit"].Width = 75;
                DgvSales.Columns["Card"].Width = 75;
                DgvSales.Columns["Name"].Width = 200;
                DgvSales.Columns["Town"].Width = 100;
                DgvSales.AllowUserToAddRows = false;

                // With AlowFarma set, addr1, orderno and rem are relabelled and shown; otherwise
                // those three columns are hidden.
                if (GlobalClass.AlowFarma == true)
                {
                    DgvSales.Columns["Addr1"].HeaderText = "Patient";
                    DgvSales.Columns["Orderno"].HeaderText = "URN";
                    DgvSales.Columns["Contact"].HeaderText = "Inv/Word";
                }
                else
                {
                    DgvSales.Columns["Addr1"].Visible = false;
                    DgvSales.Columns["Orderno"].Visible = false;
                    DgvSales.Columns["Contact"].Visible = false;
                }

                // GlobalTotRow records the full row count that the Next and End buttons compare
                // against.
                GlobalTotRow = dtInv.Rows.Count;
                double TotCash = 0;
                double TotCr = 0;
                double TotCard = 0;
                for (int i = 0; i < dtInv.Rows.Count; i++)
                {
                    // Each cell is turned into text and parsed, so a null amount would fail here.
                    // For two rows with Cash 100 and 0 and Card 0 and 250, the totals come to 100
                    // cash and 250 card.
                    TotCash = TotCash + Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value.ToString());
                    TotCr = TotCr + Convert.ToDouble(DgvSales.Rows[i].Cells["Credit"].Value.ToString());
                    TotCard = TotCard + Convert.ToDouble(DgvSales.Rows[i].Cells["Card"].Value.ToString());
                    // Rows paid in cash are shaded salmon so they stand out from credit and card
                    // rows.
                    if (Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value) > 0)
                    {
                        DgvSales.Rows[i].Cells["Cash"].Style.BackColor = Color.Salmon;
                    }
                }
                txtCardTot.Value = TotCard;
                txtCashTot.Value = TotCash;
                txtCrTot.Value = TotCr;
            }
            else
            {
                DgvSales.Visible = false;
            }
            // The count is taken from the grid, so it is zero once the grid has been bound to an
            // empty table.
            lblmsg.Text = "Total Row(s) : " + DgvSales.Rows.Count;
            // A pink background marks that the grid is showing rows already uploaded (status=1)
            // rather than pending ones.
            if (chkUpldData.Checked == true)
            {
                DgvSales.DefaultCellStyle.BackColor = Color.Pink;
            }
            else
            {
                DgvSales.DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Reads invoices from SQLite over the con connection and fills both dtInv and the
        /// SalesBook table of QblDs. cacr is the filter text Display built; the dates, branch and
        /// user are written straight into the SQL text.
        /// </summary>
        void DataFromLocal(string cacr)
        {
            #region DataFromLocal
            // The SQLite query compares invdt with these GlobalClass.YYYY_MM_DD strings, and
            // strftime formats the output Date column from the same field.
            string FrmDt2 = GlobalClass.YYYY_MM_DD(MskFDt);
            string ToDt2 = GlobalClass.YYYY_MM_DD(MskTDt);

            string FrmDt2Srvr = GlobalClass.d2ddDate(MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString());
            string ToDt2Srvr = GlobalClass.d2ddDate(MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString());

            QblDs.Tables["SalesBook"].Rows.Clear();
            string Query = "";


            // Unchecked upload data selects status=0 rows for all users. Checked selects status=1
            // rows, narrowed to the chosen user only when comUsrs has a selection, so the user
            // filter applies only to uploaded data here.
            if (chkUpldData.Checked == false)
            {

                Query = "select  strftime('%d/%m/%Y', invdt) as Date,invno as 'Invoice No',Name,Town ,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then round(invamt,2) else 0 End as 'Card','" + FrmDt2Srvr + "' as 'frmdt', '" + ToDt2Srvr + "' as 'todt',locide as sysno,vctype,'0' as flag,rem as 'Contact',licno as 'CardNo',Round(invamt,2) as invamt,addr1,orderno from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype=1 and status=0  and invdt >=  '" + FrmDt2 + "'  and invdt <='" + ToDt2 + "' and (" + cacr + ") order by invdt desc";
            }
            else if (chkUpldData.Checked == true && comUsrs.SelectedValue == null)
            {
                Query = "select  strftime('%d/%m/%Y', invdt) as Date,invno as 'Invoice No',Name,Town ,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then round(invamt,2) else 0 End as 'Card','" + FrmDt2Srvr + "' as 'frmdt', '" + ToDt2Srvr + "' as 'todt',locide as sysno,vctype,'0' as flag,rem as 'Contact',licno as 'CardNo',Round(invamt,2) as invamt,addr1,orderno from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype=1 and status=1  and invdt >=  '" + FrmDt2 + "'  and invdt <= '" + ToDt2 + "' and (" + cacr + ") order by invdt desc";
            }
            else if (chkUpldData.Checked == true && comUsrs.SelectedValue != null)
            {
                Query = "select strftime('%d/%m/%Y', invdt) as Date,invno as 'Invoice No',Name,Town ,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then round(invamt,2) else 0 End as 'Card','" + FrmDt2Srvr + "' as 'frmdt', '" + ToDt2Srvr + "' as 'todt',locide as sysno,vctype,'0' as flag,rem as 'Contact',licno as 'CardNo',Round(invamt,2) as invamt,addr1,orderno from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype=1 and status=1 and usrid='" + comUsrs.SelectedValue.ToString() + "' and invdt >=  '" + FrmDt2 + "' and invdt <= '" + ToDt2 + "' and (" + cacr + ") order by invdt desc";
            }


            // Two adapters run the same query so that the grid's dtInv and the report dataset's
            // SalesBook table each get their own rows; SalesBook was cleared above, so it holds
            // only this run's rows.
            var a = new SQLiteDataAdapter(Query, con);
            var b = new SQLiteDataAdapter(Query, con);

            dtInv = new DataTable();
            a.Fill(dtInv);
            b.Fill(QblDs.Tables["SalesBook"]);
            GlobalClass.DmyToMdyFldInDt("Date", dtInv);
            dvSaleInv = new DataView(dtInv);
            #endregion
        }

        /// <summary>
        /// Runs the given query on the shared SQL Server connection and returns the rows in a new
        /// DataTable; FindDataServer2 below does the same.
        /// </summary>
        private DataTable FindDataServer1(bool IsFindServer, string query, string[] flds, string localFile, string serverFile)
        {
            #region FindData1
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);

            da.Fill(dt);
            return dt;
            #endregion
        }

        private DataTable FindDataServer2(bool IsFindServer, string query, string[] flds, string localFile, string serverFile)
        {
            #region FindDataServer2
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);

            da.Fill(dt);
            return dt;
            #endregion
        }



        /// <summary>
        /// Escape first closes the user panel if it is open; only a second Escape hides the grid
        /// and clears all four checkboxes, so the next load reads locally with no payment type
        /// chosen.
        /// </summary>
        private void SaleRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (PanelUsr.Visible)
                {
                    PanelUsr.Visible = false;
                }
                else
                {
                    DgvSales.Visible = false;
                    chkcard.Checked = false;
                    chkcash.Checked = false;
                    chkcrd.Checked = false;
                    chksv.Checked = false;
                    DgvSales.Focus();
                }
            }
        }

        /// <summary>
        /// Reloading first through DisplayData makes the printout use the current dates and
        /// checkboxes rather than an earlier load.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            MskTDt_ButtonCustomClick(sender, e);
            BillWiseSale("SalesDely.rpt");
        }

        /// <summary>
        /// Loads the named report file, marks each row's Flag by payment type, adds company and
        /// date columns, and shows the report modally. A missing file only produces a message.
        /// </summary>
        private void BillWiseSale(string ReportName)
        {
            #region Print
            string RptFile = GlobalClass.ActualPathForReports(ReportName);
            if (File.Exists(RptFile) == false)
            {
                MessageBox.Show("File not found - " + ReportName);
            }
            else
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // Flag uses its own numbering: cash rows get 1, credit rows 2 and card rows 3.
                // These differ from the cacr codes 2, 1 and 3. Each row has only one nonzero
                // amount column, so the three passes never overwrite each other.
                if (chkcash.Checked == true)
                {
                    DataRow[] myrow = dtInv.Select("Convert([Cash],System.Decimal) <> 0");
                    foreach (DataRow dro in myrow)
                    {
                        DataRow dro1 = dro;
                        dro1["Flag"] = 1.ToString();
                    }
                }

                if (chkcard.Checked == true)
                {
                    DataRow[] myrow = dtInv.Select("Convert([Card],System.Decimal) <> 0");
                    foreach (DataRow dro in myrow)
                    {
                        DataRow dro1 = dro;
                        dro1["Flag"] = 3.ToString();
                    }
                }
                if (chkcrd.Checked == true)
                {
                    DataRow[] myrow = dtInv.Select("Convert([Credit],System.Decimal) <> 0");
                    foreach (DataRow dro in myrow)
                    {
                        DataRow dro1 = dro;
                        dro1["Flag"] = 2.ToString();
                    }
                }
                // The report columns are added once per table, and only when it has rows; with no
                // rows the fill loop below does nothing, so the missing columns are never touched.
                if (dtInv.Rows.Count > 0)
                {
                    if (!dtInv.Columns.Contains("CompName"))
                    {
                        dtInv.Columns.Add("CompName", typeof(string));
                        dtInv.Columns.Add("CompTown", typeof(string));
                        dtInv.Columns.Add("FromDate", typeof(string));
                        dtInv.Columns.Add("ToDate", typeof(string));
                    }
                }

                // Every row carries the company name, town and the pickers' text dates, giving the
                // report its header values.
                foreach (DataRow dr in dtInv.Rows)
                {
                    dr["CompName"] = GlobalClass.CompanyName;
                    dr["CompTown"] = GlobalClass.CompanyTown;
                    dr["FromDate"] = MskFDt.Text;
                    dr["ToDate"] = MskTDt.Text;
                }

                // The grid is bound to the same dtInv, so the new report columns would show up in
                // it; they are hidden here.
                if (DgvSales.Columns.Contains("Compname"))
                {
                    DgvSales.Columns["Compname"].Visible = false;
                    DgvSales.Columns["Comptown"].Visible = false;
                    DgvSales.Columns["FromDate"].Visible = false;
                    DgvSales.Columns["ToDate"].Visible = false;
                }

                ReportForm aReport = new ReportForm();
                crystalReport1.Load(RptFile);
                DataView dvPrint = new DataView(dtInv);
                // Date is text, so the rows keep the query's invdt desc order instead of a Date sort.
                dvPrint.Sort = "";
                crystalReport1.SetDataSource(dvPrint);
                aReport.crystalReportViewer1.ReportSource = crystalReport1;
                aReport.crystalReportViewer1.Refresh();
                // ShowDialog blocks until the report window closes, so the final Refresh runs
                // afterwards.
                aReport.ShowDialog();
                crystalReport1.Refresh();
            }
            #endregion
        }

        /// <summary>
        /// Builds month/day/year text from each picker; day 7 of month 2 becomes "2/7/" followed by
        /// the year.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string ds = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
            string dt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
            Display(ds, dt);
        }

        private void DgvSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DgvSales.Visible = false;
                chkcard.Checked = false;
                chkcash.Checked = false;
                chkcrd.Checked = false;
                chksv.Checked = false;
                DgvSales.Focus();
            }
        }

        /// <summary>
        /// When another screen has set GlobalClass.SendVcType, the form opens straight onto that
        /// day's cash and credit sales from the server. Both pickers take GlobalClass.GlobalFrmDt.
        /// ParseExact throws if that text does not match GlobalClass.Formats.
        /// </summary>
        private void SaleRegister_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendVcType != 0)
            {
                GlobalFrom = 1;
                // The page window starts at rows 1 to 100.
                GlobalTo = GlobalFrom + 99;
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                chkcrd.Checked = true;
                chkcash.Checked = true;
                chksv.Checked = true;
                // SendVcType is reset before loading, so later visibility changes do not repeat
                // this automatic load.
                GlobalClass.SendVcType = 0;
                btnOk_Click(sender, e);
                DgvSales.Dock = DockStyle.Fill;
                DgvSales.Visible = true;
                FlgDis = 1;
            }
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            DisplayData();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            DisplayData();
        }

        /// <summary>
        /// When btn_Print is visible the invoice register is reloaded; otherwise the sale/purchase
        /// value view is filled through DisplaySalePurValue with GlobalClass.YYYY_MM_DD dates.
        /// </summary>
        private void DisplayData()
        {
            if (btn_Print.Visible == true)
            {
                string ds = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                string dt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
                Display(ds, dt);
            }
            else
            {
                DisplaySalePurValue(GlobalClass.YYYY_MM_DD(MskFDt), GlobalClass.YYYY_MM_DD(MskTDt));
            }
        }

        /// <summary>
        /// In the value view a double-click does nothing. Otherwise the row's voucher type and
        /// sysno are published through GlobalClass for another screen to open the invoice, with
        /// SaleType set to 1.
        /// </summary>
        private void DgvSales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GlobalClass.PurValueShow == true)
            {
                return;
            }
            GlobalClass.SendVcType = Convert.ToInt32(DgvSales.CurrentRow.Cells["Vctype"].Value.ToString());
            GlobalClass.SendTrnSysId = DgvSales.CurrentRow.Cells["sysno"].Value.ToString();
            GlobalClass.TG = false;
            GlobalClass.SaleType = 1;
        }

        private void btnTop_Click(object sender, EventArgs e)
        {
            CurrentDateSaleData();
        }

        private void CurrentDateSaleData()
        {
            string ds = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" +
                        MskFDt.Value.Year;
            string dt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" +
                        MskTDt.Value.Year;
            // Reloads only when the sale/purchase value view is off.
            if (GlobalClass.PurValueShow == false)
            {
                Display(ds, dt);
            }
        }

        /// <summary>
        /// Moves the page window forward by 100 only when more rows remain. With 250 rows and a
        /// window of 1 to 100, the window becomes 101 to 200, and the grid is then reloaded for the
        /// same dates.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (GlobalTotRow > GlobalTo)
            {
                GlobalFrom = GlobalTo + 1;
                GlobalTo = GlobalFrom + 99;
                string ds = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" +
                            MskFDt.Value.Year;
                string dt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" +
                            MskTDt.Value.Year;
                Display(ds, dt);
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // The first page, starting at 1, is below 100, so Prev stops there. From 101 to 200 it
            // becomes 1 to 100.
            if (GlobalFrom < 100)
            {
                return;
            }
            GlobalTo = GlobalFrom - 1;
            GlobalFrom = GlobalTo - 99;
            string ds = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
            string dt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
            Display(ds, dt);
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // The window ends at the last row; with 250 rows it becomes 150 to 250.
            GlobalFrom = GlobalTotRow - 100;
            GlobalTo = GlobalTotRow;
            string ds = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
            string dt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
            Display(ds, dt);
        }

        /// <summary>
        /// Key presses in the from-date go to GlobalClass.navi with the to-date picker as its
        /// target.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which loads the register straight from the to-date picker.
            if (e.KeyChar == 13)
            {
                string ds = MskFDt.Value.Month + "/" + MskFDt.Value.Day + "/" + MskFDt.Value.Year;
                string dt = MskTDt.Value.Month + "/" + MskTDt.Value.Day + "/" + MskTDt.Value.Year;
                Display(ds, dt);
            }
        }

        /// <summary>
        /// Each payment-type and server checkbox click is routed through GlobalClass.CheckCheck
        /// with its own box.
        /// </summary>
        private void chkcash_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcash);
        }

        private void chkcrd_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcrd);
        }

        private void chkcard_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkcard);
        }

        private void chksv_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chksv);
        }

        /// <summary>
        /// Loads through the parameterless Display and prints dvstkInv with GroupHerderSaleRpt.rpt
        /// only when its table has rows; btn_Print goes to GlobalClass.prnt as well.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Display();
            if (dvstkInv.Table.Rows.Count > 0)
            {
                GlobalClass.prnt(dvstkInv, "GroupHerderSaleRpt.rpt", btn_Print, "");
            }
        }

        /// <summary>
        /// A right-click switches the caption between the preview and print labels; the button
        /// itself is passed to GlobalClass.prnt on printing.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Group Sale Print Preview")
                    btn_Print.Text = "Group Sale Print Preview";
                else
                {
                    btn_Print.Text = "Group Sale Print";
                }
            }
        }

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BillWiseSale("SalesDelyDtls.rpt");
        }

        /// <summary>
        /// Fills the user list through UsersData before showing the panel it appears in.
        /// </summary>
        private void userWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsersData();
            PanelUsr.Visible = true;
        }
        /// <summary>
        /// The bottom panel stays disabled while the user panel is open, and is enabled again when
        /// it closes.
        /// </summary>
        private void PanelUsr_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelUsr.Visible == true)
            {
                panelEnd.Enabled = false;
            }
            else
            {
                panelEnd.Enabled = true;
            }
        }

        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelUsr.Visible = false;
        }

        /// <summary>
        /// The drag starts from the cursor's screen position.
        /// </summary>
        private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        /// <summary>
        /// The panel moves by how far the cursor moved since the last event. From (100, 50) to
        /// (110, 45) shifts it 10 right and 5 up. The stored position is updated each time so the
        /// moves do not add up twice.
        /// </summary>
        private void PanelPeOrdTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {

                PanelUsr.Location = new Point(PanelUsr.Location.X - dragposition.X + Cursor.Position.X, PanelUsr.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;

            }
        }

        private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
    }
}
