/*
 * Loads purchase and sales invoices for a date range through the GstCLst procedure, marks purchase
 * rows whose amounts do not add up, and lets the user correct invoice amounts and per-invoice GST
 * breakdowns in the database. Entering a purchase row stores its sysno in SysnoGlobal, and
 * DispTaxInfo then fills the lower grid from invtaxinfo for that sysno; UpdateGst writes that grid
 * back by deleting and reinserting the rows. Edits in the invoice grid are tracked by
 * CellBeginEdit and EditCellColor, which paint a changed cell light green, and SaveGridData later
 * writes only rows carrying that mark. The tax grid's running total feeds txttotGst, whose change
 * recomputes the adjust value that btnUpdate stores as rndof. Display must touch controls on the
 * UI thread, so when started from a worker thread it marshals itself back through Invoke and
 * closes the progress dialog opened by the Refresh button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;
using System.Data.OleDb;

using DevComponents.DotNetBar.Controls;
using CrystalDecisions.Windows;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Reports
{
    public class GSTCheckList : Form
    {
        /// <summary>
        /// Designer container; Dispose releases it together with the components created with it,
        /// such as the context menus and tab items.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Typed dataset whose GSTCheckList table Display empties on every load; the purchase grid
        /// itself binds to dvInv, not to this table.
        /// </summary>
        Fenlevio.Datasets.InvDs QblDs = new Fenlevio.Datasets.InvDs();
        DataTable dtSrvInv = new DataTable();
        DataView dvSrvInv = new DataView();
        DataTable dtSrvInvTax = new DataTable();
        /// <summary>
        /// SysnoGlobal is the sysno of the invoice whose tax rows fill the lower grid. The
        /// CellEnter handlers set it, and DispTaxInfo, UpdateGst and the tax grid's Refresh item
        /// read it, so a tax save goes to whichever invoice row was entered last. prg1 is the modal
        /// progress form that btnRefresh_Click replaces on each refresh and ProgFrmClose closes.
        /// </summary>
        int SysnoGlobal = 0; string[] str1 = new string[9999]; Progress prg1 = new Progress();
        /// <summary>
        /// dtInv holds the last GstCLst result and dvInv is the view bound to the purchase grid;
        /// txtFind filters through dvInv, and Display replaces both on each load.
        /// </summary>
        DataTable dtInv = new DataTable(); DataView dvInv = new DataView();
        /// <summary>
        /// Before-edit text and cell position, recorded by CellBeginEdit and compared by
        /// EditCellColor after the edit ends.
        /// </summary>
        string GlbBefCellVal = "", GlbAftCellVal = ""; int Clmindx = 0, Rowindx = 0;
        /// <summary>
        /// Toggled by double-clicking the bottom panel; when true, showDgv shows the txamt and
        /// gst_amt columns and the DataBindingComplete handler skips the amount check colouring.
        /// </summary>
        bool ShowAllInv = false;
        int EntRowIndex = 0;

        /// <summary>
        /// Parameterless delegate passed to Control.Invoke so that Display and ProgFrmClose run on
        /// the UI thread.
        /// </summary>
        private delegate void MyDelegate();

        public GSTCheckList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the default purchase date range and paints the panels and grid backgrounds from the
        /// colour settings.
        /// </summary>
        private void VatCheckListPage_Load(object sender, EventArgs e)
        {
            DateTime P4Dt1 = new DateTime(System.DateTime.Now.Year, 4, 1);
                // When the account year differs from the calendar year and today is past March 31,
                // the range spans April 1 of the account year to March 31 of the current year;
                // otherwise it runs from the first of the current month to now. Now carries the
                // time of day, so the test is already true during March 31 itself.
                if (GlobalClass.GlobalAcYear != System.DateTime.Now.Year && System.DateTime.Now > new DateTime(System.DateTime.Now.Year, 3, 31))
                {
                    txtFrmDtPurch.Value = new DateTime(GlobalClass.GlobalAcYear, 4, 1);
                    txtToDtPurch.Value = new DateTime(System.DateTime.Now.Year, 3, 31);
                }
                else
                {
                    txtFrmDtPurch.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
                    txtToDtPurch.Value = System.DateTime.Now;
                }
            // Each of the six panels and grids reads the same three section settings ColorR,
            // ColorG and ColorB, passing 139, 181 and 214 as the default arguments.
            PanelGrid.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            PanelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvoicePurch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_InvTaxPurch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
        }

        /// <summary>
        /// Closes the progress dialog; callers reach it through Invoke because the dialog was
        /// created on the UI thread.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Loads invoices for the current branch, account year and date range through the stored
        /// procedure. The last argument is the selected tab index plus one, so the Purchase tab
        /// passes 1. When started on a worker thread from Refresh it hands itself to the UI thread,
        /// which owns the date pickers, the grid and the progress form.
        /// </summary>
        private void Display()
        {
            // On a worker thread this re-runs Display on the UI thread and returns; Invoke is
            // synchronous, so the worker blocks until the load finishes, and the rest of the
            // method only ever runs on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MyDelegate(Display));
                return;
            }
            string FromDate = txtFrmDtPurch.Value.Month.ToString() + "/" + txtFrmDtPurch.Value.Day.ToString() + "/" + txtFrmDtPurch.Value.Year.ToString();
            string ToDate = txtToDtPurch.Value.Month.ToString() + "/" + txtToDtPurch.Value.Day.ToString() + "/" + txtToDtPurch.Value.Year.ToString();
            int TabInd = 1; TabInd = Convert.ToInt32(tabControl1.SelectedTabIndex) + 1;
            QblDs.Tables["GSTCheckList"].Rows.Clear();
            // Branch and year come from GlobalClass, and YYYY_MM_DD formats the two pickers; all
            // values go into the command text as literals.
            string myQry = "exec GstCLst " + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",'" + GlobalClass.YYYY_MM_DD(txtFrmDtPurch) + "','" + GlobalClass.YYYY_MM_DD(txtToDtPurch) + "'," + TabInd;
            GlobalClass.GlobalQry = myQry;
            SqlDataAdapter da = new SqlDataAdapter(myQry, GlobalClassSqlSev.Sqlcon);

            // A fresh table and view are built each time, so the RowFilter txtFind set on the old
            // view is lost and the reloaded grid shows every row until the find text changes
            // again.
            dtInv = new DataTable();
            da.Fill(dtInv);
            dvInv = new DataView(dtInv);
            // On the UI thread Invoke runs ProgFrmClose at once, so the dialog shown by
            // btnRefresh_Click is closed and its ShowDialog call returns once this method
            // finishes.
            this.Invoke(new MyDelegate(ProgFrmClose));
            showDgv();
        }

        /// <summary>
        /// Rebinds the purchase grid to dvInv and lays out its columns; with no rows it only hides
        /// the column headers, and the row count label is set in both cases.
        /// </summary>
        public void showDgv()
        {
            // Clearing DataSource first makes the grid regenerate its rows from the view even when
            // it is the same object, which raises DataBindingComplete and so runs GridColor when
            // ShowAllInv is false.
            DGV_InvoicePurch.DataSource = null;
            DGV_InvoicePurch.DataSource = dvInv;
            if (DGV_InvoicePurch.Rows.Count > 0)
            {
                // sysno stays in the grid, hidden, because CellEnter, CellEndEdit, SaveGridData
                // and btnUpdate read it from each row.
                DGV_InvoicePurch.Columns["sysno"].Visible = false;

                DGV_InvoicePurch.Columns["SystemNo"].DisplayIndex = 1;
                DGV_InvoicePurch.Columns["invno"].DisplayIndex = 2;

                DGV_InvoicePurch.Columns["invdt"].DisplayIndex = 3;
                DGV_InvoicePurch.Columns["rcvdt"].DisplayIndex = 4;
                DGV_InvoicePurch.Columns["Name"].DisplayIndex = 5;
                DGV_InvoicePurch.Columns["Town"].DisplayIndex = 6;
                DGV_InvoicePurch.Columns["invamt"].DisplayIndex = 7;
                DGV_InvoicePurch.Columns["puramt"].DisplayIndex = 8;
                DGV_InvoicePurch.Columns["purval"].DisplayIndex = 9;
                DGV_InvoicePurch.Columns["rndof"].DisplayIndex = 10;
                DGV_InvoicePurch.Columns["dramt"].DisplayIndex = 11;
                DGV_InvoicePurch.Columns["cramt"].DisplayIndex = 12;

                // Name and Town are sized again further down, and those later widths of 150 and
                // 100 are the ones that stay.
                DGV_InvoicePurch.Columns["SystemNo"].Width = 80;
                DGV_InvoicePurch.Columns["invno"].Width = 80;

                DGV_InvoicePurch.Columns["invdt"].Width = 80;
                DGV_InvoicePurch.Columns["rcvdt"].Width = 80;
                DGV_InvoicePurch.Columns["Name"].Width = 120;
                DGV_InvoicePurch.Columns["Town"].Width = 50;
                DGV_InvoicePurch.Columns["invamt"].Width = 60;
                DGV_InvoicePurch.Columns["purval"].Width = 60;
                DGV_InvoicePurch.Columns["dramt"].Width = 60;
                DGV_InvoicePurch.Columns["cramt"].Width = 60;

                DGV_InvoicePurch.Columns["puramt"].Width = 60;
                DGV_InvoicePurch.Columns["rndof"].Width = 50;
                DGV_InvoicePurch.Columns["transamt"].Width = 60;
                DGV_InvoicePurch.Columns["intamt"].Width = 60;
                DGV_InvoicePurch.Columns["txamt"].Width = 60;
                DGV_InvoicePurch.Columns["gst_amt"].Width = 60;
                DGV_InvoicePurch.Columns["puramt"].Width = 60;

                // This only takes effect on a rebind; double-clicking the panel alone does not
                // redraw the grid.
                if (ShowAllInv == false)
                {
                    DGV_InvoicePurch.Columns["txamt"].Visible = false;
                    DGV_InvoicePurch.Columns["gst_amt"].Visible = false;
                }
                else
                {
                    DGV_InvoicePurch.Columns["txamt"].Visible = true;
                    DGV_InvoicePurch.Columns["gst_amt"].Visible = true;
                }



                DGV_InvoicePurch.Columns["invno"].HeaderText = "BillNo";
                DGV_InvoicePurch.Columns["invdt"].HeaderText = "BillDate";
                DGV_InvoicePurch.Columns["rcvdt"].HeaderText = "Rcv.Date";
                DGV_InvoicePurch.Columns["Name"].Width = 150;
                DGV_InvoicePurch.Columns["Name"].HeaderText = "Name";
                DGV_InvoicePurch.Columns["Town"].Width = 100;
                DGV_InvoicePurch.Columns["Town"].HeaderText = "Town";
                DGV_InvoicePurch.Columns["invamt"].HeaderText = "InvAmt";
                DGV_InvoicePurch.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // drid and crid come back from the procedure but stay hidden.
                DGV_InvoicePurch.Columns["drid"].Visible = false;
                DGV_InvoicePurch.Columns["dramt"].HeaderText = "DR.Amt";
                DGV_InvoicePurch.Columns["dramt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_InvoicePurch.Columns["crid"].Visible = false;
                DGV_InvoicePurch.Columns["Cramt"].HeaderText = "CR.Amt";
                DGV_InvoicePurch.Columns["Cramt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_InvoicePurch.Columns["rndof"].HeaderText = "RndOff";
                DGV_InvoicePurch.Columns["rndof"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DGV_InvoicePurch.Columns["transamt"].HeaderText = "Trans.Amt";
                DGV_InvoicePurch.Columns["transamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_InvoicePurch.Columns["intamt"].HeaderText = "Int.Amt";
                DGV_InvoicePurch.Columns["intamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // intamt fills the remaining width, so it widens as the form grows.
                DGV_InvoicePurch.Columns["intamt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DGV_InvoicePurch.Columns["purval"].HeaderText = "Purval";
                DGV_InvoicePurch.Columns["purval"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_InvoicePurch.Columns["puramt"].HeaderText = "PurAmt";
                DGV_InvoicePurch.Columns["puramt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_InvoicePurch.Columns["txamt"].HeaderText = "Tax.Amt";
                DGV_InvoicePurch.Columns["txamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_InvoicePurch.Columns["gst_amt"].HeaderText = "Gst.Amt";
                DGV_InvoicePurch.Columns["gst_amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Both grids are reset to an 8-point bold Arial font on every reload, whatever
                // size nmFont currently shows.
                System.Drawing.Font myfont = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Bold);
                DGV_InvoicePurch.ColumnHeadersDefaultCellStyle.Font = myfont;
                DGV_InvoicePurch.DefaultCellStyle.Font = myfont;
                DGV_InvTaxPurch.ColumnHeadersDefaultCellStyle.Font = myfont;
                DGV_InvTaxPurch.DefaultCellStyle.Font = myfont;
                DGV_InvoicePurch.ColumnHeadersVisible = true;
            }
            else
            {
                DGV_InvoicePurch.ColumnHeadersVisible = false;
            }
            // Counts the rows visible through dvInv's filter; txtFind_TextChanged overwrites this
            // text with a slightly different wording.
            lblMsg.Text = "Total Row(s) " + DGV_InvoicePurch.Rows.Count.ToString();

            
        }

        /// <summary>
        /// Checks each purchase row: puramt + rndof + dramt - cramt must equal invamt exactly as
        /// decimals. For example puramt 1000.00, rndof 0.40, dramt 50.00 and cramt 0 give 1050.40,
        /// so an invamt of 1050.40 leaves invno and puramt white, while 1050.00 paints puramt light
        /// pink. transamt and intamt take no part in the check.
        /// </summary>
        private void GridColor()
        {
            for (int i = 0; i < DGV_InvoicePurch.Rows.Count; i++)
            {
                if ((Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["puramt"].Value) + Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["rndof"].Value) + Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["dramt"].Value) - Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["cramt"].Value)) == Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["Invamt"].Value))
                {
                    // Only invno and puramt are coloured here, in white or light pink, so these
                    // marks never collide with the light green that SaveGridData looks for in the
                    // other five amount columns.
                    DGV_InvoicePurch.Rows[i].Cells["invno"].Style.BackColor = Color.White;
                    DGV_InvoicePurch.Rows[i].Cells["puramt"].Style.BackColor = Color.White;
                }
                else
                {
                    DGV_InvoicePurch.Rows[i].Cells["puramt"].Style.BackColor = Color.LightPink;
                }
            }
        }

        /// <summary>
        /// Loads the tax breakdown of invoice SysnoGlobal from invtaxinfo joined to taxmast, sorted
        /// by tax header; taxamt, mrpamt, drnote and crnote come back as 0 when null, while
        /// prdvalue and the GST columns come as stored.
        /// </summary>
        private void DispTaxInfo()
        {
            string myQry = "select invtaxinfo.taxid,invtaxinfo.prdvalue,cgst,sgst,igst,cess,taxmast.taxhdr,isnull(invtaxinfo.taxamt,0) taxamt,isnull(invtaxinfo.mrpamt,0) mrpamt,isnull(invtaxinfo.drnote,0) drnote,isnull(invtaxinfo.crnote,0) crnote from invtaxinfo,taxmast where invtaxinfo.sysno='" + SysnoGlobal + "' and taxmast.taxid = invtaxinfo.taxid order by taxhdr";
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(myQry, GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            // The grid is cleared first and has no user new-row line, so each Rows.Add(1) appends
            // row i and the table and grid indexes stay in step.
            DGV_InvTaxPurch.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DGV_InvTaxPurch.Rows.Add(1);
                DGV_InvTaxPurch.Rows[i].Cells["CTaxid"].Value = dt.Rows[i]["taxid"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColTaxType"].Value = dt.Rows[i]["taxhdr"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColPrdVal"].Value = dt.Rows[i]["prdvalue"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColCgst"].Value = dt.Rows[i]["cgst"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColSgst"].Value = dt.Rows[i]["sgst"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColIgst"].Value = dt.Rows[i]["igst"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColCess"].Value = dt.Rows[i]["cess"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColTaxVal"].Value = dt.Rows[i]["taxamt"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColMRP"].Value = dt.Rows[i]["mrpamt"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColDrNote"].Value = dt.Rows[i]["drnote"].ToString();
                DGV_InvTaxPurch.Rows[i].Cells["ColCrNote"].Value = dt.Rows[i]["crnote"].ToString();
            }

        }

        /// <summary>
        /// The worker's Display waits in Invoke until the UI thread pumps messages, which happens
        /// only inside ShowDialog, so prg1 already holds the new dialog when ProgFrmClose closes
        /// it.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Thread f2 = new Thread(new ThreadStart(Display));
            f2.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Writes the tax grid for SysnoGlobal, then the light-green invoice edits, then reloads;
        /// Display runs directly here because Save is clicked on the UI thread.
        /// </summary>
        private void SaveData()
        {
            UpdateGst();
            SaveGridData();
            Display();
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Replaces the stored breakdown of invoice SysnoGlobal with the tax grid's rows: one batch
        /// deletes every invtaxinfo row of that sysno and inserts one row per grid row, then
        /// DispTaxInfo reloads the grid from the database. With an empty grid nothing is deleted,
        /// so the stored rows remain.
        /// </summary>
        private void UpdateGst()
        {
            string InsStr = "";
            if (DGV_InvTaxPurch.Rows.Count > 0)
            {
                InsStr = "delete from invtaxinfo where sysno='" + SysnoGlobal + "';";
                for (int i = 0; i < DGV_InvTaxPurch.Rows.Count; i++)
                {
                    // Empty cells count as 0, so rows filled by the Refresh item, which leaves
                    // ColTaxVal, ColMRP, ColDrNote and ColCrNote blank, are stored with 0 in
                    // taxamt, mrpamt, drnote and crnote.
                    int CTaxId = 0;
                    decimal PrdVal = 0, TaxVal = 0, CrNote = 0, DrNote = 0, CGst = 0, SGst = 0, IGst = 0, CessAmt = 0, MRP = 0;
                    if (DGV_InvTaxPurch.Rows[i].Cells["ColPrdVal"].Value != null)
                    {
                        PrdVal = Convert.ToDecimal(DGV_InvTaxPurch.Rows[i].Cells["ColPrdVal"].Value);
                    }
                    if (DGV_InvTaxPurch.Rows[i].Cells["ColTaxVal"].Value != null)
                    {
                        TaxVal = Convert.ToDecimal(DGV_InvTaxPurch.Rows[i].Cells["ColTaxVal"].Value);
                    }
                    if (DGV_InvTaxPurch.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        MRP = Convert.ToDecimal(DGV_InvTaxPurch.Rows[i].Cells["ColMRP"].Value);
                    }

                    if (DGV_InvTaxPurch.Rows[i].Cells["CTaxid"].Value != null)
                    {
                        CTaxId = Convert.ToInt32(DGV_InvTaxPurch.Rows[i].Cells["CTaxid"].Value);
                    }
                    if (DGV_InvTaxPurch.Rows[i].Cells["ColCrNote"].Value != null)
                    {
                        CrNote = Convert.ToDecimal(DGV_InvTaxPurch.Rows[i].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTaxPurch.Rows[i].Cells["ColDrNote"].Value != null)
                    {
                        DrNote = Convert.ToDecimal(DGV_InvTaxPurch.Rows[i].Cells["ColDrNote"].Value);
                    }
                    if (DGV_InvTaxPurch.Rows[i].Cells["ColCgst"].Value != null)
                    {
                        CGst = Convert.ToDecimal(DGV_InvTaxPurch.Rows[i].Cells["ColCgst"].Value);
                    }
                    if (DGV_InvTaxPurch.Rows[i].Cells["ColSgst"].Value != null)
                    {
                        SGst = Convert.ToDecimal(DGV_InvTaxPurch.Rows[i].Cells["ColSgst"].Value);
                    }
                    if (DGV_InvTaxPurch.Rows[i].Cells["ColIgst"].Value != null)
                    {
                        IGst = Convert.ToDecimal(DGV_InvTaxPurch.Rows[i].Cells["ColIgst"].Value);
                    }
                    if (DGV_InvTaxPurch.Rows[i].Cells["ColCess"].Value != null)
                    {
                        CessAmt = Convert.ToDecimal(DGV_InvTaxPurch.Rows[i].Cells["ColCess"].Value);
                    }
                    // brnid is taken from GlobalClass.GlobalBrID, not from the invoice row.
                    InsStr = InsStr + "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid,cgst,sgst,igst,cess) values('" + SysnoGlobal + "','" + CTaxId + "','" + PrdVal + "','" + TaxVal + "','" + MRP + "','" + DrNote + "','" + CrNote + "','" + GlobalClass.GlobalBrID + "','" + CGst + "','" + SGst + "','" + IGst + "','" + CessAmt + "');";

                }
                if (InsStr != "")
                {
                    SqlCommand cmd2 = new SqlCommand(InsStr, GlobalClassSqlSev.Sqlcon);
                    // ExecuteNonQuery, unlike SqlDataAdapter.Fill, does not open a closed
                    // connection, so GlobalClassSqlSev.Sqlcon must already be open here.
                    cmd2.ExecuteNonQuery();
                }
            }
            DispTaxInfo();
        }

        /// <summary>
        /// Puts the current row's sysno into GlobalClass.SendTrnSysId with voucher type 5, the same
        /// vctype btnUpdAll limits its update to.
        /// </summary>
        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SendVcType = 5;
            GlobalClass.SendTrnSysId = DGV_InvoicePurch.CurrentRow.Cells["sysno"].Value.ToString();
            GlobalClass.FromSrv = true;
            GlobalClass.TG = false;
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the typed text inside the filter's string literal, so
            // A'B becomes A''B; the filter is a prefix match on bill number, name and town.
            string findText = txtFind.Text.Trim().Replace("'", "''");
            dvInv.RowFilter = "[invno] like '" + findText + "%' or Name like '" + findText + "%' or Town like '" + findText + "%'";
            DGV_InvoicePurch.DataSource = dvInv;
            // showDgv rebinds the same view, which reapplies the column layout and, through
            // DataBindingComplete, the colour check to the filtered rows.
            showDgv();
            lblMsg.Text = "Total Row(s) : " + DGV_InvoicePurch.Rows.Count.ToString();
        }

        private void DGV_Invoice_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row -1 and carry no sysno, so they are ignored.
            if (e.RowIndex == -1)
            {
                return;
            }
            SysnoGlobal = Convert.ToInt32(DGV_InvoicePurch.Rows[e.RowIndex].Cells["Sysno"].Value);
            DispTaxInfo();
        }

        /// <summary>
        /// Rebuilds the tax grid of invoice SysnoGlobal from its invtran lines grouped by tax id:
        /// product value is amt less taxsuf, saltax, othtax and edcess, and those four sum into
        /// CGST, SGST, IGST and cess. A line with amt 118, taxsuf 9 and saltax 9 gives product
        /// value 100, CGST 9 and SGST 9. Nothing is written until UpdateGst runs.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlDataAdapter da = new SqlDataAdapter("select sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) prdval , invtran.taxid, rtrim(taxdesc) taxdesc, SUM(taxsuf) cgst, SUM(saltax) sgst, sum(othtax) igst, SUM(edcess) cess from Invtran, taxmast where sysno = '" + SysnoGlobal + "' and taxmast.taxid = Invtran.taxid group by sysno, invtran.taxid, taxdesc", GlobalClassSqlSev.Sqlcon);
            DataTable dtTaxInfo = new DataTable();
            da.Fill(dtTaxInfo);

            // With no invtran lines the grid keeps whatever rows it showed before.
            if (dtTaxInfo.Rows.Count > 0)
            {
                DGV_InvTaxPurch.Rows.Clear();

                // All rows are added in one call before filling, so grid row i takes table row i.
                DGV_InvTaxPurch.Rows.Add(dtTaxInfo.Rows.Count);

                for (int i = 0; i < DGV_InvTaxPurch.Rows.Count; i++)
                {
                    DGV_InvTaxPurch.Rows[i].Cells["CTaxid"].Value = dtTaxInfo.Rows[i]["taxid"].ToString();
                    DGV_InvTaxPurch.Rows[i].Cells["ColTaxType"].Value = dtTaxInfo.Rows[i]["taxdesc"].ToString();
                    DGV_InvTaxPurch.Rows[i].Cells["ColPrdVal"].Value = dtTaxInfo.Rows[i]["prdval"].ToString();
                    DGV_InvTaxPurch.Rows[i].Cells["ColCgst"].Value = dtTaxInfo.Rows[i]["cgst"].ToString();
                    DGV_InvTaxPurch.Rows[i].Cells["ColSgst"].Value = dtTaxInfo.Rows[i]["sgst"].ToString();
                    DGV_InvTaxPurch.Rows[i].Cells["ColIgst"].Value = dtTaxInfo.Rows[i]["igst"].ToString();
                    DGV_InvTaxPurch.Rows[i].Cells["ColCess"].Value = dtTaxInfo.Rows[i]["cess"].ToString();

                }
            }
        }

        /// <summary>
        /// Runs Display on a new thread with no progress dialog shown; Display moves itself onto
        /// the UI thread.
        /// </summary>
        private void txtToDtPurch_ButtonCustomClick(object sender, EventArgs e)
        {
            Thread f2 = new Thread(new ThreadStart(Display));
            f2.Start();
        }

        private void DGV_InvoicePurch_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row -1 and carry no sysno, so they are ignored.
            if (e.RowIndex == -1)
            {
                return;
            }

            // Entering any cell, not only a new row, re-reads the tax rows from the database, so
            // unsaved changes in the tax grid are replaced when the user moves within the invoice
            // grid.
            SysnoGlobal = Convert.ToInt32(DGV_InvoicePurch.Rows[e.RowIndex].Cells["Sysno"].Value);
            DispTaxInfo();
        }

        /// <summary>
        /// Recomputes the total over all tax rows each time any tax cell is formatted: product
        /// value plus CGST, SGST, IGST and cess per row. Rows of 100 + 9 + 9 + 0 + 0 and 50 + 0 + 0
        /// + 9 + 0 give 177; tax value, MRP and the notes are not counted. A changed total raises
        /// txttotGst_ValueChanged, which updates the adjust value.
        /// </summary>
        private void DGV_InvTaxPurch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            double TotGst = 0;
            for (int i = 0; i < DGV_InvTaxPurch.Rows.Count; i++)
            {
                TotGst = TotGst + Convert.ToDouble(DGV_InvTaxPurch.Rows[i].Cells["ColPrdVal"].Value) + Convert.ToDouble(DGV_InvTaxPurch.Rows[i].Cells["ColCgst"].Value) + Convert.ToDouble(DGV_InvTaxPurch.Rows[i].Cells["ColSgst"].Value) + Convert.ToDouble(DGV_InvTaxPurch.Rows[i].Cells["ColIgst"].Value) + Convert.ToDouble(DGV_InvTaxPurch.Rows[i].Cells["ColCess"].Value);
            }
            txttotGst.Value = TotGst;
        }

        private void DGV_InvoicePurch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Adjust value is the current row's purval minus the tax total; purval 177.40 against
            // a total of 177 gives 0.40, which btnUpdate will accept.
            txtGstRndOf.Value = Convert.ToDouble(DGV_InvoicePurch.CurrentRow.Cells["Purval"].Value) - txttotGst.Value;
        }

        /// <summary>
        /// Compares the edited cell's text with the text recorded at CellBeginEdit, null counting
        /// as empty, and paints the recorded position Rowindx, Clmindx light green when they
        /// differ; that mark is what SaveGridData uses to pick rows.
        /// </summary>
        private void EditCellColor()
        {
            GlbAftCellVal = "";
            if (DGV_InvoicePurch.CurrentCell.Value != null)
            {
                GlbAftCellVal = DGV_InvoicePurch.CurrentCell.Value.ToString();
            }
            else
            {
                GlbAftCellVal = "";
            }
            if (GlbBefCellVal != GlbAftCellVal)
            {
                DGV_InvoicePurch.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.LightGreen;
            }
        }

        private void DGV_InvoicePurch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The test passes for every cell except the top-left one at column 0, row 0, matching
            // the same test in CellBeginEdit.
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                EditCellColor();
            }
            decimal rndof = 0, transamt = 0, dramt = 0, cramt = 0, intamt = 0, purval = 0;
            if (DGV_InvoicePurch.Rows.Count > 0)
            {
                if (DGV_InvoicePurch.CurrentRow.Cells["rndof"].Value != null)
                {
                    rndof = Convert.ToDecimal(DGV_InvoicePurch.CurrentRow.Cells["rndof"].Value);
                }
                if (DGV_InvoicePurch.CurrentRow.Cells["transamt"].Value != null)
                {
                    transamt = Convert.ToDecimal(DGV_InvoicePurch.CurrentRow.Cells["transamt"].Value);
                }
                if (DGV_InvoicePurch.CurrentRow.Cells["dramt"].Value != null)
                {
                    dramt = Convert.ToDecimal(DGV_InvoicePurch.CurrentRow.Cells["dramt"].Value);
                }
                if (DGV_InvoicePurch.CurrentRow.Cells["cramt"].Value != null)
                {
                    cramt = Convert.ToDecimal(DGV_InvoicePurch.CurrentRow.Cells["cramt"].Value);
                }
                if (DGV_InvoicePurch.CurrentRow.Cells["intamt"].Value != null)
                {
                    intamt = Convert.ToDecimal(DGV_InvoicePurch.CurrentRow.Cells["intamt"].Value);
                }
                if (DGV_InvoicePurch.CurrentRow.Cells["purval"].Value != null)
                {
                    purval = Convert.ToDecimal(DGV_InvoicePurch.CurrentRow.Cells["purval"].Value);
                }
            }
            // After every edit, whichever column changed, the edited row's puramt is written
            // straight to invmaster, a null cell going as DBNull.Value; the other amounts wait for
            // Save.
            SqlCommand cmd = new SqlCommand(@"update invmaster set puramt=@puramt where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@puramt", DGV_InvoicePurch.Rows[e.RowIndex].Cells["puramt"].Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@sysno", DGV_InvoicePurch.Rows[e.RowIndex].Cells["sysno"].Value ?? DBNull.Value);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Collects one invmaster update per row where any of rndof, transamt, dramt, cramt or
        /// intamt carries the light-green mark, writing all five values of that row, and runs them
        /// as one batch. The Display call in SaveData rebinds the grid, which drops the marks.
        /// </summary>
        private void SaveGridData()
        {
            string strQry = "";
            for (int i = 0; i < DGV_InvoicePurch.Rows.Count; i++)
            {
                decimal Rndof = 0, transamt = 0, dramt = 0, cramt = 0, intamt = 0;
                // A row without a sysno value is written with sysno "0".
                string sysno = "0";
                if (DGV_InvoicePurch.Rows.Count > 0)
                {
                    if (DGV_InvoicePurch.Rows[i].Cells["sysno"].Value != null)
                    {
                        sysno = DGV_InvoicePurch.Rows[i].Cells["sysno"].Value.ToString();
                    }
                    if (DGV_InvoicePurch.Rows[i].Cells["rndof"].Value != null)
                    {
                        Rndof = Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["rndof"].Value);
                    }
                    if (DGV_InvoicePurch.Rows[i].Cells["transamt"].Value != null)
                    {
                        transamt = Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["transamt"].Value);
                    }
                    if (DGV_InvoicePurch.Rows[i].Cells["dramt"].Value != null)
                    {
                        dramt = Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["dramt"].Value);
                    }
                    if (DGV_InvoicePurch.Rows[i].Cells["cramt"].Value != null)
                    {
                        cramt = Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["cramt"].Value);
                    }
                    if (DGV_InvoicePurch.Rows[i].Cells["intamt"].Value != null)
                    {
                        intamt = Convert.ToDecimal(DGV_InvoicePurch.Rows[i].Cells["intamt"].Value);
                    }
                    if (DGV_InvoicePurch.Rows[i].Cells["rndof"].Style.BackColor == Color.LightGreen || DGV_InvoicePurch.Rows[i].Cells["transamt"].Style.BackColor == Color.LightGreen || DGV_InvoicePurch.Rows[i].Cells["dramt"].Style.BackColor == Color.LightGreen || DGV_InvoicePurch.Rows[i].Cells["cramt"].Style.BackColor == Color.LightGreen || DGV_InvoicePurch.Rows[i].Cells["intamt"].Style.BackColor == Color.LightGreen)
                    {
                        strQry = strQry + "update invmaster set rndof='" + Rndof + "',transamt='" + transamt + "',dramt='" + dramt + "',cramt='" + cramt + "',intamt ='" + intamt + "'where sysno='" + sysno + "';";
                    }
                }
            }
            if (strQry != "")
            {
                SqlCommand cmd = new SqlCommand(strQry, GlobalClassSqlSev.Sqlcon);
                cmd.ExecuteNonQuery();
            }
        }

        private void DGV_InvoicePurch_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Records the cell's text and position before editing so EditCellColor can tell
            // afterwards whether the value changed.
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                GlbBefCellVal = "";
                if (DGV_InvoicePurch.CurrentCell.Value == null) { GlbBefCellVal = ""; }
                else { GlbBefCellVal = DGV_InvoicePurch.CurrentCell.Value.ToString(); }
                Rowindx = e.RowIndex;
                Clmindx = e.ColumnIndex;
            }
        }

        private void txtToDtPurch_ButtonCustom2Click(object sender, EventArgs e)
        {
            // The To picker's Show Report button reloads directly on the UI thread.
            Display();
        }

        /// <summary>
        /// The Sales tab's Show Report: the sale bills of the tab's range, through the procedure Display runs with the
        /// tab's number (2 here, as the Purchase tab passes 1), in the tab's grid.
        /// </summary>
        private void txtToDtSale_ButtonCustom2Click(object sender, EventArgs e)
        {
            // Branch, year and the Sales pickers' dates go in as parameters; the result binds
            // straight to DGV_InvoiceSales with the procedure's own column names, since showDgv
            // lays out only the purchase grid.
            SqlDataAdapter da = new SqlDataAdapter("exec GstCLst @brnid,@acyear,@fdt,@tdt,2", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            da.SelectCommand.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(txtFrmDtSale));
            da.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(txtToDtSale));
            DataTable dtSale = new DataTable();
            da.Fill(dtSale);
            DGV_InvoiceSales.DataSource = dtSale;
        }

        private void txtFrmDtPurch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key to GlobalClass.navi with the To picker as its target.
            GlobalClass.navi(e, txtToDtPurch);
        }

        private void txtToDtPurch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, character 13, reloads the purchase grid on the UI thread.
            if (e.KeyChar == (char)13)
            {
                Display();
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Refresh item of the purchase grid's context menu.
            Display();
        }

        private void updateGstToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tax grid's Save item runs UpdateGst alone, without writing invoice-grid edits or
            // reloading the invoices.
            UpdateGst();
        }

        private void DGV_InvoicePurch_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The colour check is skipped while ShowAllInv is true.
            if (ShowAllInv == false)
            {
                GridColor();
            }
        }

        private void txttotGst_ValueChanged(object sender, EventArgs e)
        {
            DGV_InvoicePurch.Focus();
            // CurrentRow is null in an empty grid, hence the row-count guard before reading
            // purval.
            if (DGV_InvoicePurch.Rows.Count > 0)
            {
                txtGstRndOf.Value = Convert.ToDouble(DGV_InvoicePurch.CurrentRow.Cells["Purval"].Value) - txttotGst.Value;
            }
        }

        private void GSTCheckList_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the From date when the form first appears.
            txtFrmDtPurch.Focus();
        }

        private void nmFont_ValueChanged(object sender, EventArgs e)
        {
            // nmFont ranges from 8 to 14; the chosen size applies to both purchase grids until the
            // next reload sets them back to 8.
            System.Drawing.Font myfont = new System.Drawing.Font("Arial", (float)Convert.ToInt32(nmFont.Value), System.Drawing.FontStyle.Bold);
            DGV_InvoicePurch.ColumnHeadersDefaultCellStyle.Font = myfont;
            DGV_InvoicePurch.DefaultCellStyle.Font = myfont;
            DGV_InvTaxPurch.ColumnHeadersDefaultCellStyle.Font = myfont;
            DGV_InvTaxPurch.DefaultCellStyle.Font = myfont;
        }

        private void PanelMiddle_DoubleClick(object sender, EventArgs e)
        {
            // Flips ShowAllInv; the column visibility and colouring change at the next reload.
            if (ShowAllInv == false)
            {
                ShowAllInv = true;
            }
            else
            {
                ShowAllInv = false;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Only adjust values strictly between -1 and 1 are stored, rounded to two places as
            // the current row's rndof; 0.404 is stored as 0.40, while 1.00 is ignored without a
            // message. Display then reloads so the colour check reruns.
            if (txtGstRndOf.Value > -1 && txtGstRndOf.Value < 1)
            {
                SqlCommand cmd = new SqlCommand(@"update invmaster set rndof=@rndof where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@rndof", Math.Round(txtGstRndOf.Value, 2));
                cmd.Parameters.AddWithValue("@sysno", DGV_InvoicePurch.CurrentRow.Cells["sysno"].Value ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                Display();
            }
        }

        private void btnUpdAll_Click(object sender, EventArgs e)
        {
            // For every purchase invoice, vctype 5, of the branch and year whose rcvdt lies in the
            // purchase range and that has invtaxinfo rows, sets rndof to invamt minus the summed
            // product value, CGST, SGST and IGST, but only when that difference is strictly
            // between -1 and 1. Invamt 1000.00 with sums of 999.60 stores 0.40; a difference of
            // 1.20 leaves rndof unchanged. Cess is not in this sum, and the grid is not reloaded
            // afterwards.
            SqlCommand cmd = new SqlCommand(@"update invmaster set rndof=x.rndf from (select invmaster.sysno,invmaster.invamt -(sum(prdvalue)+sum(cgst)+sum(sgst)+sum(igst)) as rndf from invmaster,invtaxinfo where invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.rcvdt>='" + GlobalClass.YYYY_MM_DD(txtFrmDtPurch) + "' and invmaster.rcvdt <='" + GlobalClass.YYYY_MM_DD(txtToDtPurch) + "' and invmaster.sysno = invtaxinfo.sysno and invmaster.vctype=5 group by invmaster.sysno,invmaster.invamt) x where x.sysno = invmaster.sysno and x.rndf > -1 and x.rndf < 1", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the Purchase tab is index 0 and Sales index 1, which Display turns into
        /// procedure arguments 1 and 2; the event handlers are attached here, the tax grid's
        /// context menu carries the Refresh and Save items, and DGV_InvTaxSales starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.cm_InvTx = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateGstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabAnalysis = new DevComponents.DotNetBar.TabItem(this.components);
            this.TabPrtOrd = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelJioMoney = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvoiceSales = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtToDtSale = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtFrmDtSale = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvTaxSales = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDoubleInputColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn3 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn4 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn5 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn6 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.txtFrmDtSales = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelTax = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvoicePurch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmInvRefresh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelTop = new DevComponents.DotNetBar.PanelEx();
            this.txtToDtPurch = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtFrmDtPurch = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtFind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.nmFont = new System.Windows.Forms.NumericUpDown();
            this.PanelEnd = new DevComponents.DotNetBar.PanelEx();
            this.DGV_InvTaxPurch = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CTaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTaxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxVal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTotQnt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCrNote = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColIgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCess = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.btnUpdAll = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.txtGstRndOf = new DevComponents.Editors.DoubleInput();
            this.txttotGst = new DevComponents.Editors.DoubleInput();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPurch = new DevComponents.DotNetBar.TabItem(this.components);
            this.PanelGrid = new DevComponents.DotNetBar.PanelEx();
            this.PanelMiddle.SuspendLayout();
            this.cm_InvTx.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panelJioMoney.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvoiceSales)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDtSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDtSale)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTaxSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panelTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvoicePurch)).BeginInit();
            this.cmInvRefresh.SuspendLayout();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDtPurch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDtPurch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmFont)).BeginInit();
            this.PanelEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTaxPurch)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGstRndOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttotGst)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMiddle
            // 
            this.PanelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelMiddle.Controls.Add(this.lblMsg);
            this.PanelMiddle.Controls.Add(this.btnSave);
            this.PanelMiddle.Controls.Add(this.btnRefresh);
            this.PanelMiddle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelMiddle.Location = new System.Drawing.Point(0, 454);
            this.PanelMiddle.Name = "PanelMiddle";
            this.PanelMiddle.Size = new System.Drawing.Size(958, 29);
            this.PanelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelMiddle.Style.GradientAngle = 90;
            this.PanelMiddle.TabIndex = 1;
            this.PanelMiddle.DoubleClick += new System.EventHandler(this.PanelMiddle_DoubleClick);
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.Class = "";
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMsg.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(296, 29);
            this.lblMsg.TabIndex = 103;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.CallBasePaintBackground = true;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.Location = new System.Drawing.Point(808, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 29);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.CallBasePaintBackground = true;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Location = new System.Drawing.Point(883, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 29);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cm_InvTx
            // 
            this.cm_InvTx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem,
            this.updateGstToolStripMenuItem});
            this.cm_InvTx.Name = "cm_InvTx";
            this.cm_InvTx.ShowImageMargin = false;
            this.cm_InvTx.Size = new System.Drawing.Size(94, 48);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.updateToolStripMenuItem.Text = "Refresh";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // updateGstToolStripMenuItem
            // 
            this.updateGstToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateGstToolStripMenuItem.Name = "updateGstToolStripMenuItem";
            this.updateGstToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.updateGstToolStripMenuItem.Text = "Save";
            this.updateGstToolStripMenuItem.Click += new System.EventHandler(this.updateGstToolStripMenuItem_Click);
            // 
            // tabAnalysis
            // 
            this.tabAnalysis.Name = "tabAnalysis";
            this.tabAnalysis.Text = "Status";
            // 
            // TabPrtOrd
            // 
            this.TabPrtOrd.Name = "TabPrtOrd";
            this.TabPrtOrd.Text = "Party Wise Bill OrderIng";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.panelJioMoney);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(958, 428);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.txtFrmDtSales;
            // 
            // panelJioMoney
            // 
            this.panelJioMoney.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelJioMoney.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelJioMoney.Controls.Add(this.DGV_InvoiceSales);
            this.panelJioMoney.Controls.Add(this.panelEx1);
            this.panelJioMoney.Controls.Add(this.panelEx2);
            this.panelJioMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelJioMoney.Location = new System.Drawing.Point(1, 1);
            this.panelJioMoney.Name = "panelJioMoney";
            this.panelJioMoney.Size = new System.Drawing.Size(956, 426);
            this.panelJioMoney.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelJioMoney.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.panelJioMoney.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelJioMoney.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelJioMoney.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelJioMoney.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelJioMoney.Style.GradientAngle = 90;
            this.panelJioMoney.TabIndex = 1;
            // 
            // DGV_InvoiceSales
            // 
            this.DGV_InvoiceSales.AllowUserToAddRows = false;
            this.DGV_InvoiceSales.AllowUserToDeleteRows = false;
            this.DGV_InvoiceSales.AllowUserToOrderColumns = true;
            this.DGV_InvoiceSales.AllowUserToResizeRows = false;
            this.DGV_InvoiceSales.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvoiceSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_InvoiceSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvoiceSales.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_InvoiceSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvoiceSales.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_InvoiceSales.Location = new System.Drawing.Point(0, 21);
            this.DGV_InvoiceSales.Name = "DGV_InvoiceSales";
            this.DGV_InvoiceSales.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvoiceSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_InvoiceSales.RowHeadersVisible = false;
            this.DGV_InvoiceSales.RowHeadersWidth = 5;
            this.DGV_InvoiceSales.Size = new System.Drawing.Size(956, 305);
            this.DGV_InvoiceSales.TabIndex = 7;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtToDtSale);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.txtFrmDtSale);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.textBoxX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(956, 21);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // txtToDtSale
            // 
            this.txtToDtSale.AllowDrop = true;
            this.txtToDtSale.AntiAlias = true;
            this.txtToDtSale.AutoAdvance = true;
            this.txtToDtSale.AutoOffFreeTextEntry = true;
            this.txtToDtSale.AutoSelectDate = true;
            this.txtToDtSale.BackColor = System.Drawing.Color.White;
            this.txtToDtSale.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtToDtSale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtSale.ButtonCustom2.Text = "Show Report";
            this.txtToDtSale.ButtonCustom2.Visible = true;
            this.txtToDtSale.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtToDtSale.ButtonDropDown.Visible = true;
            this.txtToDtSale.CustomFormat = "dd/MM/yyyy";
            this.txtToDtSale.DisabledBackColor = System.Drawing.Color.White;
            this.txtToDtSale.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtToDtSale.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.txtToDtSale.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtToDtSale.Location = new System.Drawing.Point(179, 0);
            this.txtToDtSale.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtToDtSale.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtToDtSale.MonthCalendar.BackgroundStyle.Class = "";
            this.txtToDtSale.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtSale.MonthCalendar.ClearButtonVisible = true;
            this.txtToDtSale.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtToDtSale.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDtSale.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtToDtSale.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtToDtSale.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtToDtSale.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtToDtSale.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtToDtSale.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtSale.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtToDtSale.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtToDtSale.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtToDtSale.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtToDtSale.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtToDtSale.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDtSale.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtToDtSale.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtToDtSale.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtSale.MonthCalendar.TodayButtonVisible = true;
            this.txtToDtSale.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtToDtSale.Name = "txtToDtSale";
            this.txtToDtSale.Size = new System.Drawing.Size(155, 21);
            this.txtToDtSale.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtToDtSale.TabIndex = 10033;
            this.txtToDtSale.ButtonCustom2Click += new System.EventHandler(this.txtToDtSale_ButtonCustom2Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(151, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(28, 21);
            this.labelX2.TabIndex = 10035;
            this.labelX2.Text = "To";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtFrmDtSale
            // 
            this.txtFrmDtSale.AllowDrop = true;
            this.txtFrmDtSale.AntiAlias = true;
            this.txtFrmDtSale.AutoAdvance = true;
            this.txtFrmDtSale.AutoOffFreeTextEntry = true;
            this.txtFrmDtSale.AutoSelectDate = true;
            this.txtFrmDtSale.BackColor = System.Drawing.Color.White;
            this.txtFrmDtSale.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFrmDtSale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtSale.ButtonCustom2.Text = "Show";
            this.txtFrmDtSale.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtFrmDtSale.ButtonDropDown.Visible = true;
            this.txtFrmDtSale.CustomFormat = "dd/MM/yyyy";
            this.txtFrmDtSale.DisabledBackColor = System.Drawing.Color.White;
            this.txtFrmDtSale.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFrmDtSale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrmDtSale.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtFrmDtSale.Location = new System.Drawing.Point(74, 0);
            this.txtFrmDtSale.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtFrmDtSale.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrmDtSale.MonthCalendar.BackgroundStyle.Class = "";
            this.txtFrmDtSale.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtSale.MonthCalendar.ClearButtonVisible = true;
            this.txtFrmDtSale.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtFrmDtSale.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDtSale.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtFrmDtSale.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFrmDtSale.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtFrmDtSale.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtFrmDtSale.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtFrmDtSale.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtSale.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtFrmDtSale.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtFrmDtSale.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtFrmDtSale.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtFrmDtSale.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtFrmDtSale.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDtSale.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtFrmDtSale.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtFrmDtSale.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtSale.MonthCalendar.TodayButtonVisible = true;
            this.txtFrmDtSale.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtFrmDtSale.Name = "txtFrmDtSale";
            this.txtFrmDtSale.Size = new System.Drawing.Size(77, 21);
            this.txtFrmDtSale.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtFrmDtSale.TabIndex = 10036;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(0, 0);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(74, 21);
            this.labelX4.TabIndex = 10034;
            this.labelX4.Text = "From Date :";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.textBoxX1.ButtonCustom2.Text = "X";
            this.textBoxX1.ButtonCustom2.Visible = true;
            this.textBoxX1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBoxX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxX1.Location = new System.Drawing.Point(783, 0);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(173, 20);
            this.textBoxX1.TabIndex = 9;
            this.textBoxX1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.textBoxX1.WatermarkText = "Search";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.DGV_InvTaxSales);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 326);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(956, 100);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 8;
            // 
            // DGV_InvTaxSales
            // 
            this.DGV_InvTaxSales.AllowUserToAddRows = false;
            this.DGV_InvTaxSales.AllowUserToOrderColumns = true;
            this.DGV_InvTaxSales.AllowUserToResizeRows = false;
            this.DGV_InvTaxSales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTaxSales.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTaxSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_InvTaxSales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewDoubleInputColumn1,
            this.dataGridViewDoubleInputColumn2,
            this.dataGridViewDoubleInputColumn3,
            this.dataGridViewDoubleInputColumn4,
            this.dataGridViewDoubleInputColumn5,
            this.dataGridViewDoubleInputColumn6});
            this.DGV_InvTaxSales.ContextMenuStrip = this.cm_InvTx;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTaxSales.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGV_InvTaxSales.Dock = System.Windows.Forms.DockStyle.Left;
            this.DGV_InvTaxSales.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_InvTaxSales.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvTaxSales.Name = "DGV_InvTaxSales";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTaxSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGV_InvTaxSales.RowHeadersVisible = false;
            this.DGV_InvTaxSales.Size = new System.Drawing.Size(400, 100);
            this.DGV_InvTaxSales.TabIndex = 32;
            this.DGV_InvTaxSales.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 5F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Taxid";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.FillWeight = 5.053176F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Tax Type";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewDoubleInputColumn1
            // 
            this.dataGridViewDoubleInputColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewDoubleInputColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewDoubleInputColumn1.DisplayFormat = "#####,###.00";
            this.dataGridViewDoubleInputColumn1.HeaderText = "Prodcut Value";
            this.dataGridViewDoubleInputColumn1.Increment = 1D;
            this.dataGridViewDoubleInputColumn1.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dataGridViewDoubleInputColumn1.MaxValue = 99999999D;
            this.dataGridViewDoubleInputColumn1.MinValue = -99999999D;
            this.dataGridViewDoubleInputColumn1.Name = "dataGridViewDoubleInputColumn1";
            this.dataGridViewDoubleInputColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDoubleInputColumn1.ShowUpDown = true;
            // 
            // dataGridViewDoubleInputColumn2
            // 
            this.dataGridViewDoubleInputColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewDoubleInputColumn2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewDoubleInputColumn2.DisplayFormat = "#####,###.00";
            this.dataGridViewDoubleInputColumn2.HeaderText = "Tax Value";
            this.dataGridViewDoubleInputColumn2.Increment = 1D;
            this.dataGridViewDoubleInputColumn2.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dataGridViewDoubleInputColumn2.MaxValue = 99999999D;
            this.dataGridViewDoubleInputColumn2.MinValue = -99999999D;
            this.dataGridViewDoubleInputColumn2.Name = "dataGridViewDoubleInputColumn2";
            this.dataGridViewDoubleInputColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDoubleInputColumn2.ShowUpDown = true;
            // 
            // dataGridViewDoubleInputColumn3
            // 
            this.dataGridViewDoubleInputColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewDoubleInputColumn3.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridViewDoubleInputColumn3.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn3.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewDoubleInputColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewDoubleInputColumn3.DisplayFormat = "#####,###.00";
            this.dataGridViewDoubleInputColumn3.HeaderText = "MRP ";
            this.dataGridViewDoubleInputColumn3.Increment = 1D;
            this.dataGridViewDoubleInputColumn3.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dataGridViewDoubleInputColumn3.MaxValue = 99999999D;
            this.dataGridViewDoubleInputColumn3.MinValue = -99999999D;
            this.dataGridViewDoubleInputColumn3.Name = "dataGridViewDoubleInputColumn3";
            this.dataGridViewDoubleInputColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewDoubleInputColumn4
            // 
            this.dataGridViewDoubleInputColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewDoubleInputColumn4.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn4.DisplayFormat = "#####,###.00";
            this.dataGridViewDoubleInputColumn4.FillWeight = 6.246046F;
            this.dataGridViewDoubleInputColumn4.HeaderText = "TotQnty";
            this.dataGridViewDoubleInputColumn4.Increment = 1D;
            this.dataGridViewDoubleInputColumn4.MaxValue = 99999999D;
            this.dataGridViewDoubleInputColumn4.MinValue = -99999999D;
            this.dataGridViewDoubleInputColumn4.Name = "dataGridViewDoubleInputColumn4";
            this.dataGridViewDoubleInputColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDoubleInputColumn4.Visible = false;
            this.dataGridViewDoubleInputColumn4.Width = 30;
            // 
            // dataGridViewDoubleInputColumn5
            // 
            this.dataGridViewDoubleInputColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewDoubleInputColumn5.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewDoubleInputColumn5.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewDoubleInputColumn5.DisplayFormat = "#####,###.00";
            this.dataGridViewDoubleInputColumn5.HeaderText = "Dr Note";
            this.dataGridViewDoubleInputColumn5.Increment = 1D;
            this.dataGridViewDoubleInputColumn5.MaxValue = 99999999D;
            this.dataGridViewDoubleInputColumn5.MinValue = 0D;
            this.dataGridViewDoubleInputColumn5.Name = "dataGridViewDoubleInputColumn5";
            this.dataGridViewDoubleInputColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewDoubleInputColumn6
            // 
            this.dataGridViewDoubleInputColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewDoubleInputColumn6.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewDoubleInputColumn6.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewDoubleInputColumn6.DisplayFormat = "#####,###.00";
            this.dataGridViewDoubleInputColumn6.HeaderText = "Cr Note";
            this.dataGridViewDoubleInputColumn6.Increment = 1D;
            this.dataGridViewDoubleInputColumn6.MaxValue = 99999999D;
            this.dataGridViewDoubleInputColumn6.MinValue = 0D;
            this.dataGridViewDoubleInputColumn6.Name = "dataGridViewDoubleInputColumn6";
            this.dataGridViewDoubleInputColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // txtFrmDtSales
            // 
            this.txtFrmDtSales.AttachedControl = this.tabControlPanel4;
            this.txtFrmDtSales.Name = "txtFrmDtSales";
            this.txtFrmDtSales.Text = "Sales";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(958, 454);
            this.tabControl1.TabIndex = 44;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabPurch);
            this.tabControl1.Tabs.Add(this.txtFrmDtSales);
            this.tabControl1.Text = "Party Wise Biil Ordering";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panelTax);
            this.tabControlPanel1.Controls.Add(this.PanelTop);
            this.tabControlPanel1.Controls.Add(this.PanelEnd);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(958, 428);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabPurch;
            // 
            // panelTax
            // 
            this.panelTax.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTax.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelTax.Controls.Add(this.DGV_InvoicePurch);
            this.panelTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTax.Location = new System.Drawing.Point(1, 22);
            this.panelTax.Name = "panelTax";
            this.panelTax.Size = new System.Drawing.Size(956, 272);
            this.panelTax.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTax.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTax.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTax.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTax.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTax.Style.GradientAngle = 90;
            this.panelTax.TabIndex = 51;
            // 
            // DGV_InvoicePurch
            // 
            this.DGV_InvoicePurch.AllowUserToAddRows = false;
            this.DGV_InvoicePurch.AllowUserToDeleteRows = false;
            this.DGV_InvoicePurch.AllowUserToOrderColumns = true;
            this.DGV_InvoicePurch.AllowUserToResizeRows = false;
            this.DGV_InvoicePurch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvoicePurch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.DGV_InvoicePurch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_InvoicePurch.ContextMenuStrip = this.cmInvRefresh;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvoicePurch.DefaultCellStyle = dataGridViewCellStyle13;
            this.DGV_InvoicePurch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvoicePurch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_InvoicePurch.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvoicePurch.Name = "DGV_InvoicePurch";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvoicePurch.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.DGV_InvoicePurch.RowHeadersVisible = false;
            this.DGV_InvoicePurch.RowHeadersWidth = 5;
            this.DGV_InvoicePurch.Size = new System.Drawing.Size(956, 272);
            this.DGV_InvoicePurch.TabIndex = 8;
            this.DGV_InvoicePurch.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGV_InvoicePurch_CellBeginEdit);
            this.DGV_InvoicePurch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvoicePurch_CellClick);
            this.DGV_InvoicePurch.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvoicePurch_CellEndEdit);
            this.DGV_InvoicePurch.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_InvoicePurch_CellEnter);
            this.DGV_InvoicePurch.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DGV_InvoicePurch_DataBindingComplete);
            // 
            // cmInvRefresh
            // 
            this.cmInvRefresh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.cmInvRefresh.Name = "cm_InvTx";
            this.cmInvRefresh.ShowImageMargin = false;
            this.cmInvRefresh.Size = new System.Drawing.Size(94, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(93, 22);
            this.toolStripMenuItem1.Text = "Refresh";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // PanelTop
            // 
            this.PanelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelTop.Controls.Add(this.txtToDtPurch);
            this.PanelTop.Controls.Add(this.labelX1);
            this.PanelTop.Controls.Add(this.txtFrmDtPurch);
            this.PanelTop.Controls.Add(this.labelX3);
            this.PanelTop.Controls.Add(this.txtFind);
            this.PanelTop.Controls.Add(this.nmFont);
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(1, 1);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(956, 21);
            this.PanelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelTop.Style.GradientAngle = 90;
            this.PanelTop.TabIndex = 52;
            // 
            // txtToDtPurch
            // 
            this.txtToDtPurch.AllowDrop = true;
            this.txtToDtPurch.AntiAlias = true;
            this.txtToDtPurch.AutoAdvance = true;
            this.txtToDtPurch.AutoOffFreeTextEntry = true;
            this.txtToDtPurch.AutoSelectDate = true;
            this.txtToDtPurch.BackColor = System.Drawing.Color.White;
            this.txtToDtPurch.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtToDtPurch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtPurch.ButtonCustom2.Text = "Show Report";
            this.txtToDtPurch.ButtonCustom2.Visible = true;
            this.txtToDtPurch.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtToDtPurch.ButtonDropDown.Visible = true;
            this.txtToDtPurch.CustomFormat = "dd/MM/yyyy";
            this.txtToDtPurch.DisabledBackColor = System.Drawing.Color.White;
            this.txtToDtPurch.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtToDtPurch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.txtToDtPurch.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtToDtPurch.Location = new System.Drawing.Point(179, 0);
            this.txtToDtPurch.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtToDtPurch.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtToDtPurch.MonthCalendar.BackgroundStyle.Class = "";
            this.txtToDtPurch.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtPurch.MonthCalendar.ClearButtonVisible = true;
            this.txtToDtPurch.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtToDtPurch.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDtPurch.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtToDtPurch.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtToDtPurch.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtToDtPurch.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtToDtPurch.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtToDtPurch.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtPurch.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtToDtPurch.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtToDtPurch.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtToDtPurch.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtToDtPurch.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtToDtPurch.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtToDtPurch.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtToDtPurch.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtToDtPurch.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtToDtPurch.MonthCalendar.TodayButtonVisible = true;
            this.txtToDtPurch.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtToDtPurch.Name = "txtToDtPurch";
            this.txtToDtPurch.Size = new System.Drawing.Size(155, 21);
            this.txtToDtPurch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtToDtPurch.TabIndex = 10033;
            this.txtToDtPurch.ButtonCustomClick += new System.EventHandler(this.txtToDtPurch_ButtonCustomClick);
            this.txtToDtPurch.ButtonCustom2Click += new System.EventHandler(this.txtToDtPurch_ButtonCustom2Click);
            this.txtToDtPurch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtToDtPurch_KeyPress);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(151, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(28, 21);
            this.labelX1.TabIndex = 10035;
            this.labelX1.Text = "To";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtFrmDtPurch
            // 
            this.txtFrmDtPurch.AllowDrop = true;
            this.txtFrmDtPurch.AntiAlias = true;
            this.txtFrmDtPurch.AutoAdvance = true;
            this.txtFrmDtPurch.AutoOffFreeTextEntry = true;
            this.txtFrmDtPurch.AutoSelectDate = true;
            this.txtFrmDtPurch.BackColor = System.Drawing.Color.White;
            this.txtFrmDtPurch.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFrmDtPurch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtPurch.ButtonCustom2.Text = "Show";
            this.txtFrmDtPurch.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtFrmDtPurch.ButtonDropDown.Visible = true;
            this.txtFrmDtPurch.CustomFormat = "dd/MM/yyyy";
            this.txtFrmDtPurch.DisabledBackColor = System.Drawing.Color.White;
            this.txtFrmDtPurch.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFrmDtPurch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrmDtPurch.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtFrmDtPurch.Location = new System.Drawing.Point(74, 0);
            this.txtFrmDtPurch.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.txtFrmDtPurch.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrmDtPurch.MonthCalendar.BackgroundStyle.Class = "";
            this.txtFrmDtPurch.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtPurch.MonthCalendar.ClearButtonVisible = true;
            this.txtFrmDtPurch.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtFrmDtPurch.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDtPurch.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtFrmDtPurch.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtFrmDtPurch.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtFrmDtPurch.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtFrmDtPurch.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtFrmDtPurch.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtPurch.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.txtFrmDtPurch.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtFrmDtPurch.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtFrmDtPurch.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.txtFrmDtPurch.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtFrmDtPurch.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtFrmDtPurch.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtFrmDtPurch.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtFrmDtPurch.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFrmDtPurch.MonthCalendar.TodayButtonVisible = true;
            this.txtFrmDtPurch.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtFrmDtPurch.Name = "txtFrmDtPurch";
            this.txtFrmDtPurch.Size = new System.Drawing.Size(77, 21);
            this.txtFrmDtPurch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtFrmDtPurch.TabIndex = 10036;
            this.txtFrmDtPurch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFrmDtPurch_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 21);
            this.labelX3.TabIndex = 10034;
            this.labelX3.Text = "From Date :";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFind.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtFind.ButtonCustom2.Text = "X";
            this.txtFind.ButtonCustom2.Visible = true;
            this.txtFind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFind.Location = new System.Drawing.Point(786, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(133, 20);
            this.txtFind.TabIndex = 9;
            this.txtFind.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtFind.WatermarkText = "Search";
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // nmFont
            // 
            this.nmFont.Dock = System.Windows.Forms.DockStyle.Right;
            this.nmFont.Location = new System.Drawing.Point(919, 0);
            this.nmFont.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nmFont.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nmFont.Name = "nmFont";
            this.nmFont.Size = new System.Drawing.Size(37, 20);
            this.nmFont.TabIndex = 10038;
            this.nmFont.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmFont.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nmFont.ValueChanged += new System.EventHandler(this.nmFont_ValueChanged);
            // 
            // PanelEnd
            // 
            this.PanelEnd.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelEnd.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelEnd.Controls.Add(this.DGV_InvTaxPurch);
            this.PanelEnd.Controls.Add(this.panelEx3);
            this.PanelEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelEnd.Location = new System.Drawing.Point(1, 294);
            this.PanelEnd.Name = "PanelEnd";
            this.PanelEnd.Size = new System.Drawing.Size(956, 133);
            this.PanelEnd.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelEnd.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelEnd.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelEnd.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelEnd.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelEnd.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelEnd.Style.GradientAngle = 90;
            this.PanelEnd.TabIndex = 53;
            // 
            // DGV_InvTaxPurch
            // 
            this.DGV_InvTaxPurch.AllowUserToAddRows = false;
            this.DGV_InvTaxPurch.AllowUserToOrderColumns = true;
            this.DGV_InvTaxPurch.AllowUserToResizeRows = false;
            this.DGV_InvTaxPurch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_InvTaxPurch.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTaxPurch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.DGV_InvTaxPurch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTaxid,
            this.ColTaxType,
            this.ColPrdVal,
            this.ColTaxVal,
            this.ColMRP,
            this.ColTotQnt,
            this.ColDrNote,
            this.ColCrNote,
            this.ColCgst,
            this.ColSgst,
            this.ColIgst,
            this.ColCess});
            this.DGV_InvTaxPurch.ContextMenuStrip = this.cm_InvTx;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_InvTaxPurch.DefaultCellStyle = dataGridViewCellStyle16;
            this.DGV_InvTaxPurch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_InvTaxPurch.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.DGV_InvTaxPurch.Location = new System.Drawing.Point(0, 0);
            this.DGV_InvTaxPurch.Name = "DGV_InvTaxPurch";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_InvTaxPurch.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.DGV_InvTaxPurch.RowHeadersVisible = false;
            this.DGV_InvTaxPurch.Size = new System.Drawing.Size(694, 133);
            this.DGV_InvTaxPurch.TabIndex = 32;
            this.DGV_InvTaxPurch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_InvTaxPurch_CellFormatting);
            // 
            // CTaxid
            // 
            this.CTaxid.FillWeight = 5F;
            this.CTaxid.HeaderText = "Taxid";
            this.CTaxid.Name = "CTaxid";
            this.CTaxid.Visible = false;
            // 
            // ColTaxType
            // 
            this.ColTaxType.HeaderText = "Tax.Type";
            this.ColTaxType.MinimumWidth = 100;
            this.ColTaxType.Name = "ColTaxType";
            // 
            // ColPrdVal
            // 
            this.ColPrdVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColPrdVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColPrdVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColPrdVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPrdVal.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColPrdVal.DisplayFormat = "#####,###.00";
            this.ColPrdVal.HeaderText = "Prd.Value";
            this.ColPrdVal.Increment = 1D;
            this.ColPrdVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.ColPrdVal.MaxValue = 99999999D;
            this.ColPrdVal.MinimumWidth = 100;
            this.ColPrdVal.MinValue = -99999999D;
            this.ColPrdVal.Name = "ColPrdVal";
            this.ColPrdVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPrdVal.ShowUpDown = true;
            // 
            // ColTaxVal
            // 
            this.ColTaxVal.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColTaxVal.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTaxVal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTaxVal.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTaxVal.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColTaxVal.DisplayFormat = "#####,###.00";
            this.ColTaxVal.HeaderText = "Tax Value";
            this.ColTaxVal.Increment = 1D;
            this.ColTaxVal.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColTaxVal.MaxValue = 99999999D;
            this.ColTaxVal.MinimumWidth = 100;
            this.ColTaxVal.MinValue = -99999999D;
            this.ColTaxVal.Name = "ColTaxVal";
            this.ColTaxVal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTaxVal.ShowUpDown = true;
            this.ColTaxVal.Visible = false;
            // 
            // ColMRP
            // 
            this.ColMRP.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColMRP.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColMRP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColMRP.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColMRP.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColMRP.DisplayFormat = "#####,###.00";
            this.ColMRP.HeaderText = "MRP ";
            this.ColMRP.Increment = 1D;
            this.ColMRP.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColMRP.MaxValue = 99999999D;
            this.ColMRP.MinimumWidth = 100;
            this.ColMRP.MinValue = -99999999D;
            this.ColMRP.Name = "ColMRP";
            this.ColMRP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColMRP.Visible = false;
            // 
            // ColTotQnt
            // 
            this.ColTotQnt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTotQnt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColTotQnt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColTotQnt.DisplayFormat = "#####,###.00";
            this.ColTotQnt.HeaderText = "TotQnty";
            this.ColTotQnt.Increment = 1D;
            this.ColTotQnt.MaxValue = 99999999D;
            this.ColTotQnt.MinimumWidth = 100;
            this.ColTotQnt.MinValue = -99999999D;
            this.ColTotQnt.Name = "ColTotQnt";
            this.ColTotQnt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTotQnt.Visible = false;
            // 
            // ColDrNote
            // 
            this.ColDrNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColDrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDrNote.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColDrNote.DisplayFormat = "#####,###.00";
            this.ColDrNote.HeaderText = "Dr Note";
            this.ColDrNote.Increment = 1D;
            this.ColDrNote.MaxValue = 99999999D;
            this.ColDrNote.MinimumWidth = 60;
            this.ColDrNote.MinValue = 0D;
            this.ColDrNote.Name = "ColDrNote";
            this.ColDrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDrNote.Visible = false;
            this.ColDrNote.Width = 60;
            // 
            // ColCrNote
            // 
            this.ColCrNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCrNote.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCrNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCrNote.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColCrNote.DisplayFormat = "#####,###.00";
            this.ColCrNote.HeaderText = "Cr Note";
            this.ColCrNote.Increment = 1D;
            this.ColCrNote.MaxValue = 99999999D;
            this.ColCrNote.MinimumWidth = 60;
            this.ColCrNote.MinValue = 0D;
            this.ColCrNote.Name = "ColCrNote";
            this.ColCrNote.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCrNote.Visible = false;
            this.ColCrNote.Width = 60;
            // 
            // ColCgst
            // 
            this.ColCgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCgst.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColCgst.HeaderText = "CGST";
            this.ColCgst.Increment = 1D;
            this.ColCgst.MinimumWidth = 60;
            this.ColCgst.Name = "ColCgst";
            this.ColCgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColSgst
            // 
            this.ColSgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColSgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSgst.DefaultCellStyle = dataGridViewCellStyle24;
            this.ColSgst.HeaderText = "SGST";
            this.ColSgst.Increment = 1D;
            this.ColSgst.MinimumWidth = 60;
            this.ColSgst.Name = "ColSgst";
            this.ColSgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColIgst
            // 
            this.ColIgst.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColIgst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColIgst.DefaultCellStyle = dataGridViewCellStyle25;
            this.ColIgst.HeaderText = "IGST";
            this.ColIgst.Increment = 1D;
            this.ColIgst.MinimumWidth = 60;
            this.ColIgst.Name = "ColIgst";
            this.ColIgst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ColCess
            // 
            this.ColCess.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ColCess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCess.DefaultCellStyle = dataGridViewCellStyle26;
            this.ColCess.HeaderText = "CESS";
            this.ColCess.Increment = 1D;
            this.ColCess.MinimumWidth = 60;
            this.ColCess.Name = "ColCess";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx6);
            this.panelEx3.Controls.Add(this.panelEx5);
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx3.Location = new System.Drawing.Point(694, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(262, 133);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 53;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.btnUpdAll);
            this.panelEx6.Controls.Add(this.btnUpdate);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 37);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(262, 19);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 56;
            // 
            // btnUpdAll
            // 
            this.btnUpdAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdAll.CallBasePaintBackground = true;
            this.btnUpdAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpdAll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUpdAll.Location = new System.Drawing.Point(0, 0);
            this.btnUpdAll.Name = "btnUpdAll";
            this.btnUpdAll.Size = new System.Drawing.Size(83, 19);
            this.btnUpdAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnUpdAll.TabIndex = 14;
            this.btnUpdAll.Text = "Update &All";
            this.btnUpdAll.Click += new System.EventHandler(this.btnUpdAll_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.CallBasePaintBackground = true;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpdate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUpdate.Location = new System.Drawing.Point(179, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(83, 19);
            this.btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnUpdate.TabIndex = 13;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.txtGstRndOf);
            this.panelEx5.Controls.Add(this.txttotGst);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 18);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(262, 19);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 55;
            // 
            // txtGstRndOf
            // 
            this.txtGstRndOf.BackColor = System.Drawing.Color.White;
            this.txtGstRndOf.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtGstRndOf.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGstRndOf.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtGstRndOf.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtGstRndOf.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtGstRndOf.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtGstRndOf.ForeColor = System.Drawing.Color.Blue;
            this.txtGstRndOf.Increment = 1D;
            this.txtGstRndOf.Location = new System.Drawing.Point(179, 0);
            this.txtGstRndOf.Name = "txtGstRndOf";
            this.txtGstRndOf.ShowUpDown = true;
            this.txtGstRndOf.Size = new System.Drawing.Size(83, 22);
            this.txtGstRndOf.TabIndex = 28;
            // 
            // txttotGst
            // 
            this.txttotGst.BackColor = System.Drawing.Color.White;
            this.txttotGst.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txttotGst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttotGst.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txttotGst.DisabledForeColor = System.Drawing.Color.Blue;
            this.txttotGst.Dock = System.Windows.Forms.DockStyle.Left;
            this.txttotGst.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.txttotGst.ForeColor = System.Drawing.Color.Blue;
            this.txttotGst.Increment = 1D;
            this.txttotGst.Location = new System.Drawing.Point(0, 0);
            this.txttotGst.Name = "txttotGst";
            this.txttotGst.ShowUpDown = true;
            this.txttotGst.Size = new System.Drawing.Size(105, 22);
            this.txttotGst.TabIndex = 27;
            this.txttotGst.ValueChanged += new System.EventHandler(this.txttotGst_ValueChanged);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.label2);
            this.panelEx4.Controls.Add(this.label1);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(262, 18);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Product Value";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(176, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Adjust Value";
            // 
            // tabPurch
            // 
            this.tabPurch.AttachedControl = this.tabControlPanel1;
            this.tabPurch.Name = "tabPurch";
            this.tabPurch.Text = "Purchase";
            // 
            // PanelGrid
            // 
            this.PanelGrid.CanvasColor = System.Drawing.SystemColors.Control;
            this.PanelGrid.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrid.Location = new System.Drawing.Point(0, 0);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(958, 454);
            this.PanelGrid.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PanelGrid.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PanelGrid.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PanelGrid.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PanelGrid.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PanelGrid.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PanelGrid.Style.GradientAngle = 90;
            this.PanelGrid.TabIndex = 3;
            // 
            // GSTCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 483);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.PanelGrid);
            this.Controls.Add(this.PanelMiddle);
            this.Name = "GSTCheckList";
            this.Text = "Purchase Check List";
            this.Load += new System.EventHandler(this.VatCheckListPage_Load);
            this.Shown += new System.EventHandler(this.GSTCheckList_Shown);
            this.PanelMiddle.ResumeLayout(false);
            this.cm_InvTx.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panelJioMoney.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvoiceSales)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtToDtSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDtSale)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTaxSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.panelTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvoicePurch)).EndInit();
            this.cmInvRefresh.ResumeLayout(false);
            this.PanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtToDtPurch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmDtPurch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmFont)).EndInit();
            this.PanelEnd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_InvTaxPurch)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGstRndOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttotGst)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx PanelMiddle;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.ContextMenuStrip cm_InvTx;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private DevComponents.DotNetBar.TabItem tabAnalysis;
        private DevComponents.DotNetBar.TabItem TabPrtOrd;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.PanelEx panelJioMoney;
        private DevComponents.DotNetBar.TabItem txtFrmDtSales;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabPurch;
        private DevComponents.DotNetBar.PanelEx PanelGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvoiceSales;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtToDtSale;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtFrmDtSale;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTaxSales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn3;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn4;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn5;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn dataGridViewDoubleInputColumn6;
        private DevComponents.DotNetBar.PanelEx PanelEnd;
        /// <summary>
        /// Tax grid for the entered invoice, filled by DispTaxInfo or the Refresh item and written
        /// back by UpdateGst.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvTaxPurch;
        private DevComponents.DotNetBar.PanelEx PanelTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtToDtPurch;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtFrmDtPurch;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFind;
        private DevComponents.DotNetBar.PanelEx panelTax;
        /// <summary>
        /// Purchase invoice grid bound to dvInv; its cell edits set the light-green marks that
        /// SaveGridData reads.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DGV_InvoicePurch;
        private DevComponents.DotNetBar.LabelX lblMsg;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        /// <summary>
        /// Adjust value: the current row's purval minus txttotGst, which btnUpdate stores as rndof.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtGstRndOf;
        /// <summary>
        /// Sum of product value and GST over the tax grid, set from the tax grid's CellFormatting
        /// handler.
        /// </summary>
        private DevComponents.Editors.DoubleInput txttotGst;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip cmInvRefresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem updateGstToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTaxid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTaxType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColPrdVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTaxVal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColMRP;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColTotQnt;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColDrNote;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCrNote;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColSgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColIgst;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColCess;
        private System.Windows.Forms.NumericUpDown nmFont;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.ButtonX btnUpdAll;
    }

}
