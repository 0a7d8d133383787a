/*
 * Prints the sale bill and switches sale lines between the sale, return and defective-return
 * states on the DoctPres form. SbillPrint turns the header fields and the DGVSaleInv lines into
 * rows of the shared QblDs SaleBill table, adding the branch's company row. It hands a view of
 * that table to Print, which loads a Crystal report and either previews or prints it depending on
 * btn_Print's caption; a right click on the button toggles that caption. Choosing a bill in
 * dgvsale loads it into the editing grid through disp_Sales, and the doctor lookup keys move a
 * selection through dgvDoctor and copy it into txtPatient. The return handlers change a line's
 * ColStype, colour and amount sign, and SalesReturn also writes the new stype to invtran for saved
 * lines.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenlevio.Entry;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using RtnPrice;
using System.Web;
using System.IO.Ports;
using Fenlevio.Reports;


namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Loads the report file for BillPath and binds DvPrint as its data. When btn_Print reads
        /// "Preview", it shows the report in a modal ReportForm; any other caption sends it to the
        /// printer. If the load fails, it shows a message, disposes both objects and returns, so
        /// callers get no error back. On every other path the report and the form are closed and
        /// disposed at the end.
        /// </summary>
        public static void Print(DataView DvPrint, string BillPath, DevComponents.DotNetBar.ButtonX btn_Print, string MailTo)
        {
            Fenlevio.Reports.ReportForm RptF = new Fenlevio.Reports.ReportForm();
            ReportDocument rptDoc = new ReportDocument();
            string FilePath123 = GlobalClass.ActualPathForReports(BillPath);
            try
            {
                 rptDoc.Load(FilePath123);
            }
            catch
            {
                MessageBox.Show("Check Report Path");
                rptDoc.Dispose();
                RptF.Dispose();
                return;
            }
            rptDoc.SetDataSource(DvPrint);
            RptF.crystalReportViewer1.ReportSource = rptDoc;
            RptF.crystalReportViewer1.Refresh();
            if (btn_Print.Text == "Preview")
            {
                // A MenuForm instance is created here only to add a "Preview" tab. The report
                // itself appears in the modal RptF dialog below, and execution waits there until
                // that dialog is closed.
                Fenlevio.LoginFrm.MenuForm bahuk2 = new Fenlevio.LoginFrm.MenuForm();
                bahuk2.AddTabPage("Preview");
                RptF.Text = BillPath;
                RptF.ShowDialog();
                rptDoc.Refresh();
            }
            else
            {
                try
                {
                    // Prints one copy, collated, pages 1 through 9999. Print errors are shown as
                    // the full exception text and are not rethrown, so the cleanup below still
                    // runs.
                    rptDoc.PrintToPrinter(1, true, 1, 9999);

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }

            }
            // Runs after either branch, so the loaded report is released whether it was previewed
            // or printed.
            rptDoc.Close();
            rptDoc.Dispose();
            RptF.Dispose();
        }
		/// <summary>
		/// Builds the SaleBill rows for the bill on screen and prints them with Print, using
		/// BillPath as the report file. As side effects it stores mobile, ltinclGobal and cacr in
		/// form fields. Picking the first cmbcrd entry while Fn_sysid is 0 stops with a prompt and
		/// prints nothing.
		/// </summary>
		private void SbillPrint(string BillPath, string sysno)
		{
			DataView DvPrint = new DataView();
			string PartyName = txtPartyName.Text;
			string patientName = txtPatient.Text;
			mobile = txtMobno.Text.ToString();
			string patientTown = txtPatientTown.Text;
			string invoiceNumber = txtBillNo.Text.ToString();
			string invoiceRemarks = txtRemark.Text.ToString();
			string invoiceDate = GlobalClass.YYYY_MM_DD(txtInvDt);
			string currentDate = GlobalClass.YYYY_MM_DD(txtCurDt);
			string remarksDate = invoiceDate;
            double dec = txtdsc.Value;
            int invForm = 1;
			// SelectedIndex is zero-based, so the first sale option gives 1, and no selection (-1)
			// gives 0.
			ltinclGobal = cmbsale.SelectedIndex + 1;
			int invType = InvType;
			// The same +1 shift applies here: the first credit option is cacr 1. With no party id
			// (Fn_sysid 0), that option triggers the prompt below instead of printing.
			cacr = cmbcrd.SelectedIndex + 1;
			int fnSysId = Fn_sysid;
			if ((cacr == 1 && fnSysId == 0))
			{
				// Clearing and focusing the party box sends the user back to pick a party. No
				// SaleBill rows are touched on this path.
				MessageBox.Show("Select credit party name", "Message");
				txtPartyName.Text = "";
				txtPartyName.Focus();
			}
			else
			{
				decimal subTotal = Convert.ToDecimal(txtsubtotal.Value);
				string doctorName = txtDoctorName.Text.Trim();
				// An empty freight text counts as 0; Convert.ToDecimal throws on a non-numeric one.
				decimal retailValue = txtrt.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtrt.Text.ToString());
				decimal totalValue = Convert.ToDecimal(txttot.Value);
				// SelectedItem must not be null at this point, because ToString is called on it.
				if (cmbcrd.SelectedItem.ToString() == "Cash" || cmbcrd.SelectedItem.ToString() == "Card")
				{
					patientName = txtPatient.Text.ToString();
					patientTown = txtPatientTown.Text.ToString();
				}
				else
				{
					PartyName = txtPartyName.Text.ToString();
				}
				patientTown = txtPatientTown.Text.ToString();
				// Reads the company header for the current branch through a parameterised query.
				// Only the first returned row is copied into the bill rows below.
				SqlDataAdapter ad = new SqlDataAdapter("select company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2 from company where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
				ad.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
				DataTable dt = new DataTable();
				ad.Fill(dt);
                // Empties the shared SaleBill table first, so rows from an earlier print or bill
                // do not carry into this one.
                QblDs.Tables["SaleBill"].Rows.Clear();
				DataRow dr;
				int i;
                // An empty line grid still yields one row, with blank product fields and zero
                // amounts, so the report has the invoice number, patient and total to print.
                if (DGVSaleInv.Rows.Count == 0)
                {

                    dr = QblDs.Tables["SaleBill"].NewRow();
                    dr["invno"] = invoiceNumber;
                    dr["date"] = GlobalClass.DD_MM_YYYY(txtInvDt);
                    dr["invform"] = invForm.ToString();
                    dr["invtype"] = "1";
                    dr["cacr"] = cacr.ToString();
                    dr["name"] = patientName;
                    dr["addr1"] = patientName;
                    dr["addr2"] = patientTown;
                    dr["town"] = patientTown;
                    dr["tranname"] = txtDoctorName.Text;
                    dr["tin"] = "";
                    dr["licno"] = "";
                    dr["invamt"] = txttot.Value.ToString();
                    dr["rndof"] = "0";
                    dr["taxhdr"] = "";
                    dr["taxrate"] = "0.00";
                    dr["discper"] = dblAge.Value;
                    dr["disamnt"] = "0.00";
                    dr["spldisamt"] = "0.00";
                    dr["prdname"] = "";
                    dr["prdpack"] = "";
                    dr["slno"] = "1";
                    dr["hsncode"] = "";
                    dr["expmnth"] = "";
                    dr["mrp"] = "0";
                    dr["retrate"] = "0";
                    dr["unitid"] = "1";
                    dr["qty"] = "1";
                    dr["free"] = 0;
                    dr["saltax"] = "0";
                    dr["taxsuf"] = "0";
                    dr["amt"] = "0.00";
                    dr["stype"] = "0";
                    dr["rq"] = "0";
                    // When the branch has no company row, the company fields of the row are left
                    // unassigned.
                    if (dt.Rows.Count > 0)
                    {
                        dr["company"] = dt.Rows[0]["company"].ToString();
                        dr["compadd"] = dt.Rows[0]["compadd"].ToString();
                        dr["compadd1"] = dt.Rows[0]["compadd1"].ToString();
                        dr["compadd2"] = dt.Rows[0]["compadd2"].ToString();
                        dr["comptown"] = dt.Rows[0]["comptown"].ToString();
                        dr["comppin"] = dt.Rows[0]["comppin"].ToString();
                        dr["compstate"] = dt.Rows[0]["compstate"].ToString();
                        dr["compemail"] = dt.Rows[0]["compemail"].ToString();
                        dr["complicno"] = dt.Rows[0]["complicno"].ToString();
                        dr["complicno1"] = dt.Rows[0]["complicno1"].ToString();
                        dr["complicno2"] = dt.Rows[0]["complicno2"].ToString();
                        dr["complicno3"] = dt.Rows[0]["complicno3"].ToString();
                        dr["complicno4"] = dt.Rows[0]["complicno4"].ToString();
                        dr["complicno5"] = dt.Rows[0]["company"].ToString();
                        dr["comptin"] = dt.Rows[0]["comptin"].ToString();
                        dr["comppan"] = dt.Rows[0]["comppan"].ToString();
                        dr["comptelno"] = dt.Rows[0]["comptelno"].ToString();
                        dr["compmob"] = dt.Rows[0]["compmob"].ToString();
                    }
                    dr["stype"] = "0";
                    dr["ltincl"] = "1";
                    QblDs.Tables["SaleBill"].Rows.Add(dr);
                }
                else
                {
                    // Adds one SaleBill row per grid line. Header values such as the invoice
                    // number, patient and total repeat on every row.
                    for (i = 0; i < DGVSaleInv.Rows.Count; i++)
                    {
                        // Lines with an empty or zero quantity are left off the bill; any quantity
                        // above zero, a fraction such as 0.4 too, is printed.
                        if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null && Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value) > 0)
                            {
                                // These defaults apply when the expiry or free cell is null: a
                                // blank expiry and a free quantity of "0".
                                string expirmnth = "";
                                string freedata = "0";
                                if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                                {
                                expirmnth = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
                                }
                                if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                                {
                                    freedata = DGVSaleInv.Rows[i].Cells["ColFree"].Value.ToString();
                                }

                                dr = QblDs.Tables["SaleBill"].NewRow();
                                dr["invno"] = invoiceNumber;
                                dr["date"] = GlobalClass.DD_MM_YYYY(txtInvDt);
                                dr["invform"] = invForm.ToString();
                                dr["invtype"] = "1";
                                dr["cacr"] = cacr.ToString();
                                dr["name"] = patientName;
                                dr["addr1"] = patientName;
                                dr["addr2"] = patientTown;
                                dr["town"] = patientTown;
                                dr["tranname"] = txtDoctorName.Text;
                                dr["tin"] = "";
                                dr["licno"] = "";
                                dr["invamt"] = txttot.Value.ToString();
                                dr["rndof"] = "0";
                                // The tax, discount, product, packing, serial, batch, HSN, MRP,
                                // rate and unit cells are read with ToString directly, so each of
                                // them needs a value on every printed line.
                                dr["taxhdr"] = DGVSaleInv.Rows[i].Cells["ColTax"].Value.ToString();
                                // The grid's ColTxRt is doubled for the bill; for example, a line
                                // with 6 in ColTxRt prints a taxrate of 12.
                                dr["taxrate"] = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTxRt"].Value) * 2;
                                dr["discper"] = dblAge.Value.ToString();
                                dr["disamnt"] = DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value.ToString();
                                dr["spldisamt"] = DGVSaleInv.Rows[i].Cells["ColSdamt"].Value.ToString();
                                dr["prdname"] = DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString();
                                dr["prdpack"] = DGVSaleInv.Rows[i].Cells["ColPacking"].Value.ToString();
                                dr["slno"] = DGVSaleInv.Rows[i].Cells["ColSlno"].Value.ToString();
                                dr["batchno"] = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                                dr["hsncode"] = DGVSaleInv.Rows[i].Cells["ColHsn"].Value.ToString();
                                dr["expmnth"] = expirmnth;
                                dr["mrp"] = DGVSaleInv.Rows[i].Cells["ColMRP"].Value.ToString();
                                dr["retrate"] = DGVSaleInv.Rows[i].Cells["ColRate"].Value.ToString();
                                dr["unitid"] = DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString();
                                dr["qty"] = DGVSaleInv.Rows[i].Cells["ColQnty"].Value.ToString();
                                // A null free cell still assigns the "0" default. Only an empty
                                // cell text skips this step and leaves free unassigned.
                                if (freedata != "")
                                {
                                    dr["free"] = freedata;
                                }
                                // A null SGST or CGST cell is written as 0 rather than left
                                // unassigned.
                                if (DGVSaleInv.Rows[i].Cells["ColSgst"].Value != null)
                                {
                                    dr["saltax"] = DGVSaleInv.Rows[i].Cells["ColSgst"].Value.ToString();
                                }
                                else
                                { dr["saltax"] = 0; }
                                if (DGVSaleInv.Rows[i].Cells["ColCgst"].Value != null)
                                {
                                    dr["taxsuf"] = DGVSaleInv.Rows[i].Cells["ColCgst"].Value.ToString();
                                }
                                else
                                { dr["taxsuf"] = 0; }
                                // Convert.ToDecimal turns a null amount or RQ cell into 0, so
                                // these two reads do not fail on null the way the direct ToString
                                // reads above would.
                                dr["amt"] = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value).ToString();
                                dr["stype"] = DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString();
                                dr["rq"] = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value).ToString();
                                if (dt.Rows.Count > 0)
                                {
                                    dr["company"] = dt.Rows[0]["company"].ToString();
                                    dr["compadd"] = dt.Rows[0]["compadd"].ToString();
                                    dr["compadd1"] = dt.Rows[0]["compadd1"].ToString();
                                    dr["compadd2"] = dt.Rows[0]["compadd2"].ToString();
                                    dr["comptown"] = dt.Rows[0]["comptown"].ToString();
                                    dr["comppin"] = dt.Rows[0]["comppin"].ToString();
                                    dr["compstate"] = dt.Rows[0]["compstate"].ToString();
                                    dr["compemail"] = dt.Rows[0]["compemail"].ToString();
                                    dr["complicno"] = dt.Rows[0]["complicno"].ToString();
                                    dr["complicno1"] = dt.Rows[0]["complicno1"].ToString();
                                    dr["complicno2"] = dt.Rows[0]["complicno2"].ToString();
                                    dr["complicno3"] = dt.Rows[0]["complicno3"].ToString();
                                    dr["complicno4"] = dt.Rows[0]["complicno4"].ToString();
                                    dr["complicno5"] = dt.Rows[0]["company"].ToString();
                                    dr["comptin"] = dt.Rows[0]["comptin"].ToString();
                                    dr["comppan"] = dt.Rows[0]["comppan"].ToString();
                                    dr["comptelno"] = dt.Rows[0]["comptelno"].ToString();
                                    dr["compmob"] = dt.Rows[0]["compmob"].ToString();
                                }
                                dr["stype"] = DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString();
                                dr["ltincl"] = "1";
                                QblDs.Tables["SaleBill"].Rows.Add(dr);
                            }
                    }
                }
                // Passes the whole SaleBill table to Print through a new DataView, with the MailTo
                // argument empty.
                DataView DvBill = new DataView(QblDs.Tables["SaleBill"]);
                Print(DvBill, BillPath, btn_Print, "");
            }
		}

        /// <summary>
        /// A click on a column header (row index -1) hands the whole ColSelect column to
        /// GlobalClass.AllCheck. A click on a row's own ColSelect cell toggles it between the
        /// strings "1" and "0": a null cell becomes "1", and any value other than "0" becomes "0".
        /// Clicks on other cells do nothing here.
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
                else
                {
                    if (dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
                    }
                    else
                    {
                        dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 0.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Enter opens the selected bill through FindSaleRowDtls, and setting Handled keeps the
        /// grid from also acting on the key. Every other key goes to
        /// GlobalClass.Find_GridView_KeyDown together with txtfind.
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
        /// Loads the bill on dgvsale's current row into the editing area, unless the current cell
        /// is the ColSelect cell, which the click handler toggles instead. The bill number and
        /// sysno are kept in InvnoGlobal and OrdIdGlobal, with a copy in OrdIdGlobal1. disp_Sales
        /// then fills the line grid from that sysno.
        /// </summary>
        private void FindSaleRowDtls(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
            if (!dgvsale.CurrentCell.Equals(dgvsale.CurrentRow.Cells["ColSelect"]))
            {
                InvnoGlobal = ""; OrdIdGlobal = 0.ToString();
                // Turned off before loading so the grid has no trailing new-row entry; the final
                // step depends on the last row being a real line.
                DGVSaleInv.AllowUserToAddRows = false;
                CurRowIndex = dgvsale.CurrentRow.Index;
                InvnoGlobal = dgvsale.Rows[CurRowIndex].Cells["Billno"].Value.ToString();
                OrdIdGlobal = dgvsale.Rows[CurRowIndex].Cells["sysno"].Value.ToString();
                OrdIdGlobal1 = OrdIdGlobal;
                locIdeGlobal1 = locIdeGlobal;
                disp_Sales(OrdIdGlobal);
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                // With OrderTypeV 2 and a bill number present, the grid and both panels are made
                // read-only and disabled. Any other case re-enables them, which also lifts a lock
                // left over from an earlier bill.
                if ((OrderTypeV == 2) && (InvnoGlobal != ""))
                {
                    DGVSaleInv.ReadOnly = true;
                    DGVSaleInv.Enabled = false;
                    panelTop.Enabled = false; panelInvMast.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    DGVSaleInv.Enabled = true;
                    panelTop.Enabled = true; panelInvMast.Enabled = true;
                }
                BtnVisible();
            }
            {
                QblDs.Tables["SaleBill"].Rows.Clear();
            }
            DGVSaleInv.Focus();
            // Moves the cursor to the product name of the last line and records that index in
            // rowindx; with 3 lines it lands on row 2.
            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                rowindx = DGVSaleInv.Rows.Count - 1;
            }
        }
        /// <summary>
        /// Every row state change, selection included, recomputes TotAmtSum through
        /// GlobalClass.FindGridRowColour using the current OrderTypeV.
        /// </summary>
        private void dgvsale_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, OrderTypeV);
        }

        /// <summary>
        /// A right click toggles the caption between "Preview" and "&amp;Print". Print compares the
        /// caption with "Preview" to decide between showing and printing. The ampersand makes P the
        /// button's access key.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Preview")
                {
                    btn_Print.Text = "Preview";
                }
                else
                {
                   btn_Print.Text = "&Print";
                }
            }
        }

        /// <summary>
        /// Refills dgvDoctor with a fresh view of DtDoctor, taking the filter text from txtPatient.
        /// It shows doctors whose name starts with that text, or all doctors sorted by name when
        /// the text is empty.
        /// </summary>
        private void txtDoctor_Enter(object sender, EventArgs e)
        {
                DvDoctor = new DataView(DtDoctor);
                // Any exception in this block is swallowed by the empty catch, and dgvDoctor keeps
                // the source it had before.
                try
                {
                    if (txtPatient.Text != "")
                    {
                        gbstr = txtPatient.Text.Trim();
                        // Single quotes are doubled so that text containing an apostrophe stays a
                        // valid string literal inside the RowFilter expression.
                        DvDoctor.RowFilter = "Doctor like '" + gbstr.Replace("'", "''") + "%'";
                    }
                    else
                    {
                        DvDoctor.Sort = "Doctor";
                    }
                    dgvDoctor.DataSource = DvDoctor;
                }
                catch
                {

                }
        }

        /// <summary>
        /// Arrow and page keys move SelRowIndex through dgvDoctor, select that row's Doctor cell
        /// and copy the name into txtPatient. When the row's locide is non-empty, DoctorId is set
        /// to it; an empty locide keeps the previous DoctorId. Each branch also clears GlobStr. The
        /// branches index Rows directly, so they expect dgvDoctor to hold at least one row.
        /// </summary>
        private void txtDoctor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // First clamps an index left beyond the list. With 5 rows and SelRowIndex 8, it
                // becomes 5 and then 4 after the step up; an index of 0 stays 0.
                SelRowIndex = Math.Min(SelRowIndex, dgvDoctor.Rows.Count);
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();
               
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Stops at the last row; with 6 rows, index 5 stays 5.
                if (SelRowIndex < dgvDoctor.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = dgvDoctor.Rows.Count - 1;
                }
                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();

                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Moves ten rows up and floors at 0; from 7 the result is -3, which is reset to 0.
                // The empty if-branch leaves positive results unchanged.
                SelRowIndex = SelRowIndex - 10;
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
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();

                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Moves ten rows down and caps at the last row; with 8 rows, 3 goes to 13 and is
                // set back to 7.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= dgvDoctor.Rows.Count)
                {
                    SelRowIndex = dgvDoctor.Rows.Count - 1;
                }

                dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Selected = true;
                dgvDoctor.CurrentCell = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"];
                txtPatient.Text = dgvDoctor.Rows[SelRowIndex].Cells["Doctor"].Value.ToString();
                if (dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString() != "")
                {
                    DoctorId = dgvDoctor.Rows[SelRowIndex].Cells["locide"].Value.ToString();

                }
                GlobStr = "";
            }

        }

        /// <summary>
        /// Clearing txtPatient also clears GlobStr and gbstr, the text that txtDoctor_Enter last
        /// filtered on.
        /// </summary>
        private void txtDoctor_TextChanged(object sender, EventArgs e)
        {
                if (txtPatient.Text == "")
                {
                    GlobStr = ""; gbstr = "";
                }
        }

        private void SaleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalesReturn();
        }

        private void SalesReturn()
        {
            if ((Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColSType"].Value)) == 1)
            {
                StypeG = 8;
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 8;
                TaxCalculation(DGVSaleInv.CurrentRow.Index);
                // Both a null and a zero ColSysrec skip the database update.
                if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null)
                {
                    if (Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                    {
                        string Cmtd = "update invtran set stype=8 where sysrec=@sysrec";
                        SqlCommand up = new SqlCommand(Cmtd, GlobalClassSqlSev.Sqlcon);
                        up.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                        up.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                StypeG = 1;
                DGVSaleInv.CurrentRow.Cells["ColSType"].Value = 1;
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                TaxCalculation(DGVSaleInv.CurrentRow.Index);
                if (DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value != null)
                {
                    if (Convert.ToInt32(DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value) > 0)
                    {
                        string Cmtd = "update invtran set stype=1 where sysrec=@sysrec";
                        SqlCommand up = new SqlCommand(Cmtd, GlobalClassSqlSev.Sqlcon);
                        up.Parameters.AddWithValue("@sysrec", DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value.ToString());
                        up.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// With an empty grid, the menu item is disabled and nothing else happens. Otherwise the
        /// current line becomes stype 11, stored as the string "11", and is coloured light
        /// goldenrod; a positive amount is made negative. Unlike SalesReturn, this neither reruns
        /// TaxCalculation nor writes to invtran.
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
                decimal Qnty = 0;

                // The ColUnit value is passed to both GlobalClass conversions; a null cell gives
                // 0.
                if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
                {
                    Qnty = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                }
                DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
                DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                // Only a positive amount is flipped, so choosing the item again on a line that is
                // already negative leaves the amount as it is. The amount goes through Qnty2Lose,
                // is negated, and comes back through Lose2Qnty with the same unit value.
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) > 0)
                {
                    DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty((-1) * GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), Qnty), Qnty);
                }
                BatchIDGlbOld = "";
                batchidGlobal = "";
            }
        }
        /// <summary>
        /// Returns a line to a plain sale: stype 1 stored as a string, a white background, and a
        /// negative amount made positive. The sign change uses the same Qnty2Lose and Lose2Qnty
        /// round trip, written as 0 minus instead of -1 times. With no current row the handler
        /// returns at once. Like the defective handler, it changes only the grid.
        /// </summary>
        private void SaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DGVSaleInv.CurrentRow == null)
            {
                return;
            }
            decimal Qnty = 0;
            if (DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
            {
                Qnty = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
            }
            StypeG = 1;
            DGVSaleInv.CurrentRow.Cells["ColStype"].Value = StypeG.ToString();
            DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            // A zero or positive amount is left alone. A line made negative by the defective
            // return regains its positive amount, and repeating the item changes nothing.
            if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value) < 0)
            {
                DGVSaleInv.CurrentRow.Cells["ColAmount"].Value = GlobalClass.Lose2Qnty((0 - GlobalClass.Qnty2Lose(Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColAmount"].Value), Qnty)), Qnty);
            }
            BatchIDGlbOld = "";
            batchidGlobal = "";
        }
	}
}
