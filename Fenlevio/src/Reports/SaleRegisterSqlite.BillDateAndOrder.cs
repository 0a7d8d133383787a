/*
 * Shows item-level sale details, renumbers bills, changes bill dates and previews daily bill
 * reports for the current branch. The details button runs a parameterised SQL Server query into
 * dtInvTran, shows it through DispInvTranData and then previews a report. Showing panelChangeDate
 * loads the branch's bills for the year into two combos, and the ordering and date buttons take
 * their sysno range from the combos' SelectedValue to build update statements run through
 * GlobalClass.QueryExec. The drag handlers share the Dragging and dragposition fields to move that
 * panel, and a right-click check against the SQLite store turns a menu item on or off.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Reports
{
    public partial class SaleRegisterSqlite : Form
    {
        private void btnDtlsView_Click(object sender, EventArgs e)
        {
            // The detail report runs only when chksv is checked, the invoice grid has rows and
            // CheckedSysno finds at least one checked row.
            if (chksv.Checked == true)
            {
                string frmdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
                string todt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
                if (DgvSales.Rows.Count > 0)
                {
                    CheckedSysno();
                    string[] colstr = { "Slno", "Date", "BillNo", "Name", "Town", "PrdName", "PrdPack", "Batchno", "Retrate", "Qty", "Free", "Amt", "Cash", "Credit", "Card", "FrmDt", "ToDt", "Sysno", "Vctype", "CardNo", "Invamt", "Addr1", "Orderno" };
                    if (SelectSysno != "")
                    {
                        string query = "";
                        // Rows are chosen by branch, vctype 1, the date range and cacr 1 to 3.
                        // Each cacr fills one of Cash, Credit or Card with invamt rounded to two
                        // places and leaves the others 0; for example, cacr 2 with invamt 150.456
                        // gives Cash 150.46, Credit 0 and Card 0. Style 103 formats the date as
                        // dd/mm/yyyy, and the invoice amount repeats on every item row of that
                        // invoice.
                        query = "select  Invtran.Slno, Convert(nvarchar(20),invdt,103) as Date,invno as 'BillNo',Name,Town,stockInfo.prdname,stockInfo.prdpack,invtran.batchno,invtran.retrate,Invtran.qty,Invtran.free,Invtran.amt , case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdt as 'frmdt', @todt as 'todt',invmaster.sysno,vctype,licno as 'CardNo',invamt,addr1,orderno from invmaster,Invtran,Batchinfo,stockInfo where Invmaster.Sysno = Invtran.sysno and  invtran.batchid = Batchinfo.batchid and Batchinfo.sysprd = stockInfo.sysprd and  invmaster.brnid=@brnid and vctype=1  and invdt >=  @frmdt  and invdt <= @todt and (cacr=2 or cacr=1 or cacr=3) order by invdt,invno,slno";

                        dtInvTran = new DataTable();

                        // The named parameters carry the dates as strings in the m2mmDate format,
                        // and the server compares them against invdt.
                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
                        da.SelectCommand.Parameters.AddWithValue("@frmdt", frmdt);
                        da.SelectCommand.Parameters.AddWithValue("@todt", todt);
                        da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        da.Fill(dtInvTran);

                        // The grid is filled before the preview opens, and the preview runs even
                        // when the query returned no rows.
                        DispInvTranData();

                        DataView dtview = new DataView(dtInvTran);

                        GlobalClass.PrintPreview(dtview, "SaleDtlsView.rpt");

                    }
                }

            }

        }

        /// <summary>
        /// The invoice grid is hidden and the item grid shown. Column settings apply only when rows
        /// exist, because indexing a column of an unbound grid would throw; column names are
        /// matched without regard to case.
        /// </summary>
        private void DispInvTranData()
        {
            DgvSales.Visible = false;
            dgvSaleDtls.Visible = true;
            dgvSaleDtls.DataSource = dtInvTran;

            if (dgvSaleDtls.Rows.Count > 0)
            {
                dgvSaleDtls.Columns["Cash"].Visible = false;
                dgvSaleDtls.Columns["Credit"].Visible = false;
                dgvSaleDtls.Columns["Card"].Visible = false;
                dgvSaleDtls.Columns["FrmDt"].Visible = false;
                dgvSaleDtls.Columns["ToDt"].Visible = false;
                dgvSaleDtls.Columns["Sysno"].Visible = false;
                dgvSaleDtls.Columns["Vctype"].Visible = false;
                dgvSaleDtls.Columns["CardNo"].Visible = false;
                dgvSaleDtls.Columns["Invamt"].Visible = false;
                dgvSaleDtls.Columns["Addr1"].Visible = false;
                dgvSaleDtls.Columns["Orderno"].Visible = false;

                dgvSaleDtls.Columns["prdname"].Width = 150;
                dgvSaleDtls.Columns["prdpack"].Width = 60;
                dgvSaleDtls.Columns["retrate"].Width = 60;
                dgvSaleDtls.Columns["qty"].Width = 80;
                dgvSaleDtls.Columns["free"].Width = 80;
                dgvSaleDtls.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The format keeps two decimals for the rate, so 12.5 shows as "12.50", while qty
                // and free take GlobalClass.QntyDecPp after the point.
                dgvSaleDtls.Columns["retrate"].DefaultCellStyle.Format = "########." + "00";
                dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;

            }
        }

        private void txtStartNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The combos are refilled each time the panel becomes visible. Each combo gets its own
        /// table, so the two keep separate selections; two combos bound to one table on the same
        /// form would share a position.
        /// </summary>
        private void panelChangeDate_VisibleChanged(object sender, EventArgs e)
        {
            if (panelChangeDate.Visible == true)
            {
                DataTable dtbillno = new DataTable();
                DataTable dtplusone = new DataTable();
                string[] colstr = { "sysno", "Invno" };

                dtbillno = new DataTable();
                // Bills are listed by ascending sysno, showing invno and yielding sysno as the
                // value that the update buttons use as range bounds.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select sysno,invno from invmaster where vctype=1 and brnid=@brnid and acyear=@acyear order by sysno asc", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.Fill(dtbillno);

                cmbFrmBillno.DataSource = dtbillno;
                cmbFrmBillno.DisplayMember = "Invno";
                cmbFrmBillno.ValueMember = "sysno";

                dtplusone = new DataTable();
                System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter("select sysno,invno from invmaster where vctype=1 and brnid=@brnid and acyear=@acyear order by sysno asc", GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da1.Fill(dtplusone);

                cmbToBillno.DataSource = dtplusone;
                cmbToBillno.DisplayMember = "Invno";
                cmbToBillno.ValueMember = "sysno";

                // The panel is already visible here, so this assignment raises no further
                // VisibleChanged.
                panelChangeDate.Visible = true;
            }
        }

        /// <summary>
        /// On a right-click, the menu item is enabled only when the SQLite store holds at least one
        /// invoice for the branch with status 0 and a non-null locide.
        /// </summary>
        private void CheckLocSalesData(object sender, MouseEventArgs e, ToolStripMenuItem ToolStripMenuItemName)
        {
            Finisar.SQLite.SQLiteConnection SqliteCon = GlobalClassSqliteCon.SqliteConStr();
            if (e.Button == MouseButtons.Right)
            {

                DataTable TtlRetAmt = new DataTable();

                Finisar.SQLite.SQLiteDataAdapter da = new Finisar.SQLite.SQLiteDataAdapter("select  vctype from invmaster where brnid=" + GlobalClass.GlobalBrID + " and status=0 and locide is not null", SqliteCon);
                da.Fill(TtlRetAmt);


                if (TtlRetAmt.Rows.Count == 0)
                {
                    ToolStripMenuItemName.Enabled = false;
                }
                else
                {
                    ToolStripMenuItemName.Enabled = true;
                }
            }

        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Showing the panel triggers panelChangeDate_VisibleChanged, which reloads both bill
            // lists.
            if (panelChangeDate.Visible == false)
            {
                panelChangeDate.Visible = true;
            }
            else
            {
                panelChangeDate.Visible = false;
            }

        }

        private void btnBillorderingClose_Click(object sender, EventArgs e)
        {
            panelChangeDate.Visible = false;
        }

        private void btnOrderBillNo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to bill no ordering \nFrom Invno : " + cmbFrmBillno.Text + " to " + cmbToBillno.Text + "  ", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string prefix = txtPreFix.Text.Trim().Replace("'", "''");
                // One is subtracted because row_number starts at 1, so the first bill in the range
                // receives the start number itself.
                int startno = Convert.ToInt32(txtStartNo.Value) - 1;

                // Each bill in the inclusive sysno range for this branch, vctype 1 and year
                // becomes prefix, a dash and a six-digit number padded with zeros, in sysno order.
                // For example, prefix "AB" with start 101 gives "AB-000101", then "AB-000102".
                string query = "update invmaster set invno = '" + prefix + "-'";
                query = query + "+replace(str(slx,6),' ','0') ";
                query = query + "from invmaster,";
                query = query + "(select sysno,";
                query = query + "(row_number() over (order by sysno))+ " + startno + " as slx";
                query = query + " from invmaster where brnid = '" + GlobalClass.GlobalBrID + "' and vctype = 1 and acyear = '" + GlobalClass.GlobalAcYear + "'";
                query = query + " AND Invmaster.Sysno>= '" + cmbFrmBillno.SelectedValue + "' AND Invmaster.Sysno <='" + cmbToBillno.SelectedValue + "') invx";
                query = query + " where invmaster.sysno = invx.sysno";

                GlobalClass.QueryExec(query, "qryupdloc.txt", "qryupdsrv.txt");

                panelChangeDate.Visible = false;
            }

        }

        private void btnChangeDate_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to Change bill date \n From Invno : " + cmbFrmBillno.Text + " to " + cmbToBillno.Text + "  ", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string newdt = GlobalClass.YYYY_MM_DD(txtChangeDt);

                // Both the invoice date and RCVDT get the same new date. Only vctype 1 and the
                // inclusive sysno range limit the rows updated.
                string query = "UPDATE  INVMASTER SET INVDT='" + newdt + "',RCVDT='" + newdt + "' WHERE VCTYPE=1 AND SYSNO >= '" + cmbFrmBillno.SelectedValue + "' AND SYSNO <='" + cmbToBillno.SelectedValue + "'";
                
                GlobalClass.QueryExec(query, "qryloc.txt", "qrySrv.txt");

                panelChangeDate.Visible = false;
            }
        }

        private void panelBillNoTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The cursor's screen position is stored so that each move can shift the panel by the
            // cursor's change since the last event.
            Dragging = true;
            this.dragposition = Cursor.Position;
        }

        private void panelBillNoTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelBillNoTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // For example, a cursor move from (200,80) to (215,90) shifts the panel by
                // (15,10).
                this.panelChangeDate.Location = new Point(
                    (this.panelChangeDate.Location.X - this.dragposition.X) + Cursor.Position.X,
                    (this.panelChangeDate.Location.Y - this.dragposition.Y) + Cursor.Position.Y);
                this.dragposition = Cursor.Position;
            }
        }

        private void btnDateWise_Click(object sender, EventArgs e)
        {
            // Unlike the details view, this report formats its dates with YYYY_MM_DD instead of
            // m2mmDate.
            string frmdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string todt = GlobalClass.YYYY_MM_DD(MskTDt);

            // A new dataset is created on each click, so clearing its table only ensures it starts
            // empty.
            Datasets.InvDs dsInv = new Datasets.InvDs();
            dsInv.Tables["DailySales"].Rows.Clear();

            // Both vctype 1 and 2 are included and ordered by date and then sysno. DATENAME
            // supplies the month name for month grouping, and the company name and town repeat on
            // every row for the report header.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select convert(nvarchar(10),invdt,101) as Date,DATENAME(month, invdt) Month,invno,Name,Town,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdt as 'frmdt', @todt as 'todt',sysno,vctype,licno as 'CardNo',invamt,@compname as CompName,@comptown as CompTown from invmaster where brnid=@brnid and vctype in (1,2) and invdt >=  @frmdt  and  invdt <= @todt order by invdt,sysno", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@frmdt", frmdt);
            da.SelectCommand.Parameters.AddWithValue("@todt", todt);
            da.SelectCommand.Parameters.AddWithValue("@compname", GlobalClass.CompanyName);
            da.SelectCommand.Parameters.AddWithValue("@comptown", GlobalClass.CompanyTown);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dsInv.Tables["DailySales"]);


            // The same table is previewed three times in turn, as bill-wise, date-wise and
            // month-wise reports.
            GlobalClass.PrintPreview(dsInv.Tables["DailySales"], "DailyBills.rpt");
            GlobalClass.PrintPreview(dsInv.Tables["DailySales"], "DailyBillsDateWise.rpt");
            GlobalClass.PrintPreview(dsInv.Tables["DailySales"], "DailyBillsMonthWise.rpt");
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only during an explicit dispose and
            // only when it exists, before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
