/*
 * Lists the saved bills and prescriptions and prints them. Refreshing clears the search tables.
 * FindSalesData then reloads the grid through Display using the search box text, switches the form
 * to the find view, and passes the grid to GlobalClass.FindGridRowColour, whose return value
 * becomes TotAmtSum. Printing goes through btn_Print_Click: in the find view it prints each ticked
 * row through CheckedBillPrint and SalePrintMax, and otherwise it saves the current bill and
 * prints it with the Doctpresc.rpt report. Email export reuses that print path by setting shared
 * GlobalClass flags just around the call, and UpdateBillCounter writes the in-memory vchcounter
 * back to the table chosen by InvType and OrderTypeV.
 */
using System;
using System.Windows.Forms;
using GlobalClass = Fenlevio.GlobalClass;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Security;
using System.Net.Sockets;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data;
using CrystalDecisions.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Metro;
using RtnPrice;
using Fenlevio.Datasets;
using GlobalDataTable = Fenlevio.GlobalDataTable;
using GlobalClassSqlSev = Fenlevio.GlobalClassSqlSev;
using DevComponents.Editors;
namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        /// <summary>
        /// Empties dtSrvInv and the SalesFind table of QblDs before reloading, so no rows from the
        /// earlier search remain once FindSalesData fills the grid again.
        /// </summary>
        private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid stays hidden while its sources are cleared and reloaded; FindSalesData
            // makes it visible again at the end.
            dgvsale.Visible = false;
            dtSrvInv.Rows.Clear();
            QblDs.Tables["SalesFind"].Rows.Clear();
            FindSalesData();
        }
        /// <summary>
        /// TotAmtSum is zeroed first, so the total that FindGridRowColour returns at the end starts
        /// from zero for the reloaded rows instead of adding to an earlier search's sum.
        /// </summary>
        private void FindSalesData()
        {
            TotAmtSum = 0;
            if (dtSales.Rows.Count > 0)
            {
                dtSales.Rows.Clear();
            }
            // Display receives the trimmed search text and reports whether any data was found.
            // Column headers are shown only when it returns true, so an empty search result shows
            // a grid with no header row.
            bool FindData = Display(txtfind.Text.Trim());
            if (FindData)
            {
                dgvsale.ColumnHeadersVisible = true;
            }
            else
            {
                dgvsale.ColumnHeadersVisible = false;
            }
            // Switches the form to the find view. The product, party, top and invoice master
            // panels are hidden, the invoice line grid is emptied, and PanelFind docks to fill the
            // form.
            PanelPrd.Visible = false;
            PanelParty.Visible = false;
            DGVSaleInv.Rows.Clear();
            panelTop.Visible = false;
            panelInvMast.Visible = false;
            PanelFind.Dock = DockStyle.Fill;
            PanelFind.Visible = true;
            dgvsale.Visible = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            txtfind.Focus();
            flag = 0;
            BtnVisible();
            // FindGridRowColour receives the reloaded grid, the zeroed TotAmtSum and OrderTypeV;
            // its return value replaces TotAmtSum.
            TotAmtSum = GlobalClass.FindGridRowColour(dgvsale, TotAmtSum, OrderTypeV);
        }
        private void cmSendEmail_Click(object sender, EventArgs e)
        {

            // Email sending requires a Gmail company address. The test is a case-sensitive
            // substring check for "gmail" on GlobalClass.GlobalCompEmail, so an address that lacks
            // it gets only the message.
            if (GlobalClass.GlobalCompEmail.Contains("gmail") == false)
            {
                MessageBox.Show("Set Your Company Gmail Account", "Company Email Info");
            }
            else
            {
                // The export flag, the attachment name and the print title are shared GlobalClass
                // state. They are set only around the btn_Print_Click call and reset right after
                // it, so they apply just to this one print.
                GlobalClass.IsExport = true;
                // The button caption is set back to "&Print" before the call; the ampersand makes
                // P its keyboard mnemonic in Windows Forms.
                btn_Print.Text = "&Print";
                GlobalClass.AttchFile = "SaleBill";
                GlobalClass.PrintName = "Sale Bill";
                btn_Print_Click(sender, e);
                GlobalClass.IsExport = false;
                GlobalClass.AttchFile = "";
                GlobalClass.PrintName = "";

            }

        }
        /// <summary>
        /// Prints the current prescription with the Doctpresc.rpt report for the order id held in
        /// OrdIdGlobal. An empty bill number text box stops with a message and prints nothing.
        /// </summary>
        private void DisplayBillPrint()
        {

            string OrdId = OrdIdGlobal;
            string BillNo = txtBillNo.Text;

            if (BillNo == "")
            {
                MessageBox.Show("Bill no not specified", "Message");
                return;
            }
            else
            {
                SbillPrint("Doctpresc.rpt", OrdId);
            }
        }

        /// <summary>
        /// Lays out the bill grid it is given: it hides internal id columns, renames the visible
        /// ones, and sets widths and display order. SaleTypeV 1 or 2 shows the BillNo column. Any
        /// other value hides ChlNo and shows invno under the caption BillNo instead. Every column
        /// named here must exist in the grid, because the name indexer gives no column for an
        /// unknown name; only BillDtMDY is checked with Contains first.
        /// </summary>
        private void showDgvSaleInv(DevComponents.DotNetBar.Controls.DataGridViewX dgvsale, int SaleTypeV, int InvType)
        {
            dgvsale.Visible = true;
            
            dgvsale.Columns["gstchkd"].Visible = false;
            dgvsale.Columns["prntype"].Visible = false;
            dgvsale.Columns["orderno"].Visible = false;
            dgvsale.Columns["RowSlno"].Visible = false; 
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
            if ((SaleTypeV == 1 || SaleTypeV == 2) && GlobalClass.AlowFarma)
            {
                dgvsale.Columns["transamt"].Visible = false;
            }
            // With DisplayRegdNoInPharmaPos set, the lrno and FormNo columns are shown under the
            // captions RegdNo and Relation; without it both stay hidden.
            if (GlobalClass.DisplayRegdNoInPharmaPos)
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

            // The Document column holds the salesman and is shown only when a salesman name is
            // compulsory; it is captioned SalesMan a few lines below.
            if (GlobalClass.CompulsorySalesManName)
            {
                dgvsale.Columns["Document"].Visible = true;
            }
            else
            {
                dgvsale.Columns["Document"].Visible = false;
            }
            // Fname takes the AccountName caption. Name gets the same caption but stays hidden, so
            // only one AccountName column shows.
            dgvsale.Columns["Fname"].Width = 150;
            dgvsale.Columns["Fname"].HeaderText = "AccountName";
            dgvsale.Columns["fn_sysid1"].Visible = false;
            dgvsale.Columns["Document"].HeaderText = "SalesMan";
            dgvsale.Columns["Name"].HeaderText = "AccountName";
            dgvsale.Columns["Name"].Visible = false;
            dgvsale.Columns["addr1"].HeaderText = "Patient";
            dgvsale.Columns["addr1"].MinimumWidth = 120;
            // DisplayIndex sets the on-screen position regardless of column order in the data.
            // Patient goes to position 8, Address to 12 and Disc% to 13.
            dgvsale.Columns["addr1"].DisplayIndex = 8;
            dgvsale.Columns["orderno"].HeaderText = "Ref-No";
            dgvsale.Columns["Town"].Visible = true;
            dgvsale.Columns["orderno"].DisplayIndex = 9;
            // Sys is shown only for InvType 4 when SaleTypeV is not 2. For example, InvType 4 with
            // SaleTypeV 1 shows it, and InvType 4 with SaleTypeV 2 hides it.
            if (InvType == 4 && SaleTypeV != 2)
            {
                dgvsale.Columns["Sys"].Visible = true;
            }
            else
            {
                dgvsale.Columns["Sys"].Visible = false;
            }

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
            dgvsale.Columns["crid"].Visible = false; dgvsale.Columns["cramt"].Visible = false;
            dgvsale.Columns["drid"].Visible = false; dgvsale.Columns["dramt"].Visible = false;
            // BillDtMDY is looked up with Contains before it is hidden, so a grid without that
            // column is laid out without error.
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
            // invamt takes up whatever width the fixed-width columns leave, but never less than 75
            // pixels.
            dgvsale.Columns["invamt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvsale.Columns["Sys"].Width = 65;
            dgvsale.Columns["Town"].Width = 120;
            dgvsale.Columns["Name"].Width = 150;
            dgvsale.Columns["addr1"].Width = 150;
            dgvsale.Columns["Rem"].Width = 200;
            dgvsale.Columns["Rem"].HeaderText = "Remarks";
            // Column headers use bold 9-point Arial.
            System.Drawing.Font Hfont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
            dgvsale.ColumnHeadersDefaultCellStyle.Font = Hfont;
            // panelBtn's caption reports how many rows the grid holds at the moment this layout
            // runs.
            panelBtn.Text = "Total Row(s) : " + dgvsale.Rows.Count.ToString();
        }
        /// <summary>
        /// Lays out the order list grid with fewer visible columns than showDgvSaleInv. OrderTypeV
        /// 1 or 2 shows BillNo; otherwise invno is shown under the caption BillNo. When FindInv is
        /// false, ordno is hidden and captioned Ref-No. A further group of columns is only touched
        /// when the grid has a gstchkd column.
        /// </summary>
        private void showDgvSale(DevComponents.DotNetBar.Controls.DataGridViewX dgvsale, int OrderTypeV, int InvType)
        {
            dgvsale.BringToFront();
            // An empty grid is left as it is: no column visibility, caption or width changes.
            if (dgvsale.Rows.Count > 0)
            {
                dgvsale.Columns["prntype"].Visible = false;
                // ordno is changed only when FindInv is false; with FindInv true it keeps its
                // current caption, position and visibility.
                if (FindInv == false)
                {
                    dgvsale.Columns["ordno"].Visible = false;
                    dgvsale.Columns["ordno"].HeaderText = "Ref-No";
                    dgvsale.Columns["ordno"].DisplayIndex = 9;
                }
                dgvsale.Columns["RowSlno"].Visible = false;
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
                if ((OrderTypeV == 1 || OrderTypeV == 2) && GlobalClass.AlowFarma)
                {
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
                if (FindInv == false)
                {
                    dgvsale.Columns["ordno"].Visible = false;
                }
                dgvsale.Columns["tranname"].Visible = false;
                dgvsale.Columns["fn_sysid"].Visible = false;
                dgvsale.Columns["slm_id"].Visible = false;
                dgvsale.Columns["mfrid"].Visible = false;
                // The columns in this block are indexed only after Contains confirms gstchkd, so a
                // grid without gstchkd never has these names looked up.
                if (dgvsale.Columns.Contains("gstchkd"))
                {
                    dgvsale.Columns["gstchkd"].Visible = false;
                    dgvsale.Columns["sys"].Visible = false;
                    dgvsale.Columns["orderno"].Visible = true;
                    dgvsale.Columns["drnote"].Visible = false;
                    dgvsale.Columns["crid"].Visible = false; dgvsale.Columns["cramt"].Visible = false;
                    dgvsale.Columns["drid"].Visible = false; dgvsale.Columns["dramt"].Visible = false;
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
                // addr1, captioned Patient, fills the width left by the fixed-width columns.
                dgvsale.Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                System.Drawing.Font Hfont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                dgvsale.ColumnHeadersDefaultCellStyle.Font = Hfont;
            }

        }
        /// <summary>
        /// Prints each ticked row of the find grid on its own. A row counts when its ColSelect cell
        /// reads "1" and its sysno is not empty, and SalePrintMax is then called with the
        /// configured POS bill format report and that row's sysno. With nothing ticked, nothing
        /// prints and no message appears.
        /// </summary>
        private void CheckedBillPrint()
        {
            string SalesSrvIds = "";
            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                // The tick is recognised by text comparison; 1.ToString() yields "1", so this
                // matches the same test used in TransferToSalesRtn.
                if (dgvsale.Rows[i].Cells["ColSelect"].Value != null && dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString() && dgvsale.Rows[i].Cells["sysno"].Value.ToString() != "")
                {
                    // The id is replaced for each ticked row rather than appended, so every
                    // SalePrintMax call gets exactly one bill id.
                    SalesSrvIds = dgvsale.Rows[i].Cells["sysno"].Value.ToString();
                    int RowFnSysid = 0;

                    if (dgvsale.Rows[i].Cells["fn_sysid"].Value != null)
                    {
                        if (dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            RowFnSysid = Convert.ToInt32(dgvsale.Rows[i].Cells["fn_sysid"].Value.ToString());
                        }
                    }
                    SalePrintMax(GlobalClass.PosBillFormatName + ".rpt", SalesSrvIds);
                }
            }
        }
        /// <summary>
        /// Acts only on the first ticked row. It asks for confirmation, takes the next bill number
        /// for InvType, and, if that row's sysno is empty, reads the last identity value, stores
        /// the counter, reports the new number and reloads the list. The method returns after that
        /// first ticked row whether the answer is Yes or No.
        /// </summary>
        private void TransferToSalesRtn()
        {
            for (int i = 0; i < dgvsale.Rows.Count; i++)
            {
                if (dgvsale.Rows[i].Cells["ColSelect"].Value != null && dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                {
                    if (MessageBox.Show("Do you want to transfer\nInvoice no - " + dgvsale.Rows[i].Cells["invno"].Value.ToString() + " to sales return", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        string Remarks = "Sales return againest " + dgvsale.Rows[i].Cells["invno"].Value.ToString();
                        string SrvInvoice = "";
                        DataTable SrvMD = new DataTable();

                        string Locid = dgvsale.Rows[i].Cells["locide"].Value.ToString();

                        SrvInvoice = vchcounter;

                        // vchcounter is read again after GetBillNo, so SrvInvoice holds its value
                        // as it stands after that call.
                        string SrvInvNo = GetBillNo(InvType);
                        SrvInvoice = vchcounter;
                        // The counter is stored and the list reloaded only for a row whose sysno
                        // is empty; for other rows, Yes brings no further change.
                        if (dgvsale.Rows[i].Cells["Sysno"].Value.ToString() == "")
                        {
                            SqlDataAdapter MyDASrv = new SqlDataAdapter();
                            // @@IDENTITY returns the last identity value generated on this
                            // connection in any scope.
                            MyDASrv = new SqlDataAdapter("select @@IDENTITY as LastId", GlobalClassSqlSev.Sqlcon);
                            MyDASrv.Fill(SrvMD);
                            string Srv_id = SrvMD.Rows[0].ItemArray[SrvMD.Columns.IndexOf("LastId")].ToString();

                            // Placed after GetBillNo because UpdateBillCounter stores whatever
                            // vchcounter holds at that moment.
                            UpdateBillCounter();
                            MessageBox.Show("Generated invoice no - " + SrvInvNo, "Message");
                            // Clears the same tables as the refresh menu item before FindSalesData
                            // reloads, so the list shows the state after the transfer.
                            dtSrvInv.Rows.Clear();
                            QblDs.Tables["SalesFind"].Rows.Clear();
                            FindSalesData();
                        }
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Stores vchcounter in the counter table picked by InvType and OrderTypeV. InvType 2, and
        /// InvType 1 or 3, pick a sysinfo row by voucher name for OrderTypeV 1 or 16. OrderTypeV 2,
        /// 15 and 3 are tested before InvType 1, 3, 4 or 5 and take priority over them. InvType 4
        /// updates sysinfo and fmTran together, and InvType 5 keeps one BillCounter row per day. If
        /// no branch builds a query, nothing is written.
        /// </summary>
        private void UpdateBillCounter()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            string stringDate = GlobalClass.YYYY_MM_DD(DateTime.Now);
            string strCntQry = "";
            // InvType 2 is tested first. With OrderTypeV 2, for example, neither inner branch
            // matches and no counter is written, because the SALECHALLAN branch below is never
            // reached for InvType 2.
            if (InvType == 2)
            {
                if (OrderTypeV == 1)
                {
                    strCntQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='RETAILINVCE' and acyear=@acyear and macabr=@macabr";
                }
                else if (OrderTypeV == 16)
                {
                    strCntQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_RETAILINVCE' and vchtype=16 and acyear=@acyear and macabr=@macabr";
                }
            }
            else if (OrderTypeV == 2)
            {
                strCntQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALECHALLAN' and vchtype=2 and acyear=@acyear and macabr=@macabr";
            }
            else if (OrderTypeV == 15)
            {
                // OrderTypeV 15 keeps its counter per manufacturer in MfgMast, in the RICNT field
                // of the row keyed by mfridGlobal.
                strCntQry = "update MfgMast set RICNT=@vchcounter where  brnid=@brnid and MfgId=@mfrid";
            }
            else if (OrderTypeV == 3)
            {
                strCntQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='SALESRETURN' and vchtype=3 and acyear=@acyear and macabr=@macabr";
            }
            else if (InvType == 1 || InvType == 3)
            {
                if (OrderTypeV == 1)
                {
                    strCntQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='TAX_INVOICE'  and acyear=@acyear and macabr=@macabr ";
                }
                else if (OrderTypeV == 16)
                {
                    strCntQry = "update sysinfo set vchcounter=@vchcounter where  brnid=@brnid and vchname='LC_TAX_INVOICE' and vchtype=16 and acyear=@acyear and macabr=@macabr";
                }

            }
            else if (InvType == 4)
            {
                // Two statements run in one command: the RETAILINVCE row of sysinfo receives
                // sysCnt, and the fmTran row for Fn_sysid receives vchcounter.
                strCntQry = "update sysinfo set vchcounter=@syscnt where brnid=@brnid and acyear=@acyear and macabr=@macabr and vchname='RETAILINVCE';";
                strCntQry = strCntQry + "update fmTran set bilcnt=@vchcounter where fn_sysid=@fnsysid and acyear=@acyear";

            }
            else if (InvType == 5)
            {
                // BillCounter rows are keyed by branch, today's date and OrderTypeV. A counter of
                // "1" inserts that day's row, and any other value updates it.
                // GlobalDataTable.BillCnterDt gets the same change in memory.
                if (vchcounter == 1.ToString())
                {
                    strCntQry = "insert into BillCounter(brnid,Date,Counter,vctype)values(@brnid,@date,@vchcounter,@vctype)";
                    DataRow dRow = GlobalDataTable.BillCnterDt.NewRow();
                    dRow["brnid"] = GlobalClass.GlobalBrID;
                    dRow["Date"] = stringDate;
                    dRow["Counter"] = vchcounter;
                    dRow["vctype"] = OrderTypeV;
                    GlobalDataTable.BillCnterDt.Rows.Add(dRow);
                }
                else
                {
                    strCntQry = "update BillCounter set Counter=@vchcounter where brnid=@brnid and date =@date and vctype=@vctype";
                    // This needs a cached row for today's date and OrderTypeV, because the first
                    // match is used directly.
                    DataRow[] drUpdate = GlobalDataTable.BillCnterDt.Select("date ='" + stringDate + "' and vctype=" + OrderTypeV + "");
                    drUpdate[0]["Counter"] = vchcounter.ToString();
                }
            }
            if (strCntQry != "")
            {
                // All parameters are added whatever query was built, so the same setup works for
                // every branch. Most values are passed as strings, while @vctype is passed as the
                // number OrderTypeV.
                cmd.Parameters.AddWithValue("@vchcounter", "" + vchcounter);
                cmd.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                cmd.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
                cmd.Parameters.AddWithValue("@macabr", "" + GlobalClass.GlobalMacAbr);
                cmd.Parameters.AddWithValue("@mfrid", "" + mfridGlobal);
                cmd.Parameters.AddWithValue("@syscnt", sysCnt.ToString());
                cmd.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                cmd.Parameters.AddWithValue("@date", "" + stringDate);
                cmd.Parameters.AddWithValue("@vctype", OrderTypeV);
                cmd.CommandText = strCntQry;
                cmd.ExecuteNonQuery();
            }
        }
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The order is saved before either print path, so both the ticked-bill printing and
            // the current-prescription printing use stored data. As in btnsave_Click, a credit bill
            // without party name or a bill without number is not saved.
            bool billOk = !(((cmbcrd.SelectedItem.ToString() == "Credit") && (txtPartyName.Text == "")) || (txtBillNo.Text.Trim() == ""));
            if (billOk)
            {
                SaveOrderMastOrdTran();
            }

            // PanelFind being visible marks the find view that FindSalesData sets up; there,
            // ticked rows are printed and the current prescription is not.
            if (PanelFind.Visible == true)
            {
                CheckedBillPrint();


                return;
            }
            // For the current prescription, the grid is restored and the before-save step runs
            // ahead of printing; PrintSave marks that this save came from a print. An unsaved
            // bill only gets callBfrSave's message.
            if (!billOk)
            {
                callBfrSave();
                return;
            }
            GridToRestoreFile();
            PrintSave = true;
            callBfrSave();
            // DisplayBillPrint checks the bill number once more and prints Doctpresc.rpt for the
            // order in OrdIdGlobal.
            DisplayBillPrint();
        }
        /// <summary>
        /// An empty id stops with a "Not Selected" message before any table is touched. Otherwise
        /// the SaleBill table of QblDs is cleared, FlgDis is reset to 0, and a DataView over that
        /// table goes to Print together with the report path and the print button.
        /// </summary>
        private void SalePrintMax(string BillPath, string SaleIdsSrv)
        {
            if (SaleIdsSrv == "")
            {
                MessageBox.Show("Not Selected", "Message");
                return;
            }

            QblDs.Tables["SaleBill"].Rows.Clear();

            string bildat = ""; DataView dv = new DataView();
            FlgDis = 0;
            if (SaleIdsSrv != "")
            {
                QblDs.Tables["SaleBill"].Rows.Clear();
                if (bildat != "")
                {
                    SqlDataAdapter MyDA2 = new SqlDataAdapter(bildat, GlobalClassSqlSev.Sqlcon);
                    MyDA2.Fill(QblDs.Tables["SaleBill"]);
                }


            }

            // The view is created after the table has been cleared, so Print works from the
            // table's rows as they are at this point.
            dv = new DataView(QblDs.Tables["SaleBill"]);
            Print(dv, BillPath, btn_Print, "");
        }
    }
}
