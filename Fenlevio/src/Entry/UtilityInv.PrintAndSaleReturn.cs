/*
 * Turns a sale into printed bill rows in the shared QblDs "SaleBill" table and manages how each
 * invoice line is typed. SalePrintMax fills the rows from the saved order in the database, while
 * SbillPrint builds them from the on-screen DGVSaleInv grid. Both clear "SaleBill" first and then
 * hand a DataView of it to Print, which previews or prints a Crystal report depending on the
 * btn_Print label that a right-click toggles. The sale list grid, dgvsale, lets the user tick rows
 * or press Enter to load a sale into the invoice panels, and a doctor lookup grid is walked with
 * the arrow and page keys. Menu handlers switch the current invoice line between stype 1, 8 and
 * 11, changing its colour and, for 1 and 11, flipping the sign of its amount.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.Editors;
using System.IO;
using Fenlevio.Reports;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio.LoginFrm;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        private void SalePrintMax(string BillPath, string SaleIdsSrv)
        {
            if (SaleIdsSrv == "")
            { MessageBox.Show("Not Selected", "Message"); }
            else
            {
                QblDs.Tables["SaleBill"].Rows.Clear();

                // Returns one row per order line, ordered by slno, with the company, manufacturer,
                // tax and stock details repeated on every row. The order date becomes dd/mm/yyyy
                // text through style 103. The tin and srin columns are always blank literals, and
                // qty and free pass through dbo.q2l with the line's unit id.
                string qrysrv = "select   taxmast.taxrate,mfgmast.mfgname,ordermast.brnid,ordermast.ordno as invno,ordermast.invform,ordermast.invtype,convert(varchar(10), ordermast.orddt, 103) as date,ordermast.cacr,ordermast.ordamt Invamt,ordermast.name,ordermast.tranname,'' tin,ordermast.addr1,ordermast.addr2,ordertran.slno,ordertran.sysno,ordertran.size,ordertran.batchno,ordertran.hsncode,ordertran.batchid,ordertran.rq,dbo.q2l(ordertran.qty,ordertran.unitid,3) qty,dbo.q2l(ordertran.free,ordertran.unitid,3) free ,ordertran.retrate,ordertran.mrp,ordertran.disper,ordertran.disamnt,ordertran.amt,ordertran.taxid,stockinfo.prdname,ordertran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,ordertran.fn_sysid,ordertran.stype,ordertran.taxsuf,ordertran.saltax,ordertran.othtax,ordertran.remarks,ordertran.RateVar,ordertran.ActualRt,ordertran.stkgrpid,stkgrpName taxhdr,ordertran.sqper,ordertran.sqamt,ordertran.spldisamt,ordertran.unitid as unitid,stockinfo.box,ordertran.expmnth,company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,ltincl,'' as srin from company,ordermast,ordertran,stockinfo,stkgroup,mfgmast,taxmast where ordertran.brnid=@brnid and Ordertran.sysno=@sysno and taxmast.taxid=stkgroup.staxid and mfgmast.mfgid=stockinfo.mfgid and company.brnid = ordermast.brnid and ordermast.ordid = ordertran.sysno  and  stockinfo.sysprd=ordertran.batchid and StkGroup.Staxid=Ordertran.taxid and stockinfo.stkgrpid = stkgroup.stkgrpid   order by Ordertran.slno";

                DataView DvPrint = new DataView();

                FlgDis = 0;
                if (SaleIdsSrv != "")
                {
                    QblDs.Tables["SaleBill"].Rows.Clear();
                    if (qrysrv != "")
                    {
                        SqlDataAdapter sdasrv_ = new SqlDataAdapter(qrysrv, GlobalClassSqlSev.Sqlcon);
                        sdasrv_.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sdasrv_.SelectCommand.Parameters.AddWithValue("@sysno", SaleIdsSrv);
                        // The adapter opens and closes the connection itself if it is closed.
                        // Because the table was cleared just above, only this order's lines are
                        // left for the report.
                        sdasrv_.Fill(QblDs.Tables["SaleBill"]);

                    }
                }

                DvPrint = new DataView(QblDs.Tables["SaleBill"]);
                // An empty MailTo is passed, and btn_Print's current label decides between preview
                // and printing.
                Print(DvPrint, BillPath, btn_Print, "");

            }


        }

        /// <summary>
        /// Loads the report file that BillPath resolves to and binds it to DvPrint. If the label of
        /// btn_Print is exactly "Preview", the report opens in a modal viewer; any other label
        /// sends it straight to the printer. A load failure shows a message, disposes both objects
        /// and returns before any data is bound. On every other path the report is closed and
        /// disposed and the form is disposed once the preview or print finishes.
        /// </summary>
        public static void Print(DataView DvPrint, string BillPath, ButtonX btn_Print, string MailTo)
        {
            ReportForm rptForm = new ReportForm();
            ReportDocument rptDoc = new ReportDocument();
            string Report_Path = GlobalClass.ActualPathForReports(BillPath);
            try { rptDoc.Load(Report_Path); }
            catch { MessageBox.Show("Check Report Path"); rptDoc.Dispose(); rptForm.Dispose(); return; }
            rptDoc.SetDataSource(DvPrint);
            rptForm.crystalReportViewer1.ReportSource = rptDoc;
            rptForm.crystalReportViewer1.Refresh();
            if (btn_Print.Text == "Preview")
            {
                MenuForm menuForm_ = new MenuForm();
                menuForm_.AddTabPage("Preview");
                rptForm.Text = BillPath;
                // ShowDialog blocks until the user closes the viewer, so the Close and Dispose
                // calls below only run after the preview is finished.
                rptForm.ShowDialog();
                rptDoc.Refresh();
            }
            else
            {
                // Prints one collated copy of pages 1 to 9999. A printer error is shown in full as
                // a message, and the report is still closed and disposed afterwards.
                try { rptDoc.PrintToPrinter(1, true, 1, 9999); }
                catch (Exception a) { MessageBox.Show(a.ToString()); }
            }
            rptDoc.Close();
            rptDoc.Dispose();
            rptForm.Dispose();
        }

        /// <summary>
        /// Prints the invoice as it stands on screen, without re-reading its lines from ordertran.
        /// Header values come from the form's text boxes, company details come from the branch's
        /// company row, and line values come from the DGVSaleInv cells. A credit bill with no party
        /// selected is refused before any row is built.
        /// </summary>
        private void SbillPrint(string BillPath, string sysno)
        {
            DataView DvPrint = new DataView();

            string str = txtPartyName.Text;
             string Patient = txtPatient.Text;
            mobile = txtMobno.Text.ToString();
            string Patientown = txtPatientTown.Text;
            string InvNo = txtBillNo.Text.ToString();
            string Remarks = txtRemark.Text.ToString();
            string invdt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string Indt = GlobalClass.YYYY_MM_DD(txtCurDt);
            string invdtsrchSal = invdt;
            double discounttot = txtdsc.Value;
            int invform = 1;
            if (cmbsale.Items.Count > 0)
            {
                // ltinclGobal is only updated when the combo has items. Each row built below still
                // stores ltincl as "1".
                ltinclGobal = cmbsale.SelectedIndex + 1;
            }
            int ordtype = InvType;
            // The credit mode is the combo index plus one. For example, index 0 gives cacr 1, and
            // with Fn_sysid still 0 the print is refused and focus goes back to the party name.
            cacr = cmbcrd.SelectedIndex + 1;
            int fn_sl = Fn_sysid;
            if (cacr == 1 && fn_sl == 0)
            {
                MessageBox.Show("Select credit party name", "Message");
                txtPartyName.Text = "";
                txtPartyName.Focus();
            }
            else
            {
                decimal InvoiceAmt = Convert.ToDecimal(txtsubtotal.Value);
                string DoctorName = txtDoctorName.Text.Trim();
                // A blank txtrt counts as 0; non-numeric text throws here, before any row is
                // built.
                decimal Taxamt = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());
                decimal GrandTotal = Convert.ToDecimal(txttot.Value);

                if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
                {
                    Patient = txtPatient.Text.ToString();
                    Patientown = txtPatientTown.Text.ToString();
                }
                else
                {
                    str = txtPartyName.Text.ToString();
                }
                Patientown = txtPatientTown.Text.ToString();

                // The company row is fetched once, before the loop, and only its first row is
                // copied onto each bill line.
                SqlDataAdapter sdacompany = new SqlDataAdapter("select company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2 from company where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                sdacompany.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                DataTable DtCompany = new DataTable();
                sdacompany.Fill(DtCompany);
                // The table is cleared so the report shows only the lines now in the grid and
                // nothing left from an earlier print.
                QblDs.Tables["SaleBill"].Rows.Clear();
                // Goes through every grid row. The null check on the quantity cell also passes
                // over an empty row that has no quantity.
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    // Any quantity above zero is kept, including a fraction such as 0.4.
                    if ((DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null) && (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value) > 0))
                    {
                        // The expiry date and free quantity are the only line cells given defaults
                        // when null; they fall back to "" and "0".
                        string exDate = ""; string Ofree = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                        {
                            exDate = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
                        }
                        if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                        {
                            Ofree = DGVSaleInv.Rows[i].Cells["ColFree"].Value.ToString();
                        }
                        DataRow drw = QblDs.Tables["SaleBill"].NewRow();
                        drw["invno"] = InvNo;
                        // The date is written in day-first form here, unlike the invdt value
                        // worked out above.
                        drw["date"] = GlobalClass.DD_MM_YYYY(txtInvDt); ;
                        drw["invform"] = invform.ToString();
                        drw["invtype"] = "1";
                        drw["cacr"] = cacr.ToString();
                        // The patient name fills both name and addr1, and the patient town fills
                        // both addr2 and town. The doctor name goes into tranname.
                        drw["name"] = Patient;
                        drw["addr1"] = Patient;
                        drw["addr2"] = Patientown;
                        drw["town"] = Patientown;
                        drw["tranname"] = txtDoctorName.Text;
                        drw["tin"] = "";
                        drw["licno"] = "";
                        // invamt holds the whole bill total from txttot and is repeated on every
                        // line.
                        drw["invamt"] = txttot.Value.ToString();
                        drw["rndof"] = "0";
                        // For each kept row, the tax, discount, product, packing, serial, type,
                        // HSN, MRP, rate and unit cells must be non-null, because ToString is
                        // called on their Value with no check.
                        drw["taxhdr"] = DGVSaleInv.Rows[i].Cells["ColTax"].Value.ToString();
                        // The grid's tax rate is doubled before it is stored. For example, a
                        // ColTxRt of 6 is stored as 12.
                        drw["taxrate"] = (Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTxRt"].Value) * 2); ;
                        drw["discper"] = DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString();
                        drw["disamnt"] = DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value.ToString();
                        drw["spldisamt"] = DGVSaleInv.Rows[i].Cells["ColSdamt"].Value.ToString();
                        drw["prdname"] = DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString();
                        drw["prdpack"] = DGVSaleInv.Rows[i].Cells["ColPacking"].Value.ToString();
                        drw["slno"] = DGVSaleInv.Rows[i].Cells["ColSlno"].Value.ToString();
                        // The batchno column is filled from the ColType cell.
                        drw["batchno"] = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                        drw["hsncode"] = DGVSaleInv.Rows[i].Cells["ColHsn"].Value.ToString();
                        drw["expmnth"] = exDate;
                        drw["mrp"] = DGVSaleInv.Rows[i].Cells["ColMRP"].Value.ToString();
                        drw["retrate"] = DGVSaleInv.Rows[i].Cells["ColRate"].Value.ToString();
                        drw["unitid"] = DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString(); ;
                        drw["qty"] = DGVSaleInv.Rows[i].Cells["ColQnty"].Value.ToString();

                        // free is only set when the text is not empty, so a free cell whose value
                        // turns to "" leaves the column's default in place.
                        if (Ofree != "")
                        {
                            drw["free"] = Ofree;
                        }

                        // saltax takes the SGST cell and taxsuf takes the CGST cell. Either one
                        // falls back to 0 when its cell is null.
                        if (DGVSaleInv.Rows[i].Cells["ColSgst"].Value != null)
                        {
                            drw["saltax"] = DGVSaleInv.Rows[i].Cells["ColSgst"].Value.ToString();
                        }
                        else
                        {
                            drw["saltax"] = 0;
                        }
                        if ((DGVSaleInv.Rows[i].Cells["ColCgst"].Value != null))
                        {
                            drw["taxsuf"] = DGVSaleInv.Rows[i].Cells["ColCgst"].Value.ToString();
                        }
                        else
                        {
                            drw["taxsuf"] = 0;
                        }
                        // Convert.ToDecimal turns a null amount into 0, so an empty amount cell
                        // prints as "0". The rq column at 205 gets the same treatment.
                        drw["amt"] = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value).ToString();
                        drw["stype"] = DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString();

                        drw["rq"] = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value).ToString(); ;

                        // Only some of the company fields are copied. With no company row for the
                        // branch, every company column on the line keeps its default.
                        if (DtCompany.Rows.Count > 0)
                        {
                            drw["company"] = DtCompany.Rows[0]["company"].ToString();
                            drw["compadd"] = DtCompany.Rows[0]["compadd"].ToString();
                            drw["compadd1"] = DtCompany.Rows[0]["compadd1"].ToString();
                            drw["compadd2"] = DtCompany.Rows[0]["compadd2"].ToString();
                            drw["comptown"] = DtCompany.Rows[0]["comptown"].ToString();
                            drw["comppin"] = DtCompany.Rows[0]["comppin"].ToString();
                            drw["compstate"] = DtCompany.Rows[0]["compstate"].ToString();
                            drw["compemail"] = DtCompany.Rows[0]["compemail"].ToString();
                            drw["complicno"] = DtCompany.Rows[0]["complicno"].ToString();
                            drw["complicno1"] = DtCompany.Rows[0]["complicno1"].ToString();
                            drw["complicno2"] = DtCompany.Rows[0]["complicno2"].ToString();
                            drw["complicno3"] = DtCompany.Rows[0]["complicno3"].ToString();
                            drw["complicno4"] = DtCompany.Rows[0]["complicno4"].ToString();
                            drw["complicno5"] = DtCompany.Rows[0]["complicno5"].ToString();
                            drw["comptin"] = DtCompany.Rows[0]["comptin"].ToString();
                            drw["comppan"] = DtCompany.Rows[0]["comppan"].ToString();
                            drw["comptelno"] = DtCompany.Rows[0]["comptelno"].ToString();
                            drw["compmob"] = DtCompany.Rows[0]["compmob"].ToString();
                        }
                        drw["stype"] = DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString();
                        drw["ltincl"] = "1";
                        QblDs.Tables["SaleBill"].Rows.Add(drw);
                    }
                }

                DvPrint = new DataView(QblDs.Tables["SaleBill"]);
                Print(DvPrint, BillPath, btn_Print, "");
            }
        }

        /// <summary>
        /// A click on the column header row (RowIndex -1) ticks or unticks all rows through
        /// AllCheck. A click on a ColSelect cell toggles it as a string: null or "0" becomes "1",
        /// and any other value becomes "0".
        /// </summary>
        private void dgvsale_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvsale, "ColSelect");
            }
            else if (dgvsale.CurrentCell == dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
            {
                if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
                {
                    dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                }
                else if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())
                {

                    dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                }
                else
                {

                    dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 0.ToString();
                }
            }

        }
        /// <summary>
        /// Enter loads the current sale. Handled is set so the grid does not also act on the key.
        /// All other keys go to the shared find-as-you-type handler with txtfind.
        /// </summary>
        private void dgvsale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                FindSaleRowDtls(dgvsale);
            }
            else GlobalClass.Find_GridView_KeyDown(sender, e, txtfind, dgvsale);
        }
        /// <summary>
        /// Loading only happens when the current cell is not the ColSelect tick column, so Enter on
        /// a tick box loads nothing. The bill number and sysno of the current row are stored in the
        /// shared globals and then passed to disp_Sales. In every case the method then clears
        /// "SaleBill" and moves focus to the last invoice line.
        /// </summary>
        private void FindSaleRowDtls(DataGridViewX dgv)
        {
            if (dgvsale.CurrentCell != dgvsale.CurrentRow.Cells["ColSelect"])
            {
                InvnoGlobal = "";
                OrdIdGlobal = 0.ToString();
                // With the add-row placeholder turned off, the row count used at the end counts
                // real lines only, so rowindx lands on the last loaded line.
                DGVSaleInv.AllowUserToAddRows = false;
                CurRowIndex = dgvsale.CurrentRow.Index;
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["Billno"].Value.ToString();
                OrdIdGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                OrdIdGlobal1 = OrdIdGlobal;
                locIdeGlobal1 = locIdeGlobal;
                disp_Sales(OrdIdGlobal);
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                // A loaded sale with a bill number is locked against editing when OrderTypeV is 2.
                // In every other case the grid and both panels are unlocked again.
                if (OrderTypeV == 2 && InvnoGlobal != "")
                {
                    DGVSaleInv.ReadOnly = true;
                    DGVSaleInv.Enabled = false;
                    panelTop.Enabled = false;
                    panelInvMast.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    DGVSaleInv.Enabled = true;
                    panelTop.Enabled = true;
                    panelInvMast.Enabled = true;
                }
                BtnVisible();
            }
            QblDs.Tables["SaleBill"].Rows.Clear();
            DGVSaleInv.Focus();
            // On an empty invoice grid the current cell and rowindx are left as they were.
            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                rowindx = DGVSaleInv.Rows.Count - 1;
            }
        }
        private void dgvsale_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Runs on every row state change in dgvsale, including selection changes, and stores
            // what FindGridRowColour returns as TotAmtSum.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, OrderTypeV);
        }


        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {

                // Only the right button acts here. It switches the label between "Preview" and
                // "&Print", and Print treats any label other than exactly "Preview" as a request
                // to print.
                if (e.Button == MouseButtons.Right)
                {
                    if (this.btn_Print.Text != "Preview")
                    {
                        this.btn_Print.Text = "Preview";
                    }
                    else
                    {
                        this.btn_Print.Text = "&Print";
                    }
                }
        }
         private void txtDoctor_Enter(object sender, EventArgs e)
        {
            // The lookup view over DtDoctor is rebuilt each time the box is entered. Any error
            // from the filter or the binding is ignored, and dgvDoctor then keeps its previous
            // source.
            DvDoctor = new DataView(DtDoctor);
            try
            {
                if (txtPatient.Text != "")
                {
                    gbstr = txtPatient.Text.Trim();
                    // This is a prefix match on the trimmed text. For example, "Ra" keeps "Ravi"
                    // and "Rahul".
                    DvDoctor.RowFilter = "Doctor like '" + gbstr + "%'";
                }
                else
                {
                    DvDoctor.Sort = "Doctor";
                }

                dgvDoctor.DataSource = DvDoctor;
            }
            catch { }
        }

        private void txtDoctor_KeyDown(object sender, KeyEventArgs e)
        {
            // SelRowIndex stays within 0 and the last row. An empty doctor grid is left alone.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && dgvDoctor.Rows.Count == 0)
                return;
            // Each key moves SelRowIndex, selects that row's Doctor cell, copies the doctor into
            // txtPatient and clears GlobStr.
            if (e.KeyCode == Keys.Up)
            {
                //If reach top downward selection move to top row editing control 
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }

                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                // An empty locide keeps the DoctorId chosen earlier instead of clearing it.
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                { DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString(); }
                GlobStr = ""; //'Clear the Key 

            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down on the last row stays on the last row.
                if (SelRowIndex == dgvDoctor.Rows.Count - 1)
                {
                    SelRowIndex = dgvDoctor.Rows.Count - 1;
                }
                else
                { SelRowIndex++; }

                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                { DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString(); }
                GlobStr = ""; //'Clear the Key 
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                //If reach top downward selection move to top row editing control 
                SelRowIndex = SelRowIndex - 10;
                // A result of exactly 0 or below becomes 0. For example, PageUp from row 4 gives
                // -6, which becomes 0.
                if (SelRowIndex > 0)
                {

                }
                else
                {
                    SelRowIndex = 0;
                }
                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                { DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString(); }
                GlobStr = ""; //'Clear the Key 

            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // For example, PageDown from row 95 in a 100-row grid gives 105, which is brought
                // back to row 99.
                SelRowIndex = SelRowIndex + 10;
                //If Remaining downward selection cross the row count Head the bottom row editing control ;
                if (SelRowIndex >= dgvDoctor.Rows.Count)
                {
                    SelRowIndex = dgvDoctor.Rows.Count - 1;
                }
                //with move to down row forward key hit occuered this row selected 
                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                { DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString(); }
                GlobStr = ""; //'Clear the Key 

            }
        }

        private void txtDoctor_TextChanged(object sender, EventArgs e)
        {
            // Clearing the text also clears both search strings, so the next typed text starts a
            // new search.
            if (txtPatient.Text == "")
            {
                GlobStr = "";
                gbstr = "";
            }
        }

        private void SaleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesReturn();
        }

        /// <summary>
        /// Toggles the current invoice line between stype 1 and 8, with colours pink and white, and
        /// recalculates that row's tax. Any stype other than 1, including 11 or a null cell that
        /// converts to 0, goes to the second branch and becomes 1. Only lines that already have a
        /// sysrec above 0 are also written to ordertran; lines not yet saved change on screen only.
        /// </summary>
        private void SalesReturn()
        {
                // The line must be a current row with a numeric stype, or the conversion throws.
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColSType"].Value) == 1)
                {
                    StypeG = 8;
                    DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                    DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 8;
                    //tax claculation
                    TaxCalculation(DGVSaleInv.CurrentRow.Index);
                    if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                    {
                        string qrp;
                        // ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already.
                        // Unlike the adapter fills, it does not open the connection itself.
                        qrp = "update ordertran set stype=8 where sysrec=@sysrec";
                        SqlCommand cmp1 = new SqlCommand(qrp, GlobalClassSqlSev.Sqlcon);
                        cmp1.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                        cmp1.ExecuteNonQuery();
                    }
                }
                else
                {
                    StypeG = 1;
                    DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 1;
                    DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    //tax claculation
                    TaxCalculation(DGVSaleInv.CurrentRow.Index);
                    if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                    {
                        string qrp;
                        qrp = "update ordertran set stype=1 where sysrec=@sysrec";
                        SqlCommand cmp1 = new SqlCommand(qrp, GlobalClassSqlSev.Sqlcon);
                        cmp1.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                        cmp1.ExecuteNonQuery();
                    }
                }
        }
        /// <summary>
        /// Marks the current line as a defective return: stype 11 with a yellow row. An empty grid
        /// disables this menu item and changes nothing.
        /// </summary>
        private void defectiveReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
                if (DGVSaleInv.Rows.Count == 0)
                {
                    defectiveReturnToolStripMenuItem.Enabled = false;
                }
                else
                {
                    StypeG = 11;
                    decimal cnvr = 0;
                    if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
                    {
                        // The ColUnit value is used as the conversion factor for the amount below,
                        // and is 0 when the cell is null.
                        cnvr = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                    }

                    DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
                    DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    // Only a positive amount is negated: it is run through Qnty2Lose, multiplied
                    // by -1 and converted back with Lose2Qnty. An amount that is already zero or
                    // negative is left alone, so repeating the action does not flip it back.
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
                    {
                        DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty(-1 * GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), cnvr), cnvr);
                    }
                    // Both batch id globals are cleared after any type change made by these menu
                    // items.
                    BatchIDGlbOld = "";
                    batchidGlobal = "";
                }
        }
        /// <summary>
        /// Sets the current line back to a normal sale, stype 1 with a white row, on screen only.
        /// No tax recalculation or database update is made here. There must be a current row.
        /// </summary>
        private void SaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal cnvr = 0;
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                cnvr = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
            }

            StypeG = 1;
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;

            // Only a negative amount is changed, becoming 0 minus its converted value, so a
            // positive amount stays as it is.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) < 0)
            {
                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty((0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), cnvr)), cnvr);
            }
            BatchIDGlbOld = "";
            batchidGlobal = "";
        }
    }
}
