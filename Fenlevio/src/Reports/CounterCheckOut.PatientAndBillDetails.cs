/*
 * Drives the patient search panel and the bill lists of the counter check-out form. Typing in any
 * of three search boxes rebuilds a filtered, sorted view of dtInv into dgvPatient, and the panel
 * can be dragged by its top strip and closed. DgvSales is recoloured on each paint by payment
 * type, paid status and scheme threshold. Its ticked rows become a comma-separated sysno list,
 * which drives an item-line query into dtInvTran shown in dgvSaleDtls. Two reports are also
 * previewed: salesman-wise sales from a stored procedure, and a bill-wise daily list split into
 * cash, credit and card columns. State passes through form fields such as DvPatient, SelectSysno,
 * dtInvTran and the drag fields, so the details button runs CheckedSysno before
 * ShowBillItemDetails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;

namespace Fenlevio.Reports
{
    public partial class CounterCheckOut : Form
    {
        /// <summary>
        /// Rebuilds the patient list from dtInv using the three search boxes, and each filled box
        /// adds one prefix clause. Example: "Ra" in txtBillName and "12" in txtUrnNo give
        /// (Name&lt;&gt;'' or Addr1&lt;&gt;'' or Orderno&lt;&gt;'') and Name like 'Ra%' and Orderno
        /// like '12%'.
        /// </summary>
        private void SrchPatient()
        {
            // Only the prefix typed is matched; bracket and wildcard characters are kept literal.
            // A fresh view over dtInv is made on every keystroke, so the sort and filter never
            // carry over from an earlier search.
            DvPatient = new DataView(dtInv);
            DvPatient.Sort = "Name,Addr1,orderno";
            string searchtxt = "";

            // Emptiness is tested before trimming, so a box holding only spaces still adds a
            // clause; that clause trims to like '%', which passes any non-null value in its
            // column.
            if (txtBillName.Text != "")
                searchtxt = "Name like '" + GlobalClass.EscapeFilterValue(txtBillName.Text.Trim()) + "%'";
           
            if (txtPataintName.Text != "")
            {
                // A clause starts the filter when none exists yet and is joined with and
                // otherwise, so the text never begins with a stray and.
                if (searchtxt == "") 
                    searchtxt = "Addr1 like '" + GlobalClass.EscapeFilterValue(txtPataintName.Text.Trim()) + "%'";
                else
                    searchtxt = searchtxt + " and Addr1 like '" + GlobalClass.EscapeFilterValue(txtPataintName.Text.Trim()) + "%'";
            }

            if (txtUrnNo.Text != "")
            {
                if (searchtxt == "")
                    searchtxt = "Orderno like '" + GlobalClass.EscapeFilterValue(txtUrnNo.Text.Trim()) + "%'";
                else
                    searchtxt = searchtxt + " and Orderno like '" + GlobalClass.EscapeFilterValue(txtUrnNo.Text.Trim()) + "%'";
            }

            // The base condition keeps out rows whose Name, Addr1 and Orderno are all empty,
            // whether or not anything was typed.
            if (searchtxt == "")
                DvPatient.RowFilter = "(Name<>'' or Addr1<>'' or Orderno<>'')";
            else
                DvPatient.RowFilter = "(Name<>'' or Addr1<>'' or Orderno<>'') and " + searchtxt;

            // The grid is bound to the new view before ShowPatient is called.
            dgvPatient.DataSource = DvPatient;
            ShowPatient();
        }

        /// <summary>
        /// Each of the three TextChanged handlers reruns the whole search, so the list follows
        /// every keystroke in any box.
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

        /// <summary>
        /// Starts a drag and records the cursor's screen position, which MouseMove uses as its
        /// reference point.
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
        /// While dragging, the panel shifts by how far the cursor moved since the last event, and
        /// then the reference is reset to the current cursor. Example: a panel at (100,50) with the
        /// cursor going from (300,200) to (310,195) ends at (110,45). Both points are in screen
        /// coordinates, so only their difference matters.
        /// </summary>
        private void panelPTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging == true)
            {
                panelPataint.Location = new Point(panelPataint.Location.X - dragposition.X + Cursor.Position.X, panelPataint.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        /// <summary>
        /// Runs after each row is painted, so the label is rewritten once per painted row and shows
        /// the grid's current row count.
        /// </summary>
        private void dgvPatient_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            labPMsr.Text = "Total Row(s)-" + dgvPatient.Rows.Count.ToString();
        }

        /// <summary>
        /// Hides the patient panel and then calls ResetPatient.
        /// </summary>
        private void btnPtopClose_Click(object sender, EventArgs e)
        {
            panelPataint.Visible = false;
            ResetPatient();
        }

        /// <summary>
        /// Header clicks are passed to GlobalClass.DateWiseDvSort along with the column name
        /// "Date", the view dvSaleInv and the grid.
        /// </summary>
        private void DgvSales_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GlobalClass.DateWiseDvSort(e, "Date", dvSaleInv, DgvSales);
        }


        /// <summary>
        /// Hides the challan and upload check boxes; nothing in this code shows them again.
        /// </summary>
        private void panelTop_DoubleClick(object sender, EventArgs e)
        {
            chkChallan.Visible = false;
            chkUpldData.Visible = false;
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            SmanSaleDtls();
        }

        /// <summary>
        /// Runs the SmanSales procedure for the current branch and the chosen date range, loads the
        /// result into ReportDs's SManSalesDs table and previews SmanSalesDtlsRpt.rpt. The s1 array
        /// gives the column names passed to FindDataServerF together with that table.
        /// </summary>
        private void SmanSaleDtls()
        {

            // Both dates go through ToShortDateString and then GlobalClass.m2mmDate, so their text
            // depends on the current culture's short date and on what m2mmDate returns.
            string frmdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string todt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());

            // The branch id and both dates are placed inside quotes in the exec text.
            string pSQL1 = "exec SmanSales '" + GlobalClass.GlobalBrID + "','" + frmdt + "','" + todt + "'";

            string[] s1 = { "SmanCode", "SalesMan", "SaleAmt", "FromDate", "ToDate", "Company", "CompTown" };

            // Old rows are cleared first so that a second run does not add to the rows of the
            // first.
            ReportDs.Tables["SManSalesDs"].Rows.Clear();
            DtSaleDtl = GlobalClass.FindDataServerF(pSQL1, s1, ReportDs.Tables["SManSalesDs"], 1);

            dvSaleDtl = new DataView(DtSaleDtl);

            // ProgFrmClose is run through Invoke on the thread that owns the form. It comes before
            // the row check, so it runs even when the procedure returns nothing.
            this.Invoke(new MyDelegate(ProgFrmClose));

            // The preview opens only when at least one row came back.
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "SmanSalesDtlsRpt.rpt");
            }
        }

        /// <summary>
        /// Each time any row is painted, every row of DgvSales is restyled, so the colours follow
        /// the data after sorts and reloads. Type and CntChk are read with ToString() and no null
        /// check, so each row needs a value in both.
        /// </summary>
        private void DgvSales_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (int mmm = 0; mmm < DgvSales.Rows.Count; mmm++)
            {
                // The payment type sets the Type cell's colour: Cash light green, Card light
                // yellow, Credit light pink, UPI yellow. Any other value keeps the cell's current
                // style.
                if (DgvSales.Rows[mmm].Cells["Type"].Value.ToString() == "Cash")
                {
                    DgvSales.Rows[mmm].Cells["Type"].Style.BackColor = Color.LightGreen;
                }
                else if (DgvSales.Rows[mmm].Cells["Type"].Value.ToString() == "Card")
                {
                    DgvSales.Rows[mmm].Cells["Type"].Style.BackColor = Color.LightYellow;
                }
                else if (DgvSales.Rows[mmm].Cells["Type"].Value.ToString() == "Credit")
                {
                    DgvSales.Rows[mmm].Cells["Type"].Style.BackColor = Color.LightPink;
                }
                else if (DgvSales.Rows[mmm].Cells["Type"].Value.ToString() == "UPI")
                {
                    DgvSales.Rows[mmm].Cells["Type"].Style.BackColor = Color.Yellow;
                }

                // CntChk "0" shows Not Paid in dark red and "1" shows Paid in dark green; any
                // other value leaves colStatus as it was.
                if (DgvSales.Rows[mmm].Cells["CntChk"].Value.ToString() == "0")
                {
                    DgvSales.Rows[mmm].Cells["colStatus"].Value = "Not Paid";
                    DgvSales.Rows[mmm].Cells["colStatus"].Style.ForeColor = Color.DarkRed;
                }
                else if (DgvSales.Rows[mmm].Cells["CntChk"].Value.ToString() == "1")
                {
                    DgvSales.Rows[mmm].Cells["colStatus"].Value = "Paid";
                    DgvSales.Rows[mmm].Cells["colStatus"].Style.ForeColor = Color.DarkGreen;
                }

                // When scheme sales are on, a bill whose invamt is at or above SchemeSalesValue
                // gets its amount, number, date and name cells coloured pink. Example: with a
                // threshold of 1000, invamt 1000 is marked and 999.99 is not. Convert.ToDecimal
                // needs invamt to hold a number.
                if (GlobalClass.SchemeSales == true)
                {
                    if (Convert.ToDecimal(DgvSales.Rows[mmm].Cells["invamt"].Value) >= GlobalClass.SchemeSalesValue)
                    {
                        DgvSales.Rows[mmm].Cells["invamt"].Style.BackColor = Color.LightPink;
                        DgvSales.Rows[mmm].Cells["invno"].Style.BackColor = Color.LightPink;
                        DgvSales.Rows[mmm].Cells["date"].Style.BackColor = Color.LightPink;
                        DgvSales.Rows[mmm].Cells["Name"].Style.BackColor = Color.LightPink;
                    }
                }
            }
        }

        /// <summary>
        /// Collects the sysno of each ticked DgvSales row into SelectSysno as a comma-separated
        /// list, in grid order. Example: ticks on the rows with sysno 15 and 22 give "15,22".
        /// SelectSysno stays empty when the grid is hidden, has no rows or has nothing ticked.
        /// </summary>
        private void CheckedSysno()
        {
            SelectSysno = "";
            if (DgvSales.Visible == true)
            {
                if (DgvSales.Rows.Count > 0)
                {
                    for (int i = 0; i < DgvSales.Rows.Count; i++)
                    {
                        if (DgvSales.Rows[i].Cells["Colchk"].Value != null)
                        {
                            // A tick counts only when the cell's text is exactly "1", so the check
                            // column must store 1 for a ticked row; a value of True would not
                            // match.
                            if (DgvSales.Rows[i].Cells["Colchk"].Value.ToString() == 1.ToString())
                            {
                                // A comma goes in only before the second and later numbers, so the
                                // list has no leading or trailing comma.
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

        /// <summary>
        /// Loads the item lines of the listed bills for the current branch into dtInvTran, ordered
        /// by bill and then line number, and shows them through DispInvTranData. Each line is
        /// joined with its batch, stock, tax and bill header rows.
        /// </summary>
        private void ShowBillItemDetails(string SelectSysno)
        {
            // SelectSysno goes straight into the IN list, so it must be a non-empty
            // comma-separated list of numbers. btnInvTranDtls_Click calls this only when
            // CheckedSysno found at least one.
            string sql = "";

            // The two queries differ only in qty and free. With PosQntyDecial on they are read as
            // stored; otherwise each is passed through dbo.q2l with the line's unitid and 3,
            // keeping the same alias.
            if (GlobalClass.PosQntyDecial == true)
            {
                sql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,"
                + "invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,"
                + "invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,"
                + "rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,"
                + "invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,"
                + "invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,"
                + "batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster"
                + " where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and "
                + "invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, "
                + "invtran.slno";
            }
            else
            {
                sql = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,"
                + "invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,"
                + "dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,"
                + "rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,"
                + "invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,"
                + "invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,"
                + "batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster"
                + " where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and "
                + "invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, "
                + "invtran.slno";
            }

            dtInvTran = new DataTable();
            // The query result replaces the form field dtInvTran, which DispInvTranData and
            // DispInvTranDataScheme read.
            dtInvTran = GlobalClass.QueryToDt(sql);
            DispInvTranData();
        }

        /// <summary>
        /// Line details are shown only when the sales grid has rows and at least one is ticked;
        /// otherwise the details grid keeps what it showed before.
        /// </summary>
        private void btnInvTranDtls_Click(object sender, EventArgs e)
        {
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
        /// Shows dgvSaleDtls bound to dtInvTran and lays out its columns: internal ids hidden,
        /// readable headers, fixed widths and right-aligned numbers.
        /// </summary>
        private void DispInvTranData()
        {
            dgvSaleDtls.Visible = true;

            // The grid is rebound even when no lines were found, so no earlier details stay on
            // screen.
            dgvSaleDtls.DataSource = dtInvTran;

            // The layout is applied only when the query returned rows.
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
                dgvSaleDtls.Columns["ProdCode"].Visible = false;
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
                // size got a header above but is hidden here, so it is not shown.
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

                // The quantity format follows the same PosQntyDecial flag as the query. With it
                // on, GlobalClass.QntyDecPp is appended after the point for qty and Free; with it
                // off, nothing follows the point.
                if (GlobalClass.PosQntyDecial == true)
                {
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

        /// <summary>
        /// Puts dtInvTran into dgvPrevSaleDtls using the same column layout as DispInvTranData,
        /// sets the scheme discount box from GlobalClass.SchemeSalesDiscPer and shows panelRight.
        /// </summary>
        private void DispInvTranDataScheme()
        {

            // When dtInvTran is empty none of this binding happens, so the grid keeps any earlier
            // rows and the layout below is still applied to them.
            if (dtInvTran.Rows.Count > 0)
            {
                dgvPrevSaleDtls.DataSource = dtInvTran;
                txtdscScheme.Value = Convert.ToDouble(GlobalClass.SchemeSalesDiscPer);
                panelRight.Visible = true;
            }

            if (dgvPrevSaleDtls.Rows.Count > 0)
            {
                dgvPrevSaleDtls.Columns["sysno"].Visible = false;
                dgvPrevSaleDtls.Columns["slno"].HeaderText = "Slno";
                dgvPrevSaleDtls.Columns["size"].HeaderText = "Size";
                dgvPrevSaleDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                dgvPrevSaleDtls.Columns["expmnth"].HeaderText = "Exp";
                dgvPrevSaleDtls.Columns["rq"].HeaderText = "Rq";
                dgvPrevSaleDtls.Columns["Batchid"].Visible = false;
                dgvPrevSaleDtls.Columns["qty"].HeaderText = "Qty";
                dgvPrevSaleDtls.Columns["Free"].HeaderText = "Free";
                dgvPrevSaleDtls.Columns["RetRate"].HeaderText = "Rate";
                dgvPrevSaleDtls.Columns["Mrp"].HeaderText = "Mrp";
                dgvPrevSaleDtls.Columns["Disper"].HeaderText = "Disper";
                dgvPrevSaleDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                dgvPrevSaleDtls.Columns["amt"].HeaderText = "Amount";
                dgvPrevSaleDtls.Columns["invamt"].Visible = false;
                dgvPrevSaleDtls.Columns["taxid"].Visible = false;
                dgvPrevSaleDtls.Columns["prdname"].HeaderText = "Products";
                dgvPrevSaleDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvPrevSaleDtls.Columns["Unitid"].HeaderText = "Unit";
                dgvPrevSaleDtls.Columns["sysrec"].Visible = false;
                dgvPrevSaleDtls.Columns["prodcode"].HeaderText = "Prodcode";
                dgvPrevSaleDtls.Columns["sysprd"].Visible = false;
                dgvPrevSaleDtls.Columns["fn_sysid"].Visible = false;
                dgvPrevSaleDtls.Columns["stype"].Visible = false;
                dgvPrevSaleDtls.Columns["saltax"].HeaderText = "Tax";
                dgvPrevSaleDtls.Columns["ProdCode"].Visible = false;
                dgvPrevSaleDtls.Columns["remarks"].Visible = false;
                dgvPrevSaleDtls.Columns["RateVar"].Visible = false;
                dgvPrevSaleDtls.Columns["ActualRt"].Visible = false;
                dgvPrevSaleDtls.Columns["actualrt"].Visible = false;
                dgvPrevSaleDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                dgvPrevSaleDtls.Columns["sqper"].Visible = false;
                dgvPrevSaleDtls.Columns["sqamt"].Visible = false;
                dgvPrevSaleDtls.Columns["spldisamt"].Visible = false;
                dgvPrevSaleDtls.Columns["box"].Visible = false;
                dgvPrevSaleDtls.Columns["locrec"].Visible = false;
                dgvPrevSaleDtls.Columns["locsysprd"].Visible = false;
                dgvPrevSaleDtls.Columns["size"].Visible = false;
                dgvPrevSaleDtls.Columns["locbatchid"].Visible = false;

                dgvPrevSaleDtls.Columns["Unitid"].Width = 50;
                dgvPrevSaleDtls.Columns["Disper"].Width = 80;
                dgvPrevSaleDtls.Columns["disamnt"].Width = 80;
                dgvPrevSaleDtls.Columns["slno"].Width = 40;
                dgvPrevSaleDtls.Columns["prdname"].Width = 150;
                dgvPrevSaleDtls.Columns["prdpack"].Width = 60;
                dgvPrevSaleDtls.Columns["expmnth"].Width = 40;
                dgvPrevSaleDtls.Columns["retrate"].Width = 60;
                dgvPrevSaleDtls.Columns["mrp"].Width = 80;
                dgvPrevSaleDtls.Columns["qty"].Width = 80;
                dgvPrevSaleDtls.Columns["free"].Width = 80;
                dgvPrevSaleDtls.Columns["Disper"].Width = 80;

                dgvPrevSaleDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrevSaleDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrevSaleDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrevSaleDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrevSaleDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrevSaleDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrevSaleDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrevSaleDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrevSaleDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                if (GlobalClass.PosQntyDecial == true)
                {
                    dgvPrevSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    dgvPrevSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    dgvPrevSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    dgvPrevSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }

            }
        }

        /// <summary>
        /// A click on the Select column's header (row index -1) ticks or unticks all bills through
        /// the shared helper. Body clicks are left to the check box cell.
        /// </summary>
        private void DgvSales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == DgvSales.Columns["ColChk"].Index)
                GlobalClass.AllCheck(DgvSales, "Colchk");
        }

        /// <summary>
        /// Previews DailyBills.rpt for bills of the current branch with vctype 1 or 2 dated within
        /// the chosen range, newest first.
        /// </summary>
        private void btnBillwisePrint_Click(object sender, EventArgs e)
        {
            // The dates come from the two pickers in year-month-day form. They are passed as
            // parameters and also come back as the frmdt and todt columns of every row.
            string FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string ToDt = GlobalClass.YYYY_MM_DD(MskTDt);

            // A new InvDs is created on each click, so no rows carry over from an earlier print.
            Datasets.InvDs InvDs = new Datasets.InvDs();
            InvDs.Tables["DailySales"].Rows.Clear();

            // invamt is spread over three columns by cacr: 2 goes to Cash, 1 to Credit and 3 to
            // Card, rounded to two places, with 0 in the other two. Example: invamt 250.456 with
            // cacr 3 gives Card 250.46, Cash 0 and Credit 0. A bill with any other cacr shows 0 in
            // all three but still carries invamt. Both ends of the date range are inclusive.
            System.Data.SqlClient.SqlDataAdapter myda = new System.Data.SqlClient.SqlDataAdapter(
                      "select invdt as Date,invno,Name,Town," + "case when cacr = 2 then " +
                              " round(invamt,2) else 0 End as 'Cash' " + ",case when cacr = 1 then " +
                             " round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then " +
                             " round(invamt,2) else 0 End as 'Card',@frmdt as 'frmdt', @todt as 'todt',sysno,"+
                             "vctype,licno as 'CardNo',invamt,@compname as CompName,@comptown" +
                              " as CompTown from invmaster" + " where brnid=@brnid and vctype in (1,2)" +
                              " and invdt >=  @frmdt" +
                              "  and  invdt <= @todt" +
                              " order by invdt desc", GlobalClassSqlSev.Sqlcon);
            // Each ?? "" supplies an empty string if Convert.ToString gives null, so every
            // parameter has a value.
            myda.SelectCommand.Parameters.AddWithValue("@frmdt", Convert.ToString(FrmDt) ?? "");
            myda.SelectCommand.Parameters.AddWithValue("@todt", Convert.ToString(ToDt) ?? "");
            myda.SelectCommand.Parameters.AddWithValue("@compname", Convert.ToString(GlobalClass.CompanyName) ?? "");
            myda.SelectCommand.Parameters.AddWithValue("@comptown", Convert.ToString(GlobalClass.CompanyTown) ?? "");
            myda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");

            // Fill opens the shared connection if it is closed and leaves it as it found it. The
            // rows go into the typed DailySales table, which the preview reads.
            myda.Fill(InvDs.Tables["DailySales"]);
            GlobalClass.PrintPreview(InvDs.Tables["DailySales"], "DailyBills.rpt");
        }
    }
}
