/*
 * Lists the ledger accounts of the current branch and accounting year with their opening and
 * closing balances in DGV_PtyLed, and drills into the transactions of ticked accounts in dgvXFind
 * with a running balance and debit and credit totals. Display fills the PtyLeger table of QblDs
 * and binds a view of it. DisplyDetails() turns ticked rows into stored-procedure calls that fill
 * CbookDt, and PtyLegerDtls when Details is checked, then GrideStyle and TotalAmt format and total
 * the result. Which grid is visible acts as the mode: most handlers branch on it, and Back, Next
 * and Escape flip it. Print preview picks a report from the mode and the Details checkbox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Fenlevio.Datasets;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using System.Globalization;
using DevComponents.DotNetBar;

namespace Fenlevio.Reports
{
    public partial class GenLeger : Form
    {
        /// <summary>
        /// Typed dataset whose PtyLeger, GenLedg, CbookDt and PtyLegerDtls tables hold every result
        /// this form shows or prints.
        /// </summary>
        QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// Set by Display to the same DataTable object as QblDs.Tables["PtyLeger"], so views built
        /// on it see later fills of that table.
        /// </summary>
        DataTable PtyLedDt = new DataTable();
        /// <summary>
        /// View bound to DGV_PtyLed by GrideStyle1 and cmbOrder_SelectedIndexChanged; each of them
        /// replaces it with a new view.
        /// </summary>
        DataView dvFind = new DataView();
        DataTable stkPrdInvDt = new DataTable();
        /// <summary>
        /// Parameterless delegate Display uses with Invoke to run grid styling and closing the
        /// progress form on the form's own thread.
        /// </summary>
        delegate void MyDelegate();
        /// <summary>
        /// Progress form that ProgFrmClose closes at the end of each Display.
        /// </summary>
        Progress prg1 = new Progress();
        public GenLeger()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Paints the panels and both grids in one colour, bounds both date pickers to the
        /// accounting year, resets the dates and loads the list. The bounds are set before clear
        /// assigns the pickers' values, and Display runs last so its query uses those dates.
        /// </summary>
        private void PtyLeger_Load(object sender, EventArgs e)
        {
            // Each channel is the GlobalClass.GetSetting string for ColorR, ColorG or ColorB,
            // called with 139, 181 or 214 as its third argument; Convert.ToInt32 throws if the
            // text is not an integer, and Color.FromArgb throws for values outside 0 to 255.
            panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR","139")),
                                                      Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                      Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                                      Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                                      Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Panel_Top.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                          Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                          Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            pnlOpbal.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                         Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                         Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_PtyLed.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                     Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                     Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvXFind.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                     Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                     Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // ParseExact with the invariant culture throws FormatException if GlobalFrmDt or
            // GlobalToDt does not match GlobalClass.Formats, so a bad year setting stops the form
            // from loading.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            clear();
            GlobalClass.Qview("4", "General Ledger", "General Ledger");
            Display();
        }

        /// <summary>
        /// Sets both pickers to one day: today when the chosen accounting year is the current one,
        /// otherwise the year's last date. For example, when an earlier year is opened, From and To
        /// both start on that year's GlobalToDt.
        /// </summary>
        private void clear()
        {
            if(GlobalClass.GlobalAcYear==GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            if(GlobalClass.GlobalAcYear==GlobalClass.GlobalAcYearNow)
            {
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }

            lblName.Visible = false;
        }
        public void Display()
        {
            // Only the GarmentOnline setting makes this extra call; the call just below runs for
            // every company type.
            if(GlobalClass.GetSetting("section","Comptype","Retailer")== "GarmentOnline")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            //Loads the Party Ledger Details
            GlobalClassSqlSev.OpenSqlCon();
            GlobalClass.PleaseTimeWait = "Loading Ledger Please Wait....";
             DGV_PtyLed.DataSource = null;
            // Fill adds to the rows already in the table, so clearing first makes each reload from
            // the date controls replace the list.
            QblDs.Tables["PtyLeger"].Rows.Clear();
            string StrSql ="";
            // Both branches assign the same query text, so ShowLedgerWithDebitCredit does not
            // change the result.
            if (GlobalClass.ShowLedgerWithDebitCredit == true)
            {
                // Joins each account in fmaster to its fmtran row for the year and to its group,
                // takes the line name from lineinfo through a left join so an account with no line
                // gets an empty Line, leaves out the CASHINHAND account and groups with actype 7,
                // and returns balances rounded to two decimals, ordered by name.
                StrSql = "select rtrim(fmaster.fname) as 'Name',round(fmtran.opbal,2) as 'Opbal', round(fmtran.clbal,2) as 'Clbal',fmaster.fn_sysid,  groupinfo.groupname as 'GroupName', case when lineinfo.linename is null then '' else lineinfo.linename end as Line from fmaster,fmtran left join lineinfo on fmtran.areaid = lineinfo.lineid, groupinfo where  groupinfo.grpid = fmaster.grpid and groupinfo.brnid = @BrnId and fmaster.fn_sysid=fmtran.fn_sysid and fmaster.sysid not in ('CASHINHAND') and fmaster.brnid=@BrnId and groupinfo.actype not in ('7') and fmtran.acyear=@AcYear order by fmaster.fname";
            }
            else
            {
                StrSql = "select rtrim(fmaster.fname) as 'Name',round(fmtran.opbal,2) as 'Opbal', round(fmtran.clbal,2) as 'Clbal',fmaster.fn_sysid,  groupinfo.groupname as 'GroupName', case when lineinfo.linename is null then '' else lineinfo.linename end as Line from fmaster,fmtran left join lineinfo on fmtran.areaid = lineinfo.lineid, groupinfo where  groupinfo.grpid = fmaster.grpid and groupinfo.brnid = @BrnId and fmaster.fn_sysid=fmtran.fn_sysid and fmaster.sysid not in ('CASHINHAND') and fmaster.brnid=@BrnId and groupinfo.actype not in ('7') and fmtran.acyear=@AcYear order by fmaster.fname";
            }

            SqlDataAdapter da = new SqlDataAdapter(StrSql, GlobalClassSqlSev.Sqlcon);
            // SqlCommand.CommandTimeout is in seconds, so the query may run up to 6000 seconds
            // before it fails.
            da.SelectCommand.CommandTimeout = 6000;
            da.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            da.SelectCommand.Parameters.AddWithValue("@AcYear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
            // Report header values: the chosen range and company details, taken from the column
            // defaults of PtyLeger, which the rows filled next take.
            QblDs.Tables["PtyLeger"].Columns["FromDate"].DefaultValue = MskFDt.Value;
            QblDs.Tables["PtyLeger"].Columns["ToDate"].DefaultValue = MskTDt.Value;
            QblDs.Tables["PtyLeger"].Columns["CompName"].DefaultValue = GlobalClass.CompanyName;
            QblDs.Tables["PtyLeger"].Columns["CompTown"].DefaultValue = GlobalClass.CompanyTown;
            // The rows keep the date and company defaults set just above in every column the query
            // does not return.
            da.Fill(QblDs.Tables["PtyLeger"]);
            PtyLedDt = QblDs.Tables["PtyLeger"];

            // This view is the one the summary print preview sends to PtyAbstRpt.rpt; a detailed
            // DisplyDetails later replaces it.
            DvPtyLed =new DataView(QblDs.Tables["PtyLeger"]);

            // Control.Invoke runs the delegate on the thread that owns the form and waits for it;
            // it needs the form's handle, which exists by the time Load calls Display.
            this.Invoke(new MyDelegate(GrideStyle1));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Binds a fresh view of PtyLedDt and styles it. DataGridViewColumnCollection's string
        /// indexer returns null for an unknown name, so the PtyLeger table must also define Town,
        /// CompName, CompTown, FromDate and ToDate besides the query's columns, or these lines
        /// throw.
        /// </summary>
        private void GrideStyle1()
        {
            
                dvFind = new DataView(PtyLedDt);
                DGV_PtyLed.DataSource = dvFind;
               // Columns only exist after DataSource is set, so styling is skipped when binding
               // produced none.
               if (DGV_PtyLed.Columns.Count > 0)
                {

                    DGV_PtyLed.AllowUserToAddRows = false;
                    DGV_PtyLed.Columns["Opbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_PtyLed.Columns["Clbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DGV_PtyLed.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    DGV_PtyLed.Columns["fn_sysid"].Visible = false;
                    DGV_PtyLed.Columns["Town"].Visible = false;
                    DGV_PtyLed.Columns["Line"].Visible = false;
                    DGV_PtyLed.Columns["Name"].Width = 200;
                    DGV_PtyLed.Columns["GroupName"].Width = 150;
                    DGV_PtyLed.Columns["Opbal"].Width = 80;
                    DGV_PtyLed.Columns["Clbal"].Width = 80;
                    DGV_PtyLed.Columns["Opbal"].HeaderText = "Opening";
                    DGV_PtyLed.Columns["Clbal"].HeaderText = "Closing";
                    DGV_PtyLed.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    DGV_PtyLed.Columns["CompName"].Visible = false;
                    DGV_PtyLed.Columns["CompTown"].Visible = false;
                    DGV_PtyLed.Columns["FromDate"].Visible = false;
                    DGV_PtyLed.Columns["ToDate"].Visible = false;
                    // Display index 1 places the group just after the designer's Select checkbox
                    // column, which holds index 0.
                    DGV_PtyLed.Columns["GroupName"].DisplayIndex = 1;
                    DGV_PtyLed.BringToFront();
                    DGV_PtyLed.Visible = true;
                    // Hiding the transaction grid puts the form in summary mode, the mode every
                    // other handler tests by visibility.
                    dgvXFind.Visible = false;
                }
        }
        private void btn_PrPreview_Click(object sender, EventArgs e)
        {

            string FDate = GlobalClass.MM_DD_YYYY(MskFDt);
            string TDate = GlobalClass.MM_DD_YYYY(MskTDt);
            // Chooses the report by mode: summary mode prints DvPtyLed, and detail mode prints the
            // transactions in CbookDt.
            if (DGV_PtyLed.Visible)
            {
                // Without Details, DvPtyLed is whatever view was last assigned: the account list
                // after Display, or the detail rows after an earlier detailed load.
                if (!chkDtlsLedger.Checked)
                {
                    GlobalClass.PrintPreview(DvPtyLed, "PtyAbstRpt.rpt");
                }
                else if (chkDtlsLedger.Checked)
                {
                    // With Details checked, the ticked accounts are reloaded first, which rebuilds
                    // DvPtyLed over PtyLegerDtls, and then the period-wise detail report is
                    // previewed.
                    DisplyDetails();
                    GlobalClass.PrintPreview(DvPtyLed, "PtyLegerDtlsWithPrds.rpt");
                }
            }
            else if (dgvXFind.Visible)
            {
                // Loads PtyLegerDetails.rpt over CbookDt sorted by Town, matching the order shown
                // on screen, and fills its heading text objects from the company and the picker
                // texts.
                ReportForm RptView = new ReportForm();
                ReportDocument RepDc = new ReportDocument();
                string ReportPath = GlobalClass.ActualPathForReports("PtyLegerDetails.rpt");
                RepDc.Load(ReportPath);
                DataView DvRpt = new DataView(QblDs.Tables["CbookDt"]);
                DvRpt.Sort = "Town";
                RepDc.SetDataSource(DvRpt);
                RptView.crystalReportViewer1.ReportSource = RepDc;
                TextObject Obj, Obj2;
                // The as cast yields null when the report has no text object of that name, and
                // setting Text on it then throws NullReferenceException.
                Obj = RepDc.ReportDefinition.ReportObjects["txtCmpName"] as TextObject;
                Obj.Text = GlobalClass.CompanyName + ", " + GlobalClass.CompanyTown;
                Obj2 = RepDc.ReportDefinition.ReportObjects["txtDt"] as TextObject;
                Obj2.Text = "Party leger from date " + MskFDt.Text + " to " + MskTDt.Text.ToString();
                RptView.Text = "PtyLegerDetails";
                // ShowDialog keeps this form blocked until the preview window closes.
                RptView.ShowDialog();
            }
        }


        /// <summary>
        /// Indexes follow the designer's item order Party, Town, Group and sort by Name, Town or
        /// GroupName. Each choice binds a new view of PtyLedDt, so any text filter is dropped; with
        /// an empty table the current binding stays.
        /// </summary>
        private void cmbOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOrder.SelectedIndex == 0)
            {
                if (PtyLedDt.Rows.Count > 0)
                {
                    dvFind = new DataView(PtyLedDt);
                    dvFind.Sort = "Name";
                    DGV_PtyLed.DataSource = dvFind;
                }
            }
            if (cmbOrder.SelectedIndex == 1)
            {
                if (PtyLedDt.Rows.Count > 0)
                {
                    dvFind = new DataView(PtyLedDt);
                    dvFind.Sort = "Town";
                    DGV_PtyLed.DataSource = dvFind;

                }
            }
            if (cmbOrder.SelectedIndex == 2)
            {
                if (PtyLedDt.Rows.Count > 0)
                {
                    dvFind = new DataView(PtyLedDt);
                    dvFind.Sort = "GroupName";
                    DGV_PtyLed.DataSource = dvFind;

                }
            }
        }
        /// <summary>
        /// Returns from the transaction grid to the account list and unlocks the search box; unlike
        /// Back it leaves the closing-balance panel and Next as they were.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            if (dgvXFind.Visible == true)
            {
                txtFind.ReadOnly = false;
                dgvXFind.Visible = false;
                DGV_PtyLed.Visible = true;
                pnlOpbal.Visible = false;
            }
        }

        /// <summary>
        /// Filters whichever grid is visible by prefix on each edit; txtFind is upper-cased in the
        /// designer. Filtering only runs when Focus succeeds, and that call also moves focus to the
        /// box.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            if (txtFind.Focus())
            {
                // Doubling single quotes keeps them inside the RowFilter literal: O'BR becomes the
                // pattern 'O''BR%'.
                string FindText = txtFind.Text.Trim().Replace("'", "''");
                if (dgvXFind.Visible == true)
                {
                    // ptDt is the table returned by the last FindDataServerF call in this form,
                    // not CbookDt, which the detail grid normally shows.
                    DataView Dv3 = new DataView(ptDt);
                    Dv3.RowFilter = "Name like '" + FindText + "%' or Voucher_No like '" + FindText + "%' or Date like '" + FindText + "%' or Debit like '" + FindText + "%' or Credit like '" + FindText + "%'";
                    dgvXFind.DataSource = Dv3;
                }
                else if (DGV_PtyLed.Visible == true)
                {
                    // Builds a new view rather than filtering dvFind, so a sort picked in cmbOrder
                    // is not kept. Matching is by prefix: AB finds ABC TRADERS but not CAB.
                    DataView Dv = new DataView(PtyLedDt);

                    Dv.RowFilter = "Name like '" + FindText + "%'  or GroupName like '" + FindText + "%'";
                    DGV_PtyLed.DataSource = Dv;
                }
            }
        }
        /// <summary>
        /// Account id of the last ticked row parsed in DisplyDetails(); long.TryParse leaves 0 when
        /// parsing fails. The date controls reload detail mode for this one account only.
        /// </summary>
        private long FindFnsysid = 0;
        /// <summary>
        /// Loads one account's transactions from genledg into GenLedg for the picked range, branch
        /// and year, keeps the returned table in ptDt for the search box, and switches to detail
        /// mode only when rows came back.
        /// </summary>
        public void DisplyDetails(long Fn_Sysid)
        {
            DGV_PtyLed.Focus();
            QblDs.Tables["GenLedg"].Rows.Clear();
            string fdt, tdt;
            // Dates are written month/day/year without padding: 5 March 2024 becomes 3/5/2024.
            fdt =MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            tdt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            string Pstr = "select Date,VoucherNo,Remarks,dr as 'Debit',cr as 'Credit',opbal as Opening,amt as Balance,vctype,Name,ide,trnsysid from genledg where fn_sysid='" + Fn_Sysid + "' and cdate between '" + fdt + "' and '" + tdt + "' and brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear.ToString() + "'";
            ptDt = GlobalClass.FindDataServerF(Pstr, GlobalClass.fldsD, QblDs.Tables["GenLedg"], 1);
            // With no rows nothing changes on screen and no message is shown, so the previous mode
            // and data stay.
            if (QblDs.Tables["GenLedg"].Rows.Count > 0)
            {
                // The search box is locked while transactions are shown; Escape and the clear
                // button unlock it.
                txtFind.ReadOnly = true;
                btnBack.Visible = true;
                DataView Dv = new DataView(QblDs.Tables["GenLedg"]);
                dgvXFind.Visible = true;
                DGV_PtyLed.Visible = false;
                dgvXFind.DataSource = Dv;
                GrideStyle();
                TotalAmt();
                pnlClbal.Visible = true;
               
                pnlOpbal.Visible = true;
                btnNext.Visible = false;
            }
        }

        /// <summary>
        /// Every tick is cleared first, so the toggle below always finds "0" and leaves only the
        /// double-clicked row ticked. The strings "0" and "1" match ColSelect1's FalseValue and
        /// TrueValue. The details are then loaded for that single row.
        /// </summary>
        private void DGV_PtyLed_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_PtyLed.Rows.Count > 0)
            {
                for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
                {
                    DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value = "0";
                }
                if (DGV_PtyLed.CurrentRow.Cells["ColSelect1"].Value == null|| DGV_PtyLed.CurrentRow.Cells["ColSelect1"].Value.ToString() == "0")
                {
                    DGV_PtyLed.CurrentRow.Cells["ColSelect1"].Value = "1";
                }
                else
                {

                    DGV_PtyLed.CurrentRow.Cells["ColSelect1"].Value = "0";


                }
            }
            SelectFnSysid = "";
            if (DGV_PtyLed.Rows.Count > 0)
            {
                SelectFnSysid = DGV_PtyLed.CurrentRow.Cells["fn_sysid"].Value.ToString();
                // In summary mode DisplyDetails() rebuilds SelectFnSysid from the ticks, so the
                // value set just above only has to be non-empty.
                DisplyDetails();
            }
        }

        /// <summary>
        /// Computes a running balance over the detail grid in display order and writes it into the
        /// Balance cells and the formatted ClmBalance cells, totals debits and credits, and splits
        /// the final balance into debit and credit boxes. For example, opening 100, a debit of 50
        /// gives 150, and a later credit of 200 gives -50, shown as 50.00 CR in red.
        /// </summary>
        private void TotalAmt()
        {
            dblDebTot.Value = 0.00;
            dblCrdTot.Value = 0.00;
            double deb = 0.00;
            double Cred = 0.00;
            double bal = 0.00;
            if (dgvXFind.Rows.Count > 0)
            {
                // A DBNull cell turns into an empty string with ToString, so a missing opening
                // balance leaves the running balance at zero.
                if (dgvXFind.Rows[0].Cells["OBal"].Value.ToString() != "")
                    bal = Convert.ToDouble(dgvXFind.Rows[0].Cells["OBal"].Value);
                // The opening box shows only the first row's opening balance, even when the grid
                // holds several accounts.
                dblOp1.Value = bal;
                 for (int i = 0; i < dgvXFind.Rows.Count; i++)
                {
                    if (i > 0)
                    {
                        if (dgvXFind.Rows[i].Cells["OBal"].Value != null)
                        {
                            // The balance restarts from OBal only where fn_sysid differs from the
                            // previous row, so each account's rows must be adjacent in the grid's
                            // order for its balance to start from its own opening.
                            if (dgvXFind.Rows[i].Cells["fn_sysid"].Value.ToString() != dgvXFind.Rows[i - 1].Cells["fn_sysid"].Value.ToString())
                            {
                                bal = dgvXFind.Rows[i].Cells["OBal"].Value.ToString() != "" ? Convert.ToDouble(dgvXFind.Rows[i].Cells["OBal"].Value) : 0;
                            }
                        }
                    }

                    string fnsysid = dgvXFind.Rows[i].Cells["fn_sysid"].Value.ToString();
                    deb = 0.00;
                    Cred = 0.00;
                    
                    if (dgvXFind.Rows[i].Cells["Debit"].Value.ToString() != "")
                        deb = Convert.ToDouble(dgvXFind.Rows[i].Cells["Debit"].Value);
                    if (dgvXFind.Rows[i].Cells["Credit"].Value.ToString() != "")
                        Cred = Convert.ToDouble(dgvXFind.Rows[i].Cells["Credit"].Value);
                    bal = bal + deb - Cred;
                    if (i == 0)
                    {
                        // For the first row the balance is also written into the first CbookDt row
                        // with that fn_sysid, which needs at least one such row.
                        DataRow[] dr = QblDs.Tables["CbookDt"].Select("fn_sysid = '" + fnsysid + "'");
                        dr[i]["Balance"] = bal;
                        dgvXFind.Rows[i].Cells["Balance"].Value = bal;
                    }
                    else
                    {
                        dgvXFind.Rows[i].Cells["Balance"].Value = bal;
                    }
                    dblDebTot.Value = dblDebTot.Value + deb;
                    dblCrdTot.Value = dblCrdTot.Value + Cred;
                    dgvXFind.Rows[i].Cells["Debit"].Style.ForeColor = Color.DarkGreen;
                    dgvXFind.Rows[i].Cells["Credit"].Style.ForeColor = Color.DarkRed;
                    // The text column takes the numeric Balance just written: positive shows DB in
                    // green, negative is negated and shows CR in red, and zero shows 0.00.
                    decimal balc = Convert.ToDecimal(dgvXFind.Rows[i].Cells["Balance"].Value);
                    if (balc > 0)
                    {
                        dgvXFind.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", balc) + " DB";
                        dgvXFind.Rows[i].Cells["ClmBalance"].Style.ForeColor = Color.Green;
                    }
                    else if (balc < 0)
                    {
                        balc = -balc;
                        dgvXFind.Rows[i].Cells["ClmBalance"].Value = string.Format("{0:0.00}", balc) + " CR";
                        dgvXFind.Rows[i].Cells["ClmBalance"].Style.ForeColor = Color.Red;
                    }
                    else
                        dgvXFind.Rows[i].Cells["ClmBalance"].Value = "0.00";

                }
            }
            // A positive final balance goes to the debit box and anything else to the credit box
            // as a positive number: a final -50 shows 0 and 50, and exactly zero shows 0 in both.
            if (bal > 0)
            {
                dbCl1.Value =bal;
                dbCl2.Value = 0.00;
            }
            else
            {
                dbCl2.Value = ( 0.00-bal);
                dbCl1.Value = 0.00;
            }
        }
        /// <summary>
        /// Arranges the transaction grid: the numeric Balance is hidden behind the designer's
        /// ClmBalance text column, and id columns are hidden. Every column named here, such as
        /// Voucher No, Stype, Sys, OBal and CBal, must exist in the bound data, or the indexer's
        /// null throws.
        /// </summary>
        private void GrideStyle()
        {
            if (dgvXFind.Rows.Count > 0)
            {
                dgvXFind.Columns["Balance"].Visible = false;
                // Display index is set again to 13 further down, and the later value is the one
                // that stays.
                dgvXFind.Columns["ClmBalance"].DisplayIndex = 11;
                dgvXFind.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvXFind.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvXFind.Columns["Date"].Width = 100;
                dgvXFind.Columns["Voucher No"].Width = 100;
                // Town is made visible just below and then hidden after that, so it ends up
                // hidden.
                dgvXFind.Columns["Town"].DisplayIndex = 3;
                dgvXFind.Columns["Debit"].Width = 80;
                dgvXFind.Columns["Credit"].Width = 80;
                dgvXFind.Columns["Balance"].Width = 90;
                dgvXFind.Columns["Stype"].Width = 150;
                dgvXFind.Columns["fn_sysid"].Visible = false;
                dgvXFind.Columns["Vctype"].Visible = false;
                dgvXFind.Columns["Stype"].Visible = true;
                dgvXFind.Columns["Sys"].Visible = false;
                dgvXFind.Columns["Town"].Visible = true;
                dgvXFind.Columns["OBal"].Visible = false;
                dgvXFind.Columns["CBal"].Visible = false;
                dgvXFind.Columns["ide"].Visible = false;
                dgvXFind.Columns["trnsysid"].Visible = false;
                dgvXFind.Columns["Name"].Visible = false;
                dgvXFind.Columns["Town"].Visible = false;
                // Sorting would reorder the rows the running balance was worked out on; for
                // columns that can still sort, dgvXFind_ColumnHeaderMouseClick reruns TotalAmt.
                dgvXFind.Columns["Date"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvXFind.Columns["Voucher No"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvXFind.Columns["Name"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvXFind.Columns["Remarks"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvXFind.Columns["Vctype"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvXFind.Columns["Debit"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvXFind.Columns["Credit"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvXFind.Columns["Balance"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvXFind.Columns["Date"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvXFind.Columns["Voucher No"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvXFind.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvXFind.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvXFind.Columns["Vctype"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvXFind.Columns["Debit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvXFind.Columns["Credit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvXFind.Columns["Balance"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgvXFind.AllowUserToAddRows = false;
                dgvXFind.Columns["ClmBalance"].DisplayIndex = 13;
                if (dgvXFind.Columns.Contains("CompName"))
                {
                    dgvXFind.Columns["CompName"].Visible = false;
                    dgvXFind.Columns["CompTown"].Visible = false;
                    dgvXFind.Columns["FromDate"].Visible = false;
                    dgvXFind.Columns["ToDate"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Shows the account list again without clearing the detail grid, so Next can bring the
        /// same transactions back without another query.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {

            DGV_PtyLed.Visible = true;
            dgvXFind.Visible = false;
            pnlClbal.Visible = false;
            pnlOpbal.Visible = false;
            lblName.Visible = false;
            btnNext.Visible = true;
            btnBack.Visible = false;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler from any control. It
        /// does what Back does and also unlocks the search box, but leaves lblName as it is.
        /// </summary>
        private void PtyLeger_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                txtFind.ReadOnly = false;
                DGV_PtyLed.Visible = true;
                dgvXFind.Visible = false;
                pnlClbal.Visible = false;
                pnlOpbal.Visible = false;
                btnNext.Visible = true;
                btnBack.Visible = false;
            }
        }

        /// <summary>
        /// Focus goes to From once the form is shown, ready for typing a date and moving on with
        /// the keyboard.
        /// </summary>
        private void PtyLeger_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        /// <summary>
        /// Recomputes balances and totals after a header click, since sorting changes the row order
        /// TotalAmt walks.
        /// </summary>
        private void dgvXFind_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            TotalAmt();
        }

        private void txtFind_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.searchX(txtFind.Text.Trim(), dgvXFind);
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus from the search box to the visible grid; other keys go to the
            // shared GlobalClass handler for that grid.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (dgvXFind.Visible == true)
                    dgvXFind.Focus();
                else if (DGV_PtyLed.Visible == true)
                    DGV_PtyLed.Focus();
            }
            else
            {
                if (dgvXFind.Visible == true)
                    GlobalClass.Find_TxtBox_Keypress(sender, e, dgvXFind);
                else if (DGV_PtyLed.Visible == true)
                    GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_PtyLed);
            }
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            if(dgvXFind.Visible == true)
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, dgvXFind);
            else if (DGV_PtyLed.Visible == true)
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_PtyLed);
        }

        private void dgvXFind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, dgvXFind);
        }

        private void DGV_PtyLed_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_PtyLed);
        }

        /// <summary>
        /// In summary mode a new range reloads the account list. In detail mode it reloads only
        /// FindFnsysid through the GenLedg query, and only when RptFrmSrv is 1; otherwise it shows
        /// a message.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {

            if (DGV_PtyLed.Visible == true)
                Display();
            else
            {
                if (GlobalClass.RptFrmSrv == 1)
                {
                    DisplyDetails(FindFnsysid);

                }
                else
                {
                    MessageBox.Show("Service Not Available", "Message");
                }
            }

        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            if (DGV_PtyLed.Visible == true)
                Display();
            else
            {
                if (GlobalClass.RptFrmSrv == 1)
                {
                    DisplyDetails(FindFnsysid);

                }
                else
                {
                    MessageBox.Show("Service Nor Available", "Message");
                }
            }
        }

        /// <summary>
        /// Copies the current row's ide, Vctype and trnsysid into GlobalClass and sets FromSrv and
        /// TG; Convert.ToInt32 throws FormatException if ide or Vctype is not integer text.
        /// </summary>
        private void dgvXFind_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvXFind.Rows.Count > 0)
            {
                GlobalClass.SendIde = Convert.ToInt32(dgvXFind.CurrentRow.Cells["ide"].Value.ToString());
                GlobalClass.SendVcType = Convert.ToInt32(dgvXFind.CurrentRow.Cells["Vctype"].Value.ToString());
                GlobalClass.SendTrnSysId = dgvXFind.CurrentRow.Cells["trnsysid"].Value.ToString();
                GlobalClass.FromSrv = true;
                GlobalClass.TG = false;
            }
        }

        /// <summary>
        /// Returns to the detail grid as it was last bound, without a new query.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            DGV_PtyLed.Visible = false;
            dgvXFind.Visible = true;
            pnlClbal.Visible = true;
            pnlOpbal.Visible = true;
            lblName.Visible = true;
            btnNext.Visible = false;
            btnBack.Visible = true;
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }
        
       
        /// <summary>
        /// Passes focus on to the to-date picker when its label receives it, for example through
        /// the label's mnemonic.
        /// </summary>
        private void labelX8_Enter(object sender, EventArgs e)
        {
            MskTDt.Focus();
        }

        /// <summary>
        /// Enter in the to-date picker does the same reload as its custom button.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (DGV_PtyLed.Visible == true)
                    Display();
                else
                {
                    if (GlobalClass.RptFrmSrv == 1)
                    {
                        DisplyDetails(FindFnsysid);
                       
                    }
                    else
                    {
                        MessageBox.Show("Service Nor Available", "Message");
                    }
                }
            }
        }

        private void txtFind_KeyUp(object sender, KeyEventArgs e)
        {
            lblMsg.Text = "Total Row(s) : " + DGV_PtyLed.Rows.Count.ToString();
        }

        private void dgvXFind_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DGV_PtyLed_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Needs at least one row in the account list; the tick check and the message come from
        /// DisplyDetails().
        /// </summary>
        private void btnDtls_Click(object sender, EventArgs e)
        {
            if (DGV_PtyLed.Rows.Count > 0)
            {
                DisplyDetails();
            }
         }
        /// <summary>
        /// Loads the transactions of every ticked account into CbookDt, and into PtyLegerDtls as
        /// well when Details is checked, then shows them in detail mode with totals. Without ticks
        /// it warns and changes nothing.
        /// </summary>
        public void DisplyDetails()
        {
            // The selection is rebuilt from the ticks only in summary mode; in detail mode the
            // last stored value is used.
            if (DGV_PtyLed.Visible == true)
            {
                SelectFnSysid = "";
                CheckedFnSysid();
            }
            if (SelectFnSysid == "")
            {
                MessageBox.Show("Select Party From List", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DGV_PtyLed.Focus();
                QblDs.Tables["CbookDt"].Rows.Clear();
                QblDs.Tables["PtyLegerDtls"].Rows.Clear();
                string fdt, tdt;
                fdt = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                tdt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                string Pstr = "";
                QblDs.Tables["CbookDt"].Rows.Clear();
                SqlDataAdapter da = new SqlDataAdapter();
                // Runs ProPtyLeger once per ticked row and appends each result to CbookDt, so
                // ticking several accounts shows all of their rows in one grid. FindFnsysid ends
                // as the id of the last ticked row.
                if (!chkDtlsLedger.Checked)
                {
                    for (int i= 0;i < DGV_PtyLed.Rows.Count;i++)
                    {
                        
                        if (DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value != null && DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value.ToString() == "1")
                        {
                            string SelSysId = DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString();
                            long.TryParse(SelSysId, out FindFnsysid);
                            da = new SqlDataAdapter("exec ProPtyLeger @FromDate,@ToDate,@AcYear,@BrnId,@FnSysId", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@FromDate", fdt);
                            da.SelectCommand.Parameters.AddWithValue("@ToDate", tdt);
                            da.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear.ToString());
                            da.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                            da.SelectCommand.Parameters.AddWithValue("@FnSysId", SelSysId);
                            da.Fill(QblDs.Tables["CbookDt"]);
                        }
                    }
                    // The opening panel is titled with the first loaded row's name and town.
                    if (QblDs.Tables["CbookDt"].Rows.Count > 0)
                            pnlOpbal.Text = QblDs.Tables["CbookDt"].Rows[0]["Name"].ToString().Trim() + ", " + QblDs.Tables["CbookDt"].Rows[0]["Town"].ToString().Trim();
                }
                else if(chkDtlsLedger.Checked)
                {
            
                    // Defaults are set before the fills so the new PtyLegerDtls rows take the
                    // dates and company details.
                    DefaultReportData();
                    for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
                    {

                        if (DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value != null && DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value.ToString() == "1")
                        {
                            string SelSysId = DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString();
                            long.TryParse(SelSysId, out FindFnsysid);
                            da = new SqlDataAdapter("exec ProPtyLegerDtls @FromDate,@ToDate,@AcYear,@BrnId,@FnSysId", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@FromDate", fdt);
                            da.SelectCommand.Parameters.AddWithValue("@ToDate", tdt);
                            da.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear.ToString());
                            da.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                            da.SelectCommand.Parameters.AddWithValue("@FnSysId", SelSysId);
                            // Fill runs the procedure each time it is called, so each ticked
                            // account's procedure runs twice, once for the screen table and once
                            // for the report table.
                            da.Fill(QblDs.Tables["CbookDt"]);
                            da.Fill(QblDs.Tables["PtyLegerDtls"]);
                        }
                    }
                }
                // Rows are sorted by Town for display; TotalAmt then reads them in this order.
                if (QblDs.Tables["CbookDt"].Rows.Count > 0)
                {
                    dgvXFind.Visible = true;
                    DGV_PtyLed.Visible = false;
                    DataView Dv = new DataView(QblDs.Tables["CbookDt"]);
                    Dv.Sort = "Town";
                    dgvXFind.DataSource = Dv;
                    GrideStyle();
                    TotalAmt();
                    pnlClbal.Visible = true;
                    pnlOpbal.Visible = true;
                }
                else
                    MessageBox.Show("Data not found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // In detailed mode the print view DvPtyLed is rebuilt here over PtyLegerDtls, which
                // the loop above filled with the ticked parties' rows.
                if(chkDtlsLedger.Checked)
                {
                    DefaultReportData();
                    ptDt = GlobalClass.FindDataServerF(Pstr, GlobalClass.fldsD, QblDs.Tables["PtyLegerDtls"], 1);
                    DvPtyLed = new DataView(ptDt);
                }
                
            }
        }
        /// <summary>
        /// DataColumn.DefaultValue only applies to rows added afterwards, so this must run before
        /// PtyLegerDtls is filled.
        /// </summary>
        private void DefaultReportData()
        {
            QblDs.Tables["PtyLegerDtls"].Columns["FromDate"].DefaultValue = MskFDt.Value;
            QblDs.Tables["PtyLegerDtls"].Columns["ToDate"].DefaultValue = MskTDt.Value;
            QblDs.Tables["PtyLegerDtls"].Columns["CompName"].DefaultValue = GlobalClass.CompanyName;
            QblDs.Tables["PtyLegerDtls"].Columns["CompTown"].DefaultValue = GlobalClass.CompanyTown;
        }

       
        /// <summary>
        /// View given to GlobalClass.PrintPreview: over PtyLeger after Display, and over ptDt after
        /// a detailed DisplyDetails().
        /// </summary>
        private DataView DvPtyLed = new DataView();

        /// <summary>
        /// Sets Checked to the opposite of its value when the click handler runs.
        /// </summary>
        private void chkDtlsLedger_Click(object sender, EventArgs e)
        {
            if (chkDtlsLedger.Checked == false)
            {
                chkDtlsLedger.Checked = true;
            }
            else
            {
                chkDtlsLedger.Checked = false;
            }
        }

        /// <summary>
        /// Table from the last FindDataServerF call; the search box filters it in detail mode.
        /// </summary>
        System.Data.DataTable ptDt = new DataTable();
        /// <summary>
        /// Runs for each painted row of the transaction grid. While that grid shows, DGV_PtyLed is
        /// hidden, so CheckedFnSysid adds nothing and SelectFnSysid stays empty after any paint.
        /// </summary>
        private void dgvXFind_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SelectFnSysid = "";
            CheckedFnSysid();
            if (dgvXFind.Visible == true)
            {
                lblMsg.Text = "Total Row(s) : " + dgvXFind.Rows.Count.ToString();
            }
        }
        /// <summary>
        /// Comma-joined fn_sysid values of the ticked rows, for example 12,40; DisplyDetails() only
        /// checks whether it is empty.
        /// </summary>
        string SelectFnSysid = "";
        /// <summary>
        /// Appends each ticked row's fn_sysid in grid order; it only appends, so callers clear
        /// SelectFnSysid before calling.
        /// </summary>
        private void CheckedFnSysid()
        {
           
            if (DGV_PtyLed.Visible == true)
            {
                if (DGV_PtyLed.Rows.Count > 0)
                {
                    for (int i = 0; i < DGV_PtyLed.Rows.Count; i++)
                    {
                        if (DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value != null && DGV_PtyLed.Rows[i].Cells["ColSelect1"].Value.ToString() == 1.ToString())
                        {
                            if (SelectFnSysid != "")
                            {
                                SelectFnSysid = SelectFnSysid + "," + DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString();
                            }
                            else
                            {
                                SelectFnSysid = DGV_PtyLed.Rows[i].Cells["fn_sysid"].Value.ToString();
                            }
                        }
                    }

                }

            }
        }
        private void DGV_PtyLed_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            lblMsg.Text = "Total Row(s) : " + DGV_PtyLed.Rows.Count.ToString();
        }

        /// <summary>
        /// The search panel is shown only with the account list and hidden while the transaction
        /// grid is up.
        /// </summary>
        private void DGV_PtyLed_VisibleChanged(object sender, EventArgs e)
        {
            if(DGV_PtyLed.Visible == false)
            {
                panelSearch.Visible = false;
            }
            else
            {
                panelSearch.Visible = true;
            }
        }
    }
}
