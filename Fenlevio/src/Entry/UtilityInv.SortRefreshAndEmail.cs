/*
 * Drives the sales-find view of the invoice form: it fills, re-sorts and lays out the dgvsale
 * grid, prints or e-mails bills, and moves a chosen invoice to sales return. Refresh and transfer
 * both clear the SalesFind table and call FindSalesData, which reloads through Display and
 * switches the panels to the find view. Sorting rebinds the grid to a DataView and runs
 * showDgvSale again. Both paths end by recomputing TotAmtSum through
 * GlobalClass.FindGridRowColour. E-mailing reuses btn_Print_Click by setting GlobalClass export
 * flags around the call. UpdateBillCounter writes the current vchcounter back to the counter
 * chosen by InvType and OrderTypeV after TransferToSalesRtn has taken a number from GetBillNo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO.Ports;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Fenlevio.Datasets;
using System.Data.Common;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        /// <summary>
        /// Switches the date sort on the SalesFind table. The first click sorts ascending and sets
        /// DwAD to 1. Later clicks toggle between descending and ascending.
        /// </summary>
        private void dateWiseSortInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataView view = new DataView();
            // Unbinding first makes the grid take the new DataView as a fresh source. The column
            // layout is then applied again by showDgvSale below.
            this.dgvsale.DataSource = null;
            view = new DataView(QblDs.Tables["SalesFind"]);
            if (DwAD == 0)
            {
                DwAD = 1;
                // The sort key is invdt1, a column that showDgvSale hides. It is not invdt, which
                // showDgvSale shows under the Date header.
                view.Sort = "invdt1 asc";
            }
            else
            {
                DwAD = 0;
                view.Sort = "invdt1 desc";
            }
            this.dgvsale.DataSource = view;
            showDgvSale(dgvsale, OrderTypeV, InvType);
            // Recomputed after the rebind, the same way FindSalesData does it: TotAmtSum is passed
            // in and replaced by the returned value.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, OrderTypeV);

        }
        /// <summary>
        /// Hides the grid while the rows in dtSrvInv and the SalesFind table are cleared, so the
        /// reload in FindSalesData starts from empty tables. FindSalesData makes the grid visible
        /// again.
        /// </summary>
        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgvsale.Visible = false;
            dtSrvInv.Rows.Clear();
            this.QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        /// <summary>
        /// Runs the search for the trimmed text in txtfind, then puts the form into the find view.
        /// Column headers are shown only when Display returns true, so a false result leaves the
        /// grid without headers.
        /// </summary>
        void FindSalesData()
        {
            // TotAmtSum starts at zero so that the total from an earlier search is not the value
            // handed to FindGridRowColour at the end.
            TotAmtSum = Convert.ToDecimal(0);
            if (dtSales.Rows.Count > 0)
            {
                dtSales.Rows.Clear();
            }
            bool result = Display(txtfind.Text.Trim());
            if (result)
            {
                this.dgvsale.ColumnHeadersVisible = true;
            }
            else
            {
                this.dgvsale.ColumnHeadersVisible = false;
            }
            // Hides the product, party, top and invoice master panels and empties the invoice line
            // grid DGVSaleInv, leaving PanelFind to fill the form. btn_Print_Click tests
            // PanelFind.Visible to choose between printing the checked bills and printing the
            // current order.
            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            this.DGVSaleInv.Rows.Clear();
            panelTop.Visible = false;
            panelInvMast.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            dgvsale.Visible = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            txtfind.Focus();
            flag = 0;
            this.BtnVisible();
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, OrderTypeV);
        }

        /// <summary>
        /// Proceeds only when the company address contains the lowercase text gmail, because
        /// string.Contains is case-sensitive. For example, an address written with Gmail in
        /// capitals is refused with the message.
        /// </summary>
        private void cmSendEmail_Click(object sender, EventArgs e)
        {
            if (!GlobalClass.GlobalCompEmail.Contains("gmail"))
            {
                MessageBox.Show("Set Your Company Gmail Account", "Company Email Info");
            }
            else
            {
                // The export flag, attachment name and print name are set before the print call
                // and cleared right after it, so a later plain print does not carry them. In the
                // button text &Print, the ampersand makes P the keyboard shortcut.
                GlobalClass.IsExport = true;
                this.btn_Print.Text = "&Print";
                GlobalClass.AttchFile = "SaleBill";
                GlobalClass.PrintName = "Sale Bill";
                // Reuses the whole print path, including the save inside btn_Print_Click. Whether
                // the checked bills or the current order go out depends on whether PanelFind is
                // visible at that moment.
                this.btn_Print_Click(sender, e);
                GlobalClass.IsExport = false;
                GlobalClass.AttchFile = "";
                GlobalClass.PrintName = "";
            }
        }
        
        /// <summary>
        /// The bill number box only gates the print. An empty box shows a message; any other text
        /// prints OrdIdGlobal with the report file named by GlobalClass.PosBillFormatName plus
        /// .rpt. The typed number itself is not passed on.
        /// </summary>
        void DisplayBillPrint()
        {
            string id = this.txtBillNo.Text;
            if (id == "")
            {
                MessageBox.Show("Bill no not specified", "Message");
            }
            else
            {
                SbillPrint(GlobalClass.PosBillFormatName + ".rpt", OrdIdGlobal);
            }
        }

       
        /// <summary>
        /// Lays out the columns of the given grid for invoice display, showing or hiding them by
        /// sale type, invoice type and GlobalClass settings. Columns are looked up by name, and the
        /// indexer returns null for a missing name, so every column named here must exist in the
        /// bound data or the access throws.
        /// </summary>
        void showDgvSaleInv(DataGridViewX dgvsale, int SaleTypeV, int InvType)
        {
            dgvsale.Visible = true;
            dgvsale.Columns["gstchkd"].Visible = false;
            dgvsale.Columns["prntype"].Visible = false;
            dgvsale.Columns["orderno"].Visible = false;
            dgvsale.Columns["RowSlno"].Visible = false;
            // Sale types 1 and 2 show BillNo at 90 pixels. Any other type hides ChlNo and shows
            // invno under the BillNo header instead.
            if (SaleTypeV == 1 || SaleTypeV == 2)
            {
                dgvsale.Columns["BillNo"].Visible = true;
                dgvsale.Columns["BillNo"].Width = 90;
            }
            else
            {
                dgvsale.Columns["ChlNo"].Visible = false;
                dgvsale.Columns["ChlNo"].Width = 5;
                dgvsale.Columns["invno"].Visible = true;
                dgvsale.Columns["invno"].HeaderText = "BillNo";
                dgvsale.Columns["invno"].Width = 90;
            }
            if (SaleTypeV == 1 || SaleTypeV == 2)
            {
                if (GlobalClass.AlowFarma == true)
                    dgvsale.Columns["transamt"].Visible = false;
            }

            // When this pharma setting is on, lrno and FormNo are shown and relabelled RegdNo and
            // Relation; otherwise both are hidden.
            if (GlobalClass.DisplayRegdNoInPharmaPos == true)
            {
                dgvsale.Columns["lrno"].Visible = true;
                dgvsale.Columns["FormNo"].Visible = true;
                dgvsale.Columns["lrno"].HeaderText = "RegdNo";
                dgvsale.Columns["FormNo"].HeaderText = "Relation";
            }
            else
            {
                dgvsale.Columns["lrno"].Visible = false;
                dgvsale.Columns["FormNo"].Visible = false;
            }
            // The Document column, given the SalesMan header below, is visible only when a
            // salesman name is compulsory.
            if (GlobalClass.CompulsorySalesManName == true)
            {
                dgvsale.Columns["Document"].Visible = true;
            }
            else
            {
                dgvsale.Columns["Document"].Visible = false;
            }

            dgvsale.Columns["Fname"].Width = 150;
            dgvsale.Columns["Fname"].HeaderText = "AccountName";
            dgvsale.Columns["fn_sysid1"].Visible = false;
            dgvsale.Columns["Document"].HeaderText = "SalesMan";
            dgvsale.Columns["Name"].HeaderText = "AccountName";
            dgvsale.Columns["Name"].Visible = false;
            dgvsale.Columns["addr1"].HeaderText = "Patient";
            dgvsale.Columns["addr1"].MinimumWidth = 120;
            dgvsale.Columns["addr1"].DisplayIndex = 8;
            dgvsale.Columns["orderno"].HeaderText = "Ref-No";
            dgvsale.Columns["Town"].Visible = true;
            dgvsale.Columns["orderno"].DisplayIndex = 9;
            // Sys shows only for invoice type 4 with a sale type other than 2. For example,
            // InvType 4 with SaleTypeV 1 shows it, while InvType 4 with SaleTypeV 2 hides it.
            if (InvType == 4 && SaleTypeV != 2)
                dgvsale.Columns["Sys"].Visible = true;
            else
                dgvsale.Columns["Sys"].Visible = false;
            dgvsale.Columns["transamt"].Visible = false;
            dgvsale.Columns["invform"].Visible = false;
            dgvsale.Columns["ltincl"].Visible = false;
            dgvsale.Columns["sysno"].Visible = false;
            dgvsale.Columns["drnote"].Visible = false;
            dgvsale.Columns["invdt1"].Visible = false;
            dgvsale.Columns["cacr1"].Visible = false;
            dgvsale.Columns["tin"].Visible = false;
            dgvsale.Columns["licno"].Visible = false;
            dgvsale.Columns["addr1"].Visible = true;
            dgvsale.Columns["addr2"].HeaderText = "Address";
            dgvsale.Columns["addr2"].DisplayIndex = 12;
            dgvsale.Columns["addr2"].Width = 100;
            dgvsale.Columns["orderno"].Visible = false;
            dgvsale.Columns["tranname"].Visible = false;
            dgvsale.Columns["fn_sysid"].Visible = false;
            dgvsale.Columns["slm_id"].Visible = false;
            dgvsale.Columns["mfrid"].Visible = false;
            dgvsale.Columns["crid"].Visible = false;
            dgvsale.Columns["cramt"].Visible = false;
            dgvsale.Columns["drid"].Visible = false;
            dgvsale.Columns["dramt"].Visible = false;
            // BillDtMDY is the only column checked for presence before it is used.
            if (dgvsale.Columns.Contains("BillDtMDY"))
            {
                dgvsale.Columns["BillDtMDY"].Visible = false;
            }
            dgvsale.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvsale.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvsale.Columns["invamt"].HeaderText = "Amount";
            dgvsale.Columns["cacr"].HeaderText = "Sale Type";
            dgvsale.Columns["invdt"].HeaderText = "Date";
            dgvsale.Columns["discper"].HeaderText = "Disc%";
            dgvsale.Columns["discper"].Width = 60;
            dgvsale.Columns["discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvsale.Columns["discper"].DisplayIndex = 13;
            dgvsale.Columns["cacr"].Width = 75;
            dgvsale.Columns["invdt"].Width = 75;
            dgvsale.Columns["Time"].Width = 75;
            dgvsale.Columns["invamt"].MinimumWidth = 75;
            // invamt takes the grid's leftover width but never shrinks below 75 pixels.
            dgvsale.Columns["invamt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvsale.Columns["Sys"].Width = 65;
            dgvsale.Columns["Town"].Width = 120;
            dgvsale.Columns["Name"].Width = 150;
            dgvsale.Columns["addr1"].Width = 150;
            dgvsale.Columns["Rem"].Width = 200;
            dgvsale.Columns["Rem"].HeaderText = "Remarks";
            Font fn = new Font("Arial", 9, FontStyle.Bold);
            // These two lines use the form's own dgvsale field, not the grid passed in. The header
            // font and the row count in panelBtn therefore always come from the form's sales grid.
            this.dgvsale.ColumnHeadersDefaultCellStyle.Font = fn;
            this.panelBtn.Text = "Total Row(s) : " + this.dgvsale.Rows.Count.ToString();
        }
        /// <summary>
        /// Lays out the search-result grid. When the grid has no rows, only BringToFront runs, so
        /// an empty result keeps whatever column settings the grid already had.
        /// </summary>
        void showDgvSale(DataGridViewX dgvsale, int OrderTypeV, int InvType)
        {
            dgvsale.BringToFront();
            if (dgvsale.Rows.Count > 0)
            {
                dgvsale.Columns["prntype"].Visible = false;
                // When FindInv is true, ordno is left untouched; otherwise it is hidden,
                // relabelled Ref-No and moved to display position 9.
                if (!FindInv)
                {
                    dgvsale.Columns["ordno"].Visible = false;
                    dgvsale.Columns["ordno"].HeaderText = "Ref-No";
                    dgvsale.Columns["ordno"].DisplayIndex = 9;
                }
                dgvsale.Columns["RowSlno"].Visible = false;
                // Same split as in showDgvSaleInv, keyed here on OrderTypeV: types 1 and 2 show
                // BillNo, any other type shows invno under the BillNo header.
                if (OrderTypeV == 1 || OrderTypeV == 2)
                {
                    dgvsale.Columns["BillNo"].Visible = true;
                    dgvsale.Columns["BillNo"].Width = 90;
                }
                else
                {
                    dgvsale.Columns["ChlNo"].Visible = false;
                    dgvsale.Columns["ChlNo"].Width = 5;
                    dgvsale.Columns["invno"].Visible = true;
                    dgvsale.Columns["invno"].HeaderText = "BillNo";
                    dgvsale.Columns["invno"].Width = 90;
                }
                if (OrderTypeV == 1 || OrderTypeV == 2)
                {
                    if (GlobalClass.AlowFarma == true)
                        dgvsale.Columns["transamt"].Visible = false;
                }

                dgvsale.Columns["Name"].HeaderText = "AccountName";
                dgvsale.Columns["Name"].Visible = false;
                dgvsale.Columns["addr1"].HeaderText = "Patient";
                dgvsale.Columns["addr1"].DisplayIndex = 8;
                dgvsale.Columns["Town"].Visible = true;
                dgvsale.Columns["transamt"].Visible = false;
                dgvsale.Columns["invform"].Visible = false;
                dgvsale.Columns["ltincl"].Visible = false;
                dgvsale.Columns["sysno"].Visible = false;
                dgvsale.Columns["discper"].Visible = false;
                dgvsale.Columns["invdt1"].Visible = false;
                dgvsale.Columns["cacr1"].Visible = false;
                dgvsale.Columns["tin"].Visible = false;
                dgvsale.Columns["licno"].Visible = false;
                dgvsale.Columns["addr1"].Visible = true;
                dgvsale.Columns["addr2"].Visible = false;
                if (!FindInv)
                {
                    dgvsale.Columns["ordno"].Visible = false;
                }
                dgvsale.Columns["tranname"].Visible = false;
                dgvsale.Columns["fn_sysid"].Visible = false;
                dgvsale.Columns["slm_id"].Visible = false;
                dgvsale.Columns["mfrid"].Visible = false;
                // The presence of gstchkd decides whether the second group of columns is set, with
                // orderno shown and the rest hidden. Without gstchkd those columns keep their
                // current settings.
                if (dgvsale.Columns.Contains("gstchkd"))
                {
                    dgvsale.Columns["gstchkd"].Visible = false;
                    dgvsale.Columns["sys"].Visible = false;
                    dgvsale.Columns["orderno"].Visible = true;
                    dgvsale.Columns["drnote"].Visible = false;
                    dgvsale.Columns["crid"].Visible = false;
                    dgvsale.Columns["cramt"].Visible = false;
                    dgvsale.Columns["drid"].Visible = false;
                    dgvsale.Columns["dramt"].Visible = false;
                    dgvsale.Columns["lrno"].Visible = false;
                    dgvsale.Columns["formno"].Visible = false;
                    dgvsale.Columns["document"].Visible = false;
                    dgvsale.Columns["fn_sysid1"].Visible = false;
                    dgvsale.Columns["fname"].Visible = false;
                }
                if (dgvsale.Columns.Contains("BillDtMDY"))
                {
                    dgvsale.Columns["BillDtMDY"].Visible = false;
                }
                dgvsale.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvsale.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvsale.Columns["invamt"].HeaderText = "Amount";
                dgvsale.Columns["cacr"].HeaderText = "Sale Type";
                dgvsale.Columns["invdt"].HeaderText = "Date";
                dgvsale.Columns["cacr"].Width = 75;
                dgvsale.Columns["invdt"].Width = 75;
                dgvsale.Columns["invamt"].Width = 75;
                dgvsale.Columns["Town"].Width = 120;
                dgvsale.Columns["Name"].Width = 150;
                // addr1, the Patient column, fills the leftover width here; showDgvSaleInv gives
                // that role to invamt instead.
                dgvsale.Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font fn = new Font("Arial", 9, FontStyle.Bold);
                this.dgvsale.ColumnHeadersDefaultCellStyle.Font = fn;
            }
        }
        /// <summary>
        /// Prints one bill for each checked row, in grid order, each through SalePrintMax with the
        /// row's sysno and the POS report file.
        /// </summary>
        void CheckedBillPrint()
        {
            string vchSys = "";

            for (int p = 0; p < dgvsale.Rows.Count; p++)
            {
                // A row counts as checked when ColSelect holds a value whose text is 1 and its
                // sysno text is not empty. Rows where ColSelect is null or holds any other value
                // are skipped.
                if (this.dgvsale.Rows[p].Cells["ColSelect"].Value != null && this.dgvsale.Rows[p].Cells["ColSelect"].Value.ToString() == 1.ToString() && this.dgvsale.Rows[p].Cells["sysno"].Value.ToString() != "")
                {
                    vchSys = this.dgvsale.Rows[p].Cells["sysno"].Value.ToString();

                    int Fn_showSysid = 0;
                    if (this.dgvsale.Rows[p].Cells["fn_sysid"].Value != null)
                    {
                        if (this.dgvsale.Rows[p].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            Fn_showSysid = Convert.ToInt32(this.dgvsale.Rows[p].Cells["fn_sysid"].Value.ToString());
                        }
                    }

                    SalePrintMax(GlobalClass.PosBillFormatName + ".rpt", vchSys);

                }
            }
        }
        /// <summary>
        /// Offers the first checked row for transfer to sales return. The loop stops after that row
        /// whatever the answer, so any further checked rows are ignored.
        /// </summary>
        void TransferToSalesRtn()
        {
            for (int p = 0; p < dgvsale.Rows.Count; p++)
            {
                if (this.dgvsale.Rows[p].Cells["ColSelect"].Value != null && this.dgvsale.Rows[p].Cells["ColSelect"].Value.ToString() == "1")
                {
                    DialogResult result = MessageBox.Show("Do you want to transfer\nInvoice no - " + this.dgvsale.Rows[p].Cells["invno"].Value.ToString() + " to sales return", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        string voucherType = "Sales return againest " + this.dgvsale.Rows[p].Cells["invno"].Value.ToString();
                        DataTable dtLastId = new DataTable();
                        string locationID = this.dgvsale.Rows[p].Cells["locide"].Value.ToString();
                        voucherType = vchcounter;
                        string InvoiceNo;
                        // A bill number is taken for the current InvType before the Sysno test, so
                        // it is fetched even when the row's Sysno is filled and nothing else
                        // follows.
                        InvoiceNo = GetBillNo(InvType);
                        voucherType = vchcounter;
                        if (this.dgvsale.Rows[p].Cells["Sysno"].Value.ToString() == "")
                        {
                            SqlDataAdapter Sda = new SqlDataAdapter();
                            // @@IDENTITY returns the last identity value produced on this
                            // connection in any scope; it is read here into the LastId column.
                            Sda = new SqlDataAdapter("select @@IDENTITY as LastId", GlobalClassSqlSev.Sqlcon);
                            Sda.Fill(dtLastId);
                            string Id = dtLastId.Rows[0].ItemArray[dtLastId.Columns.IndexOf("LastId")].ToString();
                            // The counter is written back only after GetBillNo has supplied the
                            // number. The number is then shown to the user and the list is
                            // reloaded from the database.
                            UpdateBillCounter();
                            MessageBox.Show("Generated invoice no - " + InvoiceNo, "Message");
                            this.dtSrvInv.Rows.Clear();
                            this.QblDs.Tables["SalesFind"].Rows.Clear();
                            FindSalesData();
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Turns null into an empty string and anything else into its text, so AddWithValue in
        /// UpdateBillCounter never receives null, which SqlClient would treat as a missing
        /// parameter. DBNull also comes out as an empty string.
        /// </summary>
        static string SqlText(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Stores vchcounter as the latest used number in the counter chosen by InvType and
        /// OrderTypeV. The branches are tested in order, so InvType 2 is caught first: with
        /// OrderTypeV 3 neither inner case matches, Query stays empty and nothing is written.
        /// InvType 1 with OrderTypeV 3 reaches the SALESRETURN branch instead.
        /// </summary>
        void UpdateBillCounter()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            string DateYMD = GlobalClass.YYYY_MM_DD(DateTime.Now);
            string Query = "";
            if (InvType == 2)
            {
                if (OrderTypeV == 1)
                {
                    Query = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear and macabr=@macabr";
                }
                else if (OrderTypeV == 16)
                {
                    Query = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear and macabr=@macabr";
                }
            }
            else if (OrderTypeV == 2)
                Query = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2 and acyear=@acyear and macabr=@macabr";
            else if (OrderTypeV == 15)
                Query = "update MfgMast set RICNT=@vchcounter where  brnid=@brnid and MfgId=@mfgid";
            else if (OrderTypeV == 3)
                Query = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3 and acyear=@acyear and macabr=@macabr";
            else if (InvType == 1 || InvType == 3)
            {
                if (OrderTypeV == 1)
                {
                    Query = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='TAX_INVOICE'  and acyear=@acyear and macabr=@macabr ";
                }
                else if (OrderTypeV == 16)
                {
                    Query = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear and macabr=@macabr";
                }
            }
            else if (InvType == 4)
            {
                // Invoice type 4 runs two statements in one command. The retail sysinfo counter
                // takes sysCnt, while bilcnt of the fmTran row for Fn_sysid takes vchcounter.
                Query = "update sysinfo set vchcounter=@syscnt where brnid=@brnid and acyear=@acyear and macabr=@macabr and vchname='RETAILINVCE';";
                Query += "update fmTran set bilcnt=@vchcounter where fn_sysid=@fnsysid and acyear=@acyear";
            }
            else if (InvType == 5)
            {
                // Invoice type 5 keeps a per-day counter in BillCounter, mirrored in
                // GlobalDataTable.BillCnterDt. A vchcounter of 1 inserts a new row in both the
                // table and the cache; any other value updates the row for today.
                if (vchcounter == 1.ToString())
                {
                    Query = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date,@vchcounter,@vctypetext)";
                    DataRow r = GlobalDataTable.BillCnterDt.NewRow();
                    r["brnid"] = GlobalClass.GlobalBrID;
                    r["Date"] = DateYMD;
                    r["Counter"] = vchcounter;
                    r["vctype"] = OrderTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(r);
                }
                else
                {
                    Query = "update BillCounter set Counter=@vchcounter where date =@date and vctype=@vctype and brnid=@brnid";
                    // The cache must already hold a row for today's date, this OrderTypeV and this
                    // branch, because dr[0] is read without checking how many rows matched.
                    DataRow[] dr = GlobalDataTable.BillCnterDt.Select("date ='" + DateYMD + "' and vctype=" + OrderTypeV + " and brnid='" + GlobalClass.GlobalBrID + "'");
                    dr[0]["Counter"] = vchcounter.ToString();
                }
            }
            // An empty Query, meaning no branch matched, skips the database call.
            if (Query != "")
            {
                cmd.CommandText = Query;
                // Every parameter is added whatever the query, and SQL Server ignores those the
                // chosen statement does not use. @vctypetext carries OrderTypeV as text for the
                // insert, while @vctype passes it as an integer for the update.
                cmd.Parameters.AddWithValue("@vchcounter", SqlText(vchcounter));
                cmd.Parameters.AddWithValue("@syscnt", SqlText(sysCnt));
                cmd.Parameters.AddWithValue("@brnid", SqlText(GlobalClass.GlobalBrID));
                cmd.Parameters.AddWithValue("@acyear", SqlText(GlobalClass.GlobalAcYear));
                cmd.Parameters.AddWithValue("@macabr", SqlText(GlobalClass.GlobalMacAbr));
                cmd.Parameters.AddWithValue("@mfgid", SqlText(mfridGlobal));
                cmd.Parameters.AddWithValue("@fnsysid", SqlText(Fn_sysid));
                cmd.Parameters.AddWithValue("@date", SqlText(DateYMD));
                cmd.Parameters.AddWithValue("@vctypetext", SqlText(OrderTypeV));
                cmd.Parameters.AddWithValue("@vctype", OrderTypeV);
                // ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already, since nothing
                // in this method opens it.
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Outside the find view the pre-save checks run first, and a refused check saves and
        /// prints nothing, as on Save. The current order is then saved. In the find view, the
        /// checked bills are printed. Otherwise the grid is written to the restore file before
        /// printing OrdIdGlobal.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The pre-save checks are skipped in the find view, but the save below runs in both
            // views.
            if (!PanelFind.Visible)
            {
                callBfrSave();
                if (!BfrSaveOk) return;
            }
            SaveOrderMastOrdTran();
            if (PanelFind.Visible)
            {
                CheckedBillPrint();
            }
            else
            {
                // GridToRestoreFile runs before the print. PrintSave is set to true and is not
                // reset in this method.
                GridToRestoreFile();
                PrintSave = true;
                SalePrintMax(GlobalClass.PosBillFormatName + ".rpt", OrdIdGlobal);
            }
        }



    }
}
