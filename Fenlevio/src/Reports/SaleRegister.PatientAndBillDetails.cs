/*
 * Runs the sale register's lookup panels, report launches and invoice drill-down, all working off
 * data tables the form already holds. The patient panel filters dtInv into DvPatient and rebuilds
 * that filter on every keystroke in its three search boxes. The same view is what the grid lists
 * and what Print Preview sends to the report. The invoice grid (DgvSales, bound to dvSaleInv) is
 * coloured and totalled on paint. Rows ticked in it are joined into the comma list SelectSysno,
 * which feeds an item query whose result replaces the invoice grid with dgvSaleDtls until txtSrch
 * is typed into again. Report methods clear a ReportDs table, fill it through
 * GlobalClass.FindDataServerF, close the progress form on the UI thread and preview only when rows
 * came back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Reports
{
    public partial class SaleRegister : Form
    {
        /// <summary>
        /// Shows the company picker: calls GlobalClass.AddManufacturers, then binds
        /// GlobalDataTable.Manufacture to DGVusr. Separately it copies only the current branch's
        /// rows into DtMfgSignComp; the grid itself stays bound to the full table.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            GlobalClass.AddManufacturers();
            PanelUsr.Visible = true;
            // Clearing DataSource first makes the grid drop its old columns and bind afresh, even
            // when the same table object is assigned again.
            DGVusr.DataSource = null;
            DGVusr.DataSource = GlobalDataTable.Manufacture;
            PanelPeOrdTop.Text = "Select Company";
            DataView DvHead = new DataView(GlobalDataTable.Manufacture);
            DtMfgSignComp = new DataTable();
            // The branch ID is placed unquoted, so the filter is numeric: branch 3 gives "Brnid
            // =3". ToTable then copies just those rows into a new table.
            DvHead.RowFilter = "Brnid =" + GlobalClass.GlobalBrID + "";
            DtMfgSignComp = DvHead.ToTable();
            // Every named column must exist in the bound table, or the indexer returns null and
            // setting Visible throws.
            if (DGVusr.Columns.Count > 0)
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
        /// Any change in the patient panel's visibility, shown or hidden, also hides the company
        /// picker.
        /// </summary>
        private void panelPataint_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelUsr.Visible == true)
            {
                PanelUsr.Visible = false;
            }
        }
        /// <summary>
        /// Places the patient panel through GlobalClass.CtrlSizeLocation and builds a fresh view
        /// over dtInv. The view keeps rows where at least one of name, addr1 or orderno is
        /// non-empty, sorted by those three in order.
        /// </summary>
        private void pataintWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.CtrlSizeLocation(panelPataint, 313, 272, 32, 21);
            DvPatient = new DataView(dtInv);
            DvPatient.RowFilter = "name<>'' or addr1<>'' or orderno<>''";
            DvPatient.Sort = "name,addr1,orderno";
            panelPataint.Visible = true;
            // The view is bound before ShowPatient so that the grid's columns exist when
            // ShowPatient renames and hides them.
            dgvPatient.DataSource = DvPatient;
            ShowPatient();
        }
        /// <summary>
        /// Relabels name as Bill Name, addr1 as Patient and orderno as URN, and hides the other
        /// invoice columns. If the view has no rows, the grid is unbound instead and the column
        /// setup is skipped.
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
                // The Patient column takes whatever width is left after the fixed 80 and 120 pixel
                // columns, so it stretches with the panel.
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
                // An empty result leaves the grid unbound; the next SrchPatient call rebinds
                // DvPatient, so rows come back once the search text matches again.
                dgvPatient.DataSource = null;
            }
        }
        /// <summary>
        /// Only a view with rows is previewed. The filtered, sorted DvPatient goes to the report as
        /// it stands, so the report lists what the grid shows.
        /// </summary>
        private void btnPPreview_Click(object sender, EventArgs e)
        {
            if (DvPatient.Count > 0)
            {
                GlobalClass.PrintPreview(DvPatient, "SalesDelyDtls.rpt");
            }
        }
        private void btnPClose_Click(object sender, EventArgs e)
        {
            panelPataint.Visible = false;
            // Clearing a box that holds text fires its TextChanged handler, so SrchPatient
            // rebuilds an unfiltered view even though the panel is now hidden.
            ResetPatient();
        }
        private void ResetPatient()
        {
            txtBillName.Text = "";
            txtPataintName.Text = "";
            txtUrnNo.Text = "";
        }
        /// <summary>
        /// Rebuilds DvPatient from dtInv on each call and ANDs prefix matches for bill name (Name),
        /// patient (Addr1) and URN (Orderno) onto the base non-empty condition. Example: bill name
        /// "Ra" and URN "7" give "(Name&lt;&gt;'' or Addr1&lt;&gt;'' or Orderno&lt;&gt;'') and Name
        /// like 'Ra%' and Orderno like '7%'".
        /// </summary>
        private void SrchPatient()
        {
            DvPatient = new DataView(dtInv);
            DvPatient.Sort = "Name,Addr1,orderno";
            string str = "";
            if (txtBillName.Text != "")
            {
                // The text is trimmed and its single quotes doubled, so ab'c becomes 'ab''c%'
                // inside the filter literal. The emptiness check uses the untrimmed text, so a box
                // holding only spaces still adds Name like '%'.
                str = "Name like '" + txtBillName.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txtPataintName.Text != "")
            {
                // str doubles as the marker for whether an earlier clause exists, which decides
                // whether " and " must be inserted.
                if (str == "")
                {
                    str = "Addr1 like '" + txtPataintName.Text.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    str = str + " and Addr1 like '" + txtPataintName.Text.Trim().Replace("'", "''") + "%'";
                }
            }
            if (txtUrnNo.Text != "")
            {
                if (str == "")
                {
                    str = "Orderno like '" + txtUrnNo.Text.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    str = str + " and Orderno like '" + txtUrnNo.Text.Trim().Replace("'", "''") + "%'";
                }
            }
            // With every box empty, only the base condition applies, so the panel still lists only
            // rows that carry some patient data.
            if (str == "")
            {
                DvPatient.RowFilter = "(Name<>'' or Addr1<>'' or Orderno<>'')";
            }
            else
            {
                DvPatient.RowFilter = "(Name<>'' or Addr1<>'' or Orderno<>'') and " + str;
            }
            // DvPatient is a new object on each call, so the grid has to be rebound for the new
            // filter to show.
            dgvPatient.DataSource = DvPatient;
            ShowPatient();
        }
        /// <summary>
        /// All three search boxes refilter on every keystroke through the same SrchPatient call.
        /// </summary>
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
        private void panelPTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the cursor position in screen coordinates; MouseMove measures each step of
            // the drag from it.
            Dragging = true;
            dragposition = Cursor.Position;
        }
        private void panelPTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }
        /// <summary>
        /// Moves the panel by the cursor's change since the last event, then stores the new
        /// position. Example: panel at (32,21) with the cursor moving from (100,50) to (110,45)
        /// lands at (42,16).
        /// </summary>
        private void panelPTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                panelPataint.Location = new Point(panelPataint.Location.X - dragposition.X + Cursor.Position.X, panelPataint.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }
        private void dgvPatient_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs after each row is painted, so the count follows the rows left by the current
            // filter.
            labPMsr.Text = "Total Row(s)-" + dgvPatient.Rows.Count.ToString();
        }
        private void btnPtopClose_Click(object sender, EventArgs e)
        {
            // Closes the panel the same way as btnPClose: hides it and clears the search boxes.
            panelPataint.Visible = false;
            ResetPatient();
        }
        private void DgvSales_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting on a header click is handed to GlobalClass.DateWiseDvSort, with "Date" as
            // the date column, dvSaleInv as the view and DgvSales as the grid.
            GlobalClass.DateWiseDvSort(e, "Date", dvSaleInv, DgvSales);
        }
        /// <summary>
        /// Builds the date-wise sales summary for the current branch. invdt must fall inside the
        /// inclusive range from MskFDt to MskTDt, after GlobalClass.m2mmDate converts both dates,
        /// and vctype must be 1 or 16. Invoices are joined to userinfo for the user name.
        /// </summary>
        private void DateWiseSalesSummary()
        {
            string locfdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string loctdt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());

            // cacr 1 maps to Credit, 2 to Cash and any other value to Card, and name, addr1 and
            // orderno are filled only for credit bills. Style 101 formats invdt as mm/dd/yyyy, and
            // rows are ordered by user, payment type, name and invoice.
            string salesQry = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, case when cacr = 1 then addr1 else '' end  addr1," +
                            "case when cacr = 1 then orderno else '' end  orderno, username,userid from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype in(1,16) and invmaster.invdt >= '" + locfdt + "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + loctdt + "'  order by username, cacr, name, invno"; ;
            string[] fldsD = { "invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "username", "userid" };

            // Clearing the SaleDetails rows first keeps rows from an earlier run out of the table
            // that FindDataServerF fills.
            ReportDs.Tables["SaleDetails"].Rows.Clear();
            DtSaleDtl = new DataTable();
            DtSaleDtl = GlobalClass.FindDataServerF(salesQry, GlobalClass.fldsD, ReportDs.Tables["SaleDetails"], 1);

            dvSaleDtl = new DataView(DtSaleDtl);
            // Invoke runs ProgFrmClose on the form's UI thread, so this method can be called from
            // another thread. The progress form closes whether or not any rows were found.
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "DateWiseSalesSummary.rpt");
            }
        }
        private void panelTop_DoubleClick(object sender, EventArgs e)
        {
            // comUsrs's visibility alone decides the toggle, and chkChallan is shown or hidden
            // along with it.
            if (comUsrs.Visible == false)
            {
                chkChallan.Visible = true;
                comUsrs.Visible = true;
            }
            else
            {
                chkChallan.Visible = false;
                comUsrs.Visible = false;
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            SmanSaleDtls();
        }
        /// <summary>
        /// Builds the salesman sales report by passing the branch and the converted from and to
        /// dates to the SmanSales procedure. The result goes into the SManSalesDs table and follows
        /// the same clear, fill, close progress, preview-if-rows steps as the date-wise summary.
        /// </summary>
        private void SmanSaleDtls()
        {
            string locfdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string loctdt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
            string salesQry = "exec SmanSales '" + GlobalClass.GlobalBrID + "','" + locfdt + "','" + loctdt + "'";
            string[] fldsD = { "SmanCode", "SalesMan", "SaleAmt", "FromDate", "ToDate", "Company", "CompTown" };

            ReportDs.Tables["SManSalesDs"].Rows.Clear();
            DtSaleDtl = GlobalClass.FindDataServerF(salesQry, fldsD, ReportDs.Tables["SManSalesDs"], 1);

            dvSaleDtl = new DataView(DtSaleDtl);
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "SmanSalesDtlsRpt.rpt");
            }
        }

        /// <summary>
        /// On each row's post-paint, the handler walks every row. It tints Invoice No when rtn is
        /// not "0" and the whole row when vctype is "2", then sums Cash, Credit, Card and UPI into
        /// the four total boxes and the sales label.
        /// </summary>
        private void DgvSales_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            double actcash = 0, actcr = 0, dtaklcd = 0, actupi = 0;
            for (int i = 0; i < DgvSales.Rows.Count; i++)
            {
                if (DgvSales.Rows[i].Cells["rtn"].Value.ToString() != "0")
                {
                    DgvSales.Rows[i].Cells["Invoice No"].Style.BackColor = Color.LightPink;
                }
                if (DgvSales.Rows[i].Cells["vctype"].Value.ToString() == "2")
                {
                    DgvSales.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                actcash = actcash + Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value.ToString());
                actcr = actcr + Convert.ToDouble(DgvSales.Rows[i].Cells["Credit"].Value.ToString());
                dtaklcd = dtaklcd + Convert.ToDouble(DgvSales.Rows[i].Cells["Card"].Value.ToString());
                actupi = actupi + Convert.ToDouble(DgvSales.Rows[i].Cells["UPI"].Value.ToString());
                // Only the first positive amount among Cash, Card and UPI, in that order, is
                // highlighted, and Credit never is. Example: Cash 0, Card 200, UPI 50 colours only
                // Card.
                if (Convert.ToDouble(DgvSales.Rows[i].Cells["Cash"].Value) > 0)
                {
                    DgvSales.Rows[i].Cells["Cash"].Style.BackColor = Color.Salmon;
                }
                else if (Convert.ToDouble(DgvSales.Rows[i].Cells["Card"].Value) > 0)
                {
                    DgvSales.Rows[i].Cells["Card"].Style.BackColor = Color.LightYellow;
                }
                else if (Convert.ToDouble(DgvSales.Rows[i].Cells["UPI"].Value) > 0)
                {
                    DgvSales.Rows[i].Cells["UPI"].Style.BackColor = Color.Yellow;
                }

            }
            txtCardTot.Value = dtaklcd;
            txtCashTot.Value = actcash;
            txtCrTot.Value = actcr;
            txtUpiTot.Value = actupi;
            // The sum is shown with two decimal places, so 1250.5 is shown as "1250.50".
            lblSaleTot.Text = "Total Sales : "+ (dtaklcd + actcash + actcr + actupi).ToString("0.00");
        }
        /// <summary>
        /// Rebuilds SelectSysno from scratch, so an earlier selection is not reused. It collects,
        /// in grid order, the sysno of each row whose Colchk value is "1"; ticked rows 15 and 22
        /// give "15,22". While the invoice grid is hidden, the list stays empty.
        /// </summary>
        private void CheckedSysno()
        {
            SelectSysno = "";
            if (DgvSales.Visible == true && DgvSales.Rows.Count > 0)
            {
                for (Int32 i = 0; i < DgvSales.Rows.Count; i++)
                {
                    // The null test comes first because an untouched check cell can hold no value.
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
        /// <summary>
        /// Loads item lines for the invoices listed in SelectSysno through an IN clause, taking
        /// batch rows of the current branch and ordering by invoice then slno. When PosQntyDecial
        /// is false, qty and free go through dbo.q2l with the line's unit; both queries return the
        /// same column names, so DispInvTranData handles either.
        /// </summary>
        private void ShowBillItemDetails(string SelectSysno)
        {
            string strshow = "";
            if (GlobalClass.PosQntyDecial)
            {
                strshow = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid " +
                            " from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            }
            else
            {
                strshow = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid " +
                            " from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
            }
            dtInvTran = new DataTable();
            dtInvTran = GlobalClass.QueryToDt(strshow);
            DispInvTranData();
        }
        private void btnInvTranDtls_Click(object sender, EventArgs e)
        {
            // The empty-list check keeps "in ()" out of the query, which SQL Server would reject
            // as invalid syntax.
            if (DgvSales.Rows.Count > 0)
            {
                CheckedSysno();
                if (SelectSysno != "")
                {
                    ShowBillItemDetails(SelectSysno);
                }
            }
        }

        /// <summary>
        /// Swaps the invoice grid for the item grid. The grid is bound even when the query returns
        /// no rows, so no items from an earlier request stay shown.
        /// </summary>
        private void DispInvTranData()
        {
            DgvSales.Visible = false;
            dgvSaleDtls.Visible = true;
            dgvSaleDtls.DataSource = dtInvTran;
            if (dgvSaleDtls.Rows.Count > 0)
            {
                dgvSaleDtls.Columns["sysno"].Visible = false;
                dgvSaleDtls.Columns["slno"].HeaderText = "Slno";
                dgvSaleDtls.Columns["size"].HeaderText = "Size";
                dgvSaleDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                dgvSaleDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvSaleDtls.Columns["rq"].HeaderText = "Rq";
                dgvSaleDtls.Columns["Batchid"].Visible = false;
                dgvSaleDtls.Columns["qty"].HeaderText = "Qty";
                dgvSaleDtls.Columns["Free"].HeaderText = "Free";
                dgvSaleDtls.Columns["RetRate"].HeaderText = "Rate";
                dgvSaleDtls.Columns["Mrp"].HeaderText = "Mrp";
                dgvSaleDtls.Columns["Disper"].HeaderText = "Disper";
                dgvSaleDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                dgvSaleDtls.Columns["amt"].HeaderText = "Amount";
                dgvSaleDtls.Columns["invamt"].Visible = false;
                dgvSaleDtls.Columns["taxid"].Visible = false;
                dgvSaleDtls.Columns["prdname"].HeaderText = "Products";
                dgvSaleDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvSaleDtls.Columns["Unitid"].HeaderText = "Unit";
                dgvSaleDtls.Columns["sysrec"].Visible = false;
                dgvSaleDtls.Columns["prodcode"].HeaderText = "Prodcode";
                dgvSaleDtls.Columns["sysprd"].Visible = false;
                dgvSaleDtls.Columns["fn_sysid"].Visible = false;
                dgvSaleDtls.Columns["stype"].Visible = false;
                dgvSaleDtls.Columns["saltax"].HeaderText = "Tax";
                dgvSaleDtls.Columns["remarks"].Visible = false;
                dgvSaleDtls.Columns["RateVar"].Visible = false;
                dgvSaleDtls.Columns["ActualRt"].Visible = false;
                dgvSaleDtls.Columns["actualrt"].Visible = false;
                dgvSaleDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                dgvSaleDtls.Columns["sqper"].Visible = false;
                dgvSaleDtls.Columns["sqamt"].Visible = false;
                dgvSaleDtls.Columns["spldisamt"].Visible = false;
                dgvSaleDtls.Columns["box"].Visible = false;
                dgvSaleDtls.Columns["locrec"].Visible = false;
                dgvSaleDtls.Columns["locsysprd"].Visible = false;
                dgvSaleDtls.Columns["size"].Visible = false;
                dgvSaleDtls.Columns["locbatchid"].Visible = false;
                dgvSaleDtls.Columns["Unitid"].Width = 50;
                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["disamnt"].Width = 80;
                dgvSaleDtls.Columns["slno"].Width = 40;
                dgvSaleDtls.Columns["prdname"].Width = 150;
                dgvSaleDtls.Columns["prdpack"].Width = 60;
                dgvSaleDtls.Columns["expmnth"].Width = 40;
                dgvSaleDtls.Columns["retrate"].Width = 60;
                dgvSaleDtls.Columns["mrp"].Width = 80;
                dgvSaleDtls.Columns["qty"].Width = 80;
                dgvSaleDtls.Columns["free"].Width = 80;
                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                if (GlobalClass.PosQntyDecial)
                {
                    // Quantities get a decimal part only when PosQntyDecial is set. If QntyDecPp
                    // were "000", 1.25 would display as 1.250; without it, "########." shows whole
                    // numbers, so 3 displays as 3.
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }
            }
        }

        private void DgvSales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the Select column's header (row index -1) toggles the check column for every
            // row instead of selecting a single row.
            if (e.RowIndex == -1 && e.ColumnIndex == DgvSales.Columns["ColChk"].Index)
            {
                GlobalClass.AllCheck(DgvSales, "Colchk");
            }
        }

        private void dgvSaleDtls_VisibleChanged(object sender, EventArgs e)
        {
            // lblmsg shows the row count the item grid holds at the moment it becomes visible.
            if (dgvSaleDtls.Visible == true)
            {
                lblmsg.Text = "Total Row(s) : " + dgvSaleDtls.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// Typing a search switches back to the invoice grid and prefix-matches the text against
        /// name, Town, date, invoice No and addr1, any of which may match. Example: "Ra" keeps rows
        /// where any of those starts with Ra.
        /// </summary>
        private void txtSrch_TextChanged(object sender, EventArgs e)
        {
            DgvSales.Visible = true;
            dgvSaleDtls.Visible = false;
            string srch = txtSrch.Text.Replace("'", "''");
            // "invoice No" needs brackets because of its space. Quotes were doubled above, and an
            // empty box yields like '%' on every column.
            dvSaleInv.RowFilter = "name like '" + srch + "%' or Town like '" + srch + "%' or date like '" + srch + "%' or [invoice No] like '" + srch + "%' or addr1 like '" + srch + "%'";
            DgvSales.DataSource = dvSaleInv;
        }
    }
}
