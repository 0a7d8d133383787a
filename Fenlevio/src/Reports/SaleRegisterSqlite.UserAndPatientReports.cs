/*
 * Builds sale reports, filters invoices for those reports and handles the grids and panels of the
 * sale register form. In the user or company report, rows ticked in DGVusr become a comma list of
 * ids through CheckedIds. IdParamList and AddIdParams turn that list into the numbered parameters
 * of a SQL Server IN clause. The chksv checkbox picks the source: checked queries SQL Server
 * through GlobalClassSqlSev.Sqlcon, clear queries the local SQLite connection con. Results go into
 * the shared fields DtSaleDtl and dvSaleDtl, or into ReportDs tables, and are then passed to
 * GlobalClass.PrintPreview. A separate patient panel filters dtInv through DvPatient as text is
 * typed into its search boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Fenlevio.Datasets;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Finisar.SQLite;
namespace Fenlevio.Reports
{
    public partial class SaleRegisterSqlite : Form
    {
        /// <summary>
        /// Returns the ids of the ticked DGVusr rows, joined with commas. PanelPeOrdTop.Text picks
        /// the id column: usrid for "Select User" and mfgid for "Select Company". If ids 4 and 9
        /// are ticked, the result is "4,9". The result is empty when nothing is ticked or when the
        /// panel text matches neither mode.
        /// </summary>
        string CheckedIds()
        {
            string ids = "";
            for (int i = 0; i < DGVusr.Rows.Count; i++)
            {
                if (PanelPeOrdTop.Text == "Select User")
                {
                    // A row counts only when the text of its ColSelectP value is "1" and its id
                    // cell is not empty.
                    if (DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == 1.ToString() && DGVusr.Rows[i].Cells["usrid"].Value.ToString() != "")
                    {
                        if (ids == "")
                        {
                            ids = DGVusr.Rows[i].Cells["usrid"].Value.ToString();
                        }
                        else
                        {
                            ids = ids + "," + DGVusr.Rows[i].Cells["usrid"].Value.ToString();
                        }
                    }
                }
                else if (PanelPeOrdTop.Text == "Select Company")
                {
                    if (DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == 1.ToString() && DGVusr.Rows[i].Cells["mfgid"].Value.ToString() != "")
                    {
                        if (ids == "")
                        {
                            ids = DGVusr.Rows[i].Cells["mfgid"].Value.ToString();
                        }
                        else
                        {
                            ids = ids + "," + DGVusr.Rows[i].Cells["mfgid"].Value.ToString();
                        }
                    }
                }
            }

            return ids;

        }

        private static string IdParamList(string ids)
        {
            string[] parts = ids.Split(',');
            string list = "";
            for (int i = 0; i < parts.Length; i++)
            {
                if (list == "")
                {
                    list = "@id" + i;
                }
                else
                {
                    list = list + ",@id" + i;
                }
            }
            return list;
        }

        private static void AddIdParams(SqlDataAdapter adp, string ids)
        {
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                adp.SelectCommand.Parameters.AddWithValue("@id" + i, parts[i].Trim());
            }
        }

        /// <summary>
        /// Adds the branch and date parameters that every SQL Server query and stored procedure in
        /// this form uses. The values are bound as strings in the form produced by m2mmDate.
        /// </summary>
        private static void AddBranchDateParams(SqlDataAdapter adp, string dtf, string dtt)
        {
            adp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            adp.SelectCommand.Parameters.AddWithValue("@dtf", Convert.ToString(dtf));
            adp.SelectCommand.Parameters.AddWithValue("@dtt", Convert.ToString(dtt));
        }

        /// <summary>
        /// Trims the text and doubles any single quote, so the value stays inside a quoted DataView
        /// RowFilter literal. For example, "O'Neil " becomes "O''Neil".
        /// </summary>
        private static string FilterValue(string text)
        {
            return text.Trim().Replace("'", "''");
        }

        private void btnPrintUsr_Click(object sender, EventArgs e)
        {
            // Stops before any query when no row in DGVusr is ticked.
            if (CheckedIds() == "")
            {
                MessageBox.Show("Select one", "Message");
                return;
            }

            if (PanelPeOrdTop.Text == "Select User")
            {
                if (chksv.Checked)
                {
                    // The SQL Server path formats dates with m2mmDate, while the SQLite path below
                    // uses YYYY_MM_DD on the same pickers.
                    string dtf = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
                    string dtt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
                    string ids = CheckedIds();
                    // Lists vctype 1 invoices of the branch in the date range for the ticked
                    // users. cacr 1 shows as Credit, 2 as Cash and any other value as Card. The
                    // customer name is kept only for credit sales, and locide is fixed to '0' so
                    // both sources give the report the same columns.
                    string cmd = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name,addr1,orderno, username,userid from invmaster, userinfo where invmaster.brnid = @brnid and invmaster.vctype = 1 and invmaster.invdt >= @dtf and invmaster.usrid=userinfo.userid and invmaster.invdt <= @dtt and userid in (" + IdParamList(ids) + ")  order by username, cacr, name, invno";
                    // DataAdapter.Fill appends to an existing table, so the typed table is cleared
                    // first to drop the rows of the previous run.
                    ReportDs.Tables["SaleDetails"].Rows.Clear();
                    DtSaleDtl = new DataTable();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd, GlobalClassSqlSev.Sqlcon);
                    AddBranchDateParams(adp, dtf, dtt);
                    AddIdParams(adp, ids);
                    adp.Fill(ReportDs.Tables["SaleDetails"]);
                    // DtSaleDtl now points at the ReportDs table itself, not at a copy.
                    DtSaleDtl = ReportDs.Tables["SaleDetails"];
                    
                }
                else
                {
                    string dtf = GlobalClass.YYYY_MM_DD(MskFDt);
                    string dtt = GlobalClass.YYYY_MM_DD(MskTDt);
                    // Same report from SQLite, taken from the local locide column and limited to
                    // status 0. Here the user name column is usrname and is aliased to username so
                    // the report columns match.
                    string cmd = "select locide ,invno, strftime('%d/%m/%Y', invdt) as invdt , invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, addr1,orderno, usrname as username,userinfo.usrid as userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1 and invmaster.invdt >= '" + dtf + "' and invmaster.usrid=userinfo.usrid and invmaster.invdt <= '" + dtt + "'and invmaster.usrid in (" + CheckedIds() + ") and status=0 order by usrname, cacr, name, invno";
                    SQLiteDataAdapter da = new SQLiteDataAdapter(cmd, con);
                    DtSaleDtl = new DataTable();
                    da.Fill(DtSaleDtl);
                    // Usernames are stored encrypted in SQLite. For each row, the loop finds the
                    // row with the same locide, invno and username and replaces its username with
                    // the decrypted text.
                    for (int i = 0; i < DtSaleDtl.Rows.Count; i++)
                    {
                        DataRow[] drarr = DtSaleDtl.Select("locide = '" + DtSaleDtl.Rows[i].ItemArray[DtSaleDtl.Columns.IndexOf("locide")].ToString() + "' and invno = '" + DtSaleDtl.Rows[i].ItemArray[DtSaleDtl.Columns.IndexOf("invno")].ToString() + "' and username = '" + DtSaleDtl.Rows[i].ItemArray[DtSaleDtl.Columns.IndexOf("username")].ToString() + "'");
                        drarr[0]["username"] = GlobalClass.Decrypt(DtSaleDtl.Rows[i].ItemArray[DtSaleDtl.Columns.IndexOf("username")].ToString());
                    }
                    
                }
                dvSaleDtl = new DataView(DtSaleDtl);
                // The preview opens only when rows were found, so an empty result shows nothing.
                if (DtSaleDtl.Rows.Count > 0)
                {
                    GlobalClass.PrintPreview(dvSaleDtl, "UsrSalesDtls.rpt");
                }
                // The date-wise stock report also runs after the user report, whether or not a
                // preview opened.
                SaleStock();
            }
            else if (PanelPeOrdTop.Text == "Select Company")
            {
                // When the checkbox is clear in company mode, no query runs and an empty table
                // is used, so no preview opens.
                if (chksv.Checked)
                {
                    string dtf = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
                    string dtt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
                    string ids = CheckedIds();
                    // Reaches the manufacturer through invtran, batchinfo and stockinfo. An
                    // invoice therefore yields one row for each of its item lines whose stock
                    // belongs to a ticked manufacturer, ordered by manufacturer id.
                    string cmd = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name,addr1,orderno, mfgname,mfgmast.mfgid from mfgmast,invmaster,invtran,batchinfo,stockinfo where Invmaster.Sysno=Invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and  invmaster.brnid = @brnid and invmaster.vctype = 1 and invmaster.invdt >= @dtf and  invmaster.invdt <= @dtt and mfgmast.mfgid in (" + IdParamList(ids) + ")  order by mfgmast.mfgid, cacr, name, invno";
                    ReportDs.Tables["SaleDetails"].Rows.Clear();
                    DtSaleDtl = new DataTable();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd, GlobalClassSqlSev.Sqlcon);
                    AddBranchDateParams(adp, dtf, dtt);
                    AddIdParams(adp, ids);
                    adp.Fill(ReportDs.Tables["SaleDetails"]);
                    DtSaleDtl = ReportDs.Tables["SaleDetails"];
                    dvSaleDtl = new DataView(DtSaleDtl);
                }
                else
                {
                    DtSaleDtl = new DataTable();
                    dvSaleDtl = new DataView(DtSaleDtl);
                }
                if (DtSaleDtl.Rows.Count > 0)
                {
                    GlobalClass.PrintPreview(dvSaleDtl, "SalesDelyDtls.rpt");
                }
            }
        }

        /// <summary>
        /// A click on the ColSelectP header passes the grid and that column to AllCheck.
        /// </summary>
        private void DGVusr_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGVusr.Columns["ColSelectP"].Index)
            {
                GlobalClass.AllCheck(DGVusr, "ColSelectP");
            }
        }

        /// <summary>
        /// When the form first shows, the from-date picker gets focus and comUsrs is cleared.
        /// </summary>
        private void SaleRegister_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
            comUsrs.Text = "";
        }

        private void btnPrntClose_Click(object sender, EventArgs e)
        {
            PanelUsr.Visible = false;
        }

        private void dateWiseStocksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleStock();
        }

        /// <summary>
        /// Closes the progress form prg1. Callers run it through Invoke, so it executes on the
        /// form's UI thread.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        private void SaleStock()
        {
            string dtf = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string dtt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());

            string cmd = "exec DatewiseStocks @brnid, @decimals, @dtf, @dtt";
            // Cleared because Fill would otherwise add to the rows of an earlier run.
            ReportDs.Tables["DateWiseStocks"].Rows.Clear();
            DataTable dt1 = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(cmd, GlobalClassSqlSev.Sqlcon);
            AddBranchDateParams(adp, dtf, dtt);
            adp.SelectCommand.Parameters.AddWithValue("@decimals", Convert.ToString(GlobalClass.DecimalPlace));
            adp.Fill(ReportDs.Tables["DateWiseStocks"]);
            dt1 = ReportDs.Tables["DateWiseStocks"];
            DataView vwStk = new DataView(dt1);
            // The progress form is closed before the preview, and it is closed even when no rows
            // came back.
            Invoke(new MyDelegate(ProgFrmClose));
            if (dt1.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(vwStk, "DateWiseSaleStock.rpt");
            }
        }

        private void machineWiseSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateWiseSalesSummary();
        }

        /// <summary>
        /// Same query shape as the user report but without the id filter, so every user of the
        /// branch is included. Address and order number are blanked for sales that are not credit,
        /// just like the name.
        /// </summary>
        private void DateWiseSalesSummary()
        {
            if (chksv.Checked)
            {
                string dtf = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
                string dtt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
                string cmd = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, case when cacr = 1 then addr1 else '' end  addr1,case when cacr = 1 then orderno else '' end  orderno, username,userid from invmaster, userinfo where invmaster.brnid = @brnid and invmaster.vctype = 1 and invmaster.invdt >= @dtf and invmaster.usrid=userinfo.userid and invmaster.invdt <= @dtt  order by username, cacr, name, invno";
                ReportDs.Tables["SaleDetails"].Rows.Clear();
                DtSaleDtl = new DataTable();
                SqlDataAdapter adp = new SqlDataAdapter(cmd, GlobalClassSqlSev.Sqlcon);
                AddBranchDateParams(adp, dtf, dtt);
                adp.Fill(ReportDs.Tables["SaleDetails"]);
                DtSaleDtl = ReportDs.Tables["SaleDetails"];
            }
            else
            {
                string dtf = GlobalClass.YYYY_MM_DD(MskFDt);
                string dtt = GlobalClass.YYYY_MM_DD(MskTDt);
                string cmd = "select locide ,invno, strftime('%d/%m/%Y', invdt) as invdt , invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, case when cacr = 1 then addr1 else '' end  addr1,case when cacr = 1 then orderno else '' end  orderno, usrname as username,userinfo.usrid as userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1 and invmaster.invdt >= '" + dtf + "' and invmaster.usrid=userinfo.usrid and invmaster.invdt <= '" + dtt + "' and status=0 order by usrname, cacr, name, invno";
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd, con);
                DtSaleDtl = new DataTable();
                da.Fill(DtSaleDtl);
                // Decrypts the usernames read from SQLite, in the same way as the user report
                // path.
                for (int i = 0; i < DtSaleDtl.Rows.Count; i++)
                {
                    DataRow[] drarr = DtSaleDtl.Select("locide = '" + DtSaleDtl.Rows[i].ItemArray[DtSaleDtl.Columns.IndexOf("locide")].ToString() + "' and invno = '" + DtSaleDtl.Rows[i].ItemArray[DtSaleDtl.Columns.IndexOf("invno")].ToString() + "' and username = '" + DtSaleDtl.Rows[i].ItemArray[DtSaleDtl.Columns.IndexOf("username")].ToString() + "'");
                    drarr[0]["username"] = GlobalClass.Decrypt(DtSaleDtl.Rows[i].ItemArray[DtSaleDtl.Columns.IndexOf("username")].ToString());
                }
            }
            dvSaleDtl = new DataView(DtSaleDtl);
            // Closes the progress form before the empty-result check, so it closes even when no
            // preview follows.
            Invoke(new MyDelegate(ProgFrmClose));
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "DateWiseSalesSummary.rpt");
            }
        }

        /// <summary>
        /// Switches the selection panel to company mode. CheckedIds and btnPrintUsr_Click read the
        /// "Select Company" text to pick the mfgid column and the company query.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            PanelUsr.Visible = true;
            DGVusr.DataSource = null;
            // The grid is bound to the whole Manufacture table, while DtMfgSignComp receives a
            // copy holding only the rows of the current branch.
            DGVusr.DataSource = GlobalDataTable.Manufacture;
            PanelPeOrdTop.Text = "Select Company";
            DataView dv = new DataView(GlobalDataTable.Manufacture);
            DtMfgSignComp = new DataTable();
            dv.RowFilter = "Brnid =" + GlobalClass.GlobalBrID;
            DtMfgSignComp = dv.ToTable();
            // Columns are hidden and renamed only when the grid has rows.
            if (DGVusr.Rows.Count > 0)
            {
                DGVusr.Columns["mfgid"].Visible = false;
                DGVusr.Columns["divid"].Visible = false;
                DGVusr.Columns["brnid"].Visible = false;
                DGVusr.Columns["cmptype"].Visible = false;
                DGVusr.Columns["compmess"].Visible = false;
                DGVusr.Columns["billdes"].Visible = false;
                DGVusr.Columns["ricnt"].Visible = false;
                DGVusr.Columns["ticnt"].Visible = false;
                DGVusr.Columns["sicnt"].Visible = false;
                DGVusr.Columns["rtcnt"].Visible = false;
                DGVusr.Columns["shid"].Visible = false;
                DGVusr.Columns["show"].Visible = false;
                DGVusr.Columns["disper"].Visible = false;
                DGVusr.Columns["mfgname"].Width = 250;
                DGVusr.Columns["mfgname"].HeaderText = "Name";
            }
        }

        /// <summary>
        /// Whenever the patient panel's visibility changes and the user panel is showing, the user
        /// panel is hidden.
        /// </summary>
        private void panelPataint_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelUsr.Visible == true)
            {
                PanelUsr.Visible = false;
            }
        }

        /// <summary>
        /// Places the patient panel and shows the invoices in dtInv that carry a bill name, patient
        /// or URN, sorted by those three fields.
        /// </summary>
        private void pataintWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.CtrlSizeLocation(panelPataint, 313, 272, 32, 21);
            DvPatient = new DataView(dtInv);
            DvPatient.RowFilter = "name<>'' or addr1<>'' or orderno<>''";
            DvPatient.Sort = "name,addr1,orderno";
            panelPataint.Visible = true;
            dgvPatient.DataSource = DvPatient;
            ShowPatient();
        }
        /// <summary>
        /// Sets up the patient grid columns only when there are rows. With no rows it unbinds the
        /// grid, and the next search binds it again.
        /// </summary>
        private void ShowPatient()
        {
            if (dgvPatient.Rows.Count > 0)
            {
                dgvPatient.Columns["sysno"].Visible = false;
                dgvPatient.Columns["name"].HeaderText = "Bill Name";
                dgvPatient.Columns["addr1"].HeaderText = "Patient";
                dgvPatient.Columns["orderno"].HeaderText = "URN";
                dgvPatient.Columns["name"].Width = 80;
                dgvPatient.Columns["orderno"].Width = 120;
                dgvPatient.Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvPatient.Columns["frmdt"].Visible = false;
                dgvPatient.Columns["sysno"].Visible = false;
                dgvPatient.Columns["todt"].Visible = false;
                dgvPatient.Columns["vctype"].Visible = false;
                dgvPatient.Columns["flag"].Visible = false;
                dgvPatient.Columns["Contact"].Visible = false;
                dgvPatient.Columns["Card"].Visible = false;
                dgvPatient.Columns["Credit"].Visible = false;
                dgvPatient.Columns["Cash"].Visible = false;
                dgvPatient.Columns["Date"].Visible = false;
                dgvPatient.Columns["Invoice No"].Visible = false;
                dgvPatient.Columns["Invamt"].Visible = false;
                dgvPatient.Columns["CardNo"].Visible = false;
                dgvPatient.Columns["Town"].Visible = false;
                dgvPatient.Columns["BillDtMDY"].Visible = false;
                dgvPatient.ColumnHeadersVisible = true;
            }
            else
            {
                dgvPatient.DataSource = null;
            }
        }

        private void btnPPreview_Click(object sender, EventArgs e)
        {
            // Opens the preview with the current filtered view, and only when that view has rows.
            if (DvPatient.Count > 0)
            {
                GlobalClass.PrintPreview(DvPatient, "SalesDelyDtls.rpt"); 
            }
        }

        private void btnPClose_Click(object sender, EventArgs e)
        {
            // Closing the panel clears the three search boxes.
            panelPataint.Visible = false;
            ResetPatient();
        }

        /// <summary>
        /// Each assignment fires a TextChanged handler, so clearing the boxes also runs SrchPatient
        /// again.
        /// </summary>
        private void ResetPatient()
        {
            txtBillName.Text = "";
            txtPataintName.Text = "";
            txtUrnNo.Text = "";
        }

        /// <summary>
        /// Rebuilds the patient view from dtInv on every keystroke. Each non-empty box adds a
        /// prefix LIKE condition, and all conditions are joined with AND. With bill name "Ra" and
        /// URN "12", the filter is "(Name&lt;&gt;'' or Addr1&lt;&gt;'' or Orderno&lt;&gt;'') and
        /// Name like 'Ra%' and Orderno like '12%'".
        /// </summary>
        private void SrchPatient()
        {
            DvPatient = new DataView(dtInv);
            DvPatient.Sort = "Name,Addr1,orderno";
            string prq = "";
            if (txtBillName.Text != "")
            {
                prq = "Name like '" + FilterValue(txtBillName.Text) + "%'";
            }
            if (txtPataintName.Text != "")
            {
                if (prq == "")
                {
                    prq = "Addr1 like '" + FilterValue(txtPataintName.Text) + "%'";
                }
                else
                {
                    prq = prq + " and Addr1 like '" + FilterValue(txtPataintName.Text) + "%'";
                }
            }
            if (txtUrnNo.Text != "")
            {
                if (prq == "")
                {
                    prq = "Orderno like '" + FilterValue(txtUrnNo.Text) + "%'";
                }
                else
                {
                    prq = prq + " and Orderno like '" + FilterValue(txtUrnNo.Text) + "%'";
                }
            }
            // The bracketed base clause keeps the same rule as the first view: rows with no bill
            // name, patient or URN never appear.
            if (prq == "")
            {
                DvPatient.RowFilter = "(Name<>'' or Addr1<>'' or Orderno<>'')";
            }
            else
            {
                DvPatient.RowFilter = "(Name<>'' or Addr1<>'' or Orderno<>'') and " + prq;
            }
            dgvPatient.DataSource = DvPatient;
            ShowPatient();
        }

        private void txtBillName_TextChanged(object sender, EventArgs e)
        {
            SrchPatient();
        }

        private void txtPataintName_TextChanged(object sender, EventArgs e)
        {
            SrchPatient();
        }
        private void txtUrnNo_TextChanged(object sender, EventArgs e)
        {
            SrchPatient();
        }

        /// <summary>
        /// Starts a drag and stores the cursor position in screen coordinates.
        /// </summary>
        private void panelPTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Moves the panel by the cursor's change since the last move. If the cursor goes from
        /// (100,50) to (110,45), the panel moves 10 right and 5 up. Storing the new position each
        /// time stops the offsets from adding up.
        /// </summary>
        private void panelPTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                panelPataint.Location = new Point(panelPataint.Location.X - dragposition.X + Cursor.Position.X, panelPataint.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        /// <summary>
        /// Refreshes the row count label after every row paint, so it follows filtering without
        /// another hook.
        /// </summary>
        private void dgvPatient_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            labPMsr.Text = "Total Row(s)-" + dgvPatient.Rows.Count.ToString();
        }

        private void btnPtopClose_Click(object sender, EventArgs e)
        {
            panelPataint.Visible = false;
            ResetPatient();
        }

        private void DgvSales_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the Colchk header passes DgvSales and that column to AllCheck.
            if (e.ColumnIndex == DgvSales.Columns["Colchk"].Index)
            {
                GlobalClass.AllCheck(DgvSales, "Colchk");
            }
            // When PurValueShow is set, header clicks do not sort by date. Otherwise
            // DateWiseDvSort sorts dvSaleInv on the Date column.
            if (GlobalClass.PurValueShow == true)
            {

            }
            else 
            {
                GlobalClass.DateWiseDvSort(e, "Date", dvSaleInv, DgvSales);
            }
        }

        /// <summary>
        /// Double-clicking the top panel shows or hides the user combo and the upload checkbox
        /// together.
        /// </summary>
        private void panelTop_DoubleClick(object sender, EventArgs e)
        {
            if (comUsrs.Visible == false)
            {
                comUsrs.Visible = true;
                chkUpldData.Visible = true;
            }
            else
            {
                comUsrs.Visible = false;
                chkUpldData.Visible = false;
            }
        }

        private void panelMiddle_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click passes on to CheckLocSalesData, along with the upload menu item.
            if (e.Button == MouseButtons.Right)
            {
                CheckLocSalesData(sender, e, uploadSalesDataToolStripMenuItem);
            }
        }

        private void uploadSalesDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SaleType is set to 1 before the upload dialog opens, and the dialog is shown
            // modally.
            GlobalClass.SaleType = 1;
            Admin.UpldSalesData Wn = new Admin.UpldSalesData();
            Wn.ShowDialog();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            SmanSaleDtls();
        }
        
        private void SmanSaleDtls()
        {
            // If QbillsPath is not reachable, an error is shown and the progress form is closed
            // before returning, so it does not stay open.
            if (GlobalClass.IsConnected(GlobalClass.QbillsPath) == false)
            {
                MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Invoke(new MyDelegate(ProgFrmClose));
                return;
            }
            string dtf = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string dtt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            // Salesman sales come from the SmanSales stored procedure and use the same branch and
            // date parameters.
            string cmd = "exec SmanSales @brnid, @dtf, @dtt";
            ReportDs.Tables["SManSalesDs"].Rows.Clear();
            SqlDataAdapter da = new SqlDataAdapter(cmd, GlobalClassSqlSev.Sqlcon);
            AddBranchDateParams(da, dtf, dtt);
            da.Fill(ReportDs.Tables["SManSalesDs"]);
            DtSaleDtl = ReportDs.Tables["SManSalesDs"];
            dvSaleDtl = new DataView(DtSaleDtl);
            Invoke(new MyDelegate(ProgFrmClose));
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "SmanSalesDtlsRpt.rpt");
            }
        }

        /// <summary>
        /// With PurValueShow set, each formatting event walks every row. A row turns pink when
        /// pfper and totsale are both below zero, and deep pink when pfper is below zero but
        /// totsale is above zero. Other rows keep their current colour.
        /// </summary>
        private void DgvSales_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (GlobalClass.PurValueShow == true)
            {
                for (int i = 0; i < DgvSales.Rows.Count; i++)
                {
                    if (Convert.ToDouble(DgvSales.Rows[i].Cells["pfper"].Value) < 0 && Convert.ToDouble(DgvSales.Rows[i].Cells["totsale"].Value) < 0)
                    {
                        DgvSales.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    else if (Convert.ToDouble(DgvSales.Rows[i].Cells["pfper"].Value) < 0 && Convert.ToDouble(DgvSales.Rows[i].Cells["totsale"].Value) > 0)
                    {
                        DgvSales.Rows[i].DefaultCellStyle.BackColor = Color.DeepPink;
                    }
                }
            }
            lblmsg.Text = "Total Row(s) : " + DgvSales.Rows.Count;
        }

        /// <summary>
        /// Fills the field SelectSysno with the sysno of every ticked DgvSales row, joined with
        /// commas. It is reset to empty first and stays empty when the grid is hidden or has no
        /// rows.
        /// </summary>
        private void CheckedSysno()
        {
            SelectSysno = "";
            if (DgvSales.Visible && DgvSales.Rows.Count > 0)
            {
                for (int i = 0; i < DgvSales.Rows.Count; i++)
                {
                    if (DgvSales.Rows[i].Cells["Colchk"].Value != null && DgvSales.Rows[i].Cells["Colchk"].Value.ToString() == 1.ToString())
                    {
                        if (SelectSysno != "")
                        {
                            SelectSysno = SelectSysno + "," + DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                        }
                        else
                        {
                            SelectSysno = DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                        }
                    }
                }
            }
        }
    }
}
